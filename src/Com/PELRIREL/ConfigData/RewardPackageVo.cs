namespace Com.PELRIREL.ConfigData
{
	/// <summary>
	/// A package bought with real money: its items, in the rows that SaveData.GetItems takes.
	/// </summary>
	public class RewardPackageVo
	{
		public int id;
		public int[][] itemprize;
	}
}
