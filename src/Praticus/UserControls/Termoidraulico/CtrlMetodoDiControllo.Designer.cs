using TitledPanel = App.Panels.TitledPanel;
namespace Praticus.UserControls.Termoidraulico
{
    partial class CtrlMetodoDiControllo
    {
        private DevExpress.XtraEditors.StyleController styleEditBoldGray = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleEditHighlight = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelAccent = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelGray = new DevExpress.XtraEditors.StyleController();
        private TitledPanel pnlMetodoControllo;
        private DevExpress.XtraEditors.LabelControl lblMetodoControllo;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbMetodoControllo;
        private TitledPanel pnlImpiantiGasNaturale;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgValoreCdpA;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblValoreDispersioneRilevata;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgValoreDispersioneA;
        private TitledPanel panelControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgValoreCdpB;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgValoreDispersioneRilevataB;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMetodoControllo = new TitledPanel(this.components);
            this.lblMetodoControllo = new DevExpress.XtraEditors.LabelControl();
            this.cmbMetodoControllo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.pnlImpiantiGasNaturale = new TitledPanel(this.components);
            this.imgValoreCdpA = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblValoreDispersioneRilevata = new DevExpress.XtraEditors.LabelControl();
            this.imgValoreDispersioneA = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.panelControl1 = new TitledPanel(this.components);
            this.imgValoreCdpB = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.imgValoreDispersioneRilevataB = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditHighlight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelAccent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditBoldGray)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelGray)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMetodoControllo)).BeginInit();
            this.pnlMetodoControllo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMetodoControllo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlImpiantiGasNaturale)).BeginInit();
            this.pnlImpiantiGasNaturale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgValoreCdpA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgValoreDispersioneA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgValoreCdpB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgValoreDispersioneRilevataB.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.panelControl1);
            this.pnlMain.Controls.Add(this.pnlImpiantiGasNaturale);
            this.pnlMain.Controls.Add(this.pnlMetodoControllo);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(762, 187);
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            // 
            // styleHeader
            // 
            this.styleHeader.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleHeader.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleHeader.Appearance.Options.UseBackColor = true;
            this.styleHeader.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelFont
            // 
            this.styleLabelFont.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleLabelFont.Appearance.Options.UseFont = true;
            this.styleLabelFont.Appearance.Options.UseForeColor = true;
            // 
            // styleLabel
            // 
            this.styleLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleEditBold
            // 
            this.styleEditBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditBold.Appearance.Options.UseFont = true;
            this.styleEditBold.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEditBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditBold.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEditBold.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditBold.AppearanceDisabled.Options.UseFont = true;
            this.styleEditBold.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditBold.AppearanceDropDown.Options.UseFont = true;
            this.styleEditBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditBold.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditBold.AppearanceFocused.Options.UseFont = true;
            this.styleEditBold.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEditBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditBold.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleEditBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleEditHighlight
            // 
            this.styleEditHighlight.Appearance.BackColor = System.Drawing.Color.White;
            this.styleEditHighlight.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditHighlight.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleEditHighlight.Appearance.Options.UseBackColor = true;
            this.styleEditHighlight.Appearance.Options.UseFont = true;
            this.styleEditHighlight.Appearance.Options.UseForeColor = true;
            this.styleEditHighlight.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEditHighlight.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditHighlight.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEditHighlight.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditHighlight.AppearanceDisabled.Options.UseFont = true;
            this.styleEditHighlight.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditHighlight.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditHighlight.AppearanceDropDown.Options.UseFont = true;
            this.styleEditHighlight.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditHighlight.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditHighlight.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditHighlight.AppearanceFocused.Options.UseFont = true;
            this.styleEditHighlight.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditHighlight.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleEdit
            // 
            this.styleEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEdit.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelAccent
            // 
            this.styleLabelAccent.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            this.styleLabelAccent.Appearance.Options.UseFont = true;
            this.styleLabelAccent.Appearance.Options.UseForeColor = true;
            // 
            // styleEditBoldGray
            // 
            this.styleEditBoldGray.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditBoldGray.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleEditBoldGray.Appearance.Options.UseFont = true;
            this.styleEditBoldGray.Appearance.Options.UseForeColor = true;
            this.styleEditBoldGray.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditBoldGray.AppearanceDisabled.Options.UseFont = true;
            this.styleEditBoldGray.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditBoldGray.AppearanceDropDown.Options.UseFont = true;
            this.styleEditBoldGray.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditBoldGray.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditBoldGray.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditBoldGray.AppearanceFocused.Options.UseFont = true;
            this.styleEditBoldGray.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditBoldGray.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleLabelGray
            // 
            this.styleLabelGray.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleLabelGray.Appearance.Options.UseForeColor = true;
            // 
            // styleLink
            // 
            this.styleLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleLink.Appearance.Options.UseFont = true;
            this.styleLink.Appearance.Options.UseForeColor = true;
            // 
            // pnlMetodoControllo
            // 
            this.pnlMetodoControllo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMetodoControllo.Controls.Add(this.lblMetodoControllo);
            this.pnlMetodoControllo.Controls.Add(this.cmbMetodoControllo);
            this.pnlMetodoControllo.Location = new System.Drawing.Point(8, 8);
            this.pnlMetodoControllo.Name = "pnlMetodoControllo";
            this.pnlMetodoControllo.PanelLineStyleController = null;
            this.pnlMetodoControllo.Size = new System.Drawing.Size(744, 48);
            this.pnlMetodoControllo.TabIndex = 1;
            this.pnlMetodoControllo.Title = "Metodo di controllo";
            this.pnlMetodoControllo.TitleStyleController = null;
            this.pnlMetodoControllo.UseDefaultStyle = true;
            // 
            // lblMetodoControllo
            // 
            this.lblMetodoControllo.Appearance.Options.UseTextOptions = true;
            this.lblMetodoControllo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMetodoControllo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMetodoControllo.Location = new System.Drawing.Point(32, 24);
            this.lblMetodoControllo.Name = "lblMetodoControllo";
            this.lblMetodoControllo.Size = new System.Drawing.Size(144, 24);
            this.lblMetodoControllo.StyleController = this.styleLabelGray;
            this.lblMetodoControllo.TabIndex = 8;
            this.lblMetodoControllo.Text = "Metodo di controllo";
            // 
            // cmbMetodoControllo
            // 
            this.cmbMetodoControllo.Location = new System.Drawing.Point(184, 24);
            this.cmbMetodoControllo.Name = "cmbMetodoControllo";
            this.cmbMetodoControllo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMetodoControllo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("diretto", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("indiretto", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("prova preliminare c.d.p.", 2, -1)});
            this.cmbMetodoControllo.Size = new System.Drawing.Size(160, 20);
            this.cmbMetodoControllo.StyleController = this.styleEdit;
            this.cmbMetodoControllo.TabIndex = 0;
            this.cmbMetodoControllo.ToolTip = "Metodo di controllo";
            // 
            // pnlImpiantiGasNaturale
            // 
            this.pnlImpiantiGasNaturale.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlImpiantiGasNaturale.Controls.Add(this.imgValoreCdpA);
            this.pnlImpiantiGasNaturale.Controls.Add(this.labelControl1);
            this.pnlImpiantiGasNaturale.Controls.Add(this.lblValoreDispersioneRilevata);
            this.pnlImpiantiGasNaturale.Controls.Add(this.imgValoreDispersioneA);
            this.pnlImpiantiGasNaturale.Location = new System.Drawing.Point(8, 56);
            this.pnlImpiantiGasNaturale.Name = "pnlImpiantiGasNaturale";
            this.pnlImpiantiGasNaturale.PanelLineStyleController = null;
            this.pnlImpiantiGasNaturale.Size = new System.Drawing.Size(744, 56);
            this.pnlImpiantiGasNaturale.TabIndex = 2;
            this.pnlImpiantiGasNaturale.Title = "Impianti a gas naturale";
            this.pnlImpiantiGasNaturale.TitleStyleController = null;
            this.pnlImpiantiGasNaturale.UseDefaultStyle = true;
            // 
            // imgValoreCdpA
            // 
            this.imgValoreCdpA.EditValue = 0;
            this.imgValoreCdpA.Location = new System.Drawing.Point(576, 24);
            this.imgValoreCdpA.Name = "imgValoreCdpA";
            this.imgValoreCdpA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgValoreCdpA.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("<= 1 mbar/min", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("> 1 mbar/min", 2, -1)});
            this.imgValoreCdpA.Size = new System.Drawing.Size(160, 20);
            this.imgValoreCdpA.StyleController = this.styleEdit;
            this.imgValoreCdpA.TabIndex = 1;
            this.imgValoreCdpA.ToolTip = "Valore della caduta di pressione rilevata";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(392, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(176, 24);
            this.labelControl1.StyleController = this.styleLabelGray;
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "b) Valore della c.d.p. rilevata";
            // 
            // lblValoreDispersioneRilevata
            // 
            this.lblValoreDispersioneRilevata.Appearance.Options.UseTextOptions = true;
            this.lblValoreDispersioneRilevata.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblValoreDispersioneRilevata.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblValoreDispersioneRilevata.Location = new System.Drawing.Point(8, 24);
            this.lblValoreDispersioneRilevata.Name = "lblValoreDispersioneRilevata";
            this.lblValoreDispersioneRilevata.Size = new System.Drawing.Size(168, 24);
            this.lblValoreDispersioneRilevata.StyleController = this.styleLabelGray;
            this.lblValoreDispersioneRilevata.TabIndex = 8;
            this.lblValoreDispersioneRilevata.Text = "a) Valore di dispersione rilevata";
            // 
            // imgValoreDispersioneA
            // 
            this.imgValoreDispersioneA.EditValue = 0;
            this.imgValoreDispersioneA.Location = new System.Drawing.Point(184, 24);
            this.imgValoreDispersioneA.Name = "imgValoreDispersioneA";
            this.imgValoreDispersioneA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgValoreDispersioneA.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("<= 1 dm³/h", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("> 1 dm³/h <= 5 dm³/h", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("> 5 dm³/h", 3, -1)});
            this.imgValoreDispersioneA.Size = new System.Drawing.Size(160, 20);
            this.imgValoreDispersioneA.StyleController = this.styleEdit;
            this.imgValoreDispersioneA.TabIndex = 0;
            this.imgValoreDispersioneA.ToolTip = "Valore della dispersione";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.imgValoreCdpB);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.imgValoreDispersioneRilevataB);
            this.panelControl1.Location = new System.Drawing.Point(8, 120);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.PanelLineStyleController = null;
            this.panelControl1.Size = new System.Drawing.Size(744, 56);
            this.panelControl1.TabIndex = 3;
            this.panelControl1.Title = "Impianti a GPL";
            this.panelControl1.TitleStyleController = null;
            this.panelControl1.UseDefaultStyle = true;
            // 
            // imgValoreCdpB
            // 
            this.imgValoreCdpB.EditValue = 0;
            this.imgValoreCdpB.Location = new System.Drawing.Point(576, 24);
            this.imgValoreCdpB.Name = "imgValoreCdpB";
            this.imgValoreCdpB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgValoreCdpB.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("<= 1 mbar/min", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("> 1 mbar/min", 2, -1)});
            this.imgValoreCdpB.Size = new System.Drawing.Size(160, 20);
            this.imgValoreCdpB.StyleController = this.styleEdit;
            this.imgValoreCdpB.TabIndex = 1;
            this.imgValoreCdpB.ToolTip = "Valore della caduta di pressione rilevata in 2 minuti e mezzo";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(360, 24);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(208, 24);
            this.labelControl2.StyleController = this.styleLabelGray;
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "b) Valore della c.d.p. rilevata in 2,5 min";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(8, 24);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(168, 24);
            this.labelControl3.StyleController = this.styleLabelGray;
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "a) Valore di dispersione rilevata";
            // 
            // imgValoreDispersioneRilevataB
            // 
            this.imgValoreDispersioneRilevataB.EditValue = 0;
            this.imgValoreDispersioneRilevataB.Location = new System.Drawing.Point(184, 24);
            this.imgValoreDispersioneRilevataB.Name = "imgValoreDispersioneRilevataB";
            this.imgValoreDispersioneRilevataB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgValoreDispersioneRilevataB.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("<= 0,4 dm³/h", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("> 0,4 dm³/h <= 2 dm³/h", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("> 2 dm³/h", 3, -1)});
            this.imgValoreDispersioneRilevataB.Size = new System.Drawing.Size(160, 20);
            this.imgValoreDispersioneRilevataB.StyleController = this.styleEdit;
            this.imgValoreDispersioneRilevataB.TabIndex = 0;
            this.imgValoreDispersioneRilevataB.ToolTip = "Valore delle dispersiona";
            // 
            // CtrlMetodoDiControllo
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.HeaderVisible = false;
            this.Name = "CtrlMetodoDiControllo";
            this.Size = new System.Drawing.Size(762, 187);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditHighlight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelAccent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditBoldGray)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelGray)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMetodoControllo)).EndInit();
            this.pnlMetodoControllo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbMetodoControllo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlImpiantiGasNaturale)).EndInit();
            this.pnlImpiantiGasNaturale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgValoreCdpA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgValoreDispersioneA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgValoreCdpB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgValoreDispersioneRilevataB.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
