/*
 * Activity task kinds, numbered 0 to 2 in declaration order.
 */
namespace Com.PELRIREL.GameDefs
{
	public enum ActivityTaskType
	{
		FirstIap,						// 0
    	StageMission,					// 1
		ThemeMission,					// 2
	}
}
