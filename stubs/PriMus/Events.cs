// Stand-in for the PriMus COM control's event glue (the view control and the event interfaces
// of the control and of its view). The control is never created here (see PriMusX), so no event
// reaches these types: they only let the project's interop declarations compile.
using System;

namespace PriMusOcx
{
	public interface PriMusXView
	{
	}

	public interface IPriMusXEvents_Event
	{
	}

	public interface IPriMusXViewEvents_Event
	{
	}

	// Holds the handlers and the connection cookie of one view event subscription.
	public sealed class IPriMusXViewEvents_SinkHelper
	{
		public int m_dwCookie;
		public Delegate m_OnActivateDelegate;
		public Delegate m_OnClickDelegate;
		public Delegate m_OnCreateDelegate;
		public Delegate m_OnDblClickDelegate;
		public Delegate m_OnDeactivateDelegate;
		public Delegate m_OnDestroyDelegate;
		public Delegate m_OnKeyPressDelegate;
		public Delegate m_OnMouseEnterDelegate;
		public Delegate m_OnMouseLeaveDelegate;
		public Delegate m_OnPaintDelegate;
	}
}
