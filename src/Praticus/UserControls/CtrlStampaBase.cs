using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Solrozo.Stampa.Events;
using DevExpress.XtraEditors;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Elettrico;
using Praticus.Common.Enums;
using Praticus.Event;
using Praticus.Forms;
using Praticus.Global;
using static Praticus.Global.Core;
using Praticus.RTF;


namespace Praticus.UserControls
{
    /// <summary>
    /// Base user control for document editor operation.
    /// </summary>
    public class CtrlStampaBase : CtrlBasePraticus
    {
        #region Private variables
        /// <summary>
        /// Event raised on documet operation by the user control.
        /// </summary>
        public event Praticus.Event.StampaDocumentoEventHandler StampaDocumentoEvent;

        /// <summary>
        /// Initialization of the event related the document operation by the user control event.
        /// </summary>
        /// <param name="e">Event's arguments.</param>
        public void OnStampaDocumentEvent(Praticus.Event.StampaDocumentoEventArgs e)
        {
            if (StampaDocumentoEvent != null)
                StampaDocumentoEvent(this, e);
        }

        /// <summary>
        /// Progress form for PDF document creation.
        /// </summary>
        private ProgressForm frmProgress = null;

        /// <summary>
        /// Whether to show or not the compose finalization message on creation of a document.
        /// </summary>
        private bool showProgressComposizione = true;

        /// <summary>
        /// Actual document to be generated in RTF or PDF.
        /// </summary>
        protected StampaDocumento stampaDocumento = null;

        /// <summary>
        /// Section object generating the document to be viewed.
        /// </summary>
        protected DatoConfiguratore datoConfiguratore = null;

        /// <summary>
        /// Progress form for document composition.
        /// </summary>
        private CtrlProgressBar workerObject;

        /// <summary>
        /// Thread variabile in which the preview document is generated.
        /// </summary>
        private Thread workerThread;

        /// <summary>
        /// Component form event generator.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor & Destructor
        /// <summary>
        /// Class constructor.
        /// </summary>
        public CtrlStampaBase()
        {
            InitializeComponent();

            // Le impostazioni del controllo da non attivare per alcune sezioni
            // vanno qui. Quelle da attivare vanno nella ShowTextEditor o simile
            // che viene chiamata al refresh della composizione documento.
            this.ctrlTextEditor.ShowBtnImporta = false;
            // These buttons are turned off here for every section; sections that need them turn
            // them on when the composition is refreshed.
            this.ctrlTextEditor.ShowButtonStyleEditor = false;
            this.ctrlTextEditor.ShowBtnInserisciVariabile = false;
            this.ctrlTextEditor.ShowBtnEsportaVariabili = false;

            //Mostro sempre ma potrebbe essere già di default eliminabile.
            this.ctrlTextEditor.ShowBtnEliminaDocumento = true;

            // Export and report editing are disabled in the educational edition, so documents
            // there can only be viewed.
            this.ctrlTextEditor.EnableEsportaPDFButton = !ApplicationInfo.IsEducationalVersion;
            this.ctrlTextEditor.EnableEsportaRTFButton = !ApplicationInfo.IsEducationalVersion;
            this.ctrlTextEditor.EnableModificaRelazioneButton = !ApplicationInfo.IsEducationalVersion;

            // Subscribed once for the life of the control, unlike the composition progress
            // handler, which Componi adds and removes on each call.
            this.ctrlTextEditor.ProgressPDFEvent += new ProgressHandler(ctrlTextEditor_PDFProgress);
            this.ctrlTextEditor.ModificaDocumentoRichiesta += ctrlTextEditor_ApriEditorDocumento;
            this.ctrlTextEditor.EliminazioneRichiesta += ctrlTextEditor_EliminaDocumento;
        }
        #endregion

