/*
 * Contract for a UI part with a Loaded flag, an Initst step and an Inited handler taking an
 * XEvent.
 */
using Com.XFramework.Event;

namespace Com.PELRIREL.UI
{
	public interface initUI
	{
    	bool Loaded { set; get; }
		void Initst();
		void Inited(XEvent e);
	}
}
