/*
 * Connects a COM control's events and interface to .NET. IPriMusXViewEvents_EventProvider turns
 * each add_/remove_ event accessor into a connection-point subscription. IPriMusX declares the
 * control's callable members with their dispatch ids and marshaling, and IPriMusXConstant lists
 * numeric control identifiers. The first add_ looks up the connection point; each add_ then
 * advises a new sink helper and keeps it, with its cookie, in a shared list. A remove_ unadvises
 * the first helper holding an equal delegate for that event and, once the last helper is gone,
 * releases the connection point so a later add_ starts over.
 */
#pragma warning disable 1591

namespace PriMusOcx {

/// <summary>
/// Holds one connection point for every event kind. Each subscription gets its own sink helper
/// carrying exactly one non-null delegate, so all the remove_ methods search the same list and tell
/// kinds apart by which delegate field is set.
/// </summary>
internal sealed class IPriMusXViewEvents_EventProvider : IPriMusXViewEvents_Event, System.IDisposable
{
  /// <summary>
  /// Set only by the constructor and used only by Init to locate the connection point.
  /// </summary>
  private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
  /// <summary>
  /// Null whenever m_ConnectionPoint is null: Init creates both, and the last remove_ or Dispose
  /// clears both together.
  /// </summary>
  private System.Collections.ArrayList m_aEventSinkHelpers;
  /// <summary>
  /// Null means not yet subscribed, or fully unsubscribed; add_ methods test this field to decide
  /// whether Init must run first.
  /// </summary>
  private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

