namespace Com.PELRIREL.GameDefs
{
	/// <summary>
	/// 坐骑player在不同动画状态切换中的交互情况
	/// </summary>
	public enum MountAnimationType
    {
    	/// <summary>
    	/// Starts at 1, so ExclusiveAnimationAndState is 2 and NoDifference 3; 0 is unnamed.
    	/// </summary>
    	ExclusiveAnimation = 1,					// 排他类型, 使用该类型且这段Animation正在播放时, 只能由当前states中拥有相同Mount标记的产生的动画state来打断(替换), 其它的动画state
    											// 只会被该Mount标记的动画state打断. 
    	ExclusiveAnimationAndState,				// 排他类型, 使用该类型且, 这个动画被播放时, 意味着player拥有该标记的"坐骑", 当该标记挂载到player身上时, 只能有相同该标记的动画可以覆盖
    											// 当前播放, 其它的动画都无法播放. 同时如果播放完了, 该动画会传递到下一个动画state中.
    	NoDifference			                // 任意动画都可以打断现在播放的动画, 如果切换的动画中没有指定, 则会接着使用这个
    											// 动画的"token"进行下个动画的初始化
    }
}
