/*
 * Keeps one hidden FrmVDraw per plan type (electrical, gas, plumbing, fire-safety, architectural)
 * and per archive level (program, user, Documento), fifteen static slots in all, each filled on
 * demand with a symbol library. Every public Get method calls its private Carica loader first and
 * then returns the static field. The loader is what creates the form, so the field is never read
 * before that first call has filled it. Program and user loaders open fixed paths from
 * PathManagerArchivioProgramma and PathManagerArchivioUtente, and only while their slot is empty.
 * Documento loaders also keep the last path they opened, and they reopen the same form when a
 * different path arrives. Callers share these instances, so any change one caller makes to a
 * returned document is what the next caller receives.
 */
using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.Global;

namespace Praticus.EditorArchivioSimboli
{
    /// <summary>
    /// Form che gestisce la vectordraw.
    /// </summary>
    internal static class FrmVdrawManager
    {
        #region Elettrico
        #region Archivio Programma Elettrico
        /// <summary>
        /// Stays null until the first Get call; after that the same form and its loaded document
        /// are reused for the life of the process.
        /// </summary>
        private static FrmVDraw frmVectorDrawArchivioProgrammaElettrico = null;
        internal static FrmVDraw GetFrmVdrawArchivioProgrammaElettrico()
        {
            // The load result is dropped, so a form whose file failed to open is still returned
            // and cached, and it is never opened again.
            bool res = CaricaFrmVdrawArchivioProgrammaElettrico();
            // The field is non-null here on every path, because the loader assigns the new form
            // before it calls Open.
            return frmVectorDrawArchivioProgrammaElettrico;
        }
        #endregion

        #region Archivio Utente elettrico
        /// <summary>
        /// Holds the user-level electrical library form. It is filled once from
        /// PathManagerArchivioUtente and then handed to every caller.
        /// </summary>
        private static FrmVDraw frmVectorDrawArchivioUtenteElettrico = null;
        internal static FrmVDraw GetFrmVdrawArchivioUtenteElettrico()
        {
            bool res = CaricaFrmVdrawArchivioUtenteElettrico();
            return frmVectorDrawArchivioUtenteElettrico;
        }
        #endregion

        #region Archivio Documento elettrico
        /// <summary>
        /// One form serves every Documento: working with projects A, then B, then A again opens the
        /// library file three times in this same form.
        /// </summary>
        private static FrmVDraw frmVectorDrawArchivioDocumentoElettrico = null;
        /// <summary>
        /// Last path passed to Open for the electrical Documento slot. It is null until the first
        /// load and is stored whether or not that open succeeded.
        /// </summary>
        private static string filePathCaricatoDocumentoElettrico = null;

        /// <summary>
        /// The form is reused; its library is reopened when the Documento's path differs from the
        /// one already loaded.
        /// </summary>
        internal static FrmVDraw GetFrmVdrawArchivioDocumentoElettrico(Documento documento)
        {
            // documento must not be null, since its path property is read before anything else.
            // The path reaches the loader unchanged.
            bool res = CaricaFrmVdrawArchivioDocumentoElettrico(documento.FilePathArchivioSimboliElettriciVDCL);
            return frmVectorDrawArchivioDocumentoElettrico;
        }
        #endregion
        #region metodi privati
        /// <summary>
        /// Creates and opens only when the cache is empty; a later call returns false and leaves
        /// the already loaded form unchanged.
        /// </summary>
        private static bool CaricaFrmVdrawArchivioProgrammaElettrico()
        {
            bool loaded = false;
            if (frmVectorDrawArchivioProgrammaElettrico == null)
            {
                frmVectorDrawArchivioProgrammaElettrico = new FrmVDraw();
                // Opening needs an active document, so one is made if the new control has none.
                if(frmVectorDrawArchivioProgrammaElettrico.VDraw.ActiveDocument == null)frmVectorDrawArchivioProgrammaElettrico.VDraw.EnsureDocument();
                loaded = frmVectorDrawArchivioProgrammaElettrico.VDraw.ActiveDocument.Open(PathManagerArchivioProgramma.FilePathArchivioSimboliProgrammaElettricoVDCL);
            }
            // false has two meanings: either the slot was already filled, or the first Open
            // failed. For example, a second call after a successful load also returns false.
            return loaded;
        }

