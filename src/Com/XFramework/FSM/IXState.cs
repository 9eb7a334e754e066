/*
 * Contract for a state in an XStateMachine: it knows its owning machine, has enter and end hooks,
 * and receives XEvents.
 */
using Com.XFramework.Event;

namespace Com.XFramework.FSM
{
	public interface IXState<T>	: IXEventListener
	{
		XStateMachine<T> ownerStateMachine
		{
			get;
			set;
		}
		void OnXStateEnter(StateParams stateParams);
		void OnXStateEnd();
	}
}