  /// <summary>
  /// Runs under the caller's lock. FindConnectionPoint reports failure by throwing, so on an error
  /// m_ConnectionPoint stays null and the next add_ tries Init again.
  /// </summary>
  private void Init()
  {
    System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
    // The event interface id comes from a fixed 16-byte table and must match the id the control
    // exposes for this event set.
    System.Guid iid = new System.Guid(new byte[] { 0xc6, 0x05, 0x06, 0xda, 0x56, 0x0b, 0xf5, 0x43, 0xb8, 0x05, 0x22, 0x0a, 0xd6, 0x02, 0x4e, 0x83 });
    m_ConnectionPointContainer.FindConnectionPoint(ref iid, out tmp);
    m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmp;
    // Always starts an empty list; Init only runs when the connection point is null, and the list
    // is cleared at those same points.
    m_aEventSinkHelpers = new System.Collections.ArrayList();
  }
  public void add_OnClick(IPriMusXViewEvents_OnClickEventHandler value) {
    // Locking on the provider serializes every subscribe, unsubscribe and Dispose, since they all
    // change the same list and connection point.
    lock (this) {
      if (m_ConnectionPoint == null) Init();
      IPriMusXViewEvents_SinkHelper helper = new IPriMusXViewEvents_SinkHelper();
      int cookie;
      // Advise runs before the helper is added to the list. If it throws, nothing is recorded and
      // the list stays as it was.
      m_ConnectionPoint.Advise(helper, out cookie);
      // The cookie is the only handle Unadvise accepts later, so it must be stored on the helper
      // that owns it.
      helper.m_dwCookie = cookie;
      // Adding the same delegate twice creates two helpers and two advises, and each needs its own
      // remove_ call.
      helper.m_OnClickDelegate = value;
      m_aEventSinkHelpers.Add(helper);
    }
  }
  /// <summary>
  /// Removing a delegate that was never added, or removing after Dispose, changes nothing and does
  /// not throw.
  /// </summary>
  public void remove_OnClick(IPriMusXViewEvents_OnClickEventHandler value) {
    lock (this) {
      if (m_aEventSinkHelpers == null) return;
      // The count is taken before RemoveAt, so a value of 1 at the check below means the helper
      // just removed was the last one.
      int count = m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; index++) {
        IPriMusXViewEvents_SinkHelper helper = (IPriMusXViewEvents_SinkHelper)m_aEventSinkHelpers[index];
        // The null check skips helpers created for other event kinds; Equals on a delegate
        // compares target and method, not reference identity.
        if (helper.m_OnClickDelegate != null && helper.m_OnClickDelegate.Equals(value)) {
          m_aEventSinkHelpers.RemoveAt(index);
          // Unadvise follows removal from the list, so a failing Unadvise still leaves the helper
          // out of the list.
          m_ConnectionPoint.Unadvise(helper.m_dwCookie);
          // Example: after add_OnClick, add_OnPaint, add_OnClick the list holds 3 helpers.
          // Removing OnClick matches index 0 with count 3 and keeps the connection; removing
          // OnPaint leaves count 2; only the final remove sees count 1 and releases everything.
          if (count == 1) {
            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
            m_ConnectionPoint = null;
            m_aEventSinkHelpers = null;
          }
          // Stopping here matters because RemoveAt shifted later items and the captured count is
          // now stale; it also limits each call to one subscription.
          break;
        }
      }
    }
  }
  /// <summary>
  /// Same subscribe path as add_OnClick, with the delegate kept in the helper's
  /// m_OnDblClickDelegate.
  /// </summary>
  public void add_OnDblClick(IPriMusXViewEvents_OnDblClickEventHandler value) {
    lock (this) {
      if (m_ConnectionPoint == null) Init();
      IPriMusXViewEvents_SinkHelper helper = new IPriMusXViewEvents_SinkHelper();
      int cookie;
      m_ConnectionPoint.Advise(helper, out cookie);
      helper.m_dwCookie = cookie;
      helper.m_OnDblClickDelegate = value;
      m_aEventSinkHelpers.Add(helper);
    }
  }
  /// <summary>
  /// Matches only helpers whose m_OnDblClickDelegate is set, so an OnClick helper with the same
  /// target method is never removed here.
  /// </summary>
  public void remove_OnDblClick(IPriMusXViewEvents_OnDblClickEventHandler value) {
    lock (this) {
      if (m_aEventSinkHelpers == null) return;
      int count = m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; index++) {
        IPriMusXViewEvents_SinkHelper helper = (IPriMusXViewEvents_SinkHelper)m_aEventSinkHelpers[index];
        if (helper.m_OnDblClickDelegate != null && helper.m_OnDblClickDelegate.Equals(value)) {
          m_aEventSinkHelpers.RemoveAt(index);
          m_ConnectionPoint.Unadvise(helper.m_dwCookie);
          if (count == 1) {
            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
            m_ConnectionPoint = null;
            m_aEventSinkHelpers = null;
          }
          break;
        }
      }
    }
  }
  /// <summary>
  /// Each mouse-enter subscription is a separate advise on the shared connection point.
  /// </summary>
  public void add_OnMouseEnter(IPriMusXViewEvents_OnMouseEnterEventHandler value) {
    lock (this) {
      if (m_ConnectionPoint == null) Init();
      IPriMusXViewEvents_SinkHelper helper = new IPriMusXViewEvents_SinkHelper();
      int cookie;
      m_ConnectionPoint.Advise(helper, out cookie);
      helper.m_dwCookie = cookie;
      helper.m_OnMouseEnterDelegate = value;
      m_aEventSinkHelpers.Add(helper);
    }
  }
  /// <summary>
  /// Releases the connection point only when this mouse-enter helper was the last of any kind in
  /// the list.
  /// </summary>
  public void remove_OnMouseEnter(IPriMusXViewEvents_OnMouseEnterEventHandler value) {
    lock (this) {
      if (m_aEventSinkHelpers == null) return;
      int count = m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; index++) {
        IPriMusXViewEvents_SinkHelper helper = (IPriMusXViewEvents_SinkHelper)m_aEventSinkHelpers[index];
        if (helper.m_OnMouseEnterDelegate != null && helper.m_OnMouseEnterDelegate.Equals(value)) {
          m_aEventSinkHelpers.RemoveAt(index);
          m_ConnectionPoint.Unadvise(helper.m_dwCookie);
          if (count == 1) {
            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
            m_ConnectionPoint = null;
            m_aEventSinkHelpers = null;
          }
          break;
        }
      }
    }
  }
  /// <summary>
  /// Stores the delegate in m_OnMouseLeaveDelegate after the cookie is known.
  /// </summary>
  public void add_OnMouseLeave(IPriMusXViewEvents_OnMouseLeaveEventHandler value) {
    lock (this) {
      if (m_ConnectionPoint == null) Init();
      IPriMusXViewEvents_SinkHelper helper = new IPriMusXViewEvents_SinkHelper();
      int cookie;
      m_ConnectionPoint.Advise(helper, out cookie);
      helper.m_dwCookie = cookie;
      helper.m_OnMouseLeaveDelegate = value;
      m_aEventSinkHelpers.Add(helper);
    }
  }
  /// <summary>
  /// Removing the last mouse-leave handler keeps the connection alive while other event kinds
  /// remain subscribed.
  /// </summary>
  public void remove_OnMouseLeave(IPriMusXViewEvents_OnMouseLeaveEventHandler value) {
    lock (this) {
      if (m_aEventSinkHelpers == null) return;
      int count = m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; index++) {
        IPriMusXViewEvents_SinkHelper helper = (IPriMusXViewEvents_SinkHelper)m_aEventSinkHelpers[index];
        if (helper.m_OnMouseLeaveDelegate != null && helper.m_OnMouseLeaveDelegate.Equals(value)) {
          m_aEventSinkHelpers.RemoveAt(index);
          m_ConnectionPoint.Unadvise(helper.m_dwCookie);
          if (count == 1) {
            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
            m_ConnectionPoint = null;
            m_aEventSinkHelpers = null;
          }
          break;
        }
      }
    }
  }
  /// <summary>
  /// The first add_ of any kind, including this one, runs Init when no connection point is held.
  /// </summary>
  public void add_OnKeyPress(IPriMusXViewEvents_OnKeyPressEventHandler value) {
    lock (this) {
      if (m_ConnectionPoint == null) Init();
      IPriMusXViewEvents_SinkHelper helper = new IPriMusXViewEvents_SinkHelper();
      int cookie;
      m_ConnectionPoint.Advise(helper, out cookie);
      helper.m_dwCookie = cookie;
      helper.m_OnKeyPressDelegate = value;
      m_aEventSinkHelpers.Add(helper);
    }
  }
  /// <summary>
  /// Leaves the list untouched when no helper holds an equal m_OnKeyPressDelegate.
  /// </summary>
  public void remove_OnKeyPress(IPriMusXViewEvents_OnKeyPressEventHandler value) {
    lock (this) {
      if (m_aEventSinkHelpers == null) return;
      int count = m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; index++) {
        IPriMusXViewEvents_SinkHelper helper = (IPriMusXViewEvents_SinkHelper)m_aEventSinkHelpers[index];
        if (helper.m_OnKeyPressDelegate != null && helper.m_OnKeyPressDelegate.Equals(value)) {
          m_aEventSinkHelpers.RemoveAt(index);
          m_ConnectionPoint.Unadvise(helper.m_dwCookie);
          if (count == 1) {
            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
            m_ConnectionPoint = null;
            m_aEventSinkHelpers = null;
          }
          break;
        }
      }
    }
  }
  /// <summary>
  /// Delegate goes in m_OnPaintDelegate; other delegate fields of the new helper are never set
  /// here.
  /// </summary>
  public void add_OnPaint(IPriMusXViewEvents_OnPaintEventHandler value) {
    lock (this) {
      if (m_ConnectionPoint == null) Init();
      IPriMusXViewEvents_SinkHelper helper = new IPriMusXViewEvents_SinkHelper();
      int cookie;
      m_ConnectionPoint.Advise(helper, out cookie);
      helper.m_dwCookie = cookie;
      helper.m_OnPaintDelegate = value;
      m_aEventSinkHelpers.Add(helper);
    }
  }
  /// <summary>
  /// A count of 1 at the check means this paint helper was the provider's last subscription.
  /// </summary>
  public void remove_OnPaint(IPriMusXViewEvents_OnPaintEventHandler value) {
    lock (this) {
      if (m_aEventSinkHelpers == null) return;
      int count = m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; index++) {
        IPriMusXViewEvents_SinkHelper helper = (IPriMusXViewEvents_SinkHelper)m_aEventSinkHelpers[index];
        if (helper.m_OnPaintDelegate != null && helper.m_OnPaintDelegate.Equals(value)) {
          m_aEventSinkHelpers.RemoveAt(index);
          m_ConnectionPoint.Unadvise(helper.m_dwCookie);
          if (count == 1) {
            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
            m_ConnectionPoint = null;
            m_aEventSinkHelpers = null;
          }
          break;
        }
      }
    }
  }
  /// <summary>
  /// Follows the same advise-then-record order as the other add_ methods.
  /// </summary>
  public void add_OnCreate(IPriMusXViewEvents_OnCreateEventHandler value) {
    lock (this) {
      if (m_ConnectionPoint == null) Init();
      IPriMusXViewEvents_SinkHelper helper = new IPriMusXViewEvents_SinkHelper();
      int cookie;
      m_ConnectionPoint.Advise(helper, out cookie);
      helper.m_dwCookie = cookie;
      helper.m_OnCreateDelegate = value;
      m_aEventSinkHelpers.Add(helper);
    }
  }
  /// <summary>
  /// Matches on m_OnCreateDelegate only.
  /// </summary>
  public void remove_OnCreate(IPriMusXViewEvents_OnCreateEventHandler value) {
    lock (this) {
      if (m_aEventSinkHelpers == null) return;
      int count = m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; index++) {
        IPriMusXViewEvents_SinkHelper helper = (IPriMusXViewEvents_SinkHelper)m_aEventSinkHelpers[index];
        if (helper.m_OnCreateDelegate != null && helper.m_OnCreateDelegate.Equals(value)) {
          m_aEventSinkHelpers.RemoveAt(index);
          m_ConnectionPoint.Unadvise(helper.m_dwCookie);
          if (count == 1) {
            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
            m_ConnectionPoint = null;
            m_aEventSinkHelpers = null;
          }
          break;
        }
      }
    }
  }
  /// <summary>
  /// Subscribes by advising a fresh helper whose m_OnDestroyDelegate is the given handler.
  /// </summary>
  public void add_OnDestroy(IPriMusXViewEvents_OnDestroyEventHandler value) {
    lock (this) {
      if (m_ConnectionPoint == null) Init();
      IPriMusXViewEvents_SinkHelper helper = new IPriMusXViewEvents_SinkHelper();
      int cookie;
      m_ConnectionPoint.Advise(helper, out cookie);
      helper.m_dwCookie = cookie;
      helper.m_OnDestroyDelegate = value;
      m_aEventSinkHelpers.Add(helper);
    }
  }
  /// <summary>
  /// After the final remove, m_aEventSinkHelpers is null, so further remove_ calls return at the
  /// first check.
  /// </summary>
  public void remove_OnDestroy(IPriMusXViewEvents_OnDestroyEventHandler value) {
    lock (this) {
      if (m_aEventSinkHelpers == null) return;
      int count = m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; index++) {
        IPriMusXViewEvents_SinkHelper helper = (IPriMusXViewEvents_SinkHelper)m_aEventSinkHelpers[index];
        if (helper.m_OnDestroyDelegate != null && helper.m_OnDestroyDelegate.Equals(value)) {
          m_aEventSinkHelpers.RemoveAt(index);
          m_ConnectionPoint.Unadvise(helper.m_dwCookie);
          if (count == 1) {
            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
            m_ConnectionPoint = null;
            m_aEventSinkHelpers = null;
          }
          break;
        }
      }
    }
  }
  /// <summary>
  /// Records the cookie before the delegate, as every add_ here does.
  /// </summary>
  public void add_OnActivate(IPriMusXViewEvents_OnActivateEventHandler value) {
    lock (this) {
      if (m_ConnectionPoint == null) Init();
      IPriMusXViewEvents_SinkHelper helper = new IPriMusXViewEvents_SinkHelper();
      int cookie;
      m_ConnectionPoint.Advise(helper, out cookie);
      helper.m_dwCookie = cookie;
      helper.m_OnActivateDelegate = value;
      m_aEventSinkHelpers.Add(helper);
    }
  }
  /// <summary>
  /// Matches on m_OnActivateDelegate; the first equal one found is the one removed.
  /// </summary>
  public void remove_OnActivate(IPriMusXViewEvents_OnActivateEventHandler value) {
    lock (this) {
      if (m_aEventSinkHelpers == null) return;
      int count = m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; index++) {
        IPriMusXViewEvents_SinkHelper helper = (IPriMusXViewEvents_SinkHelper)m_aEventSinkHelpers[index];
        if (helper.m_OnActivateDelegate != null && helper.m_OnActivateDelegate.Equals(value)) {
          m_aEventSinkHelpers.RemoveAt(index);
          m_ConnectionPoint.Unadvise(helper.m_dwCookie);
          if (count == 1) {
            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
            m_ConnectionPoint = null;
            m_aEventSinkHelpers = null;
          }
          break;
        }
      }
    }
  }
  /// <summary>
  /// Last of the add_ accessors; each keeps its delegate in a field of its own on the helper.
  /// </summary>
  public void add_OnDeactivate(IPriMusXViewEvents_OnDeactivateEventHandler value) {
    lock (this) {
      if (m_ConnectionPoint == null) Init();
      IPriMusXViewEvents_SinkHelper helper = new IPriMusXViewEvents_SinkHelper();
      int cookie;
      m_ConnectionPoint.Advise(helper, out cookie);
      helper.m_dwCookie = cookie;
      helper.m_OnDeactivateDelegate = value;
      m_aEventSinkHelpers.Add(helper);
    }
  }
  /// <summary>
  /// Matches on m_OnDeactivateDelegate; other kinds stay subscribed.
  /// </summary>
  public void remove_OnDeactivate(IPriMusXViewEvents_OnDeactivateEventHandler value) {
    lock (this) {
      if (m_aEventSinkHelpers == null) return;
      int count = m_aEventSinkHelpers.Count;
      for (int index = 0; index < count; index++) {
        IPriMusXViewEvents_SinkHelper helper = (IPriMusXViewEvents_SinkHelper)m_aEventSinkHelpers[index];
        if (helper.m_OnDeactivateDelegate != null && helper.m_OnDeactivateDelegate.Equals(value)) {
          m_aEventSinkHelpers.RemoveAt(index);
          m_ConnectionPoint.Unadvise(helper.m_dwCookie);
          if (count == 1) {
            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
            m_ConnectionPoint = null;
            m_aEventSinkHelpers = null;
          }
          break;
        }
      }
    }
  }
  /// <summary>
  /// The cast throws InvalidCastException if the object is not a connection-point container.
  /// Nothing is subscribed until the first add_.
  /// </summary>
  public IPriMusXViewEvents_EventProvider(object container) {
    m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
  }
  /// <summary>
  /// Unadvises every remaining sink, releases the connection point and suppresses finalization.
  /// </summary>
  public void Dispose() {
    lock (this) {
      // With no connection point there is nothing to unadvise, and the list is already null.
      if (m_ConnectionPoint != null) {
        if (m_aEventSinkHelpers != null) {
          // Each remaining helper is unadvised with its own cookie before the shared connection
          // point is released.
          foreach (IPriMusXViewEvents_SinkHelper helper in m_aEventSinkHelpers) {
            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
          }
        }
        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
        m_ConnectionPoint = null;
        m_aEventSinkHelpers = null;
      }
    }
    // Runs even when nothing was subscribed, so calling Dispose twice is harmless.
    System.GC.SuppressFinalize(this);
  }


}
/// <summary>
/// Default COM interop treats this as a dual interface, so declaration order sets the slot each
/// member binds to; reordering or inserting members changes which native method gets called.
/// </summary>
[System.Runtime.InteropServices.Guid("5AC97481-B03E-4F40-89B2-015D79BC9DAE")]
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.TypeLibType((short)4160)]
public interface IPriMusX {

