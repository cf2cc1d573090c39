using TitledPanel = App.Panels.TitledPanel;
namespace Praticus.FGas.UserControls
{
    partial class CtrlControlloPerdite
    {
        private DevExpress.XtraEditors.StyleController styleControllerBackground = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerDefaultEditor = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerDefaultEditorReadOnly = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerHyperLink = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerMain = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerRequiredField = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerRequiredFieldReadOnly = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerTitle = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerVerified = new DevExpress.XtraEditors.StyleController();
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtOsservazioni = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbEsito = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControlEx3 = new TitledPanel(this.components);
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbTipoData = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbDataIndicativa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.seAnno = new DevExpress.XtraEditors.SpinEdit();
            this.deData = new DevExpress.XtraEditors.DateEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ctrlElencoPersonaleCertificato1 = new Praticus.FGas.UserControls.CtrlElencoPersonaleCertificato();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerDefaultEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerDefaultEditorReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBackground)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerRequiredField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerRequiredFieldReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerVerified)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerHyperLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOsservazioni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEsito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx3)).BeginInit();
            this.panelControlEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDataIndicativa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAnno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.ctrlElencoPersonaleCertificato1);
            this.pnlMain.Controls.Add(this.panelControlEx3);
            this.pnlMain.Controls.Add(this.panelControl1);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(760, 386);
            this.pnlMain.TabIndex = 0;
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            // 
            // styleControllerMain
            // 
            this.styleControllerMain.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleControllerMain.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleControllerMain.Appearance.Options.UseBackColor = true;
            this.styleControllerMain.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerTitle
            // 
            this.styleControllerTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerTitle.Appearance.Options.UseFont = true;
            this.styleControllerTitle.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerDefaultEditor
            // 
            this.styleControllerDefaultEditor.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerDefaultEditor.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerDefaultEditorReadOnly
            // 
            this.styleControllerDefaultEditorReadOnly.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerDefaultEditorReadOnly.Appearance.Options.UseFont = true;
            this.styleControllerDefaultEditorReadOnly.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerDefaultEditorReadOnly.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerDefaultEditorReadOnly.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerDefaultEditorReadOnly.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerDefaultEditorReadOnly.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerDefaultEditorReadOnly.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerDefaultEditorReadOnly.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerDefaultEditorReadOnly.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerDefaultEditorReadOnly.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerDefaultEditorReadOnly.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerDefaultEditorReadOnly.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerDefaultEditorReadOnly.AppearanceFocused.Options.UseFont = true;
            this.styleControllerDefaultEditorReadOnly.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerDefaultEditorReadOnly.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerDefaultEditorReadOnly.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleControllerDefaultEditorReadOnly.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerBackground
            // 
            this.styleControllerBackground.Appearance.BackColor = System.Drawing.Color.White;
            this.styleControllerBackground.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerBackground.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleControllerBackground.Appearance.Options.UseBackColor = true;
            this.styleControllerBackground.Appearance.Options.UseFont = true;
            this.styleControllerBackground.Appearance.Options.UseForeColor = true;
            this.styleControllerBackground.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerBackground.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerBackground.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerBackground.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerBackground.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerBackground.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerBackground.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerBackground.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerBackground.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerBackground.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerBackground.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerBackground.AppearanceFocused.Options.UseFont = true;
            this.styleControllerBackground.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerBackground.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerRequiredField
            // 
            this.styleControllerRequiredField.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerRequiredField.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerRequiredField.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerRequiredField.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerRequiredField.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerRequiredField.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerRequiredFieldReadOnly
            // 
            this.styleControllerRequiredFieldReadOnly.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleControllerRequiredFieldReadOnly.Appearance.Options.UseFont = true;
            this.styleControllerRequiredFieldReadOnly.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerVerified
            // 
            this.styleControllerVerified.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerVerified.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerVerified.Appearance.Options.UseFont = true;
            this.styleControllerVerified.Appearance.Options.UseForeColor = true;
            this.styleControllerVerified.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerVerified.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerVerified.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerVerified.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerVerified.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerVerified.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerVerified.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerVerified.AppearanceFocused.Options.UseFont = true;
            this.styleControllerVerified.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerVerified.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerHyperLink
            // 
            this.styleControllerHyperLink.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerHyperLink.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerHeader
            // 
            this.styleControllerHeader.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleControllerHeader.Appearance.Options.UseFont = true;
            this.styleControllerHeader.Appearance.Options.UseForeColor = true;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl5.Location = new System.Drawing.Point(72, 32);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(64, 20);
            this.styleControllerProvider.SetStyleController(this.labelControl5, null);
            this.labelControl5.TabIndex = 83;
            this.labelControl5.Text = "Osservazioni";
            this.labelControl5.ToolTip = "Osservazioni";
            // 
            // txtOsservazioni
            // 
            this.txtOsservazioni.Location = new System.Drawing.Point(144, 32);
            this.txtOsservazioni.Name = "txtOsservazioni";
            this.txtOsservazioni.Size = new System.Drawing.Size(512, 72);
            this.styleControllerProvider.SetStyleController(this.txtOsservazioni, null);
            this.txtOsservazioni.TabIndex = 1;
            this.txtOsservazioni.ToolTip = "Osservazioni";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(8, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(128, 20);
            this.styleControllerProvider.SetStyleController(this.labelControl1, null);
            this.labelControl1.TabIndex = 85;
            this.labelControl1.Text = "Esito";
            this.labelControl1.ToolTip = "Codice fiscale o VAT number (per soggetti esteri)";
            // 
            // cmbEsito
            // 
            this.cmbEsito.EditValue = "nessuna perdita";
            this.cmbEsito.Location = new System.Drawing.Point(144, 8);
            this.cmbEsito.Name = "cmbEsito";
            this.cmbEsito.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEsito.Properties.DisplayFormat.FormatString = "d";
            this.cmbEsito.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cmbEsito.Properties.DropDownRows = 2;
            this.cmbEsito.Properties.EditFormat.FormatString = "d";
            this.cmbEsito.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cmbEsito.Properties.Items.AddRange(new object[] {
            "nessuna perdita",
            "riscontrato perdite"});
            this.cmbEsito.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbEsito.Size = new System.Drawing.Size(176, 20);
            this.styleControllerProvider.SetStyleController(this.cmbEsito, null);
            this.cmbEsito.TabIndex = 0;
            this.cmbEsito.ToolTip = "Esito";
            // 
            // panelControlEx3
            // 
            this.panelControlEx3.AllowDrop = true;
            this.panelControlEx3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx3.Controls.Add(this.labelControl4);
            this.panelControlEx3.Controls.Add(this.cmbTipoData);
            this.panelControlEx3.Controls.Add(this.cmbDataIndicativa);
            this.panelControlEx3.Controls.Add(this.seAnno);
            this.panelControlEx3.Controls.Add(this.deData);
            this.panelControlEx3.Location = new System.Drawing.Point(0, 0);
            this.panelControlEx3.Name = "panelControlEx3";
            this.panelControlEx3.PanelLineStyleController = null;
            this.panelControlEx3.Size = new System.Drawing.Size(760, 80);
            this.panelControlEx3.TabIndex = 0;
            this.panelControlEx3.Title = "Dati installazione";
            this.panelControlEx3.TitleStyleController = null;
            this.panelControlEx3.UseDefaultStyle = true;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.Location = new System.Drawing.Point(48, 32);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(88, 20);
            this.styleControllerProvider.SetStyleController(this.labelControl4, null);
            this.labelControl4.TabIndex = 74;
            this.labelControl4.Text = "Tipo data";
            // 
            // cmbTipoData
            // 
            this.cmbTipoData.Location = new System.Drawing.Point(144, 32);
            this.cmbTipoData.Name = "cmbTipoData";
            this.cmbTipoData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoData.Properties.DisplayFormat.FormatString = "d";
            this.cmbTipoData.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cmbTipoData.Properties.EditFormat.FormatString = "d";
            this.cmbTipoData.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cmbTipoData.Properties.Items.AddRange(new object[] {
            "indicativa",
            "anno",
            "data"});
            this.cmbTipoData.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTipoData.Size = new System.Drawing.Size(176, 20);
            this.styleControllerProvider.SetStyleController(this.cmbTipoData, null);
            this.cmbTipoData.TabIndex = 0;
            this.cmbTipoData.ToolTip = "Data nella quale è stato svolto l’intervento";
            this.cmbTipoData.SelectedIndexChanged += new System.EventHandler(this.cmbTipoData_SelectedIndexChanged);
            // 
            // cmbDataIndicativa
            // 
            this.cmbDataIndicativa.EditValue = "prima del 2000";
            this.cmbDataIndicativa.Location = new System.Drawing.Point(144, 56);
            this.cmbDataIndicativa.Name = "cmbDataIndicativa";
            this.cmbDataIndicativa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDataIndicativa.Properties.DisplayFormat.FormatString = "d";
            this.cmbDataIndicativa.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cmbDataIndicativa.Properties.EditFormat.FormatString = "d";
            this.cmbDataIndicativa.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cmbDataIndicativa.Properties.Items.AddRange(new object[] {
            "prima del 2000",
            "2000-2010",
            "2010-2015"});
            this.cmbDataIndicativa.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDataIndicativa.Size = new System.Drawing.Size(176, 20);
            this.styleControllerProvider.SetStyleController(this.cmbDataIndicativa, null);
            this.cmbDataIndicativa.TabIndex = 1;
            this.cmbDataIndicativa.ToolTip = "data indicativa";
            // 
            // seAnno
            // 
            this.seAnno.EditValue = new decimal(new int[] {
            2016,
            0,
            0,
            0});
            this.seAnno.Location = new System.Drawing.Point(144, 56);
            this.seAnno.Name = "seAnno";
            this.seAnno.Properties.DisplayFormat.FormatString = "d";
            this.seAnno.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.seAnno.Properties.EditFormat.FormatString = "d";
            this.seAnno.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.seAnno.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seAnno.Properties.MaskSettings.Set("mask", "####");
            this.seAnno.Properties.MaxValue = new decimal(new int[] {
            2100,
            0,
            0,
            0});
            this.seAnno.Properties.MinValue = new decimal(new int[] {
            2016,
            0,
            0,
            0});
            this.seAnno.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.seAnno.Size = new System.Drawing.Size(176, 20);
            this.styleControllerProvider.SetStyleController(this.seAnno, null);
            this.seAnno.TabIndex = 79;
            this.seAnno.ToolTip = "anno";
            // 
            // deData
            // 
            this.deData.EditValue = null;
            this.deData.Location = new System.Drawing.Point(144, 56);
            this.deData.Name = "deData";
            this.deData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deData.Properties.MaskSettings.Set("mask", "");
            this.deData.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.deData.Size = new System.Drawing.Size(176, 20);
            this.styleControllerProvider.SetStyleController(this.deData, null);
            this.deData.TabIndex = 80;
            this.deData.ToolTip = "Data";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.cmbEsito);
            this.panelControl1.Controls.Add(this.txtOsservazioni);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Location = new System.Drawing.Point(0, 184);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(760, 104);
            this.panelControl1.TabIndex = 2;
            // 
            // ctrlElencoPersonaleCertificato1
            // 
            this.ctrlElencoPersonaleCertificato1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlElencoPersonaleCertificato1.Appearance.Options.UseFont = true;
            this.ctrlElencoPersonaleCertificato1.AutoScroll = true;
            this.ctrlElencoPersonaleCertificato1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlElencoPersonaleCertificato1.HeaderVisible = false;
            this.ctrlElencoPersonaleCertificato1.Location = new System.Drawing.Point(0, 80);
            this.ctrlElencoPersonaleCertificato1.Name = "ctrlElencoPersonaleCertificato1";
            this.ctrlElencoPersonaleCertificato1.ReadOnly = false;
            this.ctrlElencoPersonaleCertificato1.Size = new System.Drawing.Size(752, 97);
            this.ctrlElencoPersonaleCertificato1.TabIndex = 3;
            this.ctrlElencoPersonaleCertificato1.Titolo = "Empty";
            // 
            // CtrlControlloPerdite
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.HeaderVisible = false;
            this.Name = "CtrlControlloPerdite";
            this.Size = new System.Drawing.Size(760, 386);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerDefaultEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerDefaultEditorReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBackground)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerRequiredField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerRequiredFieldReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerVerified)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerHyperLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOsservazioni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEsito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx3)).EndInit();
            this.panelControlEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDataIndicativa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAnno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.MemoEdit txtOsservazioni;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbEsito;
        private TitledPanel panelControlEx3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTipoData;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDataIndicativa;
        private DevExpress.XtraEditors.SpinEdit seAnno;
        private DevExpress.XtraEditors.DateEdit deData;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private CtrlElencoPersonaleCertificato ctrlElencoPersonaleCertificato1;
    }
}
