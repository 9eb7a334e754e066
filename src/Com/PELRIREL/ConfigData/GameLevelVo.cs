namespace Com.PELRIREL.ConfigData
{
	/// <summary>
	/// A level: its LevelsType (1 is a race) and its stage task (0 when none).
	/// </summary>
	public class GameLevelVo
	{
		public int id;
		public int LevelsType;
		public int taskId;
	}
}
