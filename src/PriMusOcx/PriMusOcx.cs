/*
 * Declares COM types of an ActiveX control and its view control so .NET code can create them and
 * call them through runtime callable wrappers. PriMusXClass and PriMusXViewClass are created by
 * their CLSIDs, and each of their extern methods forwards to the native object. Calls reach the
 * native side through vtables of dual interfaces or through IDispatch by DispId. Every DispId,
 * every parameter type, and the member order of each dual interface must therefore match the
 * control's type library. Events flow the other way: the control fires IPriMusXEvents or
 * IPriMusXViewEvents through connection points, and the runtime routes each event to handlers of
 * the matching delegate type at the end.
 */
namespace PriMusOcx
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// A pure dispinterface, so the control reaches these methods only through IDispatch::Invoke.
	/// Only the DispId numbers bind a call, which means reordering members is harmless but changing
	/// a number silently breaks that event. PriMusXClass names this interface as its event source.
	/// </summary>
	[ComImport()]
	[System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("7881E977-4162-4FA1-8AB0-704BBCA1AF43")]
	[System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IPriMusXEvents
	{
		
		[DispId(201)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnActivate();
		
		[DispId(202)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnClick();
		
		[DispId(203)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnCreate();
		
		[DispId(204)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnDblClick();
		
		[DispId(205)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnDestroy();
		
		[DispId(206)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnDeactivate();
		
		/// <summary>
		/// Key is passed by reference, so a handler can change it and the control reads back the
		/// value left in it after the event returns.
		/// </summary>
		[DispId(207)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnKeyPress([In()] [Out()] ref short Key);
		
		[DispId(208)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnPaint();
	}
	
	/// <summary>
	/// Without an InterfaceType attribute this defaults to a dual interface. Early-bound calls use
	/// vtable slots in declaration order, so both the order and the DispIds must stay as they are.
	/// No method has PreserveSig, so a failing HRESULT surfaces as a COMException.
	/// </summary>
	[ComImport()]
	[System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("E31264C4-CCC7-41E3-ADE3-04B74DC25DD8")]
	public interface IPriMusXEditorEvents
	{
		
		/// <summary>
		/// aItemEP arrives as a late-bound IDispatch object. aContinue is in/out, so whatever value
		/// the receiver leaves in it is returned to the caller.
		/// </summary>
		[DispId(201)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnBeforeDeleteEP([In()] [MarshalAs(UnmanagedType.IDispatch)] object aItemEP, [In()] [Out()] ref bool aContinue);
		
		[DispId(202)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnGridCursorChanged();
		
		[DispId(203)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnGridMouseDown();
		
		[DispId(204)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnGridEditChanged();
		
		/// <summary>
		/// The BSTR goes both ways: the receiver can replace aLsItems, and the caller sees the new
		/// string.
		/// </summary>
		[DispId(205)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnGridEditVrblPopup([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string aLsItems);
		
		/// <summary>
		/// Value and ShowMsg are in-only, while IsValid and Done are in/out, so the receiver
		/// reports its result through those two. The booleans marshal as VARIANT_BOOL, the COM
		/// interop default.
		/// </summary>
		[DispId(206)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnGridValidate([In()] [MarshalAs(UnmanagedType.BStr)] string Value, [In()] [Out()] ref bool IsValid, [In()] [Out()] ref bool Done, [In()] bool ShowMsg);
		
		[DispId(207)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnGridNotifyEvent([In()] int IDEvent);
	}
	
	/// <summary>
	/// Dual interface whose editor-returning methods hand back an interface pointer wrapped in a
	/// runtime callable wrapper. The native editor stays referenced until that wrapper is released,
	/// either by the garbage collector or by Marshal.ReleaseComObject.
	/// </summary>
	[ComImport()]
	[System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("94D6A2E7-4008-4BF9-990C-62C9DA48E256")]
	public interface IPriMusXMain
	{
		
		[DispId(201)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PriMusOcx.IPriMusXEditor OfficeNuovoEditor([In()] int aTipoDoc, [In()] bool aMsg);
		
		/// <summary>
		/// aIEditor is in/out, so the callee may write back a different reference and the caller's
		/// variable can change after the call.
		/// </summary>
		[DispId(202)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OfficeChiudiEditor([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IPriMusXEditor aIEditor);
		
		[DispId(203)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PriMusOcx.IPriMusXEditor NuovoEditor([In()] int aTipoDoc);
		
		[DispId(204)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PriMusOcx.IPriMusXEditor ApriWeb([In()] [MarshalAs(UnmanagedType.BStr)] string aFileName);
		
		[DispId(205)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PriMusOcx.IPriMusXEditor ApriDoc([In()] [MarshalAs(UnmanagedType.BStr)] string aFileName);
		
		/// <summary>
		/// DispId 207 is declared before 206 on purpose. In a dual interface, vtable slots follow
		/// declaration order rather than DispId, so sorting these two would shift the slots and
		/// send early-bound calls to the wrong method.
		/// </summary>
		[DispId(207)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OfficeEnableAllApplication([In()] bool aValue);
		
		[DispId(206)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool ConvertiDoc([In()] [MarshalAs(UnmanagedType.BStr)] string aSrcFileName, [In()] [MarshalAs(UnmanagedType.BStr)] string aTrgFileName);
		
		[DispId(208)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PriMusOcx.IPriMusXEditor ImportaDoc([In()] [MarshalAs(UnmanagedType.BStr)] string aFileName, [In()] [MarshalAs(UnmanagedType.BStr)] string aNewFileName, [In()] bool aDeleteFile);
		
		[DispId(209)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OleShowAbout();
		
		/// <summary>
		/// A read-only property. The DispId is repeated on the getter, and the getter takes one
		/// vtable slot at this position in the declaration order.
		/// </summary>
		[DispId(210)]
		PriMusOcx.IPriMusXDocuments OleDocuments
		{
			[DispId(210)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		[DispId(211)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PriMusOcx.IPriMusXEditor OleApriConvertiDCF([In()] [MarshalAs(UnmanagedType.BStr)] string aFileName);
		
		[DispId(212)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PriMusOcx.IPriMusXEditor OfficeNuovoEditorHexData([In()] [MarshalAs(UnmanagedType.BStr)] string aHexData);
		
		/// <summary>
		/// aItemVC is a C# long, so a 64-bit value crosses the call. The bool result is the native
		/// out value, read only after the HRESULT has been checked.
		/// </summary>
		[DispId(213)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool OleShowEditorSingleVC([In()] long aItemVC, [In()] [MarshalAs(UnmanagedType.BStr)] string aCaption, [In()] int aLeft, [In()] int aTop, [In()] int aWidth, [In()] int aHeight, [In()] bool aShowImporti);
		
		[DispId(214)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PriMusOcx.IPriMusXEditor OleActiveEditor();
		
		[DispId(215)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool OleChiudiActiveEditor([In()] bool aCanSave);
		
		[DispId(216)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PriMusOcx.IPriMusXEditor OleCreateEditor([In()] long aPDoc, [In()] [MarshalAs(UnmanagedType.BStr)] string aParams);
		
		/// <summary>
		/// Like OfficeChiudiEditor, this takes the editor by reference, so the caller's variable
		/// may hold a different value afterwards.
		/// </summary>
		[DispId(217)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OleDestroyEditor([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IPriMusXEditor aIEditor, [In()] bool aFreeDoc, [In()] [MarshalAs(UnmanagedType.BStr)] string aParams);
		
		[DispId(218)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OleShowHelp();
		
		/// <summary>
		/// The single string travels both ways. Pass a variable and read it after the call, because
		/// the callee may have replaced it.
		/// </summary>
		[DispId(219)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OleSendCommand([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string ACommandString);
	}
	
	/// <summary>
	/// Exposes only the Font property, under the stock font DispId -512, split into three
	/// accessors.
	/// </summary>
	[ComImport()]
	[System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("71E611DD-FBB7-4A54-AC06-2E0F9BD913C2")]
	public interface IPriMusXView
	{
		
		/// <summary>
		/// SpecialName marks these three as property accessors. get_ reads the value, let_ is
		/// propput taking the font by value, and set_ is propputref taking a reference. All three
		/// share DispId -512 and are told apart by invoke kind.
		/// </summary>
		[DispId(-512)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[return: System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
		stdole.IFontDisp get_Font();
		
		[DispId(-512)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void let_Font([In()] [MarshalAs(UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Value);

		[DispId(-512)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_Font([In()] [MarshalAs(UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] ref stdole.IFontDisp Value);
	}
	
	/// <summary>
	/// Same events as IPriMusXEvents plus mouse enter and leave. OnPaint is 210 here but 208 there,
	/// so DispIds cannot be copied between the two interfaces.
	/// </summary>
	[ComImport()]
	[System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("DA0605C6-0B56-43F5-B805-220AD6024E83")]
	[System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IPriMusXViewEvents
	{
		
		[DispId(201)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnActivate();
		
		[DispId(202)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnClick();
		
		[DispId(203)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnCreate();
		
		[DispId(204)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnDblClick();
		
		[DispId(205)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnDestroy();
		
		[DispId(206)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnDeactivate();
		
		[DispId(207)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnKeyPress([In()] [Out()] ref short Key);
		
		[DispId(208)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnMouseEnter();
		
		[DispId(209)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnMouseLeave();
		
		[DispId(210)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnPaint();
	}
	
	/// <summary>
	/// The ComSourceInterfaces string is a null-separated list ending in a double null, and it
	/// names IPriMusXEvents as the event source. The runtime uses it to connect .NET event handlers
	/// to the control's connection point for that dispinterface. Because of ComImport plus the
	/// Guid, new PriMusXClass() creates the COM object by that CLSID.
	/// </summary>
	[ComSourceInterfaces("PriMusOcx.IPriMusXEvents\0\0")]
	[ComImport()]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	[Guid("2A0DF163-4817-44F1-A8EB-191425D11BA7")]
	public class PriMusXClass : IPriMusX, PriMusX, IPriMusXEvents_Event
	{
		
		/// <summary>
		/// Extern with InternalCall means there is no managed body; the runtime forwards each call
		/// to the wrapped COM object.
		/// </summary>
		[DispId(-512)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[return: System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
		public virtual extern stdole.IFontDisp get_Font();
		
		[DispId(-512)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void let_Font([In()] [MarshalAs(UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Value);
		
		[DispId(-512)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Font([In()] [MarshalAs(UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] ref stdole.IFontDisp Value);
		
		/// <summary>
		/// The bool comes from the native out value; a failing HRESULT throws a COMException
		/// instead of returning.
		/// </summary>
		[DispId(217)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CloseQueryOcx();
		
		[DispId(218)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CloseOcx();
		
		[DispId(219)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPriMusXMain GetPriMusXMain();
		
		[DispId(221)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShowMainInEXE();
		
		/// <summary>
		/// Both strings are in-only BSTRs, so the callee cannot hand back changed text.
		/// </summary>
		[DispId(222)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SonoAutorizzatoAllUso([In()] [MarshalAs(UnmanagedType.BStr)] string aApplicazione, [In()] [MarshalAs(UnmanagedType.BStr)] string aPassword);
		
		[DispId(224)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double VersioneOCX();
		
		[DispId(225)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string VersioneStrOCX();
		
		[DispId(228)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string CurLangOCX();
		
		/// <summary>
		/// With PreserveSig, the native return is taken directly as the IDispatch result and no
		/// HRESULT is turned into an exception. The long handle argument crosses as 64 bits.
		/// </summary>
		[DispId(230)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object PDGetInterfaceDoc([In()] long aDoc);
		
		[DispId(231)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object PDGetInterfaceItemVC([In()] long aItemVC);
		
		[DispId(232)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object PDGetInterfaceItemEP([In()] long aItemEP);
		
		[DispId(233)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object PDGetInterfaceItemRM([In()] long aItemRM);
		
		[DispId(234)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void usBIMCloudMODE();
	}
	
	
	/// <summary>
	/// Enum values cross COM as plain integers, so 0 to 3 must keep matching the type library's
	/// numbers.
	/// </summary>
	[Guid("95C21E94-0396-4BA2-A534-873B4EFED7AB")]
	public enum TxActiveFormBorderStyle
	{
		
		afbNone = 0,
		
		afbSingle = 1,
		
		afbSunken = 2,
		
		afbRaised = 3,
	}
	
	
	/// <summary>
	/// Values 0 to 2 are passed as integers, so renumbering them would change what the control
	/// receives.
	/// </summary>
	[Guid("728AFF8B-BF5F-4CD0-8249-870E06CA2099")]
	public enum TxMouseButton
	{
		
		mbLeft = 0,
		
		mbRight = 1,
		
		mbMiddle = 2,
	}
	
	/// <summary>
	/// Mirrors PriMusXClass, but its event source is IPriMusXViewEvents, so handlers attach to the
	/// view's connection point.
	/// </summary>
	[Guid("34FD03FC-C62B-4BF5-A00C-F5A7658DE8CD")]
	[ComSourceInterfaces("PriMusOcx.IPriMusXViewEvents\0\0")]
	[ComImport()]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	public class PriMusXViewClass : IPriMusXView, PriMusXView, IPriMusXViewEvents_Event
	{
		
		[DispId(-512)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[return: System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
		public virtual extern stdole.IFontDisp get_Font();

		[DispId(-512)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void let_Font([In()] [MarshalAs(UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Value);

		[DispId(-512)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Font([In()] [MarshalAs(UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] ref stdole.IFontDisp Value);
	}

	/// <summary>
	/// Each delegate mirrors one event method's signature. The runtime's event sink invokes
	/// subscribed handlers of this type when the control fires the event. ComVisible(false) keeps
	/// these types out of COM type information.
	/// </summary>
	[ComVisible(false)]
	public delegate void IPriMusXEvents_OnActivateEventHandler();

	[ComVisible(false)]
	public delegate void IPriMusXEvents_OnClickEventHandler();

	[ComVisible(false)]
	public delegate void IPriMusXEvents_OnCreateEventHandler();

	[ComVisible(false)]
	public delegate void IPriMusXEvents_OnDblClickEventHandler();

	[ComVisible(false)]
	public delegate void IPriMusXEvents_OnDeactivateEventHandler();

	[ComVisible(false)]
	public delegate void IPriMusXEvents_OnDestroyEventHandler();

	/// <summary>
	/// Key is by reference, so the value a handler assigns flows back to the control through the
	/// event sink.
	/// </summary>
	[ComVisible(false)]
	public delegate void IPriMusXEvents_OnKeyPressEventHandler([In, Out] ref short Key);

	[ComVisible(false)]
	public delegate void IPriMusXEvents_OnPaintEventHandler();

	[ComVisible(false)]
	public delegate void IPriMusXViewEvents_OnActivateEventHandler();

	[ComVisible(false)]
	public delegate void IPriMusXViewEvents_OnClickEventHandler();

	[ComVisible(false)]
	public delegate void IPriMusXViewEvents_OnCreateEventHandler();

	[ComVisible(false)]
	public delegate void IPriMusXViewEvents_OnDblClickEventHandler();

	[ComVisible(false)]
	public delegate void IPriMusXViewEvents_OnDeactivateEventHandler();

	[ComVisible(false)]
	public delegate void IPriMusXViewEvents_OnDestroyEventHandler();

	/// <summary>
	/// As with the main control, a handler can rewrite Key and the view control receives the new
	/// value.
	/// </summary>
	[ComVisible(false)]
	public delegate void IPriMusXViewEvents_OnKeyPressEventHandler([In, Out] ref short Key);
	[ComVisible(false)]
	public delegate void IPriMusXViewEvents_OnMouseEnterEventHandler();

	[ComVisible(false)]
	public delegate void IPriMusXViewEvents_OnMouseLeaveEventHandler();

	/// <summary>
	/// Matches OnPaint of IPriMusXViewEvents, dispatched under DispId 210.
	/// </summary>
	[ComVisible(false)]
	public delegate void IPriMusXViewEvents_OnPaintEventHandler();
}
