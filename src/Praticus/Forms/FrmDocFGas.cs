/*
 * Opens a document file through DocManager and shows the shared F-Gas intervention archive in one
 * grid control that fills the window. The constructor binds the grid to the store's list, then
 * loads the file, and only then subscribes to the grid's command event. If loading fails, the
 * constructor releases the document and closes the form, leaving DocLoaded false. The public
 * command methods pass each request straight to the grid. Through AggiornaComandiFGas the host
 * learns whether its F-Gas commands apply: true whenever the grid reports a change, and false when
 * the form closes.
 */
#region

using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Event;
using ResIconDico = Praticus.Resources.ResIconDico;

#endregion

namespace Praticus.Forms
{
    public class FrmDocFGas : FrmBase
    {
        private bool ControlBox;
        private bool KeyPreview;
        /// <summary>
        /// These controllers exist before InitializeComponent runs, which styles them between
        /// BeginInit and EndInit.
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleControllerEditor = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerEtichettaSecondaria = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerEvidenziato = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerGrassetto = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerNota = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerSelezione = new DevExpress.XtraEditors.StyleController();
        #region Costanti

        public enum MdiViewState
        {
            Dati,
            ComposizioneRelazione,
            ComposizioneDeroghe,
            ComposizioneParere,
            ComposizioneValutazioneRischi
        };

        #endregion

        #region Attributi

        /// <summary>
        /// Stays null until the constructor creates it after InitializeComponent; Dispose sets it
        /// back to null once the document is closed.
        /// </summary>
        private DocManager docManager;
        /// <summary>
        /// Holds the result of DocManager.Load. Dispose reads it so that a document already
        /// released by a failed load is not closed a second time.
        /// </summary>
        private bool docLoaded;
        public PriMusOcx.IPriMusXEditor PrimusXActiveEditor = null;

        #endregion

        #region Costruttori

        /// <summary>
        /// Opens the document and binds the archive grid. If loading fails, the document is closed
        /// and the form closes itself, so callers should check DocLoaded before showing it.
        /// </summary>
        public FrmDocFGas(string filePath, ConversioneFormato conversione, bool nuovo, bool readOnly)
        {
            // Both fields are reset before InitializeComponent, so they read as "nothing loaded"
            // until Load returns.
            docManager = null;
            docLoaded = false;

            InitializeComponent();

            // The grid is bound to the shared store's list before the file is loaded, so it shows
            // that list whatever the file holds.
            ctrlArchivioComunicazioneInterventi.SetData(DataStoreManager.ArchivioInterventiFGasManager.ListaComunicazioneInterventi);

            docManager = new DocManager();
            // The constructor's four arguments go to Load unchanged; the form itself only reads
            // the outcome.
            docLoaded = docManager.Load(filePath, conversione, nuovo, readOnly);

            // This is subscribed only after loading, so changes made during loading do not reach
            // the host.
            ctrlArchivioComunicazioneInterventi.AggiornaComandiFGas += ctrlArchivioComunicazioneInterventi_OnAggiornaComandiFGas;

            if (docLoaded)
            {
                // The read-only suffix follows the manager's ReadOnly after loading, not the
                // readOnly argument passed in.
                Text = docManager.FileFullName;
                if (docManager.ReadOnly)
                    Text = Text + " - Sola Lettura";
            }
            else
            {
                // On a failed load the document is released before the form closes, so no
                // half-open document stays behind.
                if (docManager != null)
                    docManager.CloseDocument();
                Close();
            }

            // The icon is set in both outcomes, overriding the one set in InitializeComponent.
            Icon = ResIconDico.applicazione;
        }

        #endregion

        #region Eventi

        #region FocusDato

        public event FocusDatoEventHandler FocusDato;

        /// <summary>
        /// The null check lets the form raise the event safely when no handler is attached.
        /// </summary>
        public void OnFocusData(FocusDatoEventArg e)
        {
            if (FocusDato != null)
                FocusDato(this, e);
        }

        #endregion FocusDato

        #region Navigatore

        public event NavigatoreEventHandler NavigatoreEvent;

