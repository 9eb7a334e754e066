using Com.PELRIREL.ConfigData;

namespace Com.PELRIREL.StageTask
{
	/// <summary>
	/// A stage task under way: its record and the progress made in this stage.
	/// </summary>
	public class StageTask
	{
		public StageTaskVo stageTaskVo;
		public int taskProgress;

		/// <summary>
		/// How many of the three targets taskProgress has reached.
		/// </summary>
		public int taskPhase
		{
			get
			{
				int phase = 0;
				while (phase < 3 && taskProgress >= stageTaskVo.targetParams[phase])
					phase++;
				return phase;
			}
		}
	}
}
