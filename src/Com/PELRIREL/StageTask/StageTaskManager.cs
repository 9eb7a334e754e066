namespace Com.PELRIREL.StageTask
{
	/// <summary>
	/// Holds the task of the running stage; currentTask is null when the stage has none.
	/// </summary>
	public class StageTaskManager
	{
		public static StageTaskManager instance = new StageTaskManager();
		public StageTask currentTask;
	}
}
