using UnityEngine;

namespace Com.PELRIREL.IAP
{
	/// <summary>
	/// Only success is reported; this interface has no failure method.
	/// </summary>
	public interface IIAPSwitchCallBack
	{
		/// <summary>
		/// Sswitch the buy sucess.
		/// </summary>
		/// <param name="sswitch">Iap_item_identifier.</param>
		void OnSwitchSucess(string sswitch);
	}
}
