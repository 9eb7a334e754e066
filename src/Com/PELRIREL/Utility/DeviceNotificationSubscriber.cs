namespace Com.PELRIREL.Utility
{
	/// <summary>
	/// notificationCode is a plain int, so any value reaches the subscriber.
	/// </summary>
	public interface DeviceNotificationSubscriber
	{
    	/// <summary>
    	/// Raises the notification event.
    	/// 
    	/// <para>
    	/// @1	DeviceNotificationCenter.DEVICE_NOTIFICATION_VALUE_VIBRATE_START
    	/// </para>
    	/// </summary>
    	/// <param name="notificationCode">Notification code.</param>
		void OnNotification(int notificationCode);
	}
}
