/*
 * Declares a COM interface through which managed code calls a native document component, with no
 * managed implementation of its own. Callers get an instance by casting a COM object to this
 * interface. Members are matched by dispatch IDs 201 to 213. Several members take or return a
 * 64-bit long value, passed as aPDoc to the per-document calls.
 */
namespace PriMusOcx {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;
    
    
    /// <summary>
    /// ComImport leaves the implementation to the runtime-created COM wrapper. The Guid must match
    /// the native interface ID, or the cast to this interface fails with InvalidCastException.
    /// </summary>
    [ComImport()]
    [Guid("A397B839-BEBD-4F51-8908-47F00B1F6B1C")]
    [TypeLibType(4160)]
    public interface IPriMusXDocuments {
        /// <summary>
        /// PreserveSig hands back the native return value unchanged, so a failure raises no
        /// exception and callers must check the result themselves.
        /// </summary>
        [DispId(201)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        long GetObject();
        
        /// <summary>
        /// These DispIds are what late-bound callers use to reach members, so renumbering any of
        /// them breaks those calls.
        /// </summary>
        [DispId(202)]
        int OleCount {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(202)]
            get;
        }
        
        /// <summary>
        /// IndexerName exposes this C# indexer to COM under the name OleItems.
        /// </summary>
        [IndexerName("OleItems")]
        [DispId(203)]
        long this[[In()] int Idx] {
            [DispId(203)]
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Strings cross as BSTRs, allocated and freed by the interop marshaller.
        /// </summary>
        [DispId(204)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        long OleApriDocumento([In()] [MarshalAs(UnmanagedType.BStr)] string aFileName, [In()] bool aEnableLock, [In()] [MarshalAs(UnmanagedType.BStr)] string aDlgCaption, [In()] short aDlgFilter, [In()] bool aShowMsg);
        
        /// <summary>
        /// Without PreserveSig, a failing HRESULT from the native side is thrown as an exception
        /// here.
        /// </summary>
        [DispId(205)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OleChiudiDocumento([In()] long aPDoc);
        
        [DispId(206)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        long OleApriDocumentoDragDrop([In()] [MarshalAs(UnmanagedType.BStr)] string aStrXML, [In()] int aIdxFmt);
        
        [DispId(207)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        long OleNuovoDocumento([In()] int aTipoDoc);
        
        [DispId(208)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        long OleApriDocumentoHexData([In()] [MarshalAs(UnmanagedType.BStr)] string aHexData);
        
        [DispId(209)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool OleConvertiDocumento([In()] [MarshalAs(UnmanagedType.BStr)] string aSrcFileName, [In()] [MarshalAs(UnmanagedType.BStr)] string aTrgFileName, [In()] [MarshalAs(UnmanagedType.BStr)] string aParams);
        
        [DispId(210)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool OleImportaInnerFile([In()] long aPDoc, [In()] [MarshalAs(UnmanagedType.BStr)] string aFileName);
        
        [DispId(211)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool OleEsportaInnerFile([In()] long aPDoc, [In()] [MarshalAs(UnmanagedType.BStr)] string aInnerFileName, [In()] [MarshalAs(UnmanagedType.BStr)] string aFileName);
        
        /// <summary>
        /// The returned BSTR is copied into a managed string and released by the marshaller.
        /// </summary>
        [DispId(212)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string OleElencoInnerFile([In()] long aPDoc);
        
        [DispId(213)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool OleEliminaInnerFile([In()] long aPDoc, [In()] [MarshalAs(UnmanagedType.BStr)] string aFileName);
    }
}
