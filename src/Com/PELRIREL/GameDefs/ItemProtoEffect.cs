namespace Com.PELRIREL.GameDefs
{
	/// <summary>
	/// Every value is explicit, so reordering keeps values; a new member needs an unused number.
	/// </summary>
	public enum ItemProtoEffect
    {
    	Mount = 1,					                    // 坐骑
	    Flying = 2,					                    // 飞行
		Collect = 3,				                    // 收集道具
		ObstacleCleaner = 4,		                    // 障碍清除器
		TreasureBox = 5,	        	                // 宝箱
		ParachuteStarGame = 6,		                    // 跳伞加星游戏
		StrikeGame = 7,				                    // 打击游戏
		TaskMutipleItem = 8,		                    // 任务倍增器
        ExchangeForRoles = 9,                           // 用来交换roles(角色或皮肤)的物品, 该对象自从ItemProto的mutiple为非0
        TimeAddInRaceWithSoda = 10,                     // RaceWithSoda中时间增加的道具(以奖励的方式出现, 限时使用)
        ProtectingForeverWithLifeVest = 11,             // 使用后, 持续Protecting, 直到摔进海中
        DoubleCoinWithCollector = 12,                   // 使用后, 吸金器吸到的金币加倍
        /// <summary>
        /// Jumps from 12 to 16; values 13 to 15 are unassigned.
        /// </summary>
        DoubleCollectableObjects = 16,                  // 使用后, 物品Item的数量加倍
	}
}