        private static bool CaricaFrmVdrawArchivioUtenteElettrico()
        {
            bool loaded = false;
            // The path from PathManagerArchivioUtente is read only inside this branch, so if that
            // property changes later, this form does not pick up the new value.
            if (frmVectorDrawArchivioUtenteElettrico == null)
            {
                frmVectorDrawArchivioUtenteElettrico = new FrmVDraw();
                if (frmVectorDrawArchivioUtenteElettrico.VDraw.ActiveDocument == null) frmVectorDrawArchivioUtenteElettrico.VDraw.EnsureDocument();
                loaded = frmVectorDrawArchivioUtenteElettrico.VDraw.ActiveDocument.Open(PathManagerArchivioUtente.FilePathArchivioSimboliUtenteElettricoVDCL);
            }
            return loaded;

        }

        /// <summary>
        /// The form is built once; the path is opened again whenever it differs from the one
        /// already loaded.
        /// </summary>
        private static bool CaricaFrmVdrawArchivioDocumentoElettrico(string filePathArchivioSimboliElettricoDocumento)
        {
            // Returns true only when this call opened a file and Open reported success. A call
            // with the unchanged path returns false and leaves the form untouched.
            bool loaded = false;
            // The != test compares the strings by value and case-sensitively. The same file
            // written with different casing or separators therefore counts as a new path and
            // causes a reopen.
            if (frmVectorDrawArchivioDocumentoElettrico == null || filePathArchivioSimboliElettricoDocumento != filePathCaricatoDocumentoElettrico)
            {
                // Only the form survives a path change; the same instance, and the control inside
                // it, receive the new file.
                if (frmVectorDrawArchivioDocumentoElettrico == null) frmVectorDrawArchivioDocumentoElettrico = new FrmVDraw();
                if (frmVectorDrawArchivioDocumentoElettrico.VDraw.ActiveDocument == null) frmVectorDrawArchivioDocumentoElettrico.VDraw.EnsureDocument();
                // Open works on the document already held by the control, the same object that
                // earlier callers were given.
                loaded = frmVectorDrawArchivioDocumentoElettrico.VDraw.ActiveDocument.Open(filePathArchivioSimboliElettricoDocumento);
                // The path is stored after Open whatever its result. If the open fails, a repeat
                // call with the same path skips the reopen and returns the form as it stands.
                filePathCaricatoDocumentoElettrico = filePathArchivioSimboliElettricoDocumento;
            }
            return loaded;

        }
        #endregion
        #endregion
        #region Gas
        #region Archivio Programma Gas
        /// <summary>
        /// Gas forms follow the same rule as the electrical ones: made once, never reloaded, load
        /// failures not reported.
        /// </summary>
        private static FrmVDraw frmVectorDrawArchivioProgrammaGas = null;
        internal static FrmVDraw GetFrmVdrawArchivioProgrammaGas()
        {
            // As in the electrical case, every call after the first finds the slot filled and
            // opens nothing.
            bool res = CaricaFrmVdrawArchivioProgrammaGas();
            return frmVectorDrawArchivioProgrammaGas;
        }
        #endregion

        #region Archivio Utente Gas
        /// <summary>
        /// User-level gas library. Its path is read only while this slot is still empty.
        /// </summary>
        private static FrmVDraw frmVectorDrawArchivioUtenteGas = null;
        internal static FrmVDraw GetFrmVdrawArchivioUtenteGas()
        {
            bool res = CaricaFrmVdrawArchivioUtenteGas();
            return frmVectorDrawArchivioUtenteGas;
        }
        #endregion

        #region Archivio Documento Gas
        private static FrmVDraw frmVectorDrawArchivioDocumentoGas = null;
        /// <summary>
        /// Tracks the gas path last passed to Open. It is kept apart from the other plan types, so
        /// each Documento slot decides on its own whether to reload.
        /// </summary>
        private static string filePathCaricatoDocumentoGas = null;

