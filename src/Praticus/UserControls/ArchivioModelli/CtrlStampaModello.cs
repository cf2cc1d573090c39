/*
 * Lets the user view, replace or reset the template that a print document is composed from, and
 * then compose the document. SetData takes the document's own template object and keeps it in
 * modelloPerStampa, so that field and stampaDocumento.ModelloPerStampa point to the same instance.
 * Picking a template from the archive dialog, or restoring the default, copies into that instance,
 * writes its RTF back to the document, and reloads the preview and title through
 * LoadModelloCorrente. ComponiRTF reloads the same preview, hands the RTF manager and optional
 * text to the inherited editor, and then composes. SetData with a StampaDocumento must come before
 * any of these, since they all read the template.
 */
using A;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.ArchivioModelli;
using Praticus.Forms;
using Praticus.Properties;
using SubSystems.TE;
using System.Windows.Forms;
using TitledPanel = App.Panels.TitledPanel;
using RTFManagerBase = Praticus.RTF.RTFManagerBase;


namespace Praticus.UserControls.ArchivioModelli
{
    /// <summary>
    /// Panel that shows the current template's title and a read-only preview, lets the user pick
    /// another template or restore the default, and composes the document from it.
    /// </summary>
    public class CtrlStampaModello : CtrlStampaBase
    {
        private DevExpress.XtraEditors.PanelControl pnlDatiStampaTop;
            private System.Windows.Forms.Label lblMessaggioStampa;
            private DevExpress.XtraEditors.SimpleButton btnComponiStampa;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private TitledPanel pnlAnteprimaContainer;
        private DevExpress.XtraEditors.PanelControl pnlAnteprima;
        /// <summary>
        /// Read-only, page-mode preview of the template RTF, filled by LoadModelloCorrente.
        /// </summary>
        private Tern tern1;
        private DevExpress.XtraEditors.PanelControl pnlCenter;
        private TitledPanel pnlModelloContainer;
        private DevExpress.XtraEditors.ButtonEdit beModelloCorrente;
        /// <summary>
        /// Null until SetData receives a StampaDocumento; afterwards it is the same object as
        /// stampaDocumento.ModelloPerStampa.
        /// </summary>
        private ModelloPerStampa modelloPerStampa = null;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Created when the field is initialised, so InitializeComponent can call BeginInit and
        /// EndInit on them and set their appearances.
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleDisabled = new DevExpress.XtraEditors.StyleController(), styleEditor = new DevExpress.XtraEditors.StyleController(), styleGroupBox = new DevExpress.XtraEditors.StyleController(), styleLabel1 = new DevExpress.XtraEditors.StyleController(), styleLabel2 = new DevExpress.XtraEditors.StyleController(), styleLabel3 = new DevExpress.XtraEditors.StyleController(), styleLabel4 = new DevExpress.XtraEditors.StyleController(), styleLabel5 = new DevExpress.XtraEditors.StyleController(), styleRequired = new DevExpress.XtraEditors.StyleController();

        public CtrlStampaModello()
        {
            InitializeComponent();
            // Composing here never asks about losing text already composed.
            ctrlTextEditor.ShowMessaggioPerditaDatiPresentiComposizione = false;
            // InitializeComponent wires only the template box's ButtonClick, so the compose button
            // is hooked up here.
            btnComponiStampa.Click += btnComponi_Click;
        }

        public override void SetData(object obj)
        {
            // Runs for any obj; when obj is not a StampaDocumento, the template, title and preview
            // stay as they were.
            base.SetData(obj);
            if (obj is StampaDocumento)
            {
                // Holds the document's own template object, so later Copy calls change the
                // document's template in place.
                modelloPerStampa = stampaDocumento.ModelloPerStampa;
                LoadModelloCorrente();
                ShowTextEditor(stampaDocumento.IsGenerata);
            }
        }

