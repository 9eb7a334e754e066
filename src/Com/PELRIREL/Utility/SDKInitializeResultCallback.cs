namespace Com.PELRIREL.Utility
{
	/// <summary>
	/// Failure carries an integer code, unlike the string codes of IIAPResultCallback.OnIAPFailed.
	/// </summary>
	public interface SDKInitializeResultCallback
	{
		/// <summary>
		/// Raises the SD k init success event.
		/// </summary>
		void OnSdkInitSuccess();
		
		/// <summary>
		/// Raises the SD k init fail event.
		/// </summary>
		/// <param name="errorCode">Error code.</param>
		/// <param name="errorMessage">Error message.</param>
		void OnSdkInitFail(int errorCode, string errorMessage);
	}
}
