/*
 * UI mask modes: IAPWaiting is 0, the default, then Transparent.
 */
namespace Com.PELRIREL.UI
{
	public enum MaskMode
	{
		IAPWaiting,
		Transparent,
	}
}
