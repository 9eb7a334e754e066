namespace Com.PELRIREL.Data
{
	/// <summary>
	/// The player's progress in a stage task: the stars earned (phase) and the count reached.
	/// </summary>
	public class Task
	{
		public int phase;
		public int count;
	}
}
