namespace Com.PELRIREL.NewbieGuide
{
	/// <summary>
	/// Values rise with progress: Waiting 0, UnderWay 1, Finished 2.
	/// </summary>
	public enum NewbieGuideUnitStatus
    {
    	Waiting = 0,		// 等待中的状态, 在List<NewbieGuideUnitState>中还没有正在进行中, 此时save数据里还没有发生修改
    	UnderWay = 1,		// 正在进行这个状态, 此时以被激活, 且在List<NewbieGuideUnitState>中, 此时这个状态中的触发/完成条件, 会改变save数据
    	Finished = 2		// 状态已经完成, save数据被置为完成, 且这个状态不会再被WindowManager.Instance.lookupWindow这个函数DoLoad
    }
}