        /// <summary>
        /// The gas library file is reopened when the Documento's path differs from the loaded one.
        /// </summary>
        internal static FrmVDraw GetFrmVdrawArchivioDocumentoGas(Documento documento)
        {
            // Reads FilePathArchivioSimboliGasVDCL from documento, which must be non-null. A path
            // equal to the stored one returns the current form without any file access.
            bool res = CaricaFrmVdrawArchivioDocumentoGas(documento.FilePathArchivioSimboliGasVDCL);
            return frmVectorDrawArchivioDocumentoGas;
        }
        #endregion
        #region metodi privati
        private static bool CaricaFrmVdrawArchivioProgrammaGas()
        {
            bool loaded = false;
            if (frmVectorDrawArchivioProgrammaGas == null)
            {
                frmVectorDrawArchivioProgrammaGas = new FrmVDraw();
                if (frmVectorDrawArchivioProgrammaGas.VDraw.ActiveDocument == null)
                    frmVectorDrawArchivioProgrammaGas.VDraw.EnsureDocument();
                // The program gas path is read here once. The new control gets a document first,
                // so Open always has a target.
                loaded = frmVectorDrawArchivioProgrammaGas.VDraw.ActiveDocument.Open(PathManagerArchivioProgramma.FilePathArchivioSimboliProgrammaGasVDCL);
            }
            return loaded;
        }

        private static bool CaricaFrmVdrawArchivioUtenteGas()
        {
            bool loaded = false;
            if (frmVectorDrawArchivioUtenteGas == null)
            {
                frmVectorDrawArchivioUtenteGas = new FrmVDraw();
                if (frmVectorDrawArchivioUtenteGas.VDraw.ActiveDocument == null) frmVectorDrawArchivioUtenteGas.VDraw.EnsureDocument();
                loaded = frmVectorDrawArchivioUtenteGas.VDraw.ActiveDocument.Open(PathManagerArchivioUtente.FilePathArchivioSimboliUtenteGasVDCL);
            }
            return loaded;

        }

        private static bool CaricaFrmVdrawArchivioDocumentoGas(string filePathArchivioSimboliGasDocumento)
        {
            bool loaded = false;
            // Follows the same rule as the electrical Documento loader: an empty slot, or a path
            // that differs by exact string value, leads to an open.
            if (frmVectorDrawArchivioDocumentoGas == null || filePathArchivioSimboliGasDocumento != filePathCaricatoDocumentoGas)
            {
                if (frmVectorDrawArchivioDocumentoGas == null) frmVectorDrawArchivioDocumentoGas = new FrmVDraw();
                if (frmVectorDrawArchivioDocumentoGas.VDraw.ActiveDocument == null) frmVectorDrawArchivioDocumentoGas.VDraw.EnsureDocument();
                loaded = frmVectorDrawArchivioDocumentoGas.VDraw.ActiveDocument.Open(filePathArchivioSimboliGasDocumento);
                // Stored even when the open fails, as in the other Documento loaders.
                filePathCaricatoDocumentoGas = filePathArchivioSimboliGasDocumento;
            }
            return loaded;

        }
        #endregion
        #endregion

        #region Idraulico
        #region Archivio Programma Idraulico
        /// <summary>
        /// Plumbing forms are cached in the same way and are never reloaded once made.
        /// </summary>
        private static FrmVDraw frmVectorDrawArchivioProgrammaIdraulico = null;
        internal static FrmVDraw GetFrmVdrawArchivioProgrammaIdraulico()
        {
            // Calling this repeatedly is cheap: after the first call it costs only a null test in
            // the loader.
            bool res = CaricaFrmVdrawArchivioProgrammaIdraulico();
            return frmVectorDrawArchivioProgrammaIdraulico;
        }
        #endregion

        #region Archivio Utente Idraulico
        private static FrmVDraw frmVectorDrawArchivioUtenteIdraulico = null;
        internal static FrmVDraw GetFrmVdrawArchivioUtenteIdraulico()
        {
            bool res = CaricaFrmVdrawArchivioUtenteIdraulico();
            return frmVectorDrawArchivioUtenteIdraulico;
        }
        #endregion

        #region Archivio Documento Idraulico
        /// <summary>
        /// Plumbing Documento form, reused for every Documento that asks for the plumbing library.
        /// </summary>
        private static FrmVDraw frmVectorDrawArchivioDocumentoIdraulico = null;
        private static string filePathCaricatoDocumentoIdraulico = null;

