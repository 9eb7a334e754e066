/*
 * Activity task states, from unfinished to finished with its reward claimed.
 */
namespace Com.PELRIREL.GameDefs
{
	public  enum  ActivityTaskStatus 
	{
		InComplete, 					// 未完成
		CompleteNoAwarded,				// 完成但未领取奖励
		CompleteAndAwarded				// 完成并已经领取奖励
	}
}