        /// <summary>
        /// A raise with no subscribers does nothing.
        /// </summary>
        public void OnNavigatore(NavigatoreEventArgs e)
        {
            if (NavigatoreEvent != null)
                NavigatoreEvent(this, e);
        }

        #endregion

        #region Comandi

        public event AggiornaComandiFGasEventHandler AggiornaComandiFGas;

        public void OnAggiornaComandiFGas(AggiornaComandiFGasEventArgs e)
        {
            // Without this check, raising the event with no host attached would throw a
            // NullReferenceException.
            if (AggiornaComandiFGas != null)
            {
                AggiornaComandiFGas(this, e);
            }
        }
        #endregion

        #endregion

        #region Proprietà

        /// <summary>
        /// False when the file could not be loaded. The form has then already asked to close.
        /// </summary>
        public bool DocLoaded
        {
            get { return docLoaded; }
        }
        #endregion
        #region Metodi

        #region comandi
        /// <summary>
        /// Returns the control's result, which tells whether a record was added.
        /// </summary>
        public bool AggiungiInterventoFGas()
        {
            return ctrlArchivioComunicazioneInterventi.AggiungiInterventoFGas();
        }

        /// <summary>
        /// Returns the control's result, which tells whether a record was removed.
        /// </summary>
        public bool RimuoviInterventoFGas()
        {
            return ctrlArchivioComunicazioneInterventi.RimuoviInterventoFGas();
        }

        /// <summary>
        /// Unlike add and remove, this and the next two commands return nothing, so the caller gets
        /// no result from the grid.
        /// </summary>
        public void ModificaInterventoFGas()
        {
            ctrlArchivioComunicazioneInterventi.ModificaInterventoFGas();
        }
        public void DuplicaInterventoFGas()
        {
            ctrlArchivioComunicazioneInterventi.DuplicaInterventoFGas();
        }
        public void EsportaInterventoFGas()
        {
            ctrlArchivioComunicazioneInterventi.EsportaInterventoFGas();
        }
        #endregion

        #endregion

        #region Event

        /// <summary>
        /// Passes the navigation arguments on unchanged, but with this form as the sender rather
        /// than the inner control.
        /// </summary>
        private void ctrlDati_NavigatoreEvent(object sender, NavigatoreEventArgs e)
        {
            OnNavigatore(e);
        }
        #region comandi

        /// <summary>
        /// This always forwards true, whatever the control's arguments said, so any change in the
        /// grid turns the host's F-Gas commands on.
        /// </summary>
        void ctrlArchivioComunicazioneInterventi_OnAggiornaComandiFGas(object sender, AggiornaComandiFGasEventArgs e)
        {
            // The incoming args are ignored, so the value sent to the host is always true.
            OnAggiornaComandiFGas(new AggiornaComandiFGasEventArgs(true));
        }

        /// <summary>
        /// Sends false when closing so the host turns off the F-Gas commands that target this
        /// window.
        /// </summary>
        private void FrmDocFGas_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs for every close request, including the one the constructor makes after a
            // failed load.
            OnAggiornaComandiFGas(new AggiornaComandiFGasEventArgs(false));
        }

        #endregion
        #endregion

