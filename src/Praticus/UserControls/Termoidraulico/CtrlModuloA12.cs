/*
 * Hosts a two-tab editor whose "Dati" page holds a data-entry control and whose other page holds a
 * print/preview control. SetData routes each incoming object by its runtime type to one or both
 * children. Leaving the data tab commits the entered data and hands the module to the print
 * control. Print requests from the print control are recomposed and then re-raised to this
 * control's own subscribers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Termoidraulico;
using Praticus.Event;
using Praticus.Resources;
using RTFManagerBase = Solrozo.Stampa.RTF.RTFManagerBase;

namespace Praticus.UserControls.Termoidraulico
{
    public partial class CtrlModuloA12 : CtrlBasePraticus
    {
        /// <summary>
        /// Set only when SetData receives a ModuloA12; pushed to the print control whenever the
        /// user leaves the data tab.
        /// </summary>
        private ModuloA12 moduloA12 = null;
        /// <summary>
        /// Must be set through SetData before an RTFManagerBase is passed in, because that branch
        /// and GeneraDocumentoDiStampa read its FullFileName.
        /// </summary>
        private StampaDocumento stampaDocumento = null;

        public CtrlModuloA12()
        {
            InitializeComponent();
            this.CodHelpFile = HelpFiles.ModuliA12Gas;
            ctrlStampaDocumento1.StampaDocumentoEvent += new StampaDocumentoEventHandler(CtrlStampaDocumento1_StampaDocumentoEvent);
        }

        #region Eventi
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private StampaDocumentoEventHandler rd;

        /// <summary>
        /// Custom accessors update the handler field without a lock, so concurrent subscriptions do
        /// not overwrite each other.
        /// </summary>
        public event StampaDocumentoEventHandler StampaDocumentoEvent
        {
            add
            {
                StampaDocumentoEventHandler stampaDocumentoEventHandler;
                StampaDocumentoEventHandler stampaDocumentoEventHandler2 = this.rd;
                do
                {
                    stampaDocumentoEventHandler = stampaDocumentoEventHandler2;
                    StampaDocumentoEventHandler value2 = (StampaDocumentoEventHandler)Delegate.Combine(stampaDocumentoEventHandler, value);
                    // The swap succeeds only if rd still holds the delegate read at the start;
                    // otherwise the loop retries with the newer value, so no concurrent add is
                    // lost.
                    stampaDocumentoEventHandler2 = System.Threading.Interlocked.CompareExchange(ref this.rd, value2, stampaDocumentoEventHandler);
                }
                while ((object)stampaDocumentoEventHandler2 != stampaDocumentoEventHandler);
            }
            remove
            {
                StampaDocumentoEventHandler stampaDocumentoEventHandler;
                StampaDocumentoEventHandler stampaDocumentoEventHandler2 = this.rd;
                do
                {
                    stampaDocumentoEventHandler = stampaDocumentoEventHandler2;
                    StampaDocumentoEventHandler value2 = (StampaDocumentoEventHandler)Delegate.Remove(stampaDocumentoEventHandler, value);
                    stampaDocumentoEventHandler2 = System.Threading.Interlocked.CompareExchange(ref this.rd, value2, stampaDocumentoEventHandler);
                }
                while ((object)stampaDocumentoEventHandler2 != stampaDocumentoEventHandler);
            }
        }

        public void OnStampaDocumentEvent(StampaDocumentoEventArgs e)
        {
            if (this.rd != null)
            {
                this.rd(this, e);
            }
        }
        #endregion Eventi

        #region CtrlBasePraticus Members

        /// <summary>
        /// Objects of any other type are ignored. A DocManager also sets the document taken from
        /// it, so both children receive the manager itself.
        /// </summary>
        public override void SetData(Object obj)
        {
            if (obj is DocManager)
            {
                this.docManager = obj as DocManager;
                this.po = docManager.Documento;
                ctrlStampaDocumento1.SetData(this.docManager);
                ctrlDatiModuloA121.SetData(this.docManager);
            }
            else if (obj is Documento)
            {
                this.po = obj as Documento;
                ctrlStampaDocumento1.SetData(this.po);
                ctrlDatiModuloA121.SetData(this.po);
            }
            else if (obj is ModuloA12)
            {
                this.moduloA12 = obj as ModuloA12;
                this.ctrlDatiModuloA121.SetData(this.moduloA12);
                this.ctrlStampaDocumento1.SetData(this.moduloA12);
            }
            else if (obj is StampaDocumento)
            {
                this.stampaDocumento = obj as StampaDocumento;
                ctrlStampaDocumento1.StampaDocumento = this.stampaDocumento;
            }
            else if (obj is RTFManagerBase)
            {
                ctrlStampaDocumento1.RTFManager = obj as RTFManagerBase;
                ctrlStampaDocumento1.CaricaMostraFile(this.stampaDocumento.FullFileName);
            }
        }

        public override void Commit()
        {
            // When validation fails nothing is committed, so neither child saves partial data.
            if (ValidateData())
            {
                this.ctrlDatiModuloA121.Commit();
                ctrlStampaDocumento1.Commit();
            }
        }

        public override bool ValidateData()
        {
            return this.ctrlDatiModuloA121.ValidateData();
        }

        #endregion CtrlBasePraticus Members
        
        /// <summary>
        /// The document is recomposed before outside subscribers are notified, so they receive an
        /// up-to-date document.
        /// </summary>
        private void CtrlStampaDocumento1_StampaDocumentoEvent(object sender, StampaDocumentoEventArgs e)
        {
            ctrlStampaDocumento1.Componi();
            OnStampaDocumentEvent(e);
        }

        private void tabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Only leaving the data tab triggers this, so returning to it from the print tab does
            // not commit again.
            if (e.PrevPage == tabPageDati)
            {
                this.Cursor = Cursors.WaitCursor;
                this.ctrlDatiModuloA121.Commit();
                this.ctrlStampaDocumento1.SetData(moduloA12);
                this.Cursor = Cursors.Default;
            }
        }

        internal void GeneraDocumentoDiStampa()
        {
            // Switching tabs here raises SelectedPageChanged; coming from the data tab, that
            // handler commits the data before composition.
            this.tabControl.SelectedTabPage = this.tabPageRelazione;
            // An existing file is kept and shown as is; the document is composed only when the
            // file does not exist yet.
            if (!System.IO.File.Exists(this.stampaDocumento.FullFileName))
                this.ctrlStampaDocumento1.Componi();
            this.ctrlStampaDocumento1.ShowTextEditor(true);
            this.ctrlStampaDocumento1.ShowWarning(false);
        }
    }
}
