namespace Com.XFramework.FSM
{
	/// <summary>
	/// The machine that owns IXState&lt;T&gt; states; nothing drives it yet.
	/// </summary>
	public class XStateMachine<T>
	{
	}
}
