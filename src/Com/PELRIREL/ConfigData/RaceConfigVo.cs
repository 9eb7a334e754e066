namespace Com.PELRIREL.ConfigData
{
	/// <summary>
	/// A race: the ranking list of its scores.
	/// </summary>
	public class RaceConfigVo
	{
		public int id;
		public string ktPlayRankingListId;
	}
}
