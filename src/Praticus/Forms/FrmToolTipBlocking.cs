/*
 * A borderless warning dialog shows an error message under a header, with a fixed note below it.
 * The caller sets MessaggioErrore and then shows the form at a position it chooses, because
 * StartPosition is Manual. Clicks on the form, panel, header or message label go through HideForm,
 * and the close button carries DialogResult.OK, so each of these ends the dialog with OK. Clicks
 * on the lower note label have no handler. F1 opens a help topic instead of closing.
 */
using System;
using System.Windows.Forms;
using XtraForm = DevExpress.XtraEditors.XtraForm;

namespace Praticus.Forms
{
    /// <summary>
    /// Borderless warning pop-up. Enter and Escape both map to the close button, so every way of
    /// dismissing it returns OK.
    /// </summary>
    public class FrmToolTipBlocking : XtraForm
    {
        private bool ShowIcon;
        private bool ShowInTaskbar;
        /// <summary>
        /// Created at field initialization, so they already exist when InitializeComponent calls
        /// BeginInit and sets their appearances.
        /// </summary>
        private DevExpress.XtraEditors.StyleController scEditor = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController scEditorBold = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController scEditorEvidenziato = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController scIntestazione = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController scLabelBold = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController scLabelEvidenziata = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController scLabelSecondaria = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController scLabel = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController scLabelFont = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController scLink = new DevExpress.XtraEditors.StyleController();
        #region " Codice generato da Progettazione Windows Form "

        /// <summary>
        /// Starts with placeholder text; MessaggioErrore overwrites it, and vertical auto-size lets
        /// a long message wrap into extra lines.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblMessaggio;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Has no Click handler; its DialogResult of OK closes a modal form by itself, and it is
        /// also the AcceptButton and CancelButton.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnChiudi;
        private GarvaTro.CtrlIntestazioneGruppo ctrlIntestazioneGruppo1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it through
        /// the null check.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmToolTipBlocking()
        {
            InitializeComponent();
            // Set after InitializeComponent, because the header control is only created there.
            ctrlIntestazioneGruppo1.NotifyForm = true;
        }