        #region Overrides of base class implementations
        /// <summary>
        /// Set the object to be managed by the control as datum source.
        /// </summary>
        /// <param name="obj">The object to manage.</param>
        public override void SetData(object obj)
        {
            // DocManager is tested first and also sets po from its document; any other object type
            // is ignored without error.
            if (obj is DocManager)
            {
                this.docManager = obj as DocManager;
                this.po = docManager.Documento;
            }
            else if (obj is Documento)
            {
                this.po = obj as Documento;
            }
            else if (obj is StampaDocumento)
            {
                this.stampaDocumento = obj as StampaDocumento;
            }
            else if (obj is DatoConfiguratore)
            {
                this.datoConfiguratore = obj as DatoConfiguratore;
            }
        }

        /// <summary>
        /// Commit of the object managed.
        /// </summary>
        public override void Commit()
        {
            // Saves only when the editor reports changes, then marks the owning document modified;
            // po must already be set through SetData.
            if (stampaDocumento != null && this.ctrlTextEditor.TextEditor.TerIsModified())
            {
                bool ok = this.ctrlTextEditor.SalvaRtf(stampaDocumento.FullFileName);
                this.po.IsModified = true;
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Shows or hides the editor.
        /// </summary>
        /// <param name="visible">Boolean value.</param>
        public void ShowTextEditor(bool visible)
        {
            pnlData.Visible = !visible;
            pnlContainerCtrlTextEditor.Visible = visible;
        }

        /// <summary>
        /// Shows or hides the warning area on top of the control.
        /// </summary>
        /// <param name="visible">Boolean value.</param>
        public void ShowWarning(bool visible)
        {
            lblTitolo.Visible = visible;
        }

        /// <summary>
        /// Method generally bound to a button that calls for the composition of the document.
        /// </summary>
        public void Componi()
        {
            // sottoscrivo all'evento di rtfmanager per gestire il loader in attesa 
            // della fine della composizione (ho già sottoscritto l'altro evento 
            // nel costruttore)
            if (showProgressComposizione)
                Solrozo.Stampa.RTF.RTFManagerBase.ProgressComposizione += new ProgressHandler(rtfManager_ProgressComposizione);

            // The composition runs on this thread, so the cursor is the only feedback unless the
            // progress handler is attached.
            this.Cursor = Cursors.WaitCursor;
            this.ctrlTextEditor.Componi();

            // A composition that changed nothing leaves the editor hidden and nothing is saved.
            if (this.ctrlTextEditor.TextEditor.TerIsModified())
            {
                // Se licenza di Educational, prima di salvare metto il watermark che andrà
                // ad apparire nel PDF.
                if (ApplicationInfo.IsEducationalVersion)
                    this.ctrlTextEditor.AggiungiImmaginePerEducational(PathManagerZendaro.FilePathWatermarkPicture);

                // The watermark is added before Commit so that the saved file, and any PDF
                // exported from it, carries it.
                Commit();
                ShowWarning(false);
                this.ShowTextEditor(true);
            }

            this.Cursor = Cursors.Default;

            // Removed with a new delegate of the same method, which the event matches as equal, so
            // the static event does not keep this control alive.
            if (showProgressComposizione)
                Solrozo.Stampa.RTF.RTFManagerBase.ProgressComposizione -= new ProgressHandler(rtfManager_ProgressComposizione);
        }

        /// <summary>
        /// Method generally bound to a button that calls for the composition of the document and shows it in the editor.
        /// </summary>
        /// <param name="creaSeNonEsiste">Determines if the document is to be created if it doesn't already exists.</param>
        protected void ComponiMostra(bool creaSeNonEsiste)
        {
            // Requires stampaDocumento to have been set; the method dereferences it without a
            // check.
            string completeFileName = stampaDocumento.FullFileName;

            this.ShowTextEditor(false);
            ShowWarning(false);

            // An existing file is always loaded as is, never recomposed, and the warning says it
            // may not match later input changes.
            if (!File.Exists(completeFileName))
            {
                if (creaSeNonEsiste)
                {
                    this.Componi();

                    // Questo allineamento all'oggetto va fatto se ho appena componuto il documento.
                    if (stampaDocumento.TipoStampa == TipoStampaCertificazione.CONFORMITA_QUADRO)
                        ((ConformitaQuadro)datoConfiguratore).StampaGenerata = true;
                }
                else
                    this.ctrlTextEditor.TestoCorrente = string.Empty;
            }
            else
            {
                // A document loaded from disk gets the out-of-date warning; a freshly composed one
                // does not.
                bool ok = this.ctrlTextEditor.CaricaFile(completeFileName);
                ShowWarning(true);
                this.ShowTextEditor(true);
            }
        }

        /// <summary>
        /// Method to show a text editor with the content of the sent file.
        /// </summary>
        /// <param name="filePath">The complete path of the document to load.</param>
        public void CaricaMostraFile(string filePath)
        {
            // Same rules as the existing-file branch of ComponiMostra, but a missing file just
            // clears the view.
            if (File.Exists(filePath))
            {
                bool ok = this.ctrlTextEditor.CaricaFile(filePath);
                ShowWarning(true);
                this.ShowTextEditor(true);
            }
            else
            {
                this.ctrlTextEditor.TestoCorrente = string.Empty;
                ShowTextEditor(false);
                ShowWarning(false);
            }
        }
        #endregion

        #region Properties Getter & Setters
        /// <summary>
        /// Sets the RTF text to visualize on the control.
        /// </summary>
        public string TestoCorrente
        {
            set
            {
                this.ctrlTextEditor.TestoCorrente = value;
            }
        }

        /// <summary>
        /// The RTF document compositor.
        /// </summary>
        public Solrozo.Stampa.RTF.RTFManagerBase RTFManager
        {
            set
            {
                this.ctrlTextEditor.RTFManager = value;
            }
        }

        /// <summary>
        /// The document managed by the control.
        /// </summary>
        public virtual StampaDocumento StampaDocumento
        {
            get { return stampaDocumento; }
            set { stampaDocumento = value; }
        }

        /// <summary>
        /// Gets or sets the value of the Compose Progress indicator.
        /// </summary>
        /// <value><c>true</c> if show progress; otherwise, <c>false</c>.</value>
        public bool ShowProgressComposizione
        {
            get { return showProgressComposizione; }
            set { showProgressComposizione = value; }
        }
        #endregion

        #region Events generated from controls
        /// <summary>
        /// Event call for the RTF document generation button.
        /// </summary>
        /// <param name="sender">The generic object that generated the event.</param>
        /// <param name="e">Event's arguments.</param>
        protected void btnComponi_Click(object sender, EventArgs e)
        {
            // Only raises the event; composition is left to the subscribers.
            this.OnStampaDocumentEvent(new StampaDocumentoEventArgs(this.stampaDocumento, this.datoConfiguratore, EnumEventoStampa.Generata));
        }

        /// <summary>
        /// Management logic for the user progress form.
        /// </summary>
        /// <param name="sender">The generic object that generated the event.</param>
        /// <param name="e">Event's arguments.</param>
        private void rtfManager_ProgressComposizione(object sender, ProgressEventArgs e)
        {
            // Start and Stop must arrive in pairs: Stop uses the worker created by the last Start
            // and would fail without one.
            if (e.Action == Solrozo.Stampa.Events.ProgressAction.Start)
            {
                workerObject = new CtrlProgressBar();

                // Start the worker thread
                workerThread = new Thread(workerObject.DoWork) { IsBackground = true };
                workerThread.Start();
            }
            else if (e.Action == Solrozo.Stampa.Events.ProgressAction.Stop)
            {
                // Join blocks the UI thread until the worker has finished.
                workerObject.RequestStop();
                // Wait for the thread to exit
                workerThread.Join();
            }
        }

        /// <summary>
        /// Leaves off the progress bar on and while PDF generation takes place.
        /// </summary>
        /// <param name="sender">The generic object that generated the event.</param>
        /// <param name="e">Event's arguments.</param>
        private void ctrlTextEditor_PDFProgress(object sender, ProgressEventArgs e)
        {
            if (e.Action == Solrozo.Stampa.Events.ProgressAction.Start)
            {
                // One progress form is reused across exports and only hidden, never disposed, at
                // the end.
                if (frmProgress == null)
                    frmProgress = new ProgressForm();
                frmProgress.Show();
            }
            else if (e.Action == Solrozo.Stampa.Events.ProgressAction.Continuing)
            {
                if (frmProgress != null)
                    frmProgress.ShowProgressPdf("Creazione PDF in corso...", e.Percent);
            }
            else
            {
                // Any action other than Start or Continuing hides the form.
                if (frmProgress != null)
                    frmProgress.Hide();
            }
        }

        /// <summary>
        /// Event call to open the document editor.
        /// </summary>
        /// <param name="sender">The generic object that generated the event.</param>
        /// <param name="e">Event's arguments.</param>
        void ctrlTextEditor_ApriEditorDocumento(object sender, EventArgs e)
        {
            using (FrmAvviso frmMsg = new FrmAvviso())
            {
                // Refresh paints the notice at once, since loading the editor blocks the message
                // loop before it could repaint.
                frmMsg.SetData("Caricamento editor in corso...");
                frmMsg.Show();
                frmMsg.Refresh();
                using (FrmTextEditor frmTextEditor = new FrmTextEditor())
                {
                    frmTextEditor.LoadFile(this.stampaDocumento.FullFileName);
                    frmMsg.Hide();

                    if (DialogResult.OK == frmTextEditor.ShowDialog())
                    {
                        // Reloads from disk because the editor form saves to the same file the
                        // viewer shows.
                        this.ctrlTextEditor.CaricaFile(this.stampaDocumento.FullFileName);
                    }
                }
            }
        }

        /// <summary>
        /// Event call to delete the document.
        /// </summary>
        /// <param name="sender">The generic object that generated the event.</param>
        /// <param name="e">Event's arguments.</param>
        void ctrlTextEditor_EliminaDocumento(object sender, EventArgs e)
        {
            // The generated flag is reset and the view cleared even if the file delete that
            // follows fails.
            if (stampaDocumento != null)
            {
                if (MessageHelper.ShowQuestion("Cancellare il documento generato?", false) == DialogResult.Yes)
                {
                    //Azzero il campo stampa generata in caso di conformità di quadro.
                    if (stampaDocumento.TipoStampa == TipoStampaCertificazione.CONFORMITA_QUADRO)
                        ((ConformitaQuadro)datoConfiguratore).StampaGenerata = false;

                    this.ShowTextEditor(false);
                    this.ctrlTextEditor.TestoCorrente = string.Empty;
                    try
                    {
                        // Delete failures are swallowed, so the file may remain on disk while the
                        // view appears empty.
                        File.Delete(stampaDocumento.FullFileName);
                    }
                    catch
                    {
                        //Succede quando si stanno usando delle chiavi nelle stampe.
                    }
                }
            }
        }
        #endregion

        #region DevExpress controls configurations
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlStampaBase));
            this.pnlContainerCtrlTextEditor = new DevExpress.XtraEditors.PanelControl();
            this.ctrlTextEditor = new DocumentEditor.CtrlTextEditor();
            this.lblTitolo = new System.Windows.Forms.Label();
            this.pnlData = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainerCtrlTextEditor)).BeginInit();
            this.pnlContainerCtrlTextEditor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlData)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlContainerCtrlTextEditor);
            this.pnlMain.Controls.Add(this.pnlData);
            // 
            // pnlContainerCtrlTextEditor
            // 
            this.pnlContainerCtrlTextEditor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlContainerCtrlTextEditor.Controls.Add(this.ctrlTextEditor);
            this.pnlContainerCtrlTextEditor.Controls.Add(this.lblTitolo);
            this.pnlContainerCtrlTextEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContainerCtrlTextEditor.Location = new System.Drawing.Point(0, 0);
            this.pnlContainerCtrlTextEditor.Name = "pnlContainerCtrlTextEditor";
            this.pnlContainerCtrlTextEditor.Size = new System.Drawing.Size(800, 581);
            this.pnlContainerCtrlTextEditor.TabIndex = 35;
            // 
            // ctrlTextEditor
            // 
            this.ctrlTextEditor.BackColor = System.Drawing.Color.White;
            this.ctrlTextEditor.ColorCellManager = null;
            this.ctrlTextEditor.Cursor = System.Windows.Forms.Cursors.Default;
            this.ctrlTextEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlTextEditor.EditableStyleManager = false;
            this.ctrlTextEditor.EnableEsportaPDFButton = true;
            this.ctrlTextEditor.EnableEsportaRTFButton = true;
            this.ctrlTextEditor.EnableImportaButton = true;
            this.ctrlTextEditor.EnableModificaRelazioneButton = true;
            this.ctrlTextEditor.EnableStampaButton = true;
            this.ctrlTextEditor.FileNameCorrente = "";
            this.ctrlTextEditor.FilePathVariabili = "";
            this.ctrlTextEditor.Location = new System.Drawing.Point(0, 38);
            this.ctrlTextEditor.Modified = false;
            this.ctrlTextEditor.Name = "ctrlTextEditor";
            this.ctrlTextEditor.PDFAuthor = "CYVELIA software S.p.A.";
            this.ctrlTextEditor.ReadOnly = true;
            this.ctrlTextEditor.RicaricaDopoComposizione = false;
            this.ctrlTextEditor.RTFManager = null;
            this.ctrlTextEditor.ShowBtnComponi = false;
            this.ctrlTextEditor.ShowBtnEliminaDocumento = false;
            this.ctrlTextEditor.ShowBtnEsportaVariabili = true;
            this.ctrlTextEditor.ShowBtnImporta = false;
            this.ctrlTextEditor.ShowBtnInserisciVariabile = true;
            this.ctrlTextEditor.ShowBtnNuovoDocumento = false;
            this.ctrlTextEditor.ShowBtnRimuoviEmptyVariables = true;
            this.ctrlTextEditor.ShowBtnSalva = false;
            this.ctrlTextEditor.ShowButtonStyleEditor = false;
            this.ctrlTextEditor.ShowMessaggioPerditaDatiPresentiComposizione = true;
            this.ctrlTextEditor.ShowToolbar = true;
            this.ctrlTextEditor.Size = new System.Drawing.Size(800, 543);
            this.ctrlTextEditor.TabIndex = 1;
            this.ctrlTextEditor.TestoCorrente = resources.GetString("ctrlTextEditor.TestoCorrente");
            this.ctrlTextEditor.Titolo = "";
            // 
            // lblTitolo
            // 
            this.lblTitolo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTitolo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitolo.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblTitolo.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblTitolo.Location = new System.Drawing.Point(0, 0);
            this.lblTitolo.Name = "lblTitolo";
            this.lblTitolo.Size = new System.Drawing.Size(800, 38);
            this.lblTitolo.TabIndex = 35;
            this.lblTitolo.Text = "Attenzione: il documento potrebbe non essere allineato ai campi di input se quest" +
    "i sono stati modificati dopo la sua generazione. Per aggiornarlo utilizzare il t" +
    "asto “Annulla” e ripetere l\'operazione.";
            this.lblTitolo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlData
            // 
            this.pnlData.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlData.Location = new System.Drawing.Point(0, 0);
            this.pnlData.Name = "pnlData";
            this.pnlData.Size = new System.Drawing.Size(800, 581);
            this.pnlData.TabIndex = 36;
            // 
            // CtrlStampaBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CtrlStampaBase";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainerCtrlTextEditor)).EndInit();
            this.pnlContainerCtrlTextEditor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlData)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Componentistica WinForm.
        /// </summary>
        protected PanelControl pnlContainerCtrlTextEditor;

        /// <summary>
        /// Componentistica WinForm.
        /// </summary>
        protected DocumentEditor.CtrlTextEditor ctrlTextEditor;

        /// <summary>
        /// Componentistica WinForm.
        /// </summary>
        protected Label lblTitolo;

        /// <summary>
        /// Componentistica WinForm.
        /// </summary>
        protected PanelControl pnlData;
        #endregion
    }
}
