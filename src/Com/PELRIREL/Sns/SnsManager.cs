using System.Collections.Generic;

namespace Com.PELRIREL.Sns
{
	public class SnsManager
	{
		public static SnsManager instance = new SnsManager();
		public RankingService rankingService = new RankingService();

		/// <summary>
		/// The signed-in player's score in that ranking list, 0 when the player is not listed.
		/// </summary>
		public int GetMeScore(string rankingListId)
		{
			int score = 0;
			rankingService.RequestRankingList(rankingListId, (string id, bool result, string errorMessage, IList<SnsUser> rankingList) =>
			{
				foreach (SnsUser user in rankingList)
				{
					if (user.userId == rankingService.meUserId)
						score = user.score;
				}
			});
			return score;
		}
	}
}
