namespace Com.PELRIREL.Path
{
	/// <summary>
	/// 碰撞检测的结果.
	/// </summary>
	public enum FlagPlayerIntersectResult
	{
    	/// <summary>
    	/// 没有碰撞.
    	/// </summary>
    	None,
    	
    	/// <summary>
    	/// 在XZ平面上发生碰撞. 只在XZ平面上检测, 是为了获得player在当前flag.section上的位置, 由此就知道了player在整条路径上的位置了, 即逻辑位置
    	/// </summary>
    	IntersectOnXZPlane,
    	
    	/// <summary>
    	/// 在XYZ平面上发生碰撞.
    	/// </summary>
    	IntersectAll
	}
}