        /// <summary>
        /// The Documento path is opened when it differs from the one already loaded in the form.
        /// </summary>
        internal static FrmVDraw GetFrmVdrawArchivioDocumentoIdraulico(Documento documento)
        {
            // The plumbing path comes from FilePathArchivioSimboliIdraulicoVDCL of the given
            // documento.
            bool res = CaricaFrmVdrawArchivioDocumentoIdraulico(documento.FilePathArchivioSimboliIdraulicoVDCL);
            return frmVectorDrawArchivioDocumentoIdraulico;
        }
        #endregion
        #region metodi privati
        private static bool CaricaFrmVdrawArchivioProgrammaIdraulico()
        {
            bool loaded = false;
            if (frmVectorDrawArchivioProgrammaIdraulico == null)
            {
                frmVectorDrawArchivioProgrammaIdraulico = new FrmVDraw();
                if (frmVectorDrawArchivioProgrammaIdraulico.VDraw.ActiveDocument == null)
                    frmVectorDrawArchivioProgrammaIdraulico.VDraw.EnsureDocument();
                loaded = frmVectorDrawArchivioProgrammaIdraulico.VDraw.ActiveDocument.Open(PathManagerArchivioProgramma.FilePathArchivioSimboliProgrammaIdraulicoVDCL);
            }
            return loaded;
        }

        private static bool CaricaFrmVdrawArchivioUtenteIdraulico()
        {
            bool loaded = false;
            if (frmVectorDrawArchivioUtenteIdraulico == null)
            {
                frmVectorDrawArchivioUtenteIdraulico = new FrmVDraw();
                if (frmVectorDrawArchivioUtenteIdraulico.VDraw.ActiveDocument == null) frmVectorDrawArchivioUtenteIdraulico.VDraw.EnsureDocument();
                // The user plumbing path is read only on the first call, like the other user-level
                // loaders.
                loaded = frmVectorDrawArchivioUtenteIdraulico.VDraw.ActiveDocument.Open(PathManagerArchivioUtente.FilePathArchivioSimboliUtenteIdraulicoVDCL);
            }
            return loaded;

        }

        private static bool CaricaFrmVdrawArchivioDocumentoIdraulico(string filePathArchivioSimboliIdraulicoDocumento)
        {
            bool loaded = false;
            // Edge case: with no path stored yet and a Documento whose path is also null, the !=
            // test is false, but the null form still forces the first open.
            if (frmVectorDrawArchivioDocumentoIdraulico == null || filePathArchivioSimboliIdraulicoDocumento != filePathCaricatoDocumentoIdraulico)
            {
                if (frmVectorDrawArchivioDocumentoIdraulico == null) frmVectorDrawArchivioDocumentoIdraulico = new FrmVDraw();
                if (frmVectorDrawArchivioDocumentoIdraulico.VDraw.ActiveDocument == null) frmVectorDrawArchivioDocumentoIdraulico.VDraw.EnsureDocument();
                loaded = frmVectorDrawArchivioDocumentoIdraulico.VDraw.ActiveDocument.Open(filePathArchivioSimboliIdraulicoDocumento);
                // Once recorded, this path makes the next call with the same string skip Open
                // entirely.
                filePathCaricatoDocumentoIdraulico = filePathArchivioSimboliIdraulicoDocumento;
            }
            return loaded;

        }
        #endregion
        #endregion
        #region Antincendio
        #region Archivio Documento Antincendio

        /// <summary>
        /// This fire-safety Documento slot is declared before its program and user slots, but it
        /// loads by the same rules as the other plan types.
        /// </summary>
        private static FrmVDraw frmVectorDrawArchivioDocumentoAntincendio = null;
        private static string filePathCaricatoDocumentoAntincendio = null;

        /// <summary>
        /// The fire-safety library is reopened in the same form when the Documento path changes.
        /// </summary>
        internal static FrmVDraw GetFrmVdrawArchivioDocumentoAntincendio(Documento documento)
        {
            // documento must be non-null. Its FilePathArchivioSimboliAntincendioVDCL decides
            // whether the shared form is reopened.
            bool res = CaricaFrmVdrawArchivioDocumentoAntincendio(documento.FilePathArchivioSimboliAntincendioVDCL);
            return frmVectorDrawArchivioDocumentoAntincendio;
        }

