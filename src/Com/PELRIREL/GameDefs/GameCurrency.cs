namespace Com.PELRIREL.GameDefs
{
	/// <summary>
	/// Starts at 1; an unset GameCurrency is 0 and matches no member.
	/// </summary>
	public  enum  GameCurrency 
	{
		Coin	= 1,				//游戏中的金币
		Diamond = 2,				//游戏中的钻石
		CurrencyInRealWorld = 3		//实际的货币, 目前是指Unity3d PurchasingService中的IProductDescription
	}
}
