/*
 * Kinds of stage task, numbered 0 to 15 in declaration order; EmptyTask is 0, the default value.
 */
namespace Com.PELRIREL.GameDefs
{
	public enum StageTaskType
	{
		EmptyTask,							// 0
    	ForwardDistance,					// 1
		CoinsCollected,						// 2
		ForwardDuration,					// 3
		ObstaclesStrideOver,				// 4
		ObstaclesSlipeOver,					// 5
		FlagsInteractived,					// 6
		ETBossFighting,						// 7
		ETBossAttackedCount,				// 8
		UseItem,							// 9
		ObstacleDestroy,					// 10
	    EnhanceStrikeLevel,					// 11
        StrikeCount,						// 12
   		LevelScore,							// 13
   	 	MatterCollected,					// 14
   	 	ItemsCollected,						// 15
	}
}
