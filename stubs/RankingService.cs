// Stand-in for the ranking service: holds each ranking list's entries and the signed-in user, and
// answers a request for a list at once, best score first.
using System.Collections.Generic;
using System.Linq;
using Com.PELRIREL.Sns;

public class RankingService
{
	public string meUserId;
	public Dictionary<string, List<SnsUser>> rankingLists = new Dictionary<string, List<SnsUser>>();

	public void RequestRankingList(string rankingListId, RankingListCallback callback)
	{
		List<SnsUser> entries;
		if (!rankingLists.TryGetValue(rankingListId, out entries))
			entries = new List<SnsUser>();
		callback(rankingListId, true, string.Empty, entries.OrderByDescending(user => user.score).ToList());
	}
}
