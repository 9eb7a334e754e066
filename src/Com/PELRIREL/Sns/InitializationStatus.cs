namespace Com.PELRIREL.Sns
{
	/// <summary>
	/// 指示Plugin目前的初始化状态.
	/// </summary>
	public enum InitializationStatus
	{
		/// <summary>
		/// 还没有初始化, 此时call任意PluginManager暴露的API, 都应该只返回"未初始化成功"
		/// </summary>
		NotInitialized,
		
		/// <summary>
		/// 正在初始化中, 此时call任意PluginManager暴露的API, 都应该延迟回返回
		/// </summary>
		Initializing,
		
		/// <summary>
		/// 已经初始化成功, 此时PluginManager暴露的5个API都应该可以用, 列如call Login(), 各种IM的登陆界面都应该开始使用
		/// </summary>
		Initialized
	}
}
