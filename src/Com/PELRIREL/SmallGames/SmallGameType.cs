namespace Com.PELRIREL.SmallGames
{
	/// <summary>
	/// 不同类型小游戏的类型： 魔术道具、宝箱、飞行等
	/// </summary>
	public enum SmallGameType
	{
		/// <summary>
		/// ETBoss is 0 here but 2 in GameMode, so values do not carry over.
		/// </summary>
		ETBoss,
		Parachute,
		Strike,
		FlyingGame,
	}
}
