namespace Com.PELRIREL.ConfigData
{
	/// <summary>
	/// A stage task: its icon, the localisation key of its hint ({0} = what is still missing, {1} = the star) and its three targets.
	/// </summary>
	public class StageTaskVo
	{
		public int id;
		public string icon;
		public string overDescription;
		public int[] targetParams;
	}
}