  /// <summary>
  /// All three Font members share dispatch id -512, making them the get, let and set forms of one
  /// property.
  /// </summary>
  [System.Runtime.InteropServices.DispId(-512)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
  [return: System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
  stdole.IFontDisp get_Font();

  [System.Runtime.InteropServices.DispId(-512)]
  void let_Font([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Value);

  /// <summary>
  /// Differs from let_Font only in passing the font by reference.
  /// </summary>
  [System.Runtime.InteropServices.DispId(-512)]
  void set_Font([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] ref stdole.IFontDisp Value);

  /// <summary>
  /// Returns a bool that callers can test before calling CloseOcx.
  /// </summary>
  [System.Runtime.InteropServices.DispId(217)]
  bool CloseQueryOcx();

  [System.Runtime.InteropServices.DispId(218)]
  void CloseOcx();

  /// <summary>
  /// The returned object is marshaled as a COM interface, not as IDispatch.
  /// </summary>
  [System.Runtime.InteropServices.DispId(219)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
  IPriMusXMain GetPriMusXMain();

  [System.Runtime.InteropServices.DispId(221)]
  void ShowMainInEXE();

  /// <summary>
  /// Both arguments are passed in as BSTRs.
  /// </summary>
  [System.Runtime.InteropServices.DispId(222)]
  void SonoAutorizzatoAllUso([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string aApplicazione, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string aPassword);

  /// <summary>
  /// Two forms of the version: VersioneOCX returns a double, and VersioneStrOCX returns it as a
  /// BSTR string.
  /// </summary>
  [System.Runtime.InteropServices.DispId(224)]
  double VersioneOCX();

  [System.Runtime.InteropServices.DispId(225)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
  string VersioneStrOCX();

  [System.Runtime.InteropServices.DispId(228)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
  string CurLangOCX();

  /// <summary>
  /// These four PD members are marked PreserveSig, so the runtime uses the signature as written
  /// instead of turning a failing HRESULT into an exception. Each returns an IDispatch object for a
  /// 64-bit handle argument.
  /// </summary>
  [System.Runtime.InteropServices.DispId(230)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
  object PDGetInterfaceDoc([System.Runtime.InteropServices.In] long aDoc);

  [System.Runtime.InteropServices.DispId(231)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
  object PDGetInterfaceItemVC([System.Runtime.InteropServices.In] long aItemVC);

  [System.Runtime.InteropServices.DispId(232)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
  object PDGetInterfaceItemEP([System.Runtime.InteropServices.In] long aItemEP);

  [System.Runtime.InteropServices.DispId(233)]
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
  object PDGetInterfaceItemRM([System.Runtime.InteropServices.In] long aItemRM);

  /// <summary>
  /// Takes no arguments and returns nothing; its effect is entirely inside the control.
  /// </summary>
  [System.Runtime.InteropServices.DispId(234)]
  void usBIMCloudMODE();
}
/// <summary>
/// Values are grouped by hundreds: toolbar items near 100, the left toolbox at 200, the right
/// toolbox at 300, the status bar at 400 and tabs or pages from 500 up. Declaration order does not
/// follow value order, and every value is distinct.
/// </summary>
[System.Runtime.InteropServices.Guid("F2F3EE62-4CCB-4044-83F8-A4DE53BCB938")]
public enum IPriMusXConstant {
  OLE_EDITORX_IDCTRL_TOOLBAR = 100,
  OLE_EDITORX_IDCTRL_TOOLBAR_NUOVO = 101,
  OLE_EDITORX_IDCTRL_TOOLBAR_APRI = 102,
  OLE_EDITORX_IDCTRL_TOOLBAR_APRI_WEB = 103,
  OLE_EDITORX_IDCTRL_TOOLBAR_CHIUDI = 104,
  OLE_EDITORX_IDCTRL_TOOLBAR_SALVA = 105,
  OLE_EDITORX_IDCTRL_TOOLBAR_ESPORTA_SALVA = 106,
  OLE_EDITORX_IDCTRL_TOOLBAR_STAMPA = 107,
  OLE_EDITORX_IDCTRL_TOOLBAR_HELP = 108,
  OLE_EDITORX_IDCTRL_TOOLBAR_AGGINTERNET = 109,
  OLE_EDITORX_IDCTRL_TOOLBAR_INFORMAZIONI = 110,
  OLE_EDITORX_IDCTRL_TOOLBAR_SERVIZI_INTERNET = 111,
  /// <summary>
  /// The bare group values (200, 300, 400, 500) sit beside their numbered members, such as 201 and
  /// 301, declared further down.
  /// </summary>
  OLE_EDITORX_IDCTRL_TOOLBOX_LEFT = 200,
  OLE_EDITORX_IDCTRL_TOOLBOX_RIGHT = 300,
  OLE_EDITORX_IDCTRL_STATUSBAR = 400,
  OLE_EDITORX_IDCTRL_TAB_VISTA_EDITOR = 500,
  OLE_EDITORX_IDCTRL_TAB_VISTA_EDITOR_DG = 501,
  OLE_EDITORX_IDCTRL_TAB_VISTA_EDITOR_EP = 502,
  OLE_EDITORX_IDCTRL_TAB_VISTA_EDITOR_VC = 503,
  /// <summary>
  /// Declared after the 500-series values, yet numerically inside the 200 and 300 groups.
  /// </summary>
  OLE_EDITORX_IDCTRL_TOOLBOX_LEFT_OPZ_VISTA = 201,
  OLE_EDITORX_IDCTRL_TOOLBOX_LEFT_STRUTTURA = 202,
  OLE_EDITORX_IDCTRL_TOOLBOX_RIGHT_EP = 301,
  OLE_EDITORX_IDCTRL_TOOLBOX_RIGHT_CERCA = 302,
  OLE_EDITORX_IDCTRL_DG_DATI_GENERALI = 504,
  OLE_EDITORX_IDCTRL_DG_SUPER_CAPITOLI = 505,
  OLE_EDITORX_IDCTRL_DG_CAPITOLI = 506,
  OLE_EDITORX_IDCTRL_DG_SUB_CAPITOLI = 507,
  OLE_EDITORX_IDCTRL_DG_SUPER_CATEGORIE = 508,
  OLE_EDITORX_IDCTRL_DG_CATEGORIE = 509,
  OLE_EDITORX_IDCTRL_DG_SUB_CATEGORIE = 510,
  OLE_EDITORX_IDCTRL_DG_PASSWORD = 511,
  OLE_EDITORX_IDCTRL_DG_CONFIGURAZIONE = 512,
  OLE_EDITORX_IDCTRL_DG_CONFIG_AVANZATE = 513,
  OLE_EDITORX_IDCTRL_DG_INTESTAZIONE_TAB = 514,
  OLE_EDITORX_IDCTRL_DG_FIRME = 515,
  OLE_EDITORX_IDCTRL_DG_VARIE = 516,
  /// <summary>
  /// Although named as toolbar items, 517 and 519 fall in the 500 range, not near 100.
  /// </summary>
  OLE_EDITORX_IDCTRL_TOOLBAR_TIPODOC = 517,
  OLE_EDITORX_IDCTRL_DG_NAVIGATORE = 518,
  OLE_EDITORX_IDCTRL_TOOLBAR_MATN = 519,
  OLE_EDITORX_IDCTRL_TAB_VISTA_EDITOR_PC = 520,
  OLE_EDITORX_IDCTRL_TAB_VISTA_EDITOR_MC = 521,
  OLE_EDITORX_IDCTRL_VISTA_INFO = 522,
  /// <summary>
  /// Added after the 500-series ids, yet numerically it follows 111 in the toolbar group.
  /// </summary>
  OLE_EDITORX_IDCTRL_TOOLBAR_PRIMUS_POST = 112,
  OLE_EDITORX_IDCTRL_DG_WBS = 523,
  OLE_EDITORX_IDCTRL_DG_WBCAP = 524
}
}
