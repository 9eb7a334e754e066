namespace Com.PELRIREL.GameDefs
{
	/// <summary>
	/// 物品之间的互斥关系
	/// </summary>
	public enum ItemRelation
    {
    	/// <summary>
    	/// 互斥: 已经有一个在生效/冷却中/持续时间中, 当前使用的物品和它同组, 则当前物品无法生效(物品的proto中addOrExclude字段被设置为false, 
    	/// 当玩家主动点击物品并受到阻止时, 会有特定的提示. 自动触发时, 且为true/false时没有区别.)
    	/// </summary>
    	MutuallyExclusive = 0,
    	
    	/// <summary>
    	/// 可以共存: 已经有一个在生效/冷却中/持续时间中, 当前使用的物品和它同组, 则当前物品也可以生效(物品的proto中addOrExclude字段被设置为true, 
    	/// 当玩家主动点击物品并受到阻止时, 会有特定的提示. 自动触发时, 且为true/false时没有区别.)
    	/// </summary>
    	Compossible
    }
}
