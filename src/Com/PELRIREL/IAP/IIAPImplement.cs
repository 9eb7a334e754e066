namespace Com.PELRIREL.IAP
{
	/// <summary>
	/// This is the interface definiation of individual implement of IAP, payment.
	/// </summary>
	public interface IIAPImplement
	{
		/// <summary>
		/// Results arrive through the callback objects; both methods return nothing.
		/// </summary>
		void RequestIAP(string iapItemId, IIAPResultCallback resultCallback);
        void RequestSwitch(string iapItemId, IIAPSwitchCallBack resultCallback);
	}
}
