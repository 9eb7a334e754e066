/*
 * User message kinds; Undefined is 0, the default value.
 */
namespace Com.PELRIREL.GameDefs
{
	public enum UserMessageType
    {
    	Undefined,						// undefined
	    RaceAward,						// 抢航比赛获奖
	    ExchangeCodeAward,              // 兑换码奖励
    }
}
