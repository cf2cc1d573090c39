namespace Praticus.UserControls {
  partial class CtrlDatiEdificio {
        private Praticus.UserControls.StyleControllerManager ctrlAppearanceEnabledSelected1 = new Praticus.UserControls.StyleControllerManager();
        private DevExpress.XtraEditors.StyleController ctrlAppearanceChange1 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController ctrlAppearanceCommon1 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController ctrlAppearanceDeleteAttention1 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController ctrlAppearanceDisabled1 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController ctrlAppearanceEnabled1 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController ctrlAppearanceLabel1 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController ctrlAppearanceReadOnly1 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController ctrlAppearanceRequired1 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController ctrlAppearanceRequiredFocus1 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController ctrlAppearanceResetPassword1 = new DevExpress.XtraEditors.StyleController();
    /// <summary> 
    /// Variabile di progettazione necessaria.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    #region Codice generato da Progettazione componenti
    /// <summary> 
    /// Pulire le risorse in uso.
    /// </summary>
    /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
    protected override void Dispose(bool disposing) {
      // disposing is true only on an explicit Dispose call. Only then are the designer components
      // released; this includes the style panels created with this.components.
      if(disposing && (components != null)) {
        components.Dispose();
      }
      // Always called, so the base control releases its own resources.
      base.Dispose(disposing);
    }
    #region Codice generato da Progettazione componenti
    /// <summary> 
    /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
    /// il contenuto del metodo con l'editor di codice.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
      this.pnlMainCentrale = new DevExpress.XtraEditors.PanelControl();
      this.pnlContent1 = new App.Panels.TitledPanel(this.components);
      this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
      this.txtIndirizzo = new DevExpress.XtraEditors.TextEdit();
      this.lblInterno = new DevExpress.XtraEditors.LabelControl();
      this.txtInternoEdificio = new DevExpress.XtraEditors.TextEdit();
      this.lblPiano = new DevExpress.XtraEditors.LabelControl();
      this.txtPianoEdificio = new DevExpress.XtraEditors.TextEdit();
      this.lblNumeroCivico = new DevExpress.XtraEditors.LabelControl();
      this.txtNumeroCivicoEdificio = new DevExpress.XtraEditors.TextEdit();
      this.btnReimpostaComune = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
      this.txtProvincia = new DevExpress.XtraEditors.TextEdit();
      this.txtCAP = new DevExpress.XtraEditors.TextEdit();
      this.cmbComune = new DevExpress.XtraEditors.LookUpEdit();
      this.txtDenominazione = new DevExpress.XtraEditors.TextEdit();
      this.panelControl1 = new App.Panels.TitledPanel(this.components);
      this.btnAggiornaDati = new DevExpress.XtraEditors.SimpleButton();
      this.txtProvinciaDittaCartelloInformativo = new DevExpress.XtraEditors.TextEdit();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.chkStampaCI = new DevExpress.XtraEditors.CheckEdit();
      this.dataInizioLavori = new DevExpress.XtraEditors.DateEdit();
      this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
      this.dataFineLavori = new DevExpress.XtraEditors.DateEdit();
      this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
      this.txtResponsabileTecnico = new DevExpress.XtraEditors.TextEdit();
      this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
      this.txtSede = new DevExpress.XtraEditors.TextEdit();
      this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
      this.txtImpresa = new DevExpress.XtraEditors.TextEdit();
      this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
      this.txtProgettista = new DevExpress.XtraEditors.TextEdit();
      this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
      this.txtDIANumero = new DevExpress.XtraEditors.TextEdit();
      this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
      this.txtTitolareImpresa = new DevExpress.XtraEditors.TextEdit();
      this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
      this.txtIscrizioneCCIAA = new DevExpress.XtraEditors.TextEdit();
      this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
      this.txtIscrizioneAlbo = new DevExpress.XtraEditors.TextEdit();
      this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
      this.txtCommittente = new DevExpress.XtraEditors.TextEdit();
      this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
      this.txtOggettoLavori = new DevExpress.XtraEditors.TextEdit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
      this.pnlMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ctrlAppearanceCommon1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ctrlAppearanceRequiredFocus1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ctrlAppearanceRequired1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ctrlAppearanceDisabled1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ctrlAppearanceReadOnly1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ctrlAppearanceEnabled1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ctrlAppearanceLabel1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ctrlAppearanceResetPassword1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ctrlAppearanceChange1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ctrlAppearanceDeleteAttention1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ctrlAppearanceEnabledSelected1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlMainCentrale)).BeginInit();
      this.pnlMainCentrale.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pnlContent1)).BeginInit();
      this.pnlContent1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtIndirizzo.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtInternoEdificio.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPianoEdificio.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtNumeroCivicoEdificio.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtProvincia.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCAP.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbComune.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDenominazione.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      this.panelControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtProvinciaDittaCartelloInformativo.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkStampaCI.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataInizioLavori.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataInizioLavori.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataFineLavori.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataFineLavori.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtResponsabileTecnico.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSede.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtImpresa.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtProgettista.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDIANumero.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtTitolareImpresa.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtIscrizioneCCIAA.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtIscrizioneAlbo.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCommittente.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtOggettoLavori.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlMain
      // 
      this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
      this.pnlMain.Appearance.Options.UseBackColor = true;
      this.pnlMain.Controls.Add(this.pnlMainCentrale);
      this.pnlMain.Size = new System.Drawing.Size(746, 369);
      // 
      // ctrlHeader1
      // 
      this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
      this.ctrlHeader1.Appearance.Options.UseBackColor = true;
      this.ctrlHeader1.Size = new System.Drawing.Size(746, 27);
      this.ctrlHeader1.Titolo = "Edificio";
      // 
      // ctrlAppearanceCommon1
      // 
      this.ctrlAppearanceCommon1.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
      this.ctrlAppearanceCommon1.Appearance.ForeColor = System.Drawing.Color.Navy;
      this.ctrlAppearanceCommon1.Appearance.Options.UseBackColor = true;
      this.ctrlAppearanceCommon1.Appearance.Options.UseForeColor = true;
      // 
      // ctrlAppearanceRequiredFocus1
      // 
      this.ctrlAppearanceRequiredFocus1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
      this.ctrlAppearanceRequiredFocus1.Appearance.Options.UseFont = true;
      this.ctrlAppearanceRequiredFocus1.Appearance.Options.UseForeColor = true;
      // 
      // ctrlAppearanceRequired1
      // 
      this.ctrlAppearanceRequired1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
      this.ctrlAppearanceRequired1.Appearance.Options.UseForeColor = true;
      // 
      // ctrlAppearanceDisabled1
      // 
      this.ctrlAppearanceDisabled1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.ctrlAppearanceDisabled1.Appearance.Options.UseFont = true;
      this.ctrlAppearanceDisabled1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      this.ctrlAppearanceDisabled1.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.ctrlAppearanceDisabled1.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      this.ctrlAppearanceDisabled1.AppearanceDisabled.Options.UseBackColor = true;
      this.ctrlAppearanceDisabled1.AppearanceDisabled.Options.UseFont = true;
      this.ctrlAppearanceDisabled1.AppearanceDisabled.Options.UseForeColor = true;
      this.ctrlAppearanceDisabled1.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.ctrlAppearanceDisabled1.AppearanceDropDown.Options.UseFont = true;
      this.ctrlAppearanceDisabled1.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.ctrlAppearanceDisabled1.AppearanceDropDownHeader.Options.UseFont = true;
      this.ctrlAppearanceDisabled1.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.ctrlAppearanceDisabled1.AppearanceFocused.Options.UseFont = true;
      this.ctrlAppearanceDisabled1.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      this.ctrlAppearanceDisabled1.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.ctrlAppearanceDisabled1.AppearanceReadOnly.Options.UseBackColor = true;
      this.ctrlAppearanceDisabled1.AppearanceReadOnly.Options.UseFont = true;
      // 
      // ctrlAppearanceReadOnly1
      // 
      this.ctrlAppearanceReadOnly1.Appearance.BackColor = System.Drawing.Color.White;
      this.ctrlAppearanceReadOnly1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.ctrlAppearanceReadOnly1.Appearance.ForeColor = System.Drawing.Color.Maroon;
      this.ctrlAppearanceReadOnly1.Appearance.Options.UseBackColor = true;
      this.ctrlAppearanceReadOnly1.Appearance.Options.UseFont = true;
      this.ctrlAppearanceReadOnly1.Appearance.Options.UseForeColor = true;
      this.ctrlAppearanceReadOnly1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      this.ctrlAppearanceReadOnly1.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.ctrlAppearanceReadOnly1.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      this.ctrlAppearanceReadOnly1.AppearanceDisabled.Options.UseBackColor = true;
      this.ctrlAppearanceReadOnly1.AppearanceDisabled.Options.UseFont = true;
      this.ctrlAppearanceReadOnly1.AppearanceDisabled.Options.UseForeColor = true;
      this.ctrlAppearanceReadOnly1.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.ctrlAppearanceReadOnly1.AppearanceDropDown.Options.UseFont = true;
      this.ctrlAppearanceReadOnly1.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.ctrlAppearanceReadOnly1.AppearanceDropDownHeader.Options.UseFont = true;
      this.ctrlAppearanceReadOnly1.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.ctrlAppearanceReadOnly1.AppearanceFocused.Options.UseFont = true;
      this.ctrlAppearanceReadOnly1.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.ctrlAppearanceReadOnly1.AppearanceReadOnly.Options.UseFont = true;
      // 
      // ctrlAppearanceEnabled1
      // 
      this.ctrlAppearanceEnabled1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      this.ctrlAppearanceEnabled1.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      this.ctrlAppearanceEnabled1.AppearanceDisabled.Options.UseBackColor = true;
      this.ctrlAppearanceEnabled1.AppearanceDisabled.Options.UseForeColor = true;
      this.ctrlAppearanceEnabled1.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      this.ctrlAppearanceEnabled1.AppearanceReadOnly.Options.UseBackColor = true;
      // 
      // ctrlAppearanceLabel1
      // 
      this.ctrlAppearanceLabel1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
      this.ctrlAppearanceLabel1.Appearance.Options.UseFont = true;
      this.ctrlAppearanceLabel1.Appearance.Options.UseForeColor = true;
      // 
      // ctrlAppearanceResetPassword1
      // 
      this.ctrlAppearanceResetPassword1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.ctrlAppearanceResetPassword1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
      this.ctrlAppearanceResetPassword1.Appearance.Options.UseFont = true;
      this.ctrlAppearanceResetPassword1.Appearance.Options.UseForeColor = true;
      this.ctrlAppearanceResetPassword1.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.ctrlAppearanceResetPassword1.AppearanceDisabled.Options.UseFont = true;
      this.ctrlAppearanceResetPassword1.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.ctrlAppearanceResetPassword1.AppearanceDropDown.Options.UseFont = true;
      this.ctrlAppearanceResetPassword1.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.ctrlAppearanceResetPassword1.AppearanceDropDownHeader.Options.UseFont = true;
      this.ctrlAppearanceResetPassword1.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.ctrlAppearanceResetPassword1.AppearanceFocused.Options.UseFont = true;
      this.ctrlAppearanceResetPassword1.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.ctrlAppearanceResetPassword1.AppearanceReadOnly.Options.UseFont = true;
      // 
      // ctrlAppearanceChange1
      // 
      this.ctrlAppearanceChange1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
      this.ctrlAppearanceChange1.Appearance.Options.UseForeColor = true;
      // 
      // ctrlAppearanceDeleteAttention1
      // 
      this.ctrlAppearanceDeleteAttention1.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
      this.ctrlAppearanceDeleteAttention1.Appearance.Options.UseFont = true;
      this.ctrlAppearanceDeleteAttention1.Appearance.Options.UseForeColor = true;
      // 
      // pnlMainCentrale
      // 
      this.pnlMainCentrale.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pnlMainCentrale.Controls.Add(this.pnlContent1);
      this.pnlMainCentrale.Controls.Add(this.panelControl1);
      this.pnlMainCentrale.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlMainCentrale.Location = new System.Drawing.Point(0, 0);
      this.pnlMainCentrale.Name = "pnlMainCentrale";
      this.pnlMainCentrale.Size = new System.Drawing.Size(746, 369);
      this.pnlMainCentrale.TabIndex = 0;
      // 
      // pnlContent1
      // 
      this.pnlContent1.AllowDrop = true;
      this.pnlContent1.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.pnlContent1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pnlContent1.Controls.Add(this.labelControl6);
      this.pnlContent1.Controls.Add(this.txtIndirizzo);
      this.pnlContent1.Controls.Add(this.lblInterno);
      this.pnlContent1.Controls.Add(this.txtInternoEdificio);
      this.pnlContent1.Controls.Add(this.lblPiano);
      this.pnlContent1.Controls.Add(this.txtPianoEdificio);
      this.pnlContent1.Controls.Add(this.lblNumeroCivico);
      this.pnlContent1.Controls.Add(this.txtNumeroCivicoEdificio);
      this.pnlContent1.Controls.Add(this.btnReimpostaComune);
      this.pnlContent1.Controls.Add(this.labelControl5);
      this.pnlContent1.Controls.Add(this.labelControl2);
      this.pnlContent1.Controls.Add(this.labelControl3);
      this.pnlContent1.Controls.Add(this.labelControl4);
      this.pnlContent1.Controls.Add(this.txtProvincia);
      this.pnlContent1.Controls.Add(this.txtCAP);
      this.pnlContent1.Controls.Add(this.cmbComune);
      this.pnlContent1.Controls.Add(this.txtDenominazione);
      this.pnlContent1.Location = new System.Drawing.Point(9, 8);
      this.pnlContent1.Name = "pnlContent1";
      this.pnlContent1.PanelLineStyleController = null;
      this.pnlContent1.Size = new System.Drawing.Size(728, 107);
      this.pnlContent1.TabIndex = 3;
      this.pnlContent1.Title = "Edificio";
      this.pnlContent1.TitleStyleController = null;
      this.pnlContent1.UseDefaultStyle = true;
      // 
      // labelControl6
      // 
      this.labelControl6.Appearance.Options.UseTextOptions = true;
      this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl6.Location = new System.Drawing.Point(8, 80);
      this.labelControl6.Name = "labelControl6";
      this.labelControl6.Size = new System.Drawing.Size(104, 20);
      this.labelControl6.StyleController = this.ctrlAppearanceChange1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.labelControl6, this.ctrlAppearanceChange1);
      this.labelControl6.TabIndex = 28;
      this.labelControl6.Text = "Denominazione";
      // 
      // txtIndirizzo
      // 
      this.txtIndirizzo.Location = new System.Drawing.Point(120, 32);
      this.txtIndirizzo.Name = "txtIndirizzo";
      this.txtIndirizzo.Size = new System.Drawing.Size(328, 20);
      this.txtIndirizzo.StyleController = this.ctrlAppearanceEnabled1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.txtIndirizzo, this.ctrlAppearanceEnabled1);
      toolTipItem1.Text = "Indirizzo";
      superToolTip1.Items.Add(toolTipItem1);
      this.txtIndirizzo.SuperTip = superToolTip1;
      this.txtIndirizzo.TabIndex = 0;
      this.txtIndirizzo.EditValueChanged += new System.EventHandler(this.txtGenerico_EditValueChanged);
      // 
      // lblInterno
      // 
      this.lblInterno.Appearance.Options.UseTextOptions = true;
      this.lblInterno.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.lblInterno.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.lblInterno.Location = new System.Drawing.Point(584, 32);
      this.lblInterno.Name = "lblInterno";
      this.lblInterno.Size = new System.Drawing.Size(40, 20);
      this.lblInterno.StyleController = this.ctrlAppearanceChange1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.lblInterno, this.ctrlAppearanceChange1);
      this.lblInterno.TabIndex = 26;
      this.lblInterno.Text = "Interno";
      // 
      // txtInternoEdificio
      // 
      this.txtInternoEdificio.Location = new System.Drawing.Point(632, 32);
      this.txtInternoEdificio.Name = "txtInternoEdificio";
      this.txtInternoEdificio.Size = new System.Drawing.Size(56, 20);
      this.txtInternoEdificio.StyleController = this.ctrlAppearanceEnabled1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.txtInternoEdificio, this.ctrlAppearanceEnabled1);
      toolTipItem2.Text = "Interno";
      superToolTip2.Items.Add(toolTipItem2);
      this.txtInternoEdificio.SuperTip = superToolTip2;
      this.txtInternoEdificio.TabIndex = 2;
      this.txtInternoEdificio.EditValueChanged += new System.EventHandler(this.txtGenerico_EditValueChanged);
      // 
      // lblPiano
      // 
      this.lblPiano.Appearance.Options.UseTextOptions = true;
      this.lblPiano.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.lblPiano.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.lblPiano.Location = new System.Drawing.Point(456, 32);
      this.lblPiano.Name = "lblPiano";
      this.lblPiano.Size = new System.Drawing.Size(40, 20);
      this.lblPiano.StyleController = this.ctrlAppearanceChange1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.lblPiano, this.ctrlAppearanceChange1);
      this.lblPiano.TabIndex = 24;
      this.lblPiano.Text = "Piano";
      // 
      // txtPianoEdificio
      // 
      this.txtPianoEdificio.Location = new System.Drawing.Point(504, 32);
      this.txtPianoEdificio.Name = "txtPianoEdificio";
      this.txtPianoEdificio.Size = new System.Drawing.Size(56, 20);
      this.txtPianoEdificio.StyleController = this.ctrlAppearanceEnabled1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.txtPianoEdificio, this.ctrlAppearanceEnabled1);
      toolTipItem3.Text = "Piano";
      superToolTip3.Items.Add(toolTipItem3);
      this.txtPianoEdificio.SuperTip = superToolTip3;
      this.txtPianoEdificio.TabIndex = 1;
      this.txtPianoEdificio.EditValueChanged += new System.EventHandler(this.txtGenerico_EditValueChanged);
      // 
      // lblNumeroCivico
      // 
      this.lblNumeroCivico.Appearance.Options.UseTextOptions = true;
      this.lblNumeroCivico.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.lblNumeroCivico.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.lblNumeroCivico.Location = new System.Drawing.Point(336, 32);
      this.lblNumeroCivico.Name = "lblNumeroCivico";
      this.lblNumeroCivico.Size = new System.Drawing.Size(48, 20);
      this.lblNumeroCivico.StyleController = this.ctrlAppearanceChange1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.lblNumeroCivico, this.ctrlAppearanceChange1);
      this.lblNumeroCivico.TabIndex = 22;
      this.lblNumeroCivico.Text = "N°";
      this.lblNumeroCivico.Visible = false;
      // 
      // txtNumeroCivicoEdificio
      // 
      this.txtNumeroCivicoEdificio.Location = new System.Drawing.Point(392, 32);
      this.txtNumeroCivicoEdificio.Name = "txtNumeroCivicoEdificio";
      this.txtNumeroCivicoEdificio.Size = new System.Drawing.Size(56, 20);
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.txtNumeroCivicoEdificio, null);
      toolTipItem4.Text = "Numero civico";
      superToolTip4.Items.Add(toolTipItem4);
      this.txtNumeroCivicoEdificio.SuperTip = superToolTip4;
      this.txtNumeroCivicoEdificio.TabIndex = 1;
      this.txtNumeroCivicoEdificio.Visible = false;
      this.txtNumeroCivicoEdificio.EditValueChanged += new System.EventHandler(this.txtGenerico_EditValueChanged);
      // 
      // btnReimpostaComune
      // 
      this.btnReimpostaComune.ImageOptions.Image = global::Praticus.Properties.Resources.Undo;
      this.btnReimpostaComune.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.btnReimpostaComune.Location = new System.Drawing.Point(664, 56);
      this.btnReimpostaComune.Name = "btnReimpostaComune";
      this.btnReimpostaComune.Size = new System.Drawing.Size(24, 24);
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.btnReimpostaComune, null);
      toolTipItem5.Text = "Reimposta";
      superToolTip5.Items.Add(toolTipItem5);
      this.btnReimpostaComune.SuperTip = superToolTip5;
      this.btnReimpostaComune.TabIndex = 6;
      this.btnReimpostaComune.Text = "Reimposta";
      this.btnReimpostaComune.Click += new System.EventHandler(this.btnReimpostaComune_Click);
      // 
      // labelControl5
      // 
      this.labelControl5.Appearance.Options.UseTextOptions = true;
      this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl5.Location = new System.Drawing.Point(8, 56);
      this.labelControl5.Name = "labelControl5";
      this.labelControl5.Size = new System.Drawing.Size(104, 20);
      this.labelControl5.StyleController = this.ctrlAppearanceChange1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.labelControl5, this.ctrlAppearanceChange1);
      this.labelControl5.TabIndex = 14;
      this.labelControl5.Text = "Comune";
      // 
      // labelControl2
      // 
      this.labelControl2.Appearance.Options.UseTextOptions = true;
      this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl2.Location = new System.Drawing.Point(8, 32);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(104, 20);
      this.labelControl2.StyleController = this.ctrlAppearanceChange1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.labelControl2, this.ctrlAppearanceChange1);
      this.labelControl2.TabIndex = 18;
      this.labelControl2.Text = "Indirizzo";
      // 
      // labelControl3
      // 
      this.labelControl3.Appearance.Options.UseTextOptions = true;
      this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl3.Location = new System.Drawing.Point(336, 56);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new System.Drawing.Size(48, 20);
      this.labelControl3.StyleController = this.ctrlAppearanceChange1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.labelControl3, this.ctrlAppearanceChange1);
      this.labelControl3.TabIndex = 19;
      this.labelControl3.Text = "Provincia";
      // 
      // labelControl4
      // 
      this.labelControl4.Appearance.Options.UseTextOptions = true;
      this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl4.Location = new System.Drawing.Point(456, 56);
      this.labelControl4.Name = "labelControl4";
      this.labelControl4.Size = new System.Drawing.Size(40, 20);
      this.labelControl4.StyleController = this.ctrlAppearanceChange1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.labelControl4, this.ctrlAppearanceChange1);
      this.labelControl4.TabIndex = 20;
      this.labelControl4.Text = "CAP";
      // 
      // txtProvincia
      // 
      this.txtProvincia.Location = new System.Drawing.Point(392, 56);
      this.txtProvincia.Name = "txtProvincia";
      this.txtProvincia.Properties.ReadOnly = true;
      this.txtProvincia.Size = new System.Drawing.Size(56, 20);
      this.txtProvincia.StyleController = this.ctrlAppearanceEnabled1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.txtProvincia, this.ctrlAppearanceEnabled1);
      toolTipItem6.Text = "Provincia";
      superToolTip6.Items.Add(toolTipItem6);
      this.txtProvincia.SuperTip = superToolTip6;
      this.txtProvincia.TabIndex = 4;
      // 
      // txtCAP
      // 
      this.txtCAP.Location = new System.Drawing.Point(504, 56);
      this.txtCAP.Name = "txtCAP";
      this.txtCAP.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
      this.txtCAP.Properties.MaskSettings.Set("allowBlankInput", true);
      this.txtCAP.Properties.MaskSettings.Set("mask", "\\d{5}");
      this.txtCAP.Properties.MaskSettings.Set("showPlaceholders", false);
      this.txtCAP.Size = new System.Drawing.Size(56, 20);
      this.txtCAP.StyleController = this.ctrlAppearanceEnabled1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.txtCAP, this.ctrlAppearanceEnabled1);
      toolTipItem7.Text = "CAP";
      superToolTip7.Items.Add(toolTipItem7);
      this.txtCAP.SuperTip = superToolTip7;
      this.txtCAP.TabIndex = 5;
      this.txtCAP.EditValueChanged += new System.EventHandler(this.txtGenerico_EditValueChanged);
      this.txtCAP.InvalidValue += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.txtCAP_InvalidValue);
      // 
      // cmbComune
      // 
      this.cmbComune.Location = new System.Drawing.Point(120, 56);
      this.cmbComune.Name = "cmbComune";
      this.cmbComune.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbComune.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Provincia", "Provincia", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Regione", "Regione", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
      this.cmbComune.Properties.DisplayMember = "Nome";
      this.cmbComune.Properties.NullText = "";
      this.cmbComune.Properties.PopupWidth = 300;
      this.cmbComune.Size = new System.Drawing.Size(208, 20);
      this.cmbComune.StyleController = this.ctrlAppearanceEnabled1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.cmbComune, this.ctrlAppearanceEnabled1);
      toolTipItem8.Text = "Comune";
      superToolTip8.Items.Add(toolTipItem8);
      this.cmbComune.SuperTip = superToolTip8;
      this.cmbComune.TabIndex = 3;
      this.cmbComune.EditValueChanged += new System.EventHandler(this.cmbComune_EditValueChanged);
      // 
      // txtDenominazione
      // 
      this.txtDenominazione.Location = new System.Drawing.Point(120, 80);
      this.txtDenominazione.Name = "txtDenominazione";
      this.txtDenominazione.Size = new System.Drawing.Size(208, 20);
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.txtDenominazione, null);
      this.txtDenominazione.TabIndex = 27;
      this.txtDenominazione.ToolTip = "Denominazione";
      this.txtDenominazione.EditValueChanged += new System.EventHandler(this.txtGenerico_EditValueChanged);
      // 
      // panelControl1
      // 
      this.panelControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControl1.Controls.Add(this.btnAggiornaDati);
      this.panelControl1.Controls.Add(this.txtProvinciaDittaCartelloInformativo);
      this.panelControl1.Controls.Add(this.labelControl1);
      this.panelControl1.Controls.Add(this.chkStampaCI);
      this.panelControl1.Controls.Add(this.dataInizioLavori);
      this.panelControl1.Controls.Add(this.labelControl7);
      this.panelControl1.Controls.Add(this.dataFineLavori);
      this.panelControl1.Controls.Add(this.labelControl8);
      this.panelControl1.Controls.Add(this.labelControl10);
      this.panelControl1.Controls.Add(this.txtResponsabileTecnico);
      this.panelControl1.Controls.Add(this.labelControl9);
      this.panelControl1.Controls.Add(this.txtSede);
      this.panelControl1.Controls.Add(this.labelControl12);
      this.panelControl1.Controls.Add(this.txtImpresa);
      this.panelControl1.Controls.Add(this.labelControl11);
      this.panelControl1.Controls.Add(this.txtProgettista);
      this.panelControl1.Controls.Add(this.labelControl18);
      this.panelControl1.Controls.Add(this.txtDIANumero);
      this.panelControl1.Controls.Add(this.labelControl17);
      this.panelControl1.Controls.Add(this.txtTitolareImpresa);
      this.panelControl1.Controls.Add(this.labelControl16);
      this.panelControl1.Controls.Add(this.txtIscrizioneCCIAA);
      this.panelControl1.Controls.Add(this.labelControl15);
      this.panelControl1.Controls.Add(this.txtIscrizioneAlbo);
      this.panelControl1.Controls.Add(this.labelControl14);
      this.panelControl1.Controls.Add(this.txtCommittente);
      this.panelControl1.Controls.Add(this.labelControl13);
      this.panelControl1.Controls.Add(this.txtOggettoLavori);
      this.panelControl1.Location = new System.Drawing.Point(9, 124);
      this.panelControl1.Name = "panelControl1";
      this.panelControl1.PanelLineStyleController = null;
      this.panelControl1.Size = new System.Drawing.Size(728, 240);
      this.panelControl1.TabIndex = 4;
      this.panelControl1.Title = "Dati per il Cartello Informativo";
      this.panelControl1.TitleStyleController = null;
      this.panelControl1.UseDefaultStyle = true;
      // 
      // btnAggiornaDati
      // 
      this.btnAggiornaDati.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.btnAggiornaDati.ImageOptions.Image = global::Praticus.Properties.Resources.Aggiorna;
      this.btnAggiornaDati.Location = new System.Drawing.Point(569, 32);
      this.btnAggiornaDati.Name = "btnAggiornaDati";
      this.btnAggiornaDati.Size = new System.Drawing.Size(120, 32);
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.btnAggiornaDati, null);
      this.btnAggiornaDati.TabIndex = 1;
      this.btnAggiornaDati.Text = "&Aggiorna dati";
      this.btnAggiornaDati.ToolTip = "Aggiorna i dati del cartello informativo";
      this.btnAggiornaDati.Click += new System.EventHandler(this.btnAggiornaDati_Click);
      // 
      // txtProvinciaDittaCartelloInformativo
      // 
      this.txtProvinciaDittaCartelloInformativo.Enabled = false;
      this.txtProvinciaDittaCartelloInformativo.Location = new System.Drawing.Point(480, 144);
      this.txtProvinciaDittaCartelloInformativo.Name = "txtProvinciaDittaCartelloInformativo";
      this.txtProvinciaDittaCartelloInformativo.Size = new System.Drawing.Size(208, 20);
      this.txtProvinciaDittaCartelloInformativo.StyleController = this.ctrlAppearanceEnabled1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.txtProvinciaDittaCartelloInformativo, this.ctrlAppearanceEnabled1);
      this.txtProvinciaDittaCartelloInformativo.TabIndex = 8;
      this.txtProvinciaDittaCartelloInformativo.ToolTip = "Provincia impresa";
      this.txtProvinciaDittaCartelloInformativo.EditValueChanged += new System.EventHandler(this.txtGenerico_EditValueChanged);
      // 
      // labelControl1
      // 
      this.labelControl1.Appearance.Options.UseTextOptions = true;
      this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl1.Location = new System.Drawing.Point(360, 144);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(112, 20);
      this.labelControl1.StyleController = this.ctrlAppearanceChange1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.labelControl1, this.ctrlAppearanceChange1);
      this.labelControl1.TabIndex = 35;
      this.labelControl1.Text = "Provincia";
      // 
      // chkStampaCI
      // 
      this.chkStampaCI.Location = new System.Drawing.Point(168, 32);
      this.chkStampaCI.Name = "chkStampaCI";
      this.chkStampaCI.Properties.Caption = "Stampa Cartello Informativo";
      this.chkStampaCI.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.chkStampaCI.Size = new System.Drawing.Size(176, 20);
      this.chkStampaCI.StyleController = this.ctrlAppearanceChange1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.chkStampaCI, this.ctrlAppearanceChange1);
      toolTipItem9.Text = "Se selezionato, il cartello informativo viene aggiunto all\'albero del documento" +
    "";
      superToolTip9.Items.Add(toolTipItem9);
      this.chkStampaCI.SuperTip = superToolTip9;
      this.chkStampaCI.TabIndex = 0;
      this.chkStampaCI.CheckedChanged += new System.EventHandler(this.chkStampaCI_CheckedChanged);
      // 
      // dataInizioLavori
      // 
      this.dataInizioLavori.EditValue = null;
      this.dataInizioLavori.Enabled = false;
      this.dataInizioLavori.Location = new System.Drawing.Point(136, 216);
      this.dataInizioLavori.Name = "dataInizioLavori";
      this.dataInizioLavori.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dataInizioLavori.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.dataInizioLavori.Size = new System.Drawing.Size(152, 20);
      this.dataInizioLavori.StyleController = this.ctrlAppearanceEnabled1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.dataInizioLavori, this.ctrlAppearanceEnabled1);
      this.dataInizioLavori.TabIndex = 13;
      this.dataInizioLavori.ToolTip = "Data inizio lavori";
      this.dataInizioLavori.EditValueChanged += new System.EventHandler(this.dataInizioLavori_EditValueChanged);
      // 
      // labelControl7
      // 
      this.labelControl7.Appearance.Options.UseTextOptions = true;
      this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl7.Location = new System.Drawing.Point(8, 72);
      this.labelControl7.Name = "labelControl7";
      this.labelControl7.Size = new System.Drawing.Size(120, 20);
      this.labelControl7.StyleController = this.ctrlAppearanceChange1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.labelControl7, this.ctrlAppearanceChange1);
      this.labelControl7.TabIndex = 23;
      this.labelControl7.Text = "Oggetto dei lavori";
      // 
      // dataFineLavori
      // 
      this.dataFineLavori.EditValue = null;
      this.dataFineLavori.Enabled = false;
      this.dataFineLavori.Location = new System.Drawing.Point(480, 216);
      this.dataFineLavori.Name = "dataFineLavori";
      this.dataFineLavori.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dataFineLavori.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.dataFineLavori.Size = new System.Drawing.Size(152, 20);
      this.dataFineLavori.StyleController = this.ctrlAppearanceEnabled1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.dataFineLavori, this.ctrlAppearanceEnabled1);
      this.dataFineLavori.TabIndex = 14;
      this.dataFineLavori.ToolTip = "Data fine lavori";
      this.dataFineLavori.EditValueChanged += new System.EventHandler(this.dataFineLavori_EditValueChanged);
      // 
      // labelControl8
      // 
      this.labelControl8.Appearance.Options.UseTextOptions = true;
      this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl8.Location = new System.Drawing.Point(360, 72);
      this.labelControl8.Name = "labelControl8";
      this.labelControl8.Size = new System.Drawing.Size(112, 20);
      this.labelControl8.StyleController = this.ctrlAppearanceChange1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.labelControl8, this.ctrlAppearanceChange1);
      this.labelControl8.TabIndex = 24;
      this.labelControl8.Text = "DIA/SCIA n.";
      // 
      // labelControl10
      // 
      this.labelControl10.Appearance.Options.UseTextOptions = true;
      this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl10.Location = new System.Drawing.Point(24, 96);
      this.labelControl10.Name = "labelControl10";
      this.labelControl10.Size = new System.Drawing.Size(104, 20);
      this.labelControl10.StyleController = this.ctrlAppearanceChange1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.labelControl10, this.ctrlAppearanceChange1);
      this.labelControl10.TabIndex = 25;
      this.labelControl10.Text = "Committente";
      // 
      // txtResponsabileTecnico
      // 
      this.txtResponsabileTecnico.Enabled = false;
      this.txtResponsabileTecnico.Location = new System.Drawing.Point(480, 168);
      this.txtResponsabileTecnico.Name = "txtResponsabileTecnico";
      this.txtResponsabileTecnico.Size = new System.Drawing.Size(208, 20);
      this.txtResponsabileTecnico.StyleController = this.ctrlAppearanceEnabled1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.txtResponsabileTecnico, this.ctrlAppearanceEnabled1);
      this.txtResponsabileTecnico.TabIndex = 10;
      this.txtResponsabileTecnico.ToolTip = "Responsabile tecnico";
      this.txtResponsabileTecnico.EditValueChanged += new System.EventHandler(this.txtGenerico_EditValueChanged);
      // 
      // labelControl9
      // 
      this.labelControl9.Appearance.Options.UseTextOptions = true;
      this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl9.Location = new System.Drawing.Point(2, 192);
      this.labelControl9.Name = "labelControl9";
      this.labelControl9.Size = new System.Drawing.Size(126, 20);
      this.labelControl9.StyleController = this.ctrlAppearanceChange1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.labelControl9, this.ctrlAppearanceChange1);
      this.labelControl9.TabIndex = 26;
      this.labelControl9.Text = "Professionista";
      // 
      // txtSede
      // 
      this.txtSede.Enabled = false;
      this.txtSede.Location = new System.Drawing.Point(136, 144);
      this.txtSede.Name = "txtSede";
      this.txtSede.Size = new System.Drawing.Size(208, 20);
      this.txtSede.StyleController = this.ctrlAppearanceEnabled1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.txtSede, this.ctrlAppearanceEnabled1);
      this.txtSede.TabIndex = 7;
      this.txtSede.ToolTip = "Sede impresa";
      this.txtSede.EditValueChanged += new System.EventHandler(this.txtGenerico_EditValueChanged);
      // 
      // labelControl12
      // 
      this.labelControl12.Appearance.Options.UseTextOptions = true;
      this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl12.Location = new System.Drawing.Point(382, 192);
      this.labelControl12.Name = "labelControl12";
      this.labelControl12.Size = new System.Drawing.Size(90, 20);
      this.labelControl12.StyleController = this.ctrlAppearanceChange1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.labelControl12, this.ctrlAppearanceChange1);
      this.labelControl12.TabIndex = 27;
      this.labelControl12.Text = "Iscrizione all\'albo";
      // 
      // txtImpresa
      // 
      this.txtImpresa.Enabled = false;
      this.txtImpresa.Location = new System.Drawing.Point(136, 120);
      this.txtImpresa.Name = "txtImpresa";
      this.txtImpresa.Size = new System.Drawing.Size(208, 20);
      this.txtImpresa.StyleController = this.ctrlAppearanceEnabled1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.txtImpresa, this.ctrlAppearanceEnabled1);
      this.txtImpresa.TabIndex = 5;
      this.txtImpresa.ToolTip = "Impresa";
      this.txtImpresa.EditValueChanged += new System.EventHandler(this.txtGenerico_EditValueChanged);
      // 
      // labelControl11
      // 
      this.labelControl11.Appearance.Options.UseTextOptions = true;
      this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl11.Location = new System.Drawing.Point(0, 120);
      this.labelControl11.Name = "labelControl11";
      this.labelControl11.Size = new System.Drawing.Size(128, 20);
      this.labelControl11.StyleController = this.ctrlAppearanceChange1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.labelControl11, this.ctrlAppearanceChange1);
      this.labelControl11.TabIndex = 28;
      this.labelControl11.Text = "Impresa";
      // 
      // txtProgettista
      // 
      this.txtProgettista.Enabled = false;
      this.txtProgettista.Location = new System.Drawing.Point(136, 192);
      this.txtProgettista.Name = "txtProgettista";
      this.txtProgettista.Size = new System.Drawing.Size(208, 20);
      this.txtProgettista.StyleController = this.ctrlAppearanceEnabled1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.txtProgettista, this.ctrlAppearanceEnabled1);
      this.txtProgettista.TabIndex = 11;
      this.txtProgettista.ToolTip = "Professionista";
      this.txtProgettista.EditValueChanged += new System.EventHandler(this.txtGenerico_EditValueChanged);
      // 
      // labelControl18
      // 
      this.labelControl18.Appearance.Options.UseTextOptions = true;
      this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl18.Location = new System.Drawing.Point(362, 120);
      this.labelControl18.Name = "labelControl18";
      this.labelControl18.Size = new System.Drawing.Size(112, 20);
      this.labelControl18.StyleController = this.ctrlAppearanceChange1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.labelControl18, this.ctrlAppearanceChange1);
      this.labelControl18.TabIndex = 29;
      this.labelControl18.Text = "Iscrizione C.C.I.A.A.";
      // 
      // txtDIANumero
      // 
      this.txtDIANumero.Enabled = false;
      this.txtDIANumero.Location = new System.Drawing.Point(480, 72);
      this.txtDIANumero.Name = "txtDIANumero";
      this.txtDIANumero.Size = new System.Drawing.Size(208, 20);
      this.txtDIANumero.StyleController = this.ctrlAppearanceEnabled1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.txtDIANumero, this.ctrlAppearanceEnabled1);
      this.txtDIANumero.TabIndex = 3;
      this.txtDIANumero.ToolTip = "DIA/SCIA N°";
      this.txtDIANumero.EditValueChanged += new System.EventHandler(this.txtGenerico_EditValueChanged);
      // 
      // labelControl17
      // 
      this.labelControl17.Appearance.Options.UseTextOptions = true;
      this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl17.Location = new System.Drawing.Point(0, 144);
      this.labelControl17.Name = "labelControl17";
      this.labelControl17.Size = new System.Drawing.Size(128, 20);
      this.labelControl17.StyleController = this.ctrlAppearanceChange1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.labelControl17, this.ctrlAppearanceChange1);
      this.labelControl17.TabIndex = 30;
      this.labelControl17.Text = "Sede";
      // 
      // txtTitolareImpresa
      // 
      this.txtTitolareImpresa.Enabled = false;
      this.txtTitolareImpresa.Location = new System.Drawing.Point(136, 168);
      this.txtTitolareImpresa.Name = "txtTitolareImpresa";
      this.txtTitolareImpresa.Size = new System.Drawing.Size(208, 20);
      this.txtTitolareImpresa.StyleController = this.ctrlAppearanceEnabled1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.txtTitolareImpresa, this.ctrlAppearanceEnabled1);
      this.txtTitolareImpresa.TabIndex = 9;
      this.txtTitolareImpresa.ToolTip = "Provincia della ditta";
      this.txtTitolareImpresa.EditValueChanged += new System.EventHandler(this.txtGenerico_EditValueChanged);
      // 
      // labelControl16
      // 
      this.labelControl16.Appearance.Options.UseTextOptions = true;
      this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl16.Location = new System.Drawing.Point(10, 168);
      this.labelControl16.Name = "labelControl16";
      this.labelControl16.Size = new System.Drawing.Size(118, 20);
      this.labelControl16.StyleController = this.ctrlAppearanceChange1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.labelControl16, this.ctrlAppearanceChange1);
      this.labelControl16.TabIndex = 31;
      this.labelControl16.Text = "Titolare dell\'impresa";
      // 
      // txtIscrizioneCCIAA
      // 
      this.txtIscrizioneCCIAA.Enabled = false;
      this.txtIscrizioneCCIAA.Location = new System.Drawing.Point(480, 120);
      this.txtIscrizioneCCIAA.Name = "txtIscrizioneCCIAA";
      this.txtIscrizioneCCIAA.Size = new System.Drawing.Size(208, 20);
      this.txtIscrizioneCCIAA.StyleController = this.ctrlAppearanceEnabled1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.txtIscrizioneCCIAA, this.ctrlAppearanceEnabled1);
      this.txtIscrizioneCCIAA.TabIndex = 6;
      this.txtIscrizioneCCIAA.ToolTip = "Iscrizione C.C.I.A.A.";
      this.txtIscrizioneCCIAA.EditValueChanged += new System.EventHandler(this.txtGenerico_EditValueChanged);
      // 
      // labelControl15
      // 
      this.labelControl15.Appearance.Options.UseTextOptions = true;
      this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl15.Location = new System.Drawing.Point(360, 168);
      this.labelControl15.Name = "labelControl15";
      this.labelControl15.Size = new System.Drawing.Size(112, 20);
      this.labelControl15.StyleController = this.ctrlAppearanceChange1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.labelControl15, this.ctrlAppearanceChange1);
      this.labelControl15.TabIndex = 32;
      this.labelControl15.Text = "Responsabile tecnico";
      // 
      // txtIscrizioneAlbo
      // 
      this.txtIscrizioneAlbo.Enabled = false;
      this.txtIscrizioneAlbo.Location = new System.Drawing.Point(480, 192);
      this.txtIscrizioneAlbo.Name = "txtIscrizioneAlbo";
      this.txtIscrizioneAlbo.Size = new System.Drawing.Size(208, 20);
      this.txtIscrizioneAlbo.StyleController = this.ctrlAppearanceEnabled1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.txtIscrizioneAlbo, this.ctrlAppearanceEnabled1);
      this.txtIscrizioneAlbo.TabIndex = 12;
      this.txtIscrizioneAlbo.ToolTip = "Iscrizione all\'albo del professionista";
      this.txtIscrizioneAlbo.EditValueChanged += new System.EventHandler(this.txtGenerico_EditValueChanged);
      // 
      // labelControl14
      // 
      this.labelControl14.Appearance.Options.UseTextOptions = true;
      this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl14.Location = new System.Drawing.Point(24, 216);
      this.labelControl14.Name = "labelControl14";
      this.labelControl14.Size = new System.Drawing.Size(104, 20);
      this.labelControl14.StyleController = this.ctrlAppearanceChange1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.labelControl14, this.ctrlAppearanceChange1);
      this.labelControl14.TabIndex = 33;
      this.labelControl14.Text = "Data inizio lavori";
      // 
      // txtCommittente
      // 
      this.txtCommittente.Enabled = false;
      this.txtCommittente.Location = new System.Drawing.Point(136, 96);
      this.txtCommittente.Name = "txtCommittente";
      this.txtCommittente.Size = new System.Drawing.Size(552, 20);
      this.txtCommittente.StyleController = this.ctrlAppearanceEnabled1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.txtCommittente, this.ctrlAppearanceEnabled1);
      this.txtCommittente.TabIndex = 4;
      this.txtCommittente.ToolTip = "Committente";
      this.txtCommittente.EditValueChanged += new System.EventHandler(this.txtGenerico_EditValueChanged);
      // 
      // labelControl13
      // 
      this.labelControl13.Appearance.Options.UseTextOptions = true;
      this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl13.Location = new System.Drawing.Point(360, 216);
      this.labelControl13.Name = "labelControl13";
      this.labelControl13.Size = new System.Drawing.Size(112, 20);
      this.labelControl13.StyleController = this.ctrlAppearanceChange1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.labelControl13, this.ctrlAppearanceChange1);
      this.labelControl13.TabIndex = 34;
      this.labelControl13.Text = "Data fine lavori";
      // 
      // txtOggettoLavori
      // 
      this.txtOggettoLavori.Enabled = false;
      this.txtOggettoLavori.Location = new System.Drawing.Point(136, 72);
      this.txtOggettoLavori.Name = "txtOggettoLavori";
      this.txtOggettoLavori.Size = new System.Drawing.Size(208, 20);
      this.txtOggettoLavori.StyleController = this.ctrlAppearanceEnabled1;
      this.ctrlAppearanceEnabledSelected1.SetStyleController(this.txtOggettoLavori, this.ctrlAppearanceEnabled1);
      this.txtOggettoLavori.TabIndex = 2;
      this.txtOggettoLavori.ToolTip = "Oggetto dei lavori";
      this.txtOggettoLavori.EditValueChanged += new System.EventHandler(this.txtGenerico_EditValueChanged);
      // 
      // CtrlDatiEdificio
      // 
      this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
      this.Appearance.Options.UseFont = true;
      this.AutoScrollMinSize = new System.Drawing.Size(738, 378);
      this.Name = "CtrlDatiEdificio";
      this.Size = new System.Drawing.Size(746, 396);
      this.Titolo = "Edificio";
      ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
      this.pnlMain.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ctrlAppearanceCommon1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ctrlAppearanceRequiredFocus1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ctrlAppearanceRequired1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ctrlAppearanceDisabled1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ctrlAppearanceReadOnly1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ctrlAppearanceEnabled1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ctrlAppearanceLabel1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ctrlAppearanceResetPassword1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ctrlAppearanceChange1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ctrlAppearanceDeleteAttention1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ctrlAppearanceEnabledSelected1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlMainCentrale)).EndInit();
      this.pnlMainCentrale.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pnlContent1)).EndInit();
      this.pnlContent1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.txtIndirizzo.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtInternoEdificio.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPianoEdificio.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtNumeroCivicoEdificio.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtProvincia.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCAP.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbComune.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDenominazione.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      this.panelControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.txtProvinciaDittaCartelloInformativo.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkStampaCI.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataInizioLavori.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataInizioLavori.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataFineLavori.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataFineLavori.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtResponsabileTecnico.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSede.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtImpresa.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtProgettista.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDIANumero.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtTitolareImpresa.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtIscrizioneCCIAA.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtIscrizioneAlbo.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCommittente.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtOggettoLavori.Properties)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
    #endregion
    private DevExpress.XtraEditors.PanelControl pnlMainCentrale;
    private App.Panels.TitledPanel pnlContent1;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private DevExpress.XtraEditors.TextEdit txtIndirizzo;
    private DevExpress.XtraEditors.LabelControl lblInterno;
    private DevExpress.XtraEditors.TextEdit txtInternoEdificio;
    private DevExpress.XtraEditors.LabelControl lblPiano;
    private DevExpress.XtraEditors.TextEdit txtPianoEdificio;
    private DevExpress.XtraEditors.LabelControl lblNumeroCivico;
    /// <summary>
    /// Hidden at design time, yet LoadData and Commit still read and write NumeroCivico through it.
    /// </summary>
    private DevExpress.XtraEditors.TextEdit txtNumeroCivicoEdificio;
    private DevExpress.XtraEditors.SimpleButton btnReimpostaComune;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    /// <summary>
    /// Read-only; it is filled only from the selected comune or from the loaded document.
    /// </summary>
    private DevExpress.XtraEditors.TextEdit txtProvincia;
    /// <summary>
    /// The mask accepts exactly five digits or blank input, so CAP is stored either empty or as
    /// five digits.
    /// </summary>
    private DevExpress.XtraEditors.TextEdit txtCAP;
    /// <summary>
    /// Shows Nome, Provincia and Regione in the popup. NullText is empty, so no selection displays
    /// as blank.
    /// </summary>
    private DevExpress.XtraEditors.LookUpEdit cmbComune;
    private DevExpress.XtraEditors.TextEdit txtDenominazione;
    private App.Panels.TitledPanel panelControl1;
    private DevExpress.XtraEditors.SimpleButton btnAggiornaDati;
    /// <summary>
    /// Sign fields start disabled, matching DisabilitaCI, until LoadData applies the document's
    /// StampaCartelloInformativo flag.
    /// </summary>
    private DevExpress.XtraEditors.TextEdit txtProvinciaDittaCartelloInformativo;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.CheckEdit chkStampaCI;
    private DevExpress.XtraEditors.DateEdit dataInizioLavori;
    private DevExpress.XtraEditors.LabelControl labelControl7;
    private DevExpress.XtraEditors.DateEdit dataFineLavori;
    private DevExpress.XtraEditors.LabelControl labelControl8;
    private DevExpress.XtraEditors.LabelControl labelControl10;
    private DevExpress.XtraEditors.TextEdit txtResponsabileTecnico;
    private DevExpress.XtraEditors.LabelControl labelControl9;
    private DevExpress.XtraEditors.TextEdit txtSede;
    private DevExpress.XtraEditors.LabelControl labelControl12;
    private DevExpress.XtraEditors.TextEdit txtImpresa;
    private DevExpress.XtraEditors.LabelControl labelControl11;
    private DevExpress.XtraEditors.TextEdit txtProgettista;
    private DevExpress.XtraEditors.LabelControl labelControl18;
    private DevExpress.XtraEditors.TextEdit txtDIANumero;
    private DevExpress.XtraEditors.LabelControl labelControl17;
    private DevExpress.XtraEditors.TextEdit txtTitolareImpresa;
    private DevExpress.XtraEditors.LabelControl labelControl16;
    private DevExpress.XtraEditors.TextEdit txtIscrizioneCCIAA;
    private DevExpress.XtraEditors.LabelControl labelControl15;
    private DevExpress.XtraEditors.TextEdit txtIscrizioneAlbo;
    private DevExpress.XtraEditors.LabelControl labelControl14;
    private DevExpress.XtraEditors.TextEdit txtCommittente;
    private DevExpress.XtraEditors.LabelControl labelControl13;
    private DevExpress.XtraEditors.TextEdit txtOggettoLavori;
  }
}