        /// <summary>
        /// Requires modelloPerStampa and stampaDocumento to be set; if called before SetData,
        /// reading modelloPerStampa.Rtf throws NullReferenceException. The title is read through
        /// stampaDocumento.ModelloPerStampa, which is the same instance after SetData.
        /// </summary>
        private void LoadModelloCorrente()
        {
            // Load the template into the read-only preview, shown at 26% zoom.
            bool ok = tern1.SetTerBuffer(modelloPerStampa.Rtf, null);
            tern1.TerSetZoom(26);
            beModelloCorrente.EditValue = stampaDocumento.ModelloPerStampa.Proprieta.Titolo;
            // The default-reset button is enabled only after a template has been loaded.
            beModelloCorrente.Properties.Buttons[1].Enabled = true;
        }

        /// <summary>
        /// Reloads the preview first; the current text is handed to the editor only when
        /// creaSeNonEsiste is true.
        /// </summary>
        public void ComponiRTF(RTFManagerBase rtfManager, bool creaSeNonEsiste, string testoCorrente)
        {
            LoadModelloCorrente();
            if (creaSeNonEsiste) ctrlTextEditor.TestoCorrente = testoCorrente;
            ctrlTextEditor.RTFManager = rtfManager;
            // The flag passed to ComponiMostra is the same one that decided whether testoCorrente
            // was handed to the editor above.
            ComponiMostra(creaSeNonEsiste);
        }