        /// <summary>
        /// Order matters: designer components first, then the document, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The docLoaded check skips a document that the constructor already closed after a
            // failed load.
            if (disposing && docLoaded && docManager != null)
            {
                docManager.CloseDocument();
                // Clearing the reference means a repeated Dispose call passes over this block.
                docManager = null;
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDocFGas));
            this.ctrlArchivioComunicazioneInterventi = new Praticus.UserControls.CtrlArchivioComunicazioneInterventi();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichetta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichettaSecondaria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSelezione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerAvviso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichettaGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerPredefinito)).BeginInit();
            this.SuspendLayout();
            // 
            // styleControllerEtichetta
            // 
            this.styleControllerEtichetta.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerEtichetta.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerGrassetto
            // 
            this.styleControllerGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerGrassetto.Appearance.Options.UseFont = true;
            this.styleControllerGrassetto.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerGrassetto.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerGrassetto.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerGrassetto.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerGrassetto.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerGrassetto.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerGrassetto.AppearanceFocused.Options.UseFont = true;
            this.styleControllerGrassetto.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerGrassetto.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleControllerGrassetto.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerEditor
            // 
            this.styleControllerEditor.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEditor.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEditor.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEditor.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEditor.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEditor.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerEvidenziato
            // 
            this.styleControllerEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
            this.styleControllerEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleControllerEvidenziato.Appearance.Options.UseBackColor = true;
            this.styleControllerEvidenziato.Appearance.Options.UseFont = true;
            this.styleControllerEvidenziato.Appearance.Options.UseForeColor = true;
            this.styleControllerEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEvidenziato.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEvidenziato.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEvidenziato.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEvidenziato.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerEtichettaSecondaria
            // 
            this.styleControllerEtichettaSecondaria.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerEtichettaSecondaria.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerSelezione
            // 
            this.styleControllerSelezione.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleControllerSelezione.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleControllerSelezione.Appearance.Options.UseBackColor = true;
            this.styleControllerSelezione.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerNota
            // 
            this.styleControllerNota.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerNota.Appearance.Options.UseFont = true;
            this.styleControllerNota.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerAvviso
            // 
            this.styleControllerAvviso.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            this.styleControllerAvviso.Appearance.Options.UseFont = true;
            this.styleControllerAvviso.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLink
            // 
            this.styleControllerLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleControllerLink.Appearance.Options.UseFont = true;
            this.styleControllerLink.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEtichettaGrassetto
            // 
            this.styleControllerEtichettaGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEtichettaGrassetto.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerEtichettaGrassetto.Appearance.Options.UseFont = true;
            this.styleControllerEtichettaGrassetto.Appearance.Options.UseForeColor = true;
            this.styleControllerEtichettaGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEtichettaGrassetto.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEtichettaGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEtichettaGrassetto.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEtichettaGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEtichettaGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEtichettaGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEtichettaGrassetto.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEtichettaGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEtichettaGrassetto.AppearanceReadOnly.Options.UseFont = true;
            // 
            // ctrlArchivioComunicazioneInterventi
            // 
            this.ctrlArchivioComunicazioneInterventi.AllowDrop = true;
            this.ctrlArchivioComunicazioneInterventi.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlArchivioComunicazioneInterventi.Appearance.Options.UseFont = true;
            this.ctrlArchivioComunicazioneInterventi.AutoScroll = true;
            this.ctrlArchivioComunicazioneInterventi.AutoScrollMinSize = new System.Drawing.Size(590, 328);
            this.ctrlArchivioComunicazioneInterventi.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlArchivioComunicazioneInterventi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlArchivioComunicazioneInterventi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlArchivioComunicazioneInterventi.HeaderVisible = true;
            this.ctrlArchivioComunicazioneInterventi.Location = new System.Drawing.Point(0, 0);
            this.ctrlArchivioComunicazioneInterventi.Name = "ctrlArchivioComunicazioneInterventi";
            this.ctrlArchivioComunicazioneInterventi.ReadOnly = false;
            this.ctrlArchivioComunicazioneInterventi.Size = new System.Drawing.Size(971, 534);
            this.ctrlArchivioComunicazioneInterventi.TabIndex = 0;
            this.ctrlArchivioComunicazioneInterventi.Titolo = "Interventi F-Gas";
            // 
            // FrmDocFGas
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(971, 534);
            this.ControlBox = true;
            this.Controls.Add(this.ctrlArchivioComunicazioneInterventi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmDocFGas.IconOptions.Icon")));
            this.KeyPreview = true;
            this.Name = "FrmDocFGas";
            this.Text = "Documento CPI";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDocFGas_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichetta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichettaSecondaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSelezione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerAvviso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichettaGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerPredefinito)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The only control on the form. It is created in InitializeComponent and bound in the
        /// constructor, and every command method delegates to it.
        /// </summary>
        private UserControls.CtrlArchivioComunicazioneInterventi ctrlArchivioComunicazioneInterventi;
    }
}
