/*
 * Kinds of achievement goal, numbered 0 to 22 in declaration order, with Undefined as 0, the
 * default value.
 */
namespace Com.PELRIREL.GameDefs
{
	public enum AchievementType
	{
        /// <summary>
        /// Values are implicit, so inserting a member shifts every later value and puts its
        /// trailing number comment out of step.
        /// </summary>
        Undefined,                              // 0
		SuccessiveLogin,						// 1
    	ItemUsage,								// 2
		AchievementAchieved,					// 3
		SurfTimes,								// 4
		StageMission,							// 5
		SurfDistance,							// 6
		CoinsCollected,							// 7
		ReliveTimes,							// 8
		AllItemsUpgradedToTop,					// 9
		InteractWithFlag,						// 10
		StrideOverObstacle,						// 11
		SlipeOverObstacle,						// 12
		KeepDistanceAbove,						// 13
		KeepCoinsAbove,							// 14
		TotalMissionStar,						// 15
		DefeatETBoss,							// 16
        XpMatterCollected,                      // 17
        DestroyObstacle,                        // 18
        AllETBossTasks3Star,                    // 19
        WeeklyRaceCompeted,                     // 20
        WeeklyRaceRanking,                      // 21
        ScoreInEndlessMode,                     // 22
	}
}
