using System.Collections.Generic;

namespace Com.PELRIREL.Sns
{
	/// <summary>
	/// Race initialize callback.
	/// 
	/// 比赛的异步初始化结果
	/// </summary>
	public delegate void RacesInitializeCallback(bool result, string errorMessage);
	
	/// <summary>
	/// Ranking list callback.
	/// 比赛名次请求的返回值
	/// </summary>
	public delegate void RankingListCallback(string rankingListId, bool result, string errorMessage, IList<SnsUser> rankingList);
}
