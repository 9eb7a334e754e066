using Com.PELRIREL.UI;

namespace Com.PELRIREL.ConfigData
{
	/// <summary>
	/// A level: its LevelsType and its stage task (0 when none).
	/// </summary>
	public class GameLevelVo
	{
		public int id;
		public LevelsType LevelsType;
		public int taskId;
	}
}
