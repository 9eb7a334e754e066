// Stand-in for the channel's billing SDK. Nothing is paid here: every request is answered as
// cancelled by the user, and no switch is ever reported bought. Only a test's own call may set
// paying; no setting, key or start flag does.
using System.Collections.Generic;
using Com.PELRIREL.IAP;

public class ChannelBilling : IIAPImplement
{
	public bool paying;
	/// <summary>
	/// The billing items asked for, in order.
	/// </summary>
	public List<string> requests = new List<string>();

	public void RequestIAP(string iapItemId, IIAPResultCallback resultCallback)
	{
		requests.Add(iapItemId);
		if (paying)
			resultCallback.OnIAPSucess(iapItemId);
		else
			resultCallback.OnIAPFailed(iapItemId, "User Cancelled", "The payment was not made.");
	}

	public void RequestSwitch(string iapItemId, IIAPSwitchCallBack resultCallback)
	{
	}
}