        private void beModelloCorrente_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Buttons[0] opens the archive; any other button, such as Buttons[1], restores the
            // default.
            if (e.Button== beModelloCorrente.Properties.Buttons[0])
            {
                // The archive control and its dialog are both disposed when the using blocks end,
                // after the selected template has been copied into modelloPerStampa.
                using (CtrlArchivioModelli control = new CtrlArchivioModelli())
                {
                    using (FrmBaseDialogCtrlADFPraticus dlg = new FrmBaseDialogCtrlADFPraticus())
                    {
                        dlg.SetCtrl(control);
                        dlg.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                        dlg.FormBorderStyle = FormBorderStyle.Sizable;
                        dlg.Text = "Archivio modelli";
                        control.Dock = DockStyle.Fill;
                        control.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                        // The archive tree opens on the current template's category, type and
                        // certification.
                        control.InitTreeViewSpecifico(new SuperCategoriaModelli(), this.stampaDocumento.ModelloPerStampa.Proprieta.CategoriaModello, this.modelloPerStampa.Proprieta.TipoModello, this.modelloPerStampa.Proprieta.TipoCertificazione);
                        // Cancelling the dialog leaves the template and preview unchanged; OK
                        // without a selection only shows the warning.
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            ModelloPerStampa mod = control.GetModelloSelezionato();
                            if (mod != null)
                            {
                                // Copy overwrites the shared instance instead of replacing the
                                // reference, so SetData's link to stampaDocumento.ModelloPerStampa
                                // is kept.
                                this.modelloPerStampa.Copy(mod);
                                LoadModelloCorrente();
                                // The chosen template's text is written back to the document so
                                // composing uses it, not the one loaded in SetData.
                                this.stampaDocumento.ModelloPerStampa.Rtf = this.modelloPerStampa.Rtf;
                            }
                            else
                            {
                                MessageHelper.ShowWarning("Seleziona un modello valido!", false);
                            }
                        }
                    }
                }
            }
            else
            {
                // The title is cleared before the default template is copied in.
                this.stampaDocumento.ModelloPerStampa.Proprieta.Titolo = null;
                // Default lookup uses the current category, type and certification, so it must run
                // before Copy replaces those properties.
                this.modelloPerStampa.Copy(DataStoreManager.ArchivioModelliAll.GetDefault(modelloPerStampa.Proprieta.CategoriaModello, modelloPerStampa.Proprieta.TipoModello, modelloPerStampa.Proprieta.TipoCertificazione));
                this.stampaDocumento.ModelloPerStampa.Rtf = this.modelloPerStampa.Rtf;
                // Reloads after the write-back, so the box shows the default's title and the
                // preview shows its text.
                LoadModelloCorrente();
            }
        }
        /// <summary>
        /// The components container also owns both TitledPanels, which InitializeComponent creates
        /// with it.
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
        /// Builds the layout inside the inherited pnlData, with layout suspended on the base panels
        /// and this control's own panels until all properties are set. The template box's buttons
        /// are added in a fixed order, index 0 to select and index 1 to reset, and
        /// beModelloCorrente_ButtonClick relies on that order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            this.pnlDatiStampaTop = new DevExpress.XtraEditors.PanelControl();
            this.lblMessaggioStampa = new System.Windows.Forms.Label();
            this.btnComponiStampa = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pnlModelloContainer = new TitledPanel(this.components);
            this.beModelloCorrente = new DevExpress.XtraEditors.ButtonEdit();
            this.pnlAnteprimaContainer = new TitledPanel(this.components);
            this.pnlAnteprima = new DevExpress.XtraEditors.PanelControl();
            this.tern1 = new SubSystems.TE.Tern();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainerCtrlTextEditor)).BeginInit();
            this.pnlContainerCtrlTextEditor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlData)).BeginInit();
            this.pnlData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleRequired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleGroupBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiStampaTop)).BeginInit();
            this.pnlDatiStampaTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlModelloContainer)).BeginInit();
            this.pnlModelloContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beModelloCorrente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAnteprimaContainer)).BeginInit();
            this.pnlAnteprimaContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAnteprima)).BeginInit();
            this.pnlAnteprima.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlData
            // 
            this.pnlData.Controls.Add(this.pnlCenter);
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            this.ctrlHeader1.Titolo = "Documento";
            // 
            // styleLabel1
            // 
            this.styleLabel1.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleLabel1.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleLabel1.Appearance.Options.UseBackColor = true;
            this.styleLabel1.Appearance.Options.UseForeColor = true;
            // 
            // styleDisabled
            // 
            this.styleDisabled.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleDisabled.Appearance.Options.UseFont = true;
            this.styleDisabled.Appearance.Options.UseForeColor = true;
            // 
            // styleEditor
            // 
            this.styleEditor.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleEditor.Appearance.Options.UseForeColor = true;
            // 
            // styleRequired
            // 
            this.styleRequired.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleRequired.Appearance.Options.UseFont = true;
            this.styleRequired.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleRequired.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleRequired.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleRequired.AppearanceDisabled.Options.UseBackColor = true;
            this.styleRequired.AppearanceDisabled.Options.UseFont = true;
            this.styleRequired.AppearanceDisabled.Options.UseForeColor = true;
            this.styleRequired.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleRequired.AppearanceDropDown.Options.UseFont = true;
            this.styleRequired.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleRequired.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleRequired.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleRequired.AppearanceFocused.Options.UseFont = true;
            this.styleRequired.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleRequired.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleRequired.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleRequired.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleGroupBox
            // 
            this.styleGroupBox.Appearance.BackColor = System.Drawing.Color.White;
            this.styleGroupBox.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleGroupBox.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleGroupBox.Appearance.Options.UseBackColor = true;
            this.styleGroupBox.Appearance.Options.UseFont = true;
            this.styleGroupBox.Appearance.Options.UseForeColor = true;
            this.styleGroupBox.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleGroupBox.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleGroupBox.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleGroupBox.AppearanceDisabled.Options.UseBackColor = true;
            this.styleGroupBox.AppearanceDisabled.Options.UseFont = true;
            this.styleGroupBox.AppearanceDisabled.Options.UseForeColor = true;
            this.styleGroupBox.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleGroupBox.AppearanceDropDown.Options.UseFont = true;
            this.styleGroupBox.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleGroupBox.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleGroupBox.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleGroupBox.AppearanceFocused.Options.UseFont = true;
            this.styleGroupBox.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleGroupBox.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabel2
            // 
            this.styleLabel2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleLabel2.Appearance.Options.UseFont = true;
            this.styleLabel2.Appearance.Options.UseForeColor = true;
            // 
            // styleLabel3
            // 
            this.styleLabel3.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabel3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabel3.Appearance.Options.UseFont = true;
            this.styleLabel3.Appearance.Options.UseForeColor = true;
            this.styleLabel3.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabel3.AppearanceDisabled.Options.UseFont = true;
            this.styleLabel3.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabel3.AppearanceDropDown.Options.UseFont = true;
            this.styleLabel3.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabel3.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleLabel3.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabel3.AppearanceFocused.Options.UseFont = true;
            this.styleLabel3.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabel3.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleLabel4
            // 
            this.styleLabel4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabel4.Appearance.Options.UseForeColor = true;
            // 
            // styleLabel5
            // 
            this.styleLabel5.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleLabel5.Appearance.Options.UseFont = true;
            this.styleLabel5.Appearance.Options.UseForeColor = true;
            // 
            // beModelloCorrente.Properties
            // 
            toolTipTitleItem1.Text = "Seleziona modello";
            superToolTip1.Items.Add(toolTipTitleItem1);
            toolTipTitleItem2.Text = "Reimposta default";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.beModelloCorrente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Seleziona modello", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, superToolTip1, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Reimposta default", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, superToolTip2, DevExpress.Utils.ToolTipAnchor.Default)});
            this.beModelloCorrente.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.beModelloCorrente.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beModelloCorrente_ButtonClick);
            // 
            // pnlDatiStampaTop
            // 
            this.pnlDatiStampaTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlDatiStampaTop.Controls.Add(this.lblMessaggioStampa);
            this.pnlDatiStampaTop.Controls.Add(this.btnComponiStampa);
            this.pnlDatiStampaTop.Location = new System.Drawing.Point(9, 360);
            this.pnlDatiStampaTop.Name = "pnlDatiStampaTop";
            this.pnlDatiStampaTop.Size = new System.Drawing.Size(495, 83);
            this.pnlDatiStampaTop.TabIndex = 2;
            // 
            // lblMessaggioStampa
            // 
            this.lblMessaggioStampa.BackColor = System.Drawing.Color.Transparent;
            this.lblMessaggioStampa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.lblMessaggioStampa.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMessaggioStampa.Location = new System.Drawing.Point(149, 18);
            this.lblMessaggioStampa.Name = "lblMessaggioStampa";
            this.lblMessaggioStampa.Size = new System.Drawing.Size(224, 55);
            this.lblMessaggioStampa.TabIndex = 0;
            this.lblMessaggioStampa.Text = "Componi il documento";
            this.lblMessaggioStampa.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnComponiStampa
            // 
            this.btnComponiStampa.ImageOptions.Image = global::Praticus.Properties.Resources.GeneraStampe;
            this.btnComponiStampa.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnComponiStampa.Location = new System.Drawing.Point(383, 18);
            this.btnComponiStampa.Name = "btnComponiStampa";
            this.btnComponiStampa.Size = new System.Drawing.Size(56, 55);
            this.btnComponiStampa.TabIndex = 1;
            this.btnComponiStampa.ToolTip = "Componi il documento";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.pnlModelloContainer);
            this.panelControl1.Controls.Add(this.pnlAnteprimaContainer);
            this.panelControl1.Location = new System.Drawing.Point(9, 9);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(495, 348);
            this.panelControl1.TabIndex = 3;
            // 
            // pnlModelloContainer
            // 
            this.pnlModelloContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlModelloContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlModelloContainer.Controls.Add(this.beModelloCorrente);
            this.pnlModelloContainer.Location = new System.Drawing.Point(9, 8);
            this.pnlModelloContainer.Name = "pnlModelloContainer";
            this.pnlModelloContainer.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.pnlModelloContainer.PanelLineStyleController = null;
            this.pnlModelloContainer.Size = new System.Drawing.Size(233, 332);
            this.pnlModelloContainer.TabIndex = 41;
            this.pnlModelloContainer.Title = "Scelta modello";
            this.pnlModelloContainer.TitleStyleController = null;
            this.pnlModelloContainer.UseDefaultStyle = true;
            // 
            // beModelloCorrente
            // 
            this.beModelloCorrente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.beModelloCorrente.Location = new System.Drawing.Point(9, 28);
            this.beModelloCorrente.Name = "beModelloCorrente";
            this.beModelloCorrente.Size = new System.Drawing.Size(215, 20);
            this.beModelloCorrente.StyleController = this.styleController;
            this.beModelloCorrente.TabIndex = 42;
            // 
            // pnlAnteprimaContainer
            // 
            this.pnlAnteprimaContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlAnteprimaContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlAnteprimaContainer.Controls.Add(this.pnlAnteprima);
            this.pnlAnteprimaContainer.Location = new System.Drawing.Point(252, 9);
            this.pnlAnteprimaContainer.Name = "pnlAnteprimaContainer";
            this.pnlAnteprimaContainer.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.pnlAnteprimaContainer.PanelLineStyleController = null;
            this.pnlAnteprimaContainer.Size = new System.Drawing.Size(233, 332);
            this.pnlAnteprimaContainer.TabIndex = 39;
            this.pnlAnteprimaContainer.Title = "Anteprima";
            this.pnlAnteprimaContainer.TitleStyleController = null;
            this.pnlAnteprimaContainer.UseDefaultStyle = true;
            // 
            // pnlAnteprima
            // 
            this.pnlAnteprima.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlAnteprima.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlAnteprima.Controls.Add(this.tern1);
            this.pnlAnteprima.Location = new System.Drawing.Point(9, 28);
            this.pnlAnteprima.Name = "pnlAnteprima";
            this.pnlAnteprima.Size = new System.Drawing.Size(215, 295);
            this.pnlAnteprima.TabIndex = 31;
            // 
            // tern1
            // 
            this.tern1.BorderMargin = true;
            this.tern1.Command = 0;
            this.tern1.Data = "";
            this.tern1.DictPath = "";
            this.tern1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tern1.DoClassCleanup = false;
            this.tern1.DocxData = null;
            this.tern1.FittedView = true;
            this.tern1.HorzScrollBar = false;
            this.tern1.HtmlAddOnKey = "YOUR-TERN-LICENSE-KEY";
            this.tern1.InServer = false;
            this.tern1.InWebPage = false;
            this.tern1.Location = new System.Drawing.Point(2, 2);
            this.tern1.Name = "tern1";
            this.tern1.PageMode = true;
            this.tern1.PrintViewMode = true;
            this.tern1.ReadOnlyMode = true;
            this.tern1.RTFOutput = true;
            this.tern1.ShowRuler = false;
            this.tern1.ShowStatusBar = false;
            this.tern1.ShowToolBar = false;
            this.tern1.ShowVertRuler = false;
            this.tern1.Size = new System.Drawing.Size(211, 291);
            this.tern1.SpellTimeDllFolder = "";
            this.tern1.SpellTimeKey = "";
            this.tern1.TabIndex = 23;
            this.tern1.TernKey = "YOUR-TERN-LICENSE-KEY";
            this.tern1.Text = "tern1";
            this.tern1.UseWindow = true;
            this.tern1.VertScrollBar = false;
            this.tern1.WordWrap = true;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCenter.Controls.Add(this.panelControl1);
            this.pnlCenter.Controls.Add(this.pnlDatiStampaTop);
            this.pnlCenter.Location = new System.Drawing.Point(144, 63);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(513, 452);
            this.pnlCenter.TabIndex = 4;
            // 
            // CtrlStampaModello
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(400, 208);
            this.Name = "CtrlStampaModello";
            this.Titolo = "Documento";
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainerCtrlTextEditor)).EndInit();
            this.pnlContainerCtrlTextEditor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlData)).EndInit();
            this.pnlData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleRequired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleGroupBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiStampaTop)).EndInit();
            this.pnlDatiStampaTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlModelloContainer)).EndInit();
            this.pnlModelloContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.beModelloCorrente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAnteprimaContainer)).EndInit();
            this.pnlAnteprimaContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlAnteprima)).EndInit();
            this.pnlAnteprima.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
