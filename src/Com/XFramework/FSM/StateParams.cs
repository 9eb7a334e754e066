namespace Com.XFramework.FSM
{
	/// <summary>
	/// What a state is entered with; no state reads anything from it yet.
	/// </summary>
	public class StateParams
	{
	}
}
