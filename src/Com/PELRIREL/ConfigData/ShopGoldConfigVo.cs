namespace Com.PELRIREL.ConfigData
{
	/// <summary>
	/// A gold pack: buymoney = {currency, price, billing item}, and the gold it gives.
	/// </summary>
	public class ShopGoldConfigVo
	{
		public int id;
		public int[] buymoney;
		public int gold;
	}
}
