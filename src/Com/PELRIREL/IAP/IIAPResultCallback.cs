namespace Com.PELRIREL.IAP
{
	/// <summary>
	/// This is the callback interface to accept the request IAP result.
	/// </summary>
	public interface IIAPResultCallback
	{
		/// <summary>
		/// Raises the IAP sucess event.
		/// </summary>
		/// <param name="iapItemId">IAP item identifier.</param>
		void OnIAPSucess(string iapItemId);

		/// <summary>
		/// Raises the IAP failed event.
		/// 
		/// The error is defined as followed:
		///  public const string UserCancelled = "User Cancelled";
		///  public const string InitializeFailed = "Initialize Failed";
		///  public const string IAPOperationFailed = "IAPOperationFailed";
		/// 
		/// </summary>
		/// <param name="iapItemId">IAP item identifier.</param>
		/// <param name="errorCode">Error code.</param>
		/// <param name="errorMessage">Error message description</param>
		void OnIAPFailed(string iapItemId, string errorCode, string errorMessage);
	}
}