        /// <summary>
        /// Disposes components only on explicit disposal, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Questo metodo è richiesto dalla struttura di Progettazione Windows. 
        //Può essere modificato in Progettazione Windows. 
        //Non modificarlo nell'editor del codice.
        //Lo stesso vale per il resto del codice di questa sezione
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmToolTipBlocking));
            this.lblMessaggio = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctrlIntestazioneGruppo1 = new GarvaTro.CtrlIntestazioneGruppo();
            this.btnChiudi = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.scLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scEditorBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scEditorEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scLabelSecondaria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scIntestazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scLabelFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scLabelEvidenziata)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scLabelBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // scLabel
            // 
            this.scLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.scLabel.Appearance.Options.UseForeColor = true;
            // 
            // scEditorBold
            // 
            this.scEditorBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scEditorBold.Appearance.Options.UseFont = true;
            this.scEditorBold.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.scEditorBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scEditorBold.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.scEditorBold.AppearanceDisabled.Options.UseBackColor = true;
            this.scEditorBold.AppearanceDisabled.Options.UseFont = true;
            this.scEditorBold.AppearanceDisabled.Options.UseForeColor = true;
            this.scEditorBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scEditorBold.AppearanceDropDown.Options.UseFont = true;
            this.scEditorBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scEditorBold.AppearanceDropDownHeader.Options.UseFont = true;
            this.scEditorBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scEditorBold.AppearanceFocused.Options.UseFont = true;
            this.scEditorBold.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.scEditorBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scEditorBold.AppearanceReadOnly.Options.UseBackColor = true;
            this.scEditorBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // scEditor
            // 
            this.scEditor.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.scEditor.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.scEditor.AppearanceDisabled.Options.UseBackColor = true;
            this.scEditor.AppearanceDisabled.Options.UseForeColor = true;
            this.scEditor.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.scEditor.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // scEditorEvidenziato
            // 
            this.scEditorEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
            this.scEditorEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scEditorEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.scEditorEvidenziato.Appearance.Options.UseBackColor = true;
            this.scEditorEvidenziato.Appearance.Options.UseFont = true;
            this.scEditorEvidenziato.Appearance.Options.UseForeColor = true;
            this.scEditorEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.scEditorEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scEditorEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.scEditorEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
            this.scEditorEvidenziato.AppearanceDisabled.Options.UseFont = true;
            this.scEditorEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
            this.scEditorEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scEditorEvidenziato.AppearanceDropDown.Options.UseFont = true;
            this.scEditorEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scEditorEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
            this.scEditorEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scEditorEvidenziato.AppearanceFocused.Options.UseFont = true;
            this.scEditorEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scEditorEvidenziato.AppearanceReadOnly.Options.UseFont = true;
            // 
            // scLabelSecondaria
            // 
            this.scLabelSecondaria.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.scLabelSecondaria.Appearance.Options.UseForeColor = true;
            // 
            // scIntestazione
            // 
            this.scIntestazione.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.scIntestazione.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.scIntestazione.Appearance.Options.UseBackColor = true;
            this.scIntestazione.Appearance.Options.UseForeColor = true;
            // 
            // scLabelFont
            // 
            this.scLabelFont.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.scLabelFont.Appearance.Options.UseFont = true;
            this.scLabelFont.Appearance.Options.UseForeColor = true;
            // 
            // scLabelEvidenziata
            // 
            this.scLabelEvidenziata.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            this.scLabelEvidenziata.Appearance.Options.UseFont = true;
            this.scLabelEvidenziata.Appearance.Options.UseForeColor = true;
            // 
            // scLink
            // 
            this.scLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.scLink.Appearance.Options.UseFont = true;
            this.scLink.Appearance.Options.UseForeColor = true;
            // 
            // scLabelBold
            // 
            this.scLabelBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scLabelBold.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.scLabelBold.Appearance.Options.UseFont = true;
            this.scLabelBold.Appearance.Options.UseForeColor = true;
            this.scLabelBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scLabelBold.AppearanceDisabled.Options.UseFont = true;
            this.scLabelBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scLabelBold.AppearanceDropDown.Options.UseFont = true;
            this.scLabelBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scLabelBold.AppearanceDropDownHeader.Options.UseFont = true;
            this.scLabelBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scLabelBold.AppearanceFocused.Options.UseFont = true;
            this.scLabelBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.scLabelBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // lblMessaggio
            // 
            this.lblMessaggio.Appearance.FontSizeDelta = 1;
            this.lblMessaggio.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.lblMessaggio.Appearance.Options.UseFont = true;
            this.lblMessaggio.Appearance.Options.UseForeColor = true;
            this.lblMessaggio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblMessaggio.Location = new System.Drawing.Point(12, 47);
            this.lblMessaggio.Name = "lblMessaggio";
            this.lblMessaggio.Size = new System.Drawing.Size(434, 14);
            this.lblMessaggio.TabIndex = 0;
            this.lblMessaggio.Text = "Perchè";
            this.lblMessaggio.Click += new System.EventHandler(this.lblMessaggio_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.ctrlIntestazioneGruppo1);
            this.panelControl1.Controls.Add(this.btnChiudi);
            this.panelControl1.Controls.Add(this.lblMessaggio);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(477, 130);
            this.panelControl1.TabIndex = 1;
            this.panelControl1.Click += new System.EventHandler(this.panelControl1_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.FontSizeDelta = 1;
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(12, 102);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(434, 14);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Il valore corretto è stato impostato in automatico da Praticus-37/08";
            // 
            // ctrlIntestazioneGruppo1
            // 
            this.ctrlIntestazioneGruppo1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlIntestazioneGruppo1.CausesValidation = false;
            this.ctrlIntestazioneGruppo1.Etichetta = "Input non valido";
            this.ctrlIntestazioneGruppo1.FontReduced = false;
            this.ctrlIntestazioneGruppo1.Location = new System.Drawing.Point(12, 20);
            this.ctrlIntestazioneGruppo1.Name = "ctrlIntestazioneGruppo1";
            this.ctrlIntestazioneGruppo1.Size = new System.Drawing.Size(434, 20);
            this.ctrlIntestazioneGruppo1.TabIndex = 2;
            this.ctrlIntestazioneGruppo1.Click += new System.EventHandler(this.ctrlIntestazioneGruppo1_Click);
            // 
            // btnChiudi
            // 
            this.btnChiudi.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnChiudi.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnChiudi.ImageOptions.Image = Praticus.Properties.Resources.ChiudiRidotto;
            this.btnChiudi.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnChiudi.Location = new System.Drawing.Point(449, 5);
            this.btnChiudi.Name = "btnChiudi";
            this.btnChiudi.Size = new System.Drawing.Size(23, 23);
            toolTipItem1.Text = "Chiudi";
            superToolTip1.Items.Add(toolTipItem1);
            this.btnChiudi.SuperTip = superToolTip1;
            this.btnChiudi.TabIndex = 1;
            // 
            // FrmToolTipBlocking
            // 
            this.AcceptButton = this.btnChiudi;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnChiudi;
            this.ClientSize = new System.Drawing.Size(477, 130);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmToolTipBlocking";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FrmToolTipBlocking";
            this.Click += new System.EventHandler(this.FrmToolTipBlocking_Click);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.FrmToolTipBlocking_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.scLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scEditorBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scEditorEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scLabelSecondaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scIntestazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scLabelFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scLabelEvidenziata)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scLabelBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion "Codice generato da Progettazione Windows Form "

        #region "Metodi e funzioni degli eventi"

        /// <summary>
        /// The label covers most of the message area, so without this handler a click on the text
        /// would not close the dialog.
        /// </summary>
        private void lblMessaggio_Click(object sender, EventArgs e)
        {
            HideForm();
        }

        private void FrmToolTipBlocking_Click(object sender, EventArgs e)
        {
            HideForm();
        }

        #endregion "Metodi e funzioni degli eventi"

        #region "Proprietà"

        public string MessaggioErrore
        {
            // Write-only. It replaces the designer placeholder text, and the label grows only in
            // height, keeping its 434 px width.
            set { lblMessaggio.Text = value; }
        }

        #endregion "Proprietà"

        #region "Metodi Pubblici"

        /// <summary>
        /// Under ShowDialog, setting DialogResult closes the form, so the caller always gets OK.
        /// </summary>
        public void HideForm()
        {
            // Assigning OK to a form shown with ShowDialog hides it and returns OK; on a form
            // shown modelessly it only stores the value.
            DialogResult = DialogResult.OK;
        }

        #endregion "Metodi Pubblici"

        #region "Metodi e funzioni degli eventi"

        /// <summary>
        /// Clicks on a child control don't reach the form's Click, so the panel, header and message
        /// label each call HideForm.
        /// </summary>
        private void panelControl1_Click(object sender, EventArgs e)
        {
            HideForm();
        }

        private void ctrlIntestazioneGruppo1_Click(object sender, EventArgs e)
        {
            HideForm();
        }

        /// <summary>
        /// Raised by F1.
        /// </summary>
        private void FrmToolTipBlocking_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Passes the input-error help topic to the shared help routine.
            Biz.Utilities.ShowHelp(Praticus.Resources.HelpFiles.ErroreInput);
        }

        #endregion "Metodi e funzioni degli eventi"
    }
}
