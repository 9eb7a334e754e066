namespace Com.XFramework.Event
{
	/// <summary>
	/// An event type's object; TriggerEvent puts the data that it carries in data.
	/// </summary>
	public class XEvent
	{
		public object data;

		public static T CreateEvent<T>() where T : XEvent, new()
		{
			return new T();
		}
	}
}