        #endregion
        #region Archivio Programma Antincendio
        /// <summary>
        /// Fire-safety program and user forms keep the same create-once rule as the other plan
        /// types.
        /// </summary>
        private static FrmVDraw frmVectorDrawArchivioProgrammaAntincendio = null;
        internal static FrmVDraw GetFrmVdrawArchivioProgrammaAntincendio()
        {
            // The flag from the loader is true only on a first call whose open succeeded.
            bool res = CaricaFrmVdrawArchivioProgrammaAntincendio();
            return frmVectorDrawArchivioProgrammaAntincendio;
        }
        #endregion

        #region Archivio Utente Antincendio
        private static FrmVDraw frmVectorDrawArchivioUtenteAntincendio = null;
        internal static FrmVDraw GetFrmVdrawArchivioUtenteAntincendio()
        {
            bool res = CaricaFrmVdrawArchivioUtenteAntincendio();
            // Returns the same user fire-safety form on every call, built on the first one.
            return frmVectorDrawArchivioUtenteAntincendio;
        }
        #endregion


        #region metodi privati
        private static bool CaricaFrmVdrawArchivioProgrammaAntincendio()
        {
            bool loaded = false;
            if (frmVectorDrawArchivioProgrammaAntincendio == null)
            {
                frmVectorDrawArchivioProgrammaAntincendio = new FrmVDraw();
                if (frmVectorDrawArchivioProgrammaAntincendio.VDraw.ActiveDocument == null)
                    frmVectorDrawArchivioProgrammaAntincendio.VDraw.EnsureDocument();
                loaded = frmVectorDrawArchivioProgrammaAntincendio.VDraw.ActiveDocument.Open(PathManagerArchivioProgramma.FilePathArchivioSimboliProgrammaAntincendioVDCL);
            }
            return loaded;
        }

        private static bool CaricaFrmVdrawArchivioUtenteAntincendio()
        {
            bool loaded = false;
            if (frmVectorDrawArchivioUtenteAntincendio == null)
            {
                frmVectorDrawArchivioUtenteAntincendio = new FrmVDraw();
                if (frmVectorDrawArchivioUtenteAntincendio.VDraw.ActiveDocument == null) frmVectorDrawArchivioUtenteAntincendio.VDraw.EnsureDocument();
                // The user fire-safety library path is read only when the slot is first filled.
                loaded = frmVectorDrawArchivioUtenteAntincendio.VDraw.ActiveDocument.Open(PathManagerArchivioUtente.FilePathArchivioSimboliUtenteAntincendioVDCL);
            }
            return loaded;

        }

        private static bool CaricaFrmVdrawArchivioDocumentoAntincendio(string filePathArchivioSimboliAntincendioDocumento)
        {
            bool loaded = false;
            // For example, if one path is given and then another, the second call keeps the form,
            // opens the new file and records it; a third call with that second path does nothing.
            if (frmVectorDrawArchivioDocumentoAntincendio == null || filePathArchivioSimboliAntincendioDocumento != filePathCaricatoDocumentoAntincendio)
            {
                if (frmVectorDrawArchivioDocumentoAntincendio == null) frmVectorDrawArchivioDocumentoAntincendio = new FrmVDraw();
                if (frmVectorDrawArchivioDocumentoAntincendio.VDraw.ActiveDocument == null) frmVectorDrawArchivioDocumentoAntincendio.VDraw.EnsureDocument();
                loaded = frmVectorDrawArchivioDocumentoAntincendio.VDraw.ActiveDocument.Open(filePathArchivioSimboliAntincendioDocumento);
                // Recorded after the open, so a repeat request for this path reuses the form
                // without opening anything.
                filePathCaricatoDocumentoAntincendio = filePathArchivioSimboliAntincendioDocumento;
            }
            return loaded;

        }
        #endregion
        #endregion
        #region Architettonico
        #region Archivio Programma Architettonico
        /// <summary>
        /// Architectural forms follow the same one-time load; the returned form may hold no library
        /// if the open failed.
        /// </summary>
        private static FrmVDraw frmVectorDrawArchivioProgrammaArchitettonico = null;
        internal static FrmVDraw GetFrmVdrawArchivioProgrammaArchitettonico()
        {
            // Even when the first open fails, the created form stays in the slot and is returned
            // on every later call.
            bool res = CaricaFrmVdrawArchivioProgrammaArchitettonico();
            return frmVectorDrawArchivioProgrammaArchitettonico;
        }
        #endregion

