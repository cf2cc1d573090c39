/*
 * Declares the managed view of a native COM editor object so .NET code can call it through the
 * runtime's COM interop; the interface holds no state, and every value comes from the native
 * object behind it. Most members follow a few shared patterns: a Count method paired with a
 * per-index getter, families of methods that take the same IsEdExcel flag and separator string,
 * and by-ref string parameters that the native side fills in. Callers get this interface from a
 * COM object; it is never implemented in managed code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace PriMusOcx
{
    /// <summary>
    /// The value 4160 combines the Dual and Dispatchable type-library flags, so calls bind through
    /// vtable slots taken from declaration order, while late binding uses the DispIds. Reordering
    /// or inserting members shifts every later slot and misroutes calls, which is why GetDocumento
    /// (206) and GetDocChanged (220) must stay where they are despite their numbers. The Guid is
    /// the interface ID the runtime asks the native object for.
    /// </summary>
    [TypeLibType(4160)]
    [Guid("AA663E25-4873-4005-992A-9211DA7CAF59")]
    [ComImport]
    public interface IPriMusXEditor
    {
        /// <summary>
        /// The getter and setter share DispId 201, the usual shape of a COM property get/put pair,
        /// and the string crosses as a BSTR in both directions.
        /// </summary>
        [DispId(201)]
        string HexData { [DispId(201)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(201)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// In COM interface signatures a bool is marshaled as a VARIANT_BOOL by default. Without
        /// PreserveSig, a failing HRESULT from this or any similar member throws an exception
        /// instead of returning false.
        /// </summary>
        [DispId(202)]
        bool OfficeIniectInizialize([In] short aMode, [In][MarshalAs(UnmanagedType.BStr)] string aCaption);

        [DispId(203)]
        void OfficeIniectInsertWin();

        [DispId(204)]
        void OfficeIniectRemoveWin();

        /// <summary>
        /// PreserveSig hands back the native return value as a raw 64-bit number with no HRESULT
        /// check, so a failure surfaces as a value the caller must interpret rather than as an
        /// exception; the same holds for GetDocumento and the OleGetCurItem methods.
        /// </summary>
        [DispId(205), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        long GetObject();

        /// <summary>
        /// IsEdExcel and ExDecSeparetor travel together here and in every other method that
        /// declares them, and they are passed unchanged to the native side, which does the
        /// formatting.
        /// </summary>
        [DispId(207)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string OfficeGetVCRTF([In] bool IsEdExcel, [In][MarshalAs(UnmanagedType.BStr)] string ExDecSeparetor);

        [DispId(208)]
        int OfficeGetVCIDRowCount();

        [DispId(209)]
        int OfficeGetVCIDRowValue([In] int aIDX);

        [DispId(210)]
        void OfficeEnableAppl([In] bool aFlag);

        [DispId(211)]
        void SetFocusWin();

        [DispId(212)]
        bool OfficeDataCmpInit([In] short aMode);

        /// <summary>
        /// Val, IsReadOnly and Changed are marshaled in and back out, so the native side may
        /// replace the string and set both flags; Row is passed by value here, unlike in
        /// OfficeModificaEPRow.
        /// </summary>
        [DispId(213)]
        bool OfficeModificaVCRow([In] int Row, [In] int Col, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string Val, [In][Out] ref bool IsReadOnly, [In][Out] ref bool Changed, [In] bool IsEdExcel, [In][MarshalAs(UnmanagedType.BStr)] string ExDecSeparetor);

        [DispId(214)]
        int OfficeGetVCIDRowChangeCount();

        [DispId(215)]
        int OfficeGetVCIDRowChangeValue([In] int aIDX);

        [DispId(216)]
        bool Apri([In][MarshalAs(UnmanagedType.BStr)] string aFileName, [In] bool aForceInNewIstanze, [In] bool aShowMsgOffice);

        /// <summary>
        /// All ten string outputs are positional, so callers must follow this exact order; note
        /// that aClQT comes before aClDes here, while OfficeGetLsVCRowValuesFromID takes them the
        /// other way round.
        /// </summary>
        [DispId(217)]
        bool OfficeGetVCRowValuesFromID([In] int aIDX, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string aDes, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string aParU, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string aLung, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string aLarg, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string aHPeso, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string aQT, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string aPrz, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string aTOT, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string aClQT, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string aClDes, [In] bool IsEdExcel, [In][MarshalAs(UnmanagedType.BStr)] string ExDecSeparetor);

        [DispId(218)]
        void OfficeDataCmpUpdateLs();

        [DispId(219)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string OfficeGetEPRTF([In] bool IsEdExcel, [In][MarshalAs(UnmanagedType.BStr)] string ExDecSeparetor);

        [DispId(223)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string OfficeGetDGRTF();

        [DispId(224)]
        int TipoDoc { [DispId(224)] get; }

        [DispId(220)]
        bool GetDocChanged();

        [DispId(225)]
        bool Salva();

        /// <summary>
        /// The getter and setter share DispId 221 and read or write the same native int property.
        /// </summary>
        [DispId(221)]
        int VistaAttiva { [DispId(221)] get; [DispId(221)][param: In] set; }

        [DispId(222)]
        bool OfficeModificaDatiGenerali([In] int aIDRow, [In] int aIDCol, [In][MarshalAs(UnmanagedType.BStr)] string aSTR);

        [DispId(226)]
        int OfficeGetEPIDRowCount();

        [DispId(227)]
        int OfficeGetEPIDRowValue([In] int aIDX);

        [DispId(228)]
        int OfficeGetEPIDRowChangeCount();

        [DispId(229)]
        int OfficeGetEPIDRowChangeValue([In] int aIDX);

        /// <summary>
        /// Row is passed by reference, so the native side may hand back a different row index than
        /// the one sent; IsValidNr is one more flag it can set.
        /// </summary>
        [DispId(230)]
        bool OfficeModificaEPRow([In][Out] ref int Row, [In] int Col, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string Val, [In][Out] ref bool IsReadOnly, [In][Out] ref bool Changed, [In][Out] ref bool IsValidNr, [In] bool IsEdExcel, [In][MarshalAs(UnmanagedType.BStr)] string ExDecSeparetor);

        [DispId(231)]
        bool OfficeGetEPRowValuesFromID([In] int aIDX, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string aTar, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string aDes, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string aUnMis, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string aPrz, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string aQT, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string aTOT, [In] bool IsEdExcel, [In][MarshalAs(UnmanagedType.BStr)] string ExDecSeparetor);

        [DispId(232)]
        bool SalvaConNome([In][MarshalAs(UnmanagedType.BStr)] string aFileName);

        [DispId(233)]
        bool ApriWeb();

        [DispId(234)]
        void StampaEPWord();

        [DispId(235)]
        void StampaVCWord();

        [DispId(206), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        long GetDocumento();

        [DispId(236)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string OfficeGetDGXml();

        [DispId(237)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string OfficeGetVCXml([In] bool SaveImage, [In] bool IsEdExcel, [In][MarshalAs(UnmanagedType.BStr)] string ExDecSeparetor);

        [DispId(238)]
        int OfficeGetLsSomParzCount();

        [DispId(239)]
        int OfficeGetLsSomParzIDRow([In] int aIDX);

        [DispId(240)]
        int OfficeGetLsImageVCCount();

        [DispId(241)]
        int OfficeGetLsImageVCIDRow([In] int aIDX);

        /// <summary>
        /// The file name, Width and Height are all output slots for the image at aIDX; the initial
        /// values passed in are marshaled in as well.
        /// </summary>
        [DispId(242)]
        void OfficeGetLsImageVCValue([In] int aIDX, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string aFile, [In][Out] ref int Width, [In][Out] ref int Height);

        [DispId(243)]
        int OfficeGetLsImageEPCount();

        [DispId(244)]
        int OfficeGetLsImageEPIDRow([In] int aIDX);

        [DispId(245)]
        void OfficeGetLsImageEPValue([In] int aIDX, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string aFile, [In][Out] ref int Width, [In][Out] ref int Height);

        [DispId(246)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string OfficeGetEPXml([In] bool SaveImage, [In] bool IsEdExcel, [In][MarshalAs(UnmanagedType.BStr)] string ExDecSeparetor);

        [DispId(247)]
        void RefreshGrid();

        [DispId(248)]
        bool OfficeIsNewDoc();

        [DispId(249)]
        void DeactiveControl();

        [DispId(250)]
        bool CanClose();

        [DispId(251)]
        void HideActiveToolBox();

        /// <summary>
        /// These handles are 32-bit ints, so on a 64-bit process a handle wider than 32 bits cannot
        /// pass through here; InizializeHandle64 carries the same three arguments as 64-bit values.
        /// </summary>
        [DispId(252)]
        void InizializeHandle([In] int aHanldeApp, [In] int aHandleEditor, [In] short aTypeApp);

        /// <summary>
        /// The value crosses as an interface pointer; when a managed object is assigned, the
        /// runtime wraps it so native code can call it, so that object must implement the events
        /// interface.
        /// </summary>
        [DispId(253)]
        IPriMusXEditorEvents EditorEvents { [DispId(253)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(253)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(254)]
        int OfficeCompareCRCVC([In] bool IsEdExcel, [In][MarshalAs(UnmanagedType.BStr)] string ExDecSeparator);

        [DispId(255)]
        int OfficeGetLsVCRowDevelopedCount();

        /// <summary>
        /// aIdxOffice, aTipo and aRange are all filled in for the entry at aIDX; the EP counterpart
        /// at DispId 263 has the same shape.
        /// </summary>
        [DispId(256)]
        void OfficeGetLsVCRowDevelopedValues([In] int aIDX, [In][Out] ref int aIdxOffice, [In][Out] ref int aTipo, [In][Out] ref int aRange);

        [DispId(257)]
        int OfficeGetLsVCRowModifiedCount();

        [DispId(258)]
        int OfficeGetLsVCRowModifiedIndex([In] int aIDX);

        [DispId(259)]
        int OfficeGetLsVCRowValuesCount();

        /// <summary>
        /// Thirteen positional string outputs, ending with aLine; unlike the VC getter at DispId
        /// 217, this one takes no IsEdExcel or separator arguments.
        /// </summary>
        [DispId(260)]
        bool OfficeGetLsVCRowValuesFromID([In] int aIDX, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string aNr, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string aTar, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string aDes, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string aParUg, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string aLung, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string aLarg, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string aHPeso, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string aQT, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string aPrezzo, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string aTOT, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string aClDes, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string aClQT, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string aLine);

        [DispId(261)]
        int OfficeCompareCRCEP([In] bool IsEdExcel, [In][MarshalAs(UnmanagedType.BStr)] string ExDecSeparator);

        [DispId(262)]
        int OfficeGetLsEPRowDevelopedCount();

        [DispId(263)]
        void OfficeGetLsEPRowDevelopedValues([In] int aIDX, [In][Out] ref int aIdxOffice, [In][Out] ref int aTipo, [In][Out] ref int aRange);

        [DispId(264)]
        int OfficeGetLsEPRowModifiedCount();

        [DispId(265)]
        int OfficeGetLsEPRowModifiedIndex([In] int aIDX);

        [DispId(266)]
        int OfficeGetLsEPRowValuesCount();

        /// <summary>
        /// Unlike OfficeGetEPRowValuesFromID, this one takes no IsEdExcel or separator arguments,
        /// so whatever formatting it applies is chosen on the native side alone.
        /// </summary>
        [DispId(267)]
        bool OfficeGetLsEPRowValuesFromID([In] int aIDX, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string aTar, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string aDes, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string aUnMis, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string aPrezzo, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string aQT, [Out][In][MarshalAs(UnmanagedType.BStr)] ref string aTOT);

        [DispId(268)]
        void OfficeAggiornaLsVCAllCRC();

        [DispId(269)]
        void OfficeAggiornaLsEPAllCRC();

        /// <summary>
        /// aIDX is passed in and back out, so the native side can report the index it actually
        /// used; OfficeDeleteDataRow uses the same contract.
        /// </summary>
        [DispId(270)]
        void OfficeInsertDataRow([In] short aMode, [In][Out] ref int aIDX);

        [DispId(271)]
        void OfficeDeleteDataRow([In] short aMode, [In][Out] ref int aIDX);

        [DispId(272)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string OfficeGetVCXmlConFormule([In] bool SaveImage, [In] bool IsEdExcel, [In][MarshalAs(UnmanagedType.BStr)] string ExDecSeparetor);

        /// <summary>
        /// The parent window handle is a 64-bit long, matching the long returned by OleGetHWnd.
        /// </summary>
        [DispId(273)]
        void OleSetParent([In] long aHWndParent);

        [DispId(274)]
        void OleSetVisible([In] bool aVisible);

        [DispId(275)]
        void OleSetBounds([In] int aLeft, [In] int aTop, [In] int aWidth, [In] int aHeight);

        [DispId(276)]
        long OleGetHWnd();

        [DispId(277)]
        void OleResetChanged();

        [DispId(278)]
        void OleSetCtrlVisible([In] int IdCtrl, [In] bool Value);

        [DispId(279), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        long OleGetCurItemEP();

        [DispId(280), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        long OleGetCurItemVC();

        [DispId(281), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        long OleGetCurItemRM();

        [DispId(282)]
        bool OleWinCanClose();

        [DispId(283)]
        bool OleWinSave();

        [DispId(284)]
        void OleWinCancel();

        [DispId(285)]
        void OleWinLoad();

        [DispId(286)]
        void OleWinResize();

        [DispId(287)]
        bool OleWinCloseGrid();

        [DispId(288)]
        void OleSetFlatStyle([In][MarshalAs(UnmanagedType.BStr)] string aCustomColor, [In][MarshalAs(UnmanagedType.BStr)] string aCustomColorTo, [In][MarshalAs(UnmanagedType.BStr)] string aParams);

        /// <summary>
        /// This is the only member returning a double; the total is computed on the native side.
        /// </summary>
        [DispId(289)]
        double OleImportoTotale();

        [DispId(290)]
        void OleSetFilterValueVC([In] bool aEnable, [In][MarshalAs(UnmanagedType.BStr)] string aFilterValue);

        [DispId(291)]
        bool OleShowWizardFasiSicurezza([In][MarshalAs(UnmanagedType.BStr)] string aParams);

        [DispId(292)]
        void OleSetNonEditabile([In] bool aValue);

        /// <summary>
        /// AddNotifyIdEvent adds event IDs one call at a time, and ClearNotifyIdEvent below empties
        /// that whole set in one call.
        /// </summary>
        [DispId(293)]
        void AddNotifyIdEvent([In] int IDEvent);

        [DispId(294)]
        void ClearNotifyIdEvent();

        /// <summary>
        /// These three return the current item as an IDispatch wrapped in an object for late-bound
        /// use, alongside the raw long values from OleGetCurItemEP/VC/RM; PreserveSig means no
        /// exception is raised on failure.
        /// </summary>
        [DispId(295), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IOleGetCurItemEP();

        [DispId(296), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IOleGetCurItemVC();

        [DispId(297), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object IOleGetCurItemRM();

        /// <summary>
        /// This overload has no PreserveSig, so a failing HRESULT throws; it must stay last to keep
        /// its vtable slot.
        /// </summary>
        [DispId(298), MethodImpl(MethodImplOptions.InternalCall)]
        void InizializeHandle64([In] long aHanldeApp, [In] long aHandleEditor, [In] short aTypeApp);
    }
}
