namespace Com.PELRIREL.ConfigData
{
	/// <summary>
	/// Settings for the whole game (config.json's globalConfig).
	/// </summary>
	public class GlobalConfig
	{
		/// <summary>
		/// The price {currency, amount} of each retry in turn; the last one stands for all after it.
		/// </summary>
		public int[][] ResetMoney;
		/// <summary>
		/// The billing switches; switch n is at index n - 1.
		/// </summary>
		public bool[] billingSwitches;
	}
}