        #region Archivio Utente Architettonico
        private static FrmVDraw frmVectorDrawArchivioUtenteArchitettonico = null;
        internal static FrmVDraw GetFrmVdrawArchivioUtenteArchitettonico()
        {
            bool res = CaricaFrmVdrawArchivioUtenteArchitettonico();
            // Gives back the user architectural form, opened on the first call only.
            return frmVectorDrawArchivioUtenteArchitettonico;
        }
        #endregion

        #region Archivio Documento Architettonico
        private static FrmVDraw frmVectorDrawArchivioDocumentoArchitettonico = null;
        /// <summary>
        /// Last architectural path handed to Open; null until the first Documento call.
        /// </summary>
        private static string filePathCaricatoDocumentoArchitettonico = null;

        /// <summary>
        /// The architectural document library follows the path of the Documento given.
        /// </summary>
        internal static FrmVDraw GetFrmVdrawArchivioDocumentoArchitettonico(Documento documento)
        {
            // The architectural path comes from the given documento and is compared with the
            // stored one in the loader.
            bool res = CaricaFrmVdrawArchivioDocumentoArchitettonico(documento.FilePathArchivioSimboliArchitettonicoVDCL);
            return frmVectorDrawArchivioDocumentoArchitettonico;
        }
        #endregion
        #region metodi privati
        private static bool CaricaFrmVdrawArchivioProgrammaArchitettonico()
        {
            bool loaded = false;
            if (frmVectorDrawArchivioProgrammaArchitettonico == null)
            {
                frmVectorDrawArchivioProgrammaArchitettonico = new FrmVDraw();
                if (frmVectorDrawArchivioProgrammaArchitettonico.VDraw.ActiveDocument == null)
                    frmVectorDrawArchivioProgrammaArchitettonico.VDraw.EnsureDocument();
                // The program architectural library is opened once, from
                // PathManagerArchivioProgramma.
                loaded = frmVectorDrawArchivioProgrammaArchitettonico.VDraw.ActiveDocument.Open(PathManagerArchivioProgramma.FilePathArchivioSimboliProgrammaArchitettonicoVDCL);
            }
            return loaded;
        }

        private static bool CaricaFrmVdrawArchivioUtenteArchitettonico()
        {
            bool loaded = false;
            if (frmVectorDrawArchivioUtenteArchitettonico == null)
            {
                frmVectorDrawArchivioUtenteArchitettonico = new FrmVDraw();
                if (frmVectorDrawArchivioUtenteArchitettonico.VDraw.ActiveDocument == null) frmVectorDrawArchivioUtenteArchitettonico.VDraw.EnsureDocument();
                // The user architectural library path is read only on the first call.
                loaded = frmVectorDrawArchivioUtenteArchitettonico.VDraw.ActiveDocument.Open(PathManagerArchivioUtente.FilePathArchivioSimboliUtenteArchitettonicoVDCL);
            }
            return loaded;

        }

        private static bool CaricaFrmVdrawArchivioDocumentoArchitettonico(string filePathArchivioSimboliArchitettonicoDocumento)
        {
            bool loaded = false;
            // Either an empty slot or a changed path, compared by exact string value, causes a new
            // open.
            if (frmVectorDrawArchivioDocumentoArchitettonico == null || filePathArchivioSimboliArchitettonicoDocumento != filePathCaricatoDocumentoArchitettonico)
            {
                if (frmVectorDrawArchivioDocumentoArchitettonico == null) frmVectorDrawArchivioDocumentoArchitettonico = new FrmVDraw();
                if (frmVectorDrawArchivioDocumentoArchitettonico.VDraw.ActiveDocument == null) frmVectorDrawArchivioDocumentoArchitettonico.VDraw.EnsureDocument();
                loaded = frmVectorDrawArchivioDocumentoArchitettonico.VDraw.ActiveDocument.Open(filePathArchivioSimboliArchitettonicoDocumento);
                // The path is saved after Open even if Open returned false.
                filePathCaricatoDocumentoArchitettonico = filePathArchivioSimboliArchitettonicoDocumento;
            }
            // true only when this call opened the path and Open succeeded; a call with an
            // unchanged path gives false.
            return loaded;

        }
        #endregion
        #endregion
    }
}
