namespace Praticus.FGas.UserControls
{
    public partial class CtrlOperatore
    {
        private DevExpress.XtraEditors.StyleController accentLabelStyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController boldEditStyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController boldLabelStyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController grayLabelStyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController headerLabelStyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController highlightEditStyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController linkLabelStyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController normalEditStyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController normalLabelStyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController titleStyleController = new DevExpress.XtraEditors.StyleController();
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

        #region Component Designer generated code

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlDatiIdentificativiOperatore = new App.Panels.TitledPanel(this.components);
            this.btnCopiaInArchivio = new DevExpress.XtraEditors.SimpleButton();
            this.btnApriArchivio = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.chkEstero = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbProfilo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtReferente = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lblNomeCommittente = new DevExpress.XtraEditors.LabelControl();
            this.txtEmailOperatore = new DevExpress.XtraEditors.TextEdit();
            this.txtRagioneSocialeOperatore = new DevExpress.XtraEditors.TextEdit();
            this.lblCognomeCommittente = new DevExpress.XtraEditors.LabelControl();
            this.txtCodiceFiscaleOperatore = new DevExpress.XtraEditors.TextEdit();
            this.pnlUtilizzatore = new App.Panels.TitledPanel(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtEMailUtilizzatore = new DevExpress.XtraEditors.TextEdit();
            this.txtCodiceFiscaleUtilizzatore = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtRagioneSocialeUtilizzatore = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.titleStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerLabelStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grayLabelStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.boldEditStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.highlightEditStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.normalEditStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accentLabelStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.boldLabelStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.normalLabelStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiIdentificativiOperatore)).BeginInit();
            this.pnlDatiIdentificativiOperatore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProfilo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailOperatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRagioneSocialeOperatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceFiscaleOperatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUtilizzatore)).BeginInit();
            this.pnlUtilizzatore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMailUtilizzatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceFiscaleUtilizzatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRagioneSocialeUtilizzatore.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.labelControl7);
            this.pnlMain.Controls.Add(this.pnlUtilizzatore);
            this.pnlMain.Controls.Add(this.pnlDatiIdentificativiOperatore);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(784, 228);
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            // 
            // titleStyleController
            // 
            this.titleStyleController.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.titleStyleController.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.titleStyleController.Appearance.Options.UseBackColor = true;
            this.titleStyleController.Appearance.Options.UseForeColor = true;
            // 
            // headerLabelStyleController
            // 
            this.headerLabelStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.headerLabelStyleController.Appearance.Options.UseFont = true;
            this.headerLabelStyleController.Appearance.Options.UseForeColor = true;
            // 
            // grayLabelStyleController
            // 
            this.grayLabelStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.grayLabelStyleController.Appearance.Options.UseForeColor = true;
            // 
            // boldEditStyleController
            // 
            this.boldEditStyleController.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.boldEditStyleController.Appearance.Options.UseFont = true;
            this.boldEditStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.boldEditStyleController.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.boldEditStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.boldEditStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.boldEditStyleController.AppearanceDisabled.Options.UseFont = true;
            this.boldEditStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.boldEditStyleController.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.boldEditStyleController.AppearanceDropDown.Options.UseFont = true;
            this.boldEditStyleController.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.boldEditStyleController.AppearanceDropDownHeader.Options.UseFont = true;
            this.boldEditStyleController.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.boldEditStyleController.AppearanceFocused.Options.UseFont = true;
            this.boldEditStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.boldEditStyleController.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.boldEditStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.boldEditStyleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // highlightEditStyleController
            // 
            this.highlightEditStyleController.Appearance.BackColor = System.Drawing.Color.White;
            this.highlightEditStyleController.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.highlightEditStyleController.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.highlightEditStyleController.Appearance.Options.UseBackColor = true;
            this.highlightEditStyleController.Appearance.Options.UseFont = true;
            this.highlightEditStyleController.Appearance.Options.UseForeColor = true;
            this.highlightEditStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.highlightEditStyleController.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.highlightEditStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.highlightEditStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.highlightEditStyleController.AppearanceDisabled.Options.UseFont = true;
            this.highlightEditStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.highlightEditStyleController.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.highlightEditStyleController.AppearanceDropDown.Options.UseFont = true;
            this.highlightEditStyleController.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.highlightEditStyleController.AppearanceDropDownHeader.Options.UseFont = true;
            this.highlightEditStyleController.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.highlightEditStyleController.AppearanceFocused.Options.UseFont = true;
            this.highlightEditStyleController.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.highlightEditStyleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // normalEditStyleController
            // 
            this.normalEditStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.normalEditStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.normalEditStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.normalEditStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.normalEditStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.normalEditStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // accentLabelStyleController
            // 
            this.accentLabelStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.accentLabelStyleController.Appearance.Options.UseFont = true;
            this.accentLabelStyleController.Appearance.Options.UseForeColor = true;
            // 
            // boldLabelStyleController
            // 
            this.boldLabelStyleController.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.boldLabelStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.boldLabelStyleController.Appearance.Options.UseFont = true;
            this.boldLabelStyleController.Appearance.Options.UseForeColor = true;
            this.boldLabelStyleController.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.boldLabelStyleController.AppearanceDisabled.Options.UseFont = true;
            this.boldLabelStyleController.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.boldLabelStyleController.AppearanceDropDown.Options.UseFont = true;
            this.boldLabelStyleController.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.boldLabelStyleController.AppearanceDropDownHeader.Options.UseFont = true;
            this.boldLabelStyleController.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.boldLabelStyleController.AppearanceFocused.Options.UseFont = true;
            this.boldLabelStyleController.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.boldLabelStyleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // normalLabelStyleController
            // 
            this.normalLabelStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.normalLabelStyleController.Appearance.Options.UseForeColor = true;
            // 
            // linkLabelStyleController
            // 
            this.linkLabelStyleController.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.linkLabelStyleController.Appearance.Options.UseFont = true;
            this.linkLabelStyleController.Appearance.Options.UseForeColor = true;
            // 
            // pnlDatiIdentificativiOperatore
            // 
            this.pnlDatiIdentificativiOperatore.AllowDrop = true;
            this.pnlDatiIdentificativiOperatore.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDatiIdentificativiOperatore.Controls.Add(this.btnCopiaInArchivio);
            this.pnlDatiIdentificativiOperatore.Controls.Add(this.btnApriArchivio);
            this.pnlDatiIdentificativiOperatore.Controls.Add(this.labelControl6);
            this.pnlDatiIdentificativiOperatore.Controls.Add(this.chkEstero);
            this.pnlDatiIdentificativiOperatore.Controls.Add(this.labelControl2);
            this.pnlDatiIdentificativiOperatore.Controls.Add(this.cmbProfilo);
            this.pnlDatiIdentificativiOperatore.Controls.Add(this.labelControl1);
            this.pnlDatiIdentificativiOperatore.Controls.Add(this.txtReferente);
            this.pnlDatiIdentificativiOperatore.Controls.Add(this.labelControl9);
            this.pnlDatiIdentificativiOperatore.Controls.Add(this.lblNomeCommittente);
            this.pnlDatiIdentificativiOperatore.Controls.Add(this.txtEmailOperatore);
            this.pnlDatiIdentificativiOperatore.Controls.Add(this.txtRagioneSocialeOperatore);
            this.pnlDatiIdentificativiOperatore.Controls.Add(this.lblCognomeCommittente);
            this.pnlDatiIdentificativiOperatore.Controls.Add(this.txtCodiceFiscaleOperatore);
            this.pnlDatiIdentificativiOperatore.Location = new System.Drawing.Point(8, 8);
            this.pnlDatiIdentificativiOperatore.Name = "pnlDatiIdentificativiOperatore";
            this.pnlDatiIdentificativiOperatore.PanelLineStyleController = null;
            this.pnlDatiIdentificativiOperatore.Size = new System.Drawing.Size(768, 104);
            this.pnlDatiIdentificativiOperatore.TabIndex = 0;
            this.pnlDatiIdentificativiOperatore.Title = "Operatore";
            this.pnlDatiIdentificativiOperatore.TitleStyleController = null;
            this.pnlDatiIdentificativiOperatore.UseDefaultStyle = true;
            // 
            // btnCopiaInArchivio
            // 
            this.btnCopiaInArchivio.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCopiaInArchivio.ImageOptions.Image = global::Praticus.ResArchivi.CopiaInArchivio;
            this.btnCopiaInArchivio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCopiaInArchivio.Location = new System.Drawing.Point(736, 56);
            this.btnCopiaInArchivio.Name = "btnCopiaInArchivio";
            this.btnCopiaInArchivio.Size = new System.Drawing.Size(24, 23);
            this.styleControllerProvider.SetStyleController(this.btnCopiaInArchivio, null);
            this.btnCopiaInArchivio.TabIndex = 80;
            this.btnCopiaInArchivio.Text = "0";
            this.btnCopiaInArchivio.ToolTip = "Aggiungi operatore ad archivio";
            this.btnCopiaInArchivio.Click += new System.EventHandler(this.btnCopiaInArchivio_Click);
            // 
            // btnApriArchivio
            // 
            this.btnApriArchivio.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnApriArchivio.ImageOptions.Image = global::Praticus.ResVarie.ArchivioOperatori16;
            this.btnApriArchivio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnApriArchivio.Location = new System.Drawing.Point(736, 32);
            this.btnApriArchivio.Name = "btnApriArchivio";
            this.btnApriArchivio.Size = new System.Drawing.Size(24, 23);
            this.styleControllerProvider.SetStyleController(this.btnApriArchivio, null);
            this.btnApriArchivio.TabIndex = 77;
            this.btnApriArchivio.ToolTip = "Importa operatore da archivio";
            this.btnApriArchivio.Click += new System.EventHandler(this.btnApriArchivio_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(392, 32);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(72, 20);
            this.labelControl6.StyleController = this.normalLabelStyleController;
            this.styleControllerProvider.SetStyleController(this.labelControl6, this.normalLabelStyleController);
            this.labelControl6.TabIndex = 76;
            this.labelControl6.Text = "Estero";
            this.labelControl6.ToolTip = "Codice fiscale o VAT number (per soggetti esteri)";
            // 
            // chkEstero
            // 
            this.chkEstero.Location = new System.Drawing.Point(472, 32);
            this.chkEstero.Name = "chkEstero";
            this.chkEstero.Properties.Caption = "";
            this.chkEstero.Size = new System.Drawing.Size(16, 20);
            this.styleControllerProvider.SetStyleController(this.chkEstero, null);
            this.chkEstero.TabIndex = 1;
            this.chkEstero.ToolTip = "Scegliere estero se l’operatore è estero e non ha un codice fiscale italiano";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(24, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(88, 20);
            this.labelControl2.StyleController = this.normalLabelStyleController;
            this.styleControllerProvider.SetStyleController(this.labelControl2, this.normalLabelStyleController);
            this.labelControl2.TabIndex = 74;
            this.labelControl2.Text = "Profilo *";
            // 
            // cmbProfilo
            // 
            this.cmbProfilo.Location = new System.Drawing.Point(120, 32);
            this.cmbProfilo.Name = "cmbProfilo";
            this.cmbProfilo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProfilo.Properties.DropDownRows = 4;
            this.cmbProfilo.Properties.Items.AddRange(new object[] {
            "Privato",
            "Impresa",
            "Enti",
            "Altro"});
            this.cmbProfilo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbProfilo.Size = new System.Drawing.Size(256, 20);
            this.styleControllerProvider.SetStyleController(this.cmbProfilo, null);
            this.cmbProfilo.TabIndex = 0;
            this.cmbProfilo.ToolTip = "Profilo";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(24, 80);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(88, 20);
            this.labelControl1.StyleController = this.normalLabelStyleController;
            this.styleControllerProvider.SetStyleController(this.labelControl1, this.normalLabelStyleController);
            this.labelControl1.TabIndex = 72;
            this.labelControl1.Text = "Referente";
            // 
            // txtReferente
            // 
            this.txtReferente.Location = new System.Drawing.Point(120, 80);
            this.txtReferente.Name = "txtReferente";
            this.txtReferente.Properties.Mask.EditMask = "[A-Z]{6}\\d{2}[A-Z]{1}\\d{2}[A-Z0-9]{4}[A-Z]{1}";
            this.txtReferente.Properties.Mask.ShowPlaceHolders = false;
            this.txtReferente.Properties.MaxLength = 255;
            this.txtReferente.Size = new System.Drawing.Size(256, 20);
            this.styleControllerProvider.SetStyleController(this.txtReferente, null);
            this.txtReferente.TabIndex = 4;
            this.txtReferente.ToolTip = "Persona fisica oppure parte di organizzazione aziendale (ufficio, direzione ecc) " +
    "che per conto dell’operatore si occupa della gestione, manutenzione dell’apparec" +
    "chiatura";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(408, 80);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(56, 20);
            this.labelControl9.StyleController = this.normalLabelStyleController;
            this.styleControllerProvider.SetStyleController(this.labelControl9, this.normalLabelStyleController);
            this.labelControl9.TabIndex = 70;
            this.labelControl9.Text = "E-mail *";
            // 
            // lblNomeCommittente
            // 
            this.lblNomeCommittente.Appearance.Options.UseTextOptions = true;
            this.lblNomeCommittente.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNomeCommittente.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblNomeCommittente.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNomeCommittente.Location = new System.Drawing.Point(24, 56);
            this.lblNomeCommittente.Name = "lblNomeCommittente";
            this.lblNomeCommittente.Size = new System.Drawing.Size(88, 20);
            this.lblNomeCommittente.StyleController = this.normalLabelStyleController;
            this.styleControllerProvider.SetStyleController(this.lblNomeCommittente, this.normalLabelStyleController);
            this.lblNomeCommittente.TabIndex = 43;
            this.lblNomeCommittente.Text = "Denominazione *";
            this.lblNomeCommittente.ToolTip = "Ragione sociale/Nome cognome";
            // 
            // txtEmailOperatore
            // 
            this.txtEmailOperatore.Location = new System.Drawing.Point(472, 80);
            this.txtEmailOperatore.Name = "txtEmailOperatore";
            this.txtEmailOperatore.Properties.Mask.EditMask = "[A-Z]{6}\\d{2}[A-Z]{1}\\d{2}[A-Z0-9]{4}[A-Z]{1}";
            this.txtEmailOperatore.Properties.Mask.ShowPlaceHolders = false;
            this.txtEmailOperatore.Properties.MaxLength = 255;
            this.txtEmailOperatore.Size = new System.Drawing.Size(256, 20);
            this.styleControllerProvider.SetStyleController(this.txtEmailOperatore, null);
            this.txtEmailOperatore.TabIndex = 5;
            this.txtEmailOperatore.ToolTip = "E-mail";
            // 
            // txtRagioneSocialeOperatore
            // 
            this.txtRagioneSocialeOperatore.Location = new System.Drawing.Point(120, 56);
            this.txtRagioneSocialeOperatore.Name = "txtRagioneSocialeOperatore";
            this.txtRagioneSocialeOperatore.Size = new System.Drawing.Size(256, 20);
            this.styleControllerProvider.SetStyleController(this.txtRagioneSocialeOperatore, null);
            this.txtRagioneSocialeOperatore.TabIndex = 2;
            this.txtRagioneSocialeOperatore.ToolTip = "Indicare la ragione sociale oppure il nome e cognome (nel caso di persone) dell’o" +
    "peratore.";
            // 
            // lblCognomeCommittente
            // 
            this.lblCognomeCommittente.Appearance.Options.UseTextOptions = true;
            this.lblCognomeCommittente.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCognomeCommittente.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCognomeCommittente.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCognomeCommittente.Location = new System.Drawing.Point(384, 56);
            this.lblCognomeCommittente.Name = "lblCognomeCommittente";
            this.lblCognomeCommittente.Size = new System.Drawing.Size(80, 20);
            this.lblCognomeCommittente.StyleController = this.normalLabelStyleController;
            this.styleControllerProvider.SetStyleController(this.lblCognomeCommittente, this.normalLabelStyleController);
            this.lblCognomeCommittente.TabIndex = 45;
            this.lblCognomeCommittente.Text = "Codice fiscale *";
            // 
            // txtCodiceFiscaleOperatore
            // 
            this.txtCodiceFiscaleOperatore.Location = new System.Drawing.Point(472, 56);
            this.txtCodiceFiscaleOperatore.Name = "txtCodiceFiscaleOperatore";
            this.txtCodiceFiscaleOperatore.Size = new System.Drawing.Size(256, 20);
            this.styleControllerProvider.SetStyleController(this.txtCodiceFiscaleOperatore, null);
            this.txtCodiceFiscaleOperatore.TabIndex = 3;
            this.txtCodiceFiscaleOperatore.ToolTip = "Codice fiscale o VAT number (per soggetti esteri)";
            // 
            // pnlUtilizzatore
            // 
            this.pnlUtilizzatore.AllowDrop = true;
            this.pnlUtilizzatore.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlUtilizzatore.Controls.Add(this.labelControl3);
            this.pnlUtilizzatore.Controls.Add(this.labelControl4);
            this.pnlUtilizzatore.Controls.Add(this.txtEMailUtilizzatore);
            this.pnlUtilizzatore.Controls.Add(this.txtCodiceFiscaleUtilizzatore);
            this.pnlUtilizzatore.Controls.Add(this.labelControl5);
            this.pnlUtilizzatore.Controls.Add(this.txtRagioneSocialeUtilizzatore);
            this.pnlUtilizzatore.Location = new System.Drawing.Point(8, 120);
            this.pnlUtilizzatore.Name = "pnlUtilizzatore";
            this.pnlUtilizzatore.PanelLineStyleController = null;
            this.pnlUtilizzatore.Size = new System.Drawing.Size(768, 80);
            this.pnlUtilizzatore.TabIndex = 1;
            this.pnlUtilizzatore.Title = "Utilizzatore";
            this.pnlUtilizzatore.TitleStyleController = null;
            this.pnlUtilizzatore.UseDefaultStyle = true;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(56, 56);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(56, 20);
            this.labelControl3.StyleController = this.normalLabelStyleController;
            this.styleControllerProvider.SetStyleController(this.labelControl3, this.normalLabelStyleController);
            this.labelControl3.TabIndex = 70;
            this.labelControl3.Text = "E-mail";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(8, 32);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(104, 20);
            this.labelControl4.StyleController = this.normalLabelStyleController;
            this.styleControllerProvider.SetStyleController(this.labelControl4, this.normalLabelStyleController);
            this.labelControl4.TabIndex = 43;
            this.labelControl4.Text = "Codice fiscale";
            // 
            // txtEMailUtilizzatore
            // 
            this.txtEMailUtilizzatore.Location = new System.Drawing.Point(120, 56);
            this.txtEMailUtilizzatore.Name = "txtEMailUtilizzatore";
            this.txtEMailUtilizzatore.Properties.Mask.EditMask = "[A-Z]{6}\\d{2}[A-Z]{1}\\d{2}[A-Z0-9]{4}[A-Z]{1}";
            this.txtEMailUtilizzatore.Properties.Mask.ShowPlaceHolders = false;
            this.txtEMailUtilizzatore.Properties.MaxLength = 255;
            this.txtEMailUtilizzatore.Size = new System.Drawing.Size(256, 20);
            this.styleControllerProvider.SetStyleController(this.txtEMailUtilizzatore, null);
            this.txtEMailUtilizzatore.TabIndex = 2;
            this.txtEMailUtilizzatore.ToolTip = "E-mail";
            // 
            // txtCodiceFiscaleUtilizzatore
            // 
            this.txtCodiceFiscaleUtilizzatore.Location = new System.Drawing.Point(120, 32);
            this.txtCodiceFiscaleUtilizzatore.Name = "txtCodiceFiscaleUtilizzatore";
            this.txtCodiceFiscaleUtilizzatore.Size = new System.Drawing.Size(256, 20);
            this.styleControllerProvider.SetStyleController(this.txtCodiceFiscaleUtilizzatore, null);
            this.txtCodiceFiscaleUtilizzatore.TabIndex = 1;
            this.txtCodiceFiscaleUtilizzatore.ToolTip = "Indicare il codice fiscale dell’utilizzatore. L’utilizzatore è il soggetto che f" +
    "ruisce dell’apparecchiatura non essendone il proprietario / operatore (p.es. con" +
    "duttore, affittuario ecc)";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(376, 56);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(88, 20);
            this.labelControl5.StyleController = this.normalLabelStyleController;
            this.styleControllerProvider.SetStyleController(this.labelControl5, this.normalLabelStyleController);
            this.labelControl5.TabIndex = 45;
            this.labelControl5.Text = "Ragione sociale";
            this.labelControl5.ToolTip = "Ragione sociale/Nome cognome";
            // 
            // txtRagioneSocialeUtilizzatore
            // 
            this.txtRagioneSocialeUtilizzatore.Location = new System.Drawing.Point(472, 56);
            this.txtRagioneSocialeUtilizzatore.Name = "txtRagioneSocialeUtilizzatore";
            this.txtRagioneSocialeUtilizzatore.Size = new System.Drawing.Size(256, 20);
            this.styleControllerProvider.SetStyleController(this.txtRagioneSocialeUtilizzatore, null);
            this.txtRagioneSocialeUtilizzatore.TabIndex = 3;
            this.txtRagioneSocialeUtilizzatore.ToolTip = "Ragione sociale / Nome cognome";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(576, 208);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(200, 20);
            this.styleControllerProvider.SetStyleController(this.labelControl7, null);
            this.labelControl7.TabIndex = 80;
            this.labelControl7.Text = "* Campi da compilare obbligatoriamente";
            // 
            // CtrlOperatore
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.HeaderVisible = false;
            this.Name = "CtrlOperatore";
            this.Size = new System.Drawing.Size(784, 228);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.titleStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerLabelStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grayLabelStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.boldEditStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.highlightEditStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.normalEditStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accentLabelStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.boldLabelStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.normalLabelStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiIdentificativiOperatore)).EndInit();
            this.pnlDatiIdentificativiOperatore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkEstero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProfilo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailOperatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRagioneSocialeOperatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceFiscaleOperatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUtilizzatore)).EndInit();
            this.pnlUtilizzatore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtEMailUtilizzatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceFiscaleUtilizzatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRagioneSocialeUtilizzatore.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private App.Panels.TitledPanel pnlDatiIdentificativiOperatore;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl lblNomeCommittente;
        private DevExpress.XtraEditors.TextEdit txtEmailOperatore;
        private DevExpress.XtraEditors.TextEdit txtRagioneSocialeOperatore;
        private DevExpress.XtraEditors.LabelControl lblCognomeCommittente;
        private DevExpress.XtraEditors.TextEdit txtCodiceFiscaleOperatore;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtReferente;
        private App.Panels.TitledPanel pnlUtilizzatore;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtEMailUtilizzatore;
        private DevExpress.XtraEditors.TextEdit txtCodiceFiscaleUtilizzatore;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtRagioneSocialeUtilizzatore;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbProfilo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit chkEstero;
        private DevExpress.XtraEditors.SimpleButton btnApriArchivio;
        private DevExpress.XtraEditors.SimpleButton btnCopiaInArchivio;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        #endregion
    }
}
