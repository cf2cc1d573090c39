/*
 * Defines a static lookup of localized strings and a dialog that hosts a ModelliManagerControl for
 * browsing models, documents or headers. UiStrings builds one ResourceManager on first use and
 * reads each string by its key, with an optional culture override shared by every lookup. Callers
 * build the dialog with a variables file path and a help file, then call one Show method. That
 * method sets the title from UiStrings, loads the hosted control for the chosen access mode,
 * stores the help page and then picks which button panels to show. Every close runs the control's
 * save prompt first.
 */
namespace DocumentEditor
{
    using System;
    using System.CodeDom;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Static access to the string table; each property below reads one key through the shared
    /// ResourceManager and Culture, so new strings follow the same get-only pattern.
    /// </summary>
    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    internal sealed class UiStrings
    {
        /// <summary>
        /// Null until ResourceManager is first read, then reused by every later lookup.
        /// </summary>
        private static System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// Null unless Culture is set; a null culture makes ResourceManager.GetString use the
        /// current UI culture.
        /// </summary>
        private static System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// The class holds only static members, so this constructor has nothing to set up.
        /// </summary>
        internal UiStrings()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The manager is created only once; every later read returns the cached instance.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name is the full name of this type, looked up in this assembly, so
                    // the resource table must be embedded under that name in the same assembly.
                    resourceMan = new System.Resources.ResourceManager(typeof(UiStrings).FullName, typeof(UiStrings).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Setting this changes the culture for every string property at once, not for one lookup.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string ATTENZIONE
        {
            get
            {
                // GetString returns null if the key is absent from the table, so a missing entry
                // shows up as a null string and not as an exception.
                return ResourceManager.GetString("ATTENZIONE", resourceCulture);
            }
        }

        internal static string Copia
        {
            get
            {
                return ResourceManager.GetString("Copia", resourceCulture);
            }
        }

        internal static string CopiaIn
        {
            get
            {
                return ResourceManager.GetString("CopiaIn", resourceCulture);
            }
        }

        internal static string DimensioneFile
        {
            get
            {
                return ResourceManager.GetString("DimensioneFile", resourceCulture);
            }
        }

        internal static string ElencoDocumenti
        {
            get
            {
                return ResourceManager.GetString("ElencoDocumenti", resourceCulture);
            }
        }

        internal static string ElencoModelli
        {
            get
            {
                return ResourceManager.GetString("ElencoModelli", resourceCulture);
            }
        }

        internal static string ElencoTestate
        {
            get
            {
                return ResourceManager.GetString("ElencoTestate", resourceCulture);
            }
        }

        internal static string ERRORE
        {
            get
            {
                return ResourceManager.GetString("ERRORE", resourceCulture);
            }
        }

        /// <summary>
        /// Used as a format string in btnHelp_Click, where placeholder {0} receives the exception
        /// message.
        /// </summary>
        internal static string ErroreInShowHelp0SolrozoGestioneModelli
        {
            get
            {
                return ResourceManager.GetString("ErroreInShowHelp0SolrozoGestioneModelli", resourceCulture);
            }
        }

        internal static string GestioneDocumenti
        {
            get
            {
                return ResourceManager.GetString("GestioneDocumenti", resourceCulture);
            }
        }

        internal static string GestioneModelli
        {
            get
            {
                return ResourceManager.GetString("GestioneModelli", resourceCulture);
            }
        }

        internal static string GestioneTestate
        {
            get
            {
                return ResourceManager.GetString("GestioneTestate", resourceCulture);
            }
        }

        internal static string ImpossibileCopiareModello
        {
            get
            {
                return ResourceManager.GetString("ImpossibileCopiareModello", resourceCulture);
            }
        }

        internal static string ImpossibileEliminareCartellaProgramma
        {
            get
            {
                return ResourceManager.GetString("ImpossibileEliminareCartellaProgramma", resourceCulture);
            }
        }

        internal static string ImpossibileRinominareCartella
        {
            get
            {
                return ResourceManager.GetString("ImpossibileRinominareCartella", resourceCulture);
            }
        }

        internal static string ImpossibileRinominareModello
        {
            get
            {
                return ResourceManager.GetString("ImpossibileRinominareModello", resourceCulture);
            }
        }

        internal static string ImpossibileSpostareCartella
        {
            get
            {
                return ResourceManager.GetString("ImpossibileSpostareCartella", resourceCulture);
            }
        }

        internal static string NuovaCartella
        {
            get
            {
                return ResourceManager.GetString("NuovaCartella", resourceCulture);
            }
        }

        internal static string NuovaCartella_n
        {
            get
            {
                return ResourceManager.GetString("NuovaCartella_n", resourceCulture);
            }
        }

        internal static string NuovaTestata
        {
            get
            {
                return ResourceManager.GetString("NuovaTestata", resourceCulture);
            }
        }

        internal static string NuovaTestata_n
        {
            get
            {
                return ResourceManager.GetString("NuovaTestata_n", resourceCulture);
            }
        }

        internal static string NuovoModello
        {
            get
            {
                return ResourceManager.GetString("NuovoModello", resourceCulture);
            }
        }

        internal static string NuovoModello_n
        {
            get
            {
                return ResourceManager.GetString("NuovoModello_n", resourceCulture);
            }
        }

        internal static string PERSONALIZZATI
        {
            get
            {
                return ResourceManager.GetString("PERSONALIZZATI", resourceCulture);
            }
        }

        internal static string Personalizzato
        {
            get
            {
                return ResourceManager.GetString("Personalizzato", resourceCulture);
            }
        }

        internal static string RISERVATI
        {
            get
            {
                return ResourceManager.GetString("RISERVATI", resourceCulture);
            }
        }

        internal static string Riservato
        {
            get
            {
                return ResourceManager.GetString("Riservato", resourceCulture);
            }
        }

        internal static string RTFExtension
        {
            get
            {
                return ResourceManager.GetString("RTFExtension", resourceCulture);
            }
        }

        internal static string SpecificareUnNomePerIlModello
        {
            get
            {
                return ResourceManager.GetString("SpecificareUnNomePerIlModello", resourceCulture);
            }
        }

        internal static string SpostaIn
        {
            get
            {
                return ResourceManager.GetString("SpostaIn", resourceCulture);
            }
        }

        internal static string VuoiEliminareCartella
        {
            get
            {
                return ResourceManager.GetString("VuoiEliminareCartella", resourceCulture);
            }
        }

        internal static string VuoiEliminareModello
        {
            get
            {
                return ResourceManager.GetString("VuoiEliminareModello", resourceCulture);
            }
        }
    }

    //-------------------------------------------------------------------------------
    public sealed class ModelManagementDialog : DevExpress.XtraEditors.XtraForm
    //-------------------------------------------------------------------------------
    {
        /// <summary>
        /// Holds the tooltip controller created in InitializeComponent and is disposed with the
        /// form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Does all loading and editing; the dialog only forwards paths, mode and settings to it
        /// and reads its selected file path.
        /// </summary>
        private ModelliManagerControl ctrlGestioneModelli;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraEditors.SimpleButton btnChiudi;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.SimpleButton btnAnnulla;
        private DevExpress.XtraEditors.SimpleButton btnConferma;
        private DevExpress.Utils.ToolTipController toolTipController;
        private System.Windows.Forms.Panel pnlHelp;
        private System.Windows.Forms.Panel pnlAnnulla;
        private System.Windows.Forms.Panel pnlConferma;
        private System.Windows.Forms.Panel pnlChiudi;
        /// <summary>
        /// Starts empty; the constructor sets it and HelpFileName can replace it later.
        /// </summary>
        private string helpFileName = string.Empty;
        /// <summary>
        /// Set by each Show method; SetButtonsVisibility reads it to decide whether the help button
        /// is shown.
        /// </summary>
        private string helpPage = string.Empty;

        //-------------------------------------------------------------------------------
        public ModelManagementDialog(string filePathVariabili, string helpFile)
        //-------------------------------------------------------------------------------
        {
            // InitializeComponent replaces this null with a new container.
            components = null;
            // Must come before the next lines, because ctrlGestioneModelli and the buttons are
            // only created here; reading the control earlier would throw a NullReferenceException.
            InitializeComponent();
            helpFileName = helpFile;
            ctrlGestioneModelli.FilePathVariabili = filePathVariabili;
            // Subscribed after InitializeComponent, so FrmGestioneModelli_Shown runs once the form
            // is first displayed.
            this.Shown += new System.EventHandler(FrmGestioneModelli_Shown);
        }

        #region Property

        //-------------------------------------------------------------------------------
        public string HelpPage
        //-------------------------------------------------------------------------------
        {
            get => helpPage;
            // Changing this after a Show method moves help to the new topic but does not update
            // pnlHelp visibility, which is only worked out inside SetButtonsVisibility.
            set => helpPage = value;
        }

        //-------------------------------------------------------------------------------
        public string HelpFileName
        //-------------------------------------------------------------------------------
        {
            get => helpFileName;
            set => helpFileName = value;
        }

        //-------------------------------------------------------------------------------
        public string FilePathModelloSelezionato
        //-------------------------------------------------------------------------------
        {
            // Read-only pass-through; its value depends on what the user selected in the hosted
            // control.
            get => ctrlGestioneModelli.FilePathModelloSelezionato;
        }

        //-----------------------------------------------------------------------------
        public bool EnableBtnOK
        //-----------------------------------------------------------------------------
        {
            // btnConferma closes the dialog with DialogResult.OK through its own DialogResult
            // property, and it is only visible in ReadOnly mode.
            get => btnConferma.Enabled;
            set => btnConferma.Enabled = value;
        }

        //-------------------------------------------------------------------------------
        public bool ShowBtnGestioneVariabili
        //-------------------------------------------------------------------------------
        {
            // InitializeComponent sets this to true, so the hosted control's button is shown
            // unless a caller turns it off.
            get => ctrlGestioneModelli.ShowBtnGestioneVariabili;
            set => ctrlGestioneModelli.ShowBtnGestioneVariabili = value;
        }

        #endregion

        #region Metodi pubblici

        //-------------------------------------------------------------------------------
        public void ShowModels(string primaryPath, string secondaryPath, ModelliManagerControl.AccessMode mode, string page)
        //-------------------------------------------------------------------------------
        {
            // The title is set before loading, so it is already in place if the load opens a
            // message box.
            this.Text = UiStrings.GestioneModelli;
            ctrlGestioneModelli.LoadModelli(primaryPath, secondaryPath, mode);
            // Assigned before SetButtonsVisibility because that call reads helpPage to show or
            // hide the help panel.
            helpPage = page;
            SetButtonsVisibility(mode);
        }

        //-------------------------------------------------------------------------------
        public void ShowDocuments(string primaryPath, string secondaryPath, ModelliManagerControl.AccessMode mode, string page)
        //-------------------------------------------------------------------------------
        {
            this.Text = UiStrings.GestioneDocumenti;
            // Same flow as ShowModels, but loads documents into the control instead of models.
            ctrlGestioneModelli.LoadDocumenti(primaryPath, secondaryPath, mode);
            helpPage = page;
            SetButtonsVisibility(mode);
        }

        //-------------------------------------------------------------------------------
        public void ShowHeaders(string primaryPath, string secondaryPath, ModelliManagerControl.AccessMode mode, string page)
        //-------------------------------------------------------------------------------
        {
            this.Text = UiStrings.GestioneTestate;
            // Same flow as ShowModels, but loads headers into the control.
            ctrlGestioneModelli.LoadTestate(primaryPath, secondaryPath, mode);
            helpPage = page;
            SetButtonsVisibility(mode);
        }

        //-------------------------------------------------------------------------------
        private void SetButtonsVisibility(ModelliManagerControl.AccessMode mode)
        //-------------------------------------------------------------------------------
        {
            // Editable shows only the Chiudi button; ReadOnly shows Annulla and Conferma so the
            // caller gets Cancel or OK back. Any other mode value leaves all three panels as they
            // were.
            switch (mode)
            {
                case ModelliManagerControl.AccessMode.Editable:
                    pnlAnnulla.Visible = false;
                    pnlConferma.Visible = false;
                    pnlChiudi.Visible = true;
                    break;

                case ModelliManagerControl.AccessMode.ReadOnly:
                    pnlAnnulla.Visible = true;
                    pnlConferma.Visible = true;
                    pnlChiudi.Visible = false;
                    break;
            }

            // For example, ShowModels(p, s, mode, "") hides pnlHelp, while page "topic.htm" shows
            // it; a null page also hides it.
            pnlHelp.Visible = !string.IsNullOrEmpty(helpPage);
        }

        //-------------------------------------------------------------------------------
        public void ShowHeaderEditor(string primaryPath, string secondaryPath, ModelliManagerControl.AccessMode mode, string page)
        //-------------------------------------------------------------------------------
        {
            this.Text = UiStrings.GestioneTestate;
            // Uses the control's tree loader for headers; title, help page and buttons are handled
            // the same way as in ShowHeaders.
            ctrlGestioneModelli.LoadTestateTree(primaryPath, secondaryPath, mode);
            helpPage = page;
            SetButtonsVisibility(mode);
        }

        #endregion
        #region Eventi interfaccia

        //-------------------------------------------------------------------------------
        private void FrmGestioneModelli_Shown(object sender, System.EventArgs e)
        //-------------------------------------------------------------------------------
        {
            // Brings the dialog in front of other windows once it appears, and Update repaints it
            // right away.
            this.BringToFront();
            this.Update();
        }

        //-------------------------------------------------------------------------------
        private void btnChiudi_Click(object sender, System.EventArgs e)
        //-------------------------------------------------------------------------------
        {
            // Setting DialogResult on a modal form closes it, which in turn raises FormClosing and
            // the save prompt.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        //-------------------------------------------------------------------------------
        private void btnHelp_Click(object sender, System.EventArgs e)
        //-------------------------------------------------------------------------------
        {
            // Errors from opening help, for example a missing or invalid help file, are caught so
            // the dialog stays open.
            try
            {
                System.Windows.Forms.Help.ShowHelp(this, helpFileName, System.Windows.Forms.HelpNavigator.Topic, helpPage);
            }
            catch (System.Exception ex)
            {
                // The message shows the localized text with the exception message, and the
                // result value is not read.
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(string.Format(UiStrings.ErroreInShowHelp0SolrozoGestioneModelli, ex.Message));
            }
        }

        //-------------------------------------------------------------------------------
        private void FrmGestioneModelli_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs e)
        //-------------------------------------------------------------------------------
        {
            // F1 on the form raises HelpRequested and opens the same file and topic as the help
            // button.
            System.Windows.Forms.Help.ShowHelp(this, helpFileName, System.Windows.Forms.HelpNavigator.Topic, helpPage);
        }

        //-------------------------------------------------------------------------------
        private void FrmGestioneModelli_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        //-------------------------------------------------------------------------------
        {
            // With KeyPreview on, the form receives key presses before the focused control; only
            // Alt together with F4 is marked handled, and every other key passes through.
            if (e.Alt)
                if (e.KeyCode == System.Windows.Forms.Keys.F4)
                    e.Handled = true;
        }

        //-------------------------------------------------------------------------------
        private void FrmGestioneModelli_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        //-------------------------------------------------------------------------------
        {
            // Runs on every close path, whether Chiudi, Conferma, Annulla or the window frame;
            // e.Cancel is never set here, so the form closes after the prompt.
            ctrlGestioneModelli.PromptSaveAll();
        }

        #endregion
        //-------------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        //-------------------------------------------------------------------------------
        {
            // components holds only the non-visual parts, such as the tooltip controller; child
            // controls are disposed by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Must run even when disposing is false, so the base form can release its window
            // handle.
            base.Dispose(disposing);
        }

        //-------------------------------------------------------------------------------
        private void InitializeComponent()
        //-------------------------------------------------------------------------------
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModelManagementDialog));
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.btnChiudi = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnnulla = new DevExpress.XtraEditors.SimpleButton();
            this.btnConferma = new DevExpress.XtraEditors.SimpleButton();
            this.pnlChiudi = new System.Windows.Forms.Panel();
            this.pnlConferma = new System.Windows.Forms.Panel();
            this.pnlAnnulla = new System.Windows.Forms.Panel();
            this.pnlHelp = new System.Windows.Forms.Panel();
            this.ctrlGestioneModelli = new ModelliManagerControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.pnlChiudi.SuspendLayout();
            this.pnlConferma.SuspendLayout();
            this.pnlAnnulla.SuspendLayout();
            this.pnlHelp.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("pnlMain.Appearance.Font")));
            this.pnlMain.Appearance.Options.UseFont = true;
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Controls.Add(this.pnlHelp);
            this.pnlMain.Controls.Add(this.pnlAnnulla);
            this.pnlMain.Controls.Add(this.pnlConferma);
            this.pnlMain.Controls.Add(this.pnlChiudi);
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.Name = "pnlMain";
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnHelp.Appearance.Font")));
            this.btnHelp.Appearance.Options.UseFont = true;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.ToolTipController = this.toolTipController;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnChiudi
            // 
            resources.ApplyResources(this.btnChiudi, "btnChiudi");
            this.btnChiudi.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnChiudi.Appearance.Font")));
            this.btnChiudi.Appearance.Options.UseFont = true;
            this.btnChiudi.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnChiudi.Name = "btnChiudi";
            this.btnChiudi.ToolTipController = this.toolTipController;
            this.btnChiudi.Click += new System.EventHandler(this.btnChiudi_Click);
            // 
            // btnAnnulla
            // 
            resources.ApplyResources(this.btnAnnulla, "btnAnnulla");
            this.btnAnnulla.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnAnnulla.Appearance.Font")));
            this.btnAnnulla.Appearance.Options.UseFont = true;
            this.btnAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.ToolTipController = this.toolTipController;
            // 
            // btnConferma
            // 
            resources.ApplyResources(this.btnConferma, "btnConferma");
            this.btnConferma.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnConferma.Name = "btnConferma";
            this.btnConferma.ToolTipController = this.toolTipController;
            // 
            // pnlChiudi
            // 
            this.pnlChiudi.Controls.Add(this.btnChiudi);
            resources.ApplyResources(this.pnlChiudi, "pnlChiudi");
            this.pnlChiudi.Name = "pnlChiudi";
            // 
            // pnlConferma
            // 
            this.pnlConferma.Controls.Add(this.btnConferma);
            resources.ApplyResources(this.pnlConferma, "pnlConferma");
            this.pnlConferma.Name = "pnlConferma";
            // 
            // pnlAnnulla
            // 
            this.pnlAnnulla.Controls.Add(this.btnAnnulla);
            resources.ApplyResources(this.pnlAnnulla, "pnlAnnulla");
            this.pnlAnnulla.Name = "pnlAnnulla";
            // 
            // pnlHelp
            // 
            this.pnlHelp.Controls.Add(this.btnHelp);
            resources.ApplyResources(this.pnlHelp, "pnlHelp");
            this.pnlHelp.Name = "pnlHelp";
            // 
            // ctrlGestioneModelli
            // 
            resources.ApplyResources(this.ctrlGestioneModelli, "ctrlGestioneModelli");
            this.ctrlGestioneModelli.Name = "ctrlGestioneModelli";
            this.ctrlGestioneModelli.ShowBtnGestioneVariabili = true;
            // 
            // FrmGestioneModelli
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnChiudi;
            this.Controls.Add(this.ctrlGestioneModelli);
            this.Controls.Add(this.pnlMain);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "FrmGestioneModelli";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmGestioneModelli_FormClosing);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.FrmGestioneModelli_HelpRequested);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmGestioneModelli_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlChiudi.ResumeLayout(false);
            this.pnlConferma.ResumeLayout(false);
            this.pnlAnnulla.ResumeLayout(false);
            this.pnlHelp.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
