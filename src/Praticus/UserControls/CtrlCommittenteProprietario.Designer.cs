namespace Praticus.UserControls {
	partial class CtrlCommittenteProprietario {
        private Praticus.UserControls.StyleControllerManager styleControllerExtender = new Praticus.UserControls.StyleControllerManager();
        private DevExpress.XtraEditors.StyleController DForm4Error_iconLabelStyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController DForm4Required_iconLabelStyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController DForm4StyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController accentLabelStyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController boldEditStyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController boldGrayEditStyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController dForm4StyleController1 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController editStyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController highlightEditStyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController linkLabelStyleController = new DevExpress.XtraEditors.StyleController();
		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem23 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem24 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem25 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem26 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem27 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem35 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem36 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem41 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem42 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem43 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem44 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem45 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem46 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem47 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem48 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem49 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip28 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem3003 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip29 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem3005 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip30 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem3007 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip31 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem3009 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip32 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem3011 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip33 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem3013 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip34 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem3015 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip35 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem3017 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip36 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem3019 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip37 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem3027 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip38 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem3029 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip39 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem3033 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip45 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem3035 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip46 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem3037 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip47 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem3039 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip48 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem3001 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip49 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem3043 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip50 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem3021 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip3062 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem3063 = new DevExpress.Utils.ToolTipItem();
			this.pnlMainCentrale = new DevExpress.XtraEditors.PanelControl();
			this.pnlContent1 = new App.Panels.TitledPanel(this.components);
			this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
			this.txtPecCommittente = new DevExpress.XtraEditors.TextEdit();
			this.btnApriArchivio = new DevExpress.XtraEditors.SimpleButton();
			this.btnSalvaCommittenteInArchivio = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.txtEmailCommittente = new DevExpress.XtraEditors.TextEdit();
			this.txtIndirizzo = new DevExpress.XtraEditors.TextEdit();
			this.lblInterno = new DevExpress.XtraEditors.LabelControl();
			this.txtInternoCommittente = new DevExpress.XtraEditors.TextEdit();
			this.lblPianoCommittente = new DevExpress.XtraEditors.LabelControl();
			this.txtPianoCommittente = new DevExpress.XtraEditors.TextEdit();
			this.lblNumeroCivico = new DevExpress.XtraEditors.LabelControl();
			this.txtNumeroCivicoCommittente = new DevExpress.XtraEditors.TextEdit();
			this.lblNomeCommittente = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.txtTelefonoPortatileCommittente = new DevExpress.XtraEditors.TextEdit();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.btnReimpostaComuneCommittente = new DevExpress.XtraEditors.SimpleButton();
			this.lblProvinciaCommittente = new DevExpress.XtraEditors.LabelControl();
			this.txtNome = new DevExpress.XtraEditors.TextEdit();
			this.chkCommittenteResidenteInItalia = new DevExpress.XtraEditors.CheckEdit();
			this.txtCodiceFiscale = new DevExpress.XtraEditors.TextEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.txtCAP = new DevExpress.XtraEditors.TextEdit();
			this.txtProvincia = new DevExpress.XtraEditors.TextEdit();
			this.lblCognomeCommittente = new DevExpress.XtraEditors.LabelControl();
			this.cmbTipoCommittente = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
			this.txtTelefono = new DevExpress.XtraEditors.TextEdit();
			this.txtPartitaIva = new DevExpress.XtraEditors.TextEdit();
			this.txtFAX = new DevExpress.XtraEditors.TextEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
			this.txtCognome = new DevExpress.XtraEditors.TextEdit();
			this.cmbComune = new DevExpress.XtraEditors.LookUpEdit();
			this.txtCittaResidenzaCommittenteEstero = new DevExpress.XtraEditors.TextEdit();
			this.pnlContent2 = new App.Panels.TitledPanel(this.components);
			this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
			this.txtPecProprietario = new DevExpress.XtraEditors.TextEdit();
			this.txtEmailProprietario = new DevExpress.XtraEditors.TextEdit();
			this.lblEmail = new DevExpress.XtraEditors.LabelControl();
			this.txtIndirizzoProprietario = new DevExpress.XtraEditors.TextEdit();
			this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
			this.txtInternoProprietario = new DevExpress.XtraEditors.TextEdit();
			this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
			this.txtPianoProprietario = new DevExpress.XtraEditors.TextEdit();
			this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
			this.txtNumeroCivicoProprietario = new DevExpress.XtraEditors.TextEdit();
			this.cmbTipoProprietario = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblTipoProprietario = new DevExpress.XtraEditors.LabelControl();
			this.txtCodiceFiscaleProprietario = new DevExpress.XtraEditors.TextEdit();
			this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
			this.txtNomeProprietario = new DevExpress.XtraEditors.TextEdit();
			this.txtTelefonoPortatileProprietario = new DevExpress.XtraEditors.TextEdit();
			this.txtCAPProprietario = new DevExpress.XtraEditors.TextEdit();
			this.lblProvinciaProprietario = new DevExpress.XtraEditors.LabelControl();
			this.txtProvinciaProprietario = new DevExpress.XtraEditors.TextEdit();
			this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
			this.lblCognomeProprietario = new DevExpress.XtraEditors.LabelControl();
			this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
			this.btnReimpostaComuneProprietario = new DevExpress.XtraEditors.SimpleButton();
			this.txtCognomeProprietario = new DevExpress.XtraEditors.TextEdit();
			this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
			this.txtTelefonoProprietario = new DevExpress.XtraEditors.TextEdit();
			this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
			this.txtPartitaIvaProprietario = new DevExpress.XtraEditors.TextEdit();
			this.lblNomeProprietario = new DevExpress.XtraEditors.LabelControl();
			this.txtFAXProprietario = new DevExpress.XtraEditors.TextEdit();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.cmbComuneProprietario = new DevExpress.XtraEditors.LookUpEdit();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.chkResidenteInItalia = new DevExpress.XtraEditors.CheckEdit();
			this.btnCopia = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.txtCittaEstera = new DevExpress.XtraEditors.TextEdit();
			this.btnCommittente = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DForm4StyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DForm4Error_iconLabelStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DForm4Required_iconLabelStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.boldEditStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.highlightEditStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.accentLabelStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.boldGrayEditStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dForm4StyleController1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linkLabelStyleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerExtender)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlMainCentrale)).BeginInit();
			this.pnlMainCentrale.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlContent1)).BeginInit();
			this.pnlContent1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPecCommittente.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmailCommittente.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIndirizzo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInternoCommittente.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPianoCommittente.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumeroCivicoCommittente.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTelefonoPortatileCommittente.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCommittenteResidenteInItalia.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodiceFiscale.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCAP.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProvincia.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbTipoCommittente.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTelefono.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartitaIva.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFAX.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCognome.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbComune.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCittaResidenzaCommittenteEstero.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlContent2)).BeginInit();
			this.pnlContent2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPecProprietario.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmailProprietario.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIndirizzoProprietario.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInternoProprietario.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPianoProprietario.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumeroCivicoProprietario.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbTipoProprietario.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodiceFiscaleProprietario.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNomeProprietario.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTelefonoPortatileProprietario.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCAPProprietario.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProvinciaProprietario.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCognomeProprietario.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTelefonoProprietario.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartitaIvaProprietario.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFAXProprietario.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbComuneProprietario.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkResidenteInItalia.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCittaEstera.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
			this.pnlMain.Appearance.Options.UseBackColor = true;
			this.pnlMain.Controls.Add(this.pnlMainCentrale);
			this.pnlMain.Size = new System.Drawing.Size(642, 561);
			// 
			// ctrlHeader1
			// 
			this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
			this.ctrlHeader1.Appearance.Options.UseBackColor = true;
			this.ctrlHeader1.Size = new System.Drawing.Size(642, 27);
			this.ctrlHeader1.Titolo = "Committente e Proprietario";
			// 
			// DForm4StyleController
			// 
			this.DForm4StyleController.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
			this.DForm4StyleController.Appearance.ForeColor = System.Drawing.Color.Navy;
			this.DForm4StyleController.Appearance.Options.UseBackColor = true;
			this.DForm4StyleController.Appearance.Options.UseForeColor = true;
			// 
			// DForm4Error_iconLabelStyleController
			// 
			this.DForm4Error_iconLabelStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.DForm4Error_iconLabelStyleController.Appearance.Options.UseFont = true;
			this.DForm4Error_iconLabelStyleController.Appearance.Options.UseForeColor = true;
			// 
			// DForm4Required_iconLabelStyleController
			// 
			this.DForm4Required_iconLabelStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.DForm4Required_iconLabelStyleController.Appearance.Options.UseForeColor = true;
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
			// editStyleController
			// 
			this.editStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.editStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.editStyleController.AppearanceDisabled.Options.UseBackColor = true;
			this.editStyleController.AppearanceDisabled.Options.UseForeColor = true;
			this.editStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.editStyleController.AppearanceReadOnly.Options.UseBackColor = true;
			// 
			// accentLabelStyleController
			// 
			this.accentLabelStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
			this.accentLabelStyleController.Appearance.Options.UseFont = true;
			this.accentLabelStyleController.Appearance.Options.UseForeColor = true;
			// 
			// boldGrayEditStyleController
			// 
			this.boldGrayEditStyleController.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.boldGrayEditStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.boldGrayEditStyleController.Appearance.Options.UseFont = true;
			this.boldGrayEditStyleController.Appearance.Options.UseForeColor = true;
			this.boldGrayEditStyleController.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.boldGrayEditStyleController.AppearanceDisabled.Options.UseFont = true;
			this.boldGrayEditStyleController.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.boldGrayEditStyleController.AppearanceDropDown.Options.UseFont = true;
			this.boldGrayEditStyleController.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.boldGrayEditStyleController.AppearanceDropDownHeader.Options.UseFont = true;
			this.boldGrayEditStyleController.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.boldGrayEditStyleController.AppearanceFocused.Options.UseFont = true;
			this.boldGrayEditStyleController.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.boldGrayEditStyleController.AppearanceReadOnly.Options.UseFont = true;
			// 
			// dForm4StyleController1
			// 
			this.dForm4StyleController1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.dForm4StyleController1.Appearance.Options.UseForeColor = true;
			// 
			// linkLabelStyleController
			// 
			this.linkLabelStyleController.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.linkLabelStyleController.Appearance.Options.UseFont = true;
			this.linkLabelStyleController.Appearance.Options.UseForeColor = true;
			// 
			// pnlMainCentrale
			// 
			this.pnlMainCentrale.AllowDrop = true;
			this.pnlMainCentrale.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlMainCentrale.Controls.Add(this.pnlContent1);
			this.pnlMainCentrale.Controls.Add(this.pnlContent2);
			this.pnlMainCentrale.Controls.Add(this.btnCommittente);
			this.pnlMainCentrale.DragDrop += new System.Windows.Forms.DragEventHandler(this.panelControl1_DragDrop) ;
			this.pnlMainCentrale.DragEnter += new System.Windows.Forms.DragEventHandler(this.panelControl1_DragEnter) ;
			this.pnlMainCentrale.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMainCentrale.Location = new System.Drawing.Point(0, 0);
			this.pnlMainCentrale.Name = "pnlMainCentrale";
			this.pnlMainCentrale.Size = new System.Drawing.Size(642, 561);
			this.pnlMainCentrale.TabIndex = 0;
			// 
			// pnlContent1
			// 
			this.pnlContent1.AllowDrop = true;
			this.pnlContent1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pnlContent1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlContent1.Controls.Add(this.labelControl14);
			this.pnlContent1.Controls.Add(this.txtPecCommittente);
			this.pnlContent1.Controls.Add(this.btnApriArchivio);
			this.pnlContent1.Controls.Add(this.btnSalvaCommittenteInArchivio);
			this.pnlContent1.Controls.Add(this.labelControl9);
			this.pnlContent1.Controls.Add(this.txtEmailCommittente);
			this.pnlContent1.Controls.Add(this.txtIndirizzo);
			this.pnlContent1.Controls.Add(this.lblInterno);
			this.pnlContent1.Controls.Add(this.txtInternoCommittente);
			this.pnlContent1.Controls.Add(this.lblPianoCommittente);
			this.pnlContent1.Controls.Add(this.txtPianoCommittente);
			this.pnlContent1.Controls.Add(this.lblNumeroCivico);
			this.pnlContent1.Controls.Add(this.txtNumeroCivicoCommittente);
			this.pnlContent1.Controls.Add(this.lblNomeCommittente);
			this.pnlContent1.Controls.Add(this.labelControl5);
			this.pnlContent1.Controls.Add(this.labelControl22);
			this.pnlContent1.Controls.Add(this.labelControl6);
			this.pnlContent1.Controls.Add(this.txtTelefonoPortatileCommittente);
			this.pnlContent1.Controls.Add(this.labelControl7);
			this.pnlContent1.Controls.Add(this.labelControl8);
			this.pnlContent1.Controls.Add(this.btnReimpostaComuneCommittente);
			this.pnlContent1.Controls.Add(this.lblProvinciaCommittente);
			this.pnlContent1.Controls.Add(this.txtNome);
			this.pnlContent1.Controls.Add(this.chkCommittenteResidenteInItalia);
			this.pnlContent1.Controls.Add(this.txtCodiceFiscale);
			this.pnlContent1.Controls.Add(this.labelControl3);
			this.pnlContent1.Controls.Add(this.txtCAP);
			this.pnlContent1.Controls.Add(this.txtProvincia);
			this.pnlContent1.Controls.Add(this.lblCognomeCommittente);
			this.pnlContent1.Controls.Add(this.cmbTipoCommittente);
			this.pnlContent1.Controls.Add(this.labelControl21);
			this.pnlContent1.Controls.Add(this.txtTelefono);
			this.pnlContent1.Controls.Add(this.txtPartitaIva);
			this.pnlContent1.Controls.Add(this.txtFAX);
			this.pnlContent1.Controls.Add(this.labelControl4);
			this.pnlContent1.Controls.Add(this.labelControl2);
			this.pnlContent1.Controls.Add(this.labelControl17);
			this.pnlContent1.Controls.Add(this.txtCognome);
			this.pnlContent1.Controls.Add(this.cmbComune);
			this.pnlContent1.Controls.Add(this.txtCittaResidenzaCommittenteEstero);
			this.pnlContent1.PanelLineStyleController = null;
			this.pnlContent1.Location = new System.Drawing.Point(40, 8);
			this.pnlContent1.Name = "pnlContent1";
			this.pnlContent1.Size = new System.Drawing.Size(591, 276);
			this.pnlContent1.TabIndex = 2;
			this.pnlContent1.Title = "Committente";
			this.pnlContent1.TitleStyleController = null;
			this.pnlContent1.UseDefaultStyle = true;
			// 
			// labelControl14
			// 
			this.labelControl14.Appearance.Options.UseTextOptions = true;
			this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl14.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl14.Location = new System.Drawing.Point(64, 224);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.StyleController = this.dForm4StyleController1;
			this.styleControllerExtender.SetStyleController(this.labelControl14, this.dForm4StyleController1);
			this.labelControl14.Size = new System.Drawing.Size(56, 20);
			this.labelControl14.TabIndex = 37;
			this.labelControl14.Text = "PEC";
			// 
			// txtPecCommittente
			// 
			this.txtPecCommittente.Location = new System.Drawing.Point(128, 224);
			this.txtPecCommittente.Name = "txtPecCommittente";
			this.txtPecCommittente.Properties.MaskSettings.Set("mask", "[A-Z]{6}\\d{2}[A-Z]{1}\\d{2}[A-Z0-9]{4}[A-Z]{1}") ;
			this.txtPecCommittente.Properties.MaskSettings.Set("showPlaceholders", (object)false) ;
			this.txtPecCommittente.Properties.MaxLength = 255;
			this.txtPecCommittente.Size = new System.Drawing.Size(168, 20);
			this.txtPecCommittente.StyleController = this.editStyleController;
			this.styleControllerExtender.SetStyleController(this.txtPecCommittente, this.editStyleController);
			this.txtPecCommittente.TabIndex = 38;
			this.txtPecCommittente.ToolTip = "PEC";
			this.txtPecCommittente.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged) ;
			// 
			// btnApriArchivio
			// 
			this.btnApriArchivio.ImageOptions.Image = ResFrmMain.ArchivioCommittente;
			this.btnApriArchivio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnApriArchivio.Location = new System.Drawing.Point(480, 30);
			this.btnApriArchivio.Name = "btnApriArchivio";
			this.btnApriArchivio.Size = new System.Drawing.Size(24, 24);
			this.styleControllerExtender.SetStyleController(this.btnApriArchivio, null);
			this.btnApriArchivio.TabIndex = 2;
			this.btnApriArchivio.ToolTip = "Apri l\'archivio dei committenti";
			this.btnApriArchivio.Click += new System.EventHandler(this.btnApriArchivio_Click) ;
			// 
			// btnSalvaCommittenteInArchivio
			// 
			this.btnSalvaCommittenteInArchivio.ImageOptions.Image = ((System.Drawing.Image)(Praticus.Properties.Resources.CopiaInArchivio));
			this.btnSalvaCommittenteInArchivio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnSalvaCommittenteInArchivio.Location = new System.Drawing.Point(512, 30);
			this.btnSalvaCommittenteInArchivio.Name = "btnSalvaCommittenteInArchivio";
			this.btnSalvaCommittenteInArchivio.Size = new System.Drawing.Size(24, 24);
			this.styleControllerExtender.SetStyleController(this.btnSalvaCommittenteInArchivio, null);
			this.btnSalvaCommittenteInArchivio.TabIndex = 3;
			this.btnSalvaCommittenteInArchivio.ToolTip = "Salva il committente nell\'archivio dei committenti";
			this.btnSalvaCommittenteInArchivio.Click += new System.EventHandler(this.btnSalvaCommittenteInArchivio_Click) ;
			// 
			// labelControl9
			// 
			this.labelControl9.Appearance.Options.UseTextOptions = true;
			this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl9.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl9.Location = new System.Drawing.Point(304, 200);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.StyleController = this.dForm4StyleController1;
			this.styleControllerExtender.SetStyleController(this.labelControl9, this.dForm4StyleController1);
			this.labelControl9.Size = new System.Drawing.Size(56, 20);
			this.labelControl9.TabIndex = 31;
			this.labelControl9.Text = "E-mail";
			// 
			// txtEmailCommittente
			// 
			this.txtEmailCommittente.Location = new System.Drawing.Point(368, 200);
			this.txtEmailCommittente.Name = "txtEmailCommittente";
			this.txtEmailCommittente.Properties.Mask.EditMask = "[A-Z]{6}\\d{2}[A-Z]{1}\\d{2}[A-Z0-9]{4}[A-Z]{1}";
			this.txtEmailCommittente.Properties.Mask.ShowPlaceHolders = false;
			this.txtEmailCommittente.Properties.MaxLength = 255;
			this.txtEmailCommittente.Size = new System.Drawing.Size(168, 20);
			this.txtEmailCommittente.StyleController = this.editStyleController;
			this.styleControllerExtender.SetStyleController(this.txtEmailCommittente, this.editStyleController);
			toolTipItem21.Text = "E-mail";
			superToolTip3.Items.Add(toolTipItem21);
			this.txtEmailCommittente.SuperTip = superToolTip3;
			this.txtEmailCommittente.TabIndex = 32;
			this.txtEmailCommittente.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged) ;
			// 
			// txtIndirizzo
			// 
			this.txtIndirizzo.Location = new System.Drawing.Point(128, 104);
			this.txtIndirizzo.Name = "txtIndirizzo";
			this.txtIndirizzo.Size = new System.Drawing.Size(272, 20);
			this.txtIndirizzo.StyleController = this.editStyleController;
			this.styleControllerExtender.SetStyleController(this.txtIndirizzo, this.editStyleController);
			toolTipItem22.Text = "Indirizzo";
			superToolTip4.Items.Add(toolTipItem22);
			this.txtIndirizzo.SuperTip = superToolTip4;
			this.txtIndirizzo.TabIndex = 11;
			this.txtIndirizzo.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged) ;
			// 
			// lblInterno
			// 
			this.lblInterno.Appearance.Options.UseTextOptions = true;
			this.lblInterno.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblInterno.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblInterno.Location = new System.Drawing.Point(240, 128);
			this.lblInterno.Name = "lblInterno";
			this.lblInterno.StyleController = this.dForm4StyleController1;
			this.styleControllerExtender.SetStyleController(this.lblInterno, this.dForm4StyleController1);
			this.lblInterno.Size = new System.Drawing.Size(64, 20);
			this.lblInterno.TabIndex = 16;
			this.lblInterno.Text = "Interno";
			// 
			// txtInternoCommittente
			// 
			this.txtInternoCommittente.Location = new System.Drawing.Point(312, 128);
			this.txtInternoCommittente.Name = "txtInternoCommittente";
			this.txtInternoCommittente.Properties.Mask.ShowPlaceHolders = false;
			this.txtInternoCommittente.Properties.MaxLength = 20;
			this.txtInternoCommittente.Size = new System.Drawing.Size(88, 20);
			this.txtInternoCommittente.StyleController = this.editStyleController;
			this.styleControllerExtender.SetStyleController(this.txtInternoCommittente, this.editStyleController);
			toolTipItem23.Text = "Interno";
			superToolTip5.Items.Add(toolTipItem23);
			this.txtInternoCommittente.SuperTip = superToolTip5;
			this.txtInternoCommittente.TabIndex = 17;
			this.txtInternoCommittente.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged) ;
			// 
			// lblPianoCommittente
			// 
			this.lblPianoCommittente.Appearance.Options.UseTextOptions = true;
			this.lblPianoCommittente.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblPianoCommittente.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblPianoCommittente.Location = new System.Drawing.Point(8, 128);
			this.lblPianoCommittente.Name = "lblPianoCommittente";
			this.lblPianoCommittente.StyleController = this.dForm4StyleController1;
			this.styleControllerExtender.SetStyleController(this.lblPianoCommittente, this.dForm4StyleController1);
			this.lblPianoCommittente.Size = new System.Drawing.Size(112, 20);
			this.lblPianoCommittente.TabIndex = 14;
			this.lblPianoCommittente.Text = "Piano";
			// 
			// txtPianoCommittente
			// 
			this.txtPianoCommittente.Location = new System.Drawing.Point(128, 128);
			this.txtPianoCommittente.Name = "txtPianoCommittente";
			this.txtPianoCommittente.Properties.Mask.ShowPlaceHolders = false;
			this.txtPianoCommittente.Properties.MaxLength = 20;
			this.txtPianoCommittente.Size = new System.Drawing.Size(88, 20);
			this.txtPianoCommittente.StyleController = this.editStyleController;
			this.styleControllerExtender.SetStyleController(this.txtPianoCommittente, this.editStyleController);
			toolTipItem24.Text = "Piano";
			superToolTip6.Items.Add(toolTipItem24);
			this.txtPianoCommittente.SuperTip = superToolTip6;
			this.txtPianoCommittente.TabIndex = 15;
			this.txtPianoCommittente.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged) ;
			// 
			// lblNumeroCivico
			// 
			this.lblNumeroCivico.Appearance.Options.UseTextOptions = true;
			this.lblNumeroCivico.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblNumeroCivico.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblNumeroCivico.Location = new System.Drawing.Point(408, 104);
			this.lblNumeroCivico.Name = "lblNumeroCivico";
			this.lblNumeroCivico.StyleController = this.dForm4StyleController1;
			this.styleControllerExtender.SetStyleController(this.lblNumeroCivico, this.dForm4StyleController1);
			this.lblNumeroCivico.Size = new System.Drawing.Size(32, 20);
			this.lblNumeroCivico.TabIndex = 12;
			this.lblNumeroCivico.Text = "N°";
			this.lblNumeroCivico.Visible = false;
			// 
			// txtNumeroCivicoCommittente
			// 
			this.txtNumeroCivicoCommittente.Location = new System.Drawing.Point(448, 104);
			this.txtNumeroCivicoCommittente.Name = "txtNumeroCivicoCommittente";
			this.txtNumeroCivicoCommittente.Properties.Mask.ShowPlaceHolders = false;
			this.txtNumeroCivicoCommittente.Properties.MaxLength = 20;
			this.txtNumeroCivicoCommittente.Size = new System.Drawing.Size(88, 20);
			this.txtNumeroCivicoCommittente.StyleController = this.editStyleController;
			this.styleControllerExtender.SetStyleController(this.txtNumeroCivicoCommittente, this.editStyleController);
			toolTipItem25.Text = "Numero civico";
			superToolTip7.Items.Add(toolTipItem25);
			this.txtNumeroCivicoCommittente.SuperTip = superToolTip7;
			this.txtNumeroCivicoCommittente.TabIndex = 13;
			this.txtNumeroCivicoCommittente.Visible = false;
			this.txtNumeroCivicoCommittente.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged) ;
			// 
			// lblNomeCommittente
			// 
			this.lblNomeCommittente.Appearance.Options.UseTextOptions = true;
			this.lblNomeCommittente.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblNomeCommittente.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblNomeCommittente.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblNomeCommittente.Location = new System.Drawing.Point(16, 56);
			this.lblNomeCommittente.Name = "lblNomeCommittente";
			this.lblNomeCommittente.StyleController = this.dForm4StyleController1;
			this.styleControllerExtender.SetStyleController(this.lblNomeCommittente, this.dForm4StyleController1);
			this.lblNomeCommittente.Size = new System.Drawing.Size(104, 20);
			this.lblNomeCommittente.TabIndex = 4;
			this.lblNomeCommittente.Text = "Nome";
			// 
			// labelControl5
			// 
			this.labelControl5.Appearance.Options.UseTextOptions = true;
			this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl5.Location = new System.Drawing.Point(408, 128);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.StyleController = this.dForm4StyleController1;
			this.styleControllerExtender.SetStyleController(this.labelControl5, this.dForm4StyleController1);
			this.labelControl5.Size = new System.Drawing.Size(32, 20);
			this.labelControl5.TabIndex = 18;
			this.labelControl5.Text = "CAP";
			// 
			// labelControl22
			// 
			this.labelControl22.Appearance.Options.UseTextOptions = true;
			this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl22.Location = new System.Drawing.Point(312, 176);
			this.labelControl22.Name = "labelControl22";
			this.labelControl22.StyleController = this.dForm4StyleController1;
			this.styleControllerExtender.SetStyleController(this.labelControl22, this.dForm4StyleController1);
			this.labelControl22.Size = new System.Drawing.Size(48, 20);
			this.labelControl22.TabIndex = 27;
			this.labelControl22.Text = "Cellulare";
			// 
			// labelControl6
			// 
			this.labelControl6.Appearance.Options.UseTextOptions = true;
			this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl6.Location = new System.Drawing.Point(16, 104);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.StyleController = this.dForm4StyleController1;
			this.styleControllerExtender.SetStyleController(this.labelControl6, this.dForm4StyleController1);
			this.labelControl6.Size = new System.Drawing.Size(104, 20);
			this.labelControl6.TabIndex = 10;
			this.labelControl6.Text = "Indirizzo";
			// 
			// txtTelefonoPortatileCommittente
			// 
			this.txtTelefonoPortatileCommittente.Location = new System.Drawing.Point(368, 176);
			this.txtTelefonoPortatileCommittente.Name = "txtTelefonoPortatileCommittente";
			this.txtTelefonoPortatileCommittente.Size = new System.Drawing.Size(168, 20);
			this.txtTelefonoPortatileCommittente.StyleController = this.editStyleController;
			this.styleControllerExtender.SetStyleController(this.txtTelefonoPortatileCommittente, this.editStyleController);
			toolTipItem26.Text = "Telefono cellulare";
			superToolTip8.Items.Add(toolTipItem26);
			this.txtTelefonoPortatileCommittente.SuperTip = superToolTip8;
			this.txtTelefonoPortatileCommittente.TabIndex = 28;
			this.txtTelefonoPortatileCommittente.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged) ;
			// 
			// labelControl7
			// 
			this.labelControl7.Appearance.Options.UseTextOptions = true;
			this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl7.Location = new System.Drawing.Point(16, 248);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.StyleController = this.dForm4StyleController1;
			this.styleControllerExtender.SetStyleController(this.labelControl7, this.dForm4StyleController1);
			this.labelControl7.Size = new System.Drawing.Size(104, 20);
			this.labelControl7.TabIndex = 33;
			this.labelControl7.Text = "Codice Fiscale";
			// 
			// labelControl8
			// 
			this.labelControl8.Appearance.Options.UseTextOptions = true;
			this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl8.Location = new System.Drawing.Point(16, 152);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.StyleController = this.dForm4StyleController1;
			this.styleControllerExtender.SetStyleController(this.labelControl8, this.dForm4StyleController1);
			this.labelControl8.Size = new System.Drawing.Size(104, 20);
			this.labelControl8.TabIndex = 20;
			this.labelControl8.Text = "Città";
			// 
			// btnReimpostaComuneCommittente
			// 
			this.btnReimpostaComuneCommittente.ImageOptions.Image = global::Praticus.Properties.Resources.Undo;
			this.btnReimpostaComuneCommittente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnReimpostaComuneCommittente.Location = new System.Drawing.Point(544, 150);
			this.btnReimpostaComuneCommittente.Name = "btnReimpostaComuneCommittente";
			this.btnReimpostaComuneCommittente.Size = new System.Drawing.Size(24, 24);
			this.styleControllerExtender.SetStyleController(this.btnReimpostaComuneCommittente, null);
			toolTipItem27.Text = "Reimposta";
			superToolTip9.Items.Add(toolTipItem27);
			this.btnReimpostaComuneCommittente.SuperTip = superToolTip9;
			this.btnReimpostaComuneCommittente.TabIndex = 24;
			this.btnReimpostaComuneCommittente.Text = "Reimposta";
			this.btnReimpostaComuneCommittente.Click += new System.EventHandler(this.btnReimpostaComuneCommittente_Click) ;
			// 
			// lblProvinciaCommittente
			// 
			this.lblProvinciaCommittente.Appearance.Options.UseTextOptions = true;
			this.lblProvinciaCommittente.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblProvinciaCommittente.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblProvinciaCommittente.Location = new System.Drawing.Point(408, 152);
			this.lblProvinciaCommittente.Name = "lblProvinciaCommittente";
			this.lblProvinciaCommittente.StyleController = this.dForm4StyleController1;
			this.styleControllerExtender.SetStyleController(this.lblProvinciaCommittente, this.dForm4StyleController1);
			this.lblProvinciaCommittente.Size = new System.Drawing.Size(32, 20);
			this.lblProvinciaCommittente.TabIndex = 22;
			this.lblProvinciaCommittente.Text = "Prov.";
			// 
			// txtNome
			// 
			this.txtNome.Location = new System.Drawing.Point(128, 56);
			this.txtNome.Name = "txtNome";
			this.txtNome.Size = new System.Drawing.Size(168, 20);
			this.txtNome.StyleController = this.editStyleController;
			this.styleControllerExtender.SetStyleController(this.txtNome, this.editStyleController);
			toolTipItem35.Text = "Nome";
			superToolTip13.Items.Add(toolTipItem35);
			this.txtNome.SuperTip = superToolTip13;
			this.txtNome.TabIndex = 5;
			this.txtNome.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged) ;
			// 
			// chkCommittenteResidenteInItalia
			// 
			this.chkCommittenteResidenteInItalia.Location = new System.Drawing.Point(128, 80);
			this.chkCommittenteResidenteInItalia.Name = "chkCommittenteResidenteInItalia";
			this.chkCommittenteResidenteInItalia.Properties.Caption = "";
			this.chkCommittenteResidenteInItalia.Size = new System.Drawing.Size(28, 20);
			this.styleControllerExtender.SetStyleController(this.chkCommittenteResidenteInItalia, null);
			toolTipItem36.Text = "Residente in Italia";
			superToolTip14.Items.Add(toolTipItem36);
			this.chkCommittenteResidenteInItalia.SuperTip = superToolTip14;
			this.chkCommittenteResidenteInItalia.TabIndex = 9;
			this.chkCommittenteResidenteInItalia.CheckedChanged += new System.EventHandler(this.chkCommittenteResidenteInItalia_CheckedChanged) ;
			// 
			// txtCodiceFiscale
			// 
			this.txtCodiceFiscale.Location = new System.Drawing.Point(128, 248);
			this.txtCodiceFiscale.Name = "txtCodiceFiscale";
			this.txtCodiceFiscale.Properties.Mask.EditMask = "[A-Z]{6}\\d{2}[A-Z]{1}\\d{2}[A-Z0-9]{4}[A-Z]{1}";
			this.txtCodiceFiscale.Properties.Mask.ShowPlaceHolders = false;
			this.txtCodiceFiscale.Properties.MaxLength = 16;
			this.txtCodiceFiscale.Size = new System.Drawing.Size(168, 20);
			this.txtCodiceFiscale.StyleController = this.editStyleController;
			this.styleControllerExtender.SetStyleController(this.txtCodiceFiscale, this.editStyleController);
			toolTipItem41.Text = "Codice Fiscale";
			superToolTip17.Items.Add(toolTipItem41);
			this.txtCodiceFiscale.SuperTip = superToolTip17;
			this.txtCodiceFiscale.TabIndex = 34;
			this.txtCodiceFiscale.InvalidValue += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.txtPartitaIva_InvalidValue) ;
			this.txtCodiceFiscale.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged) ;
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.Options.UseTextOptions = true;
			this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl3.Location = new System.Drawing.Point(16, 80);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.StyleController = this.dForm4StyleController1;
			this.styleControllerExtender.SetStyleController(this.labelControl3, this.dForm4StyleController1);
			this.labelControl3.Size = new System.Drawing.Size(104, 20);
			this.labelControl3.TabIndex = 8;
			this.labelControl3.Text = "Residente in Italia";
			// 
			// txtCAP
			// 
			this.txtCAP.Location = new System.Drawing.Point(448, 128);
			this.txtCAP.Name = "txtCAP";
			this.txtCAP.Properties.Mask.EditMask = "\\d{5}";
			this.txtCAP.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtCAP.Properties.Mask.ShowPlaceHolders = false;
			this.txtCAP.Properties.MaxLength = 5;
			this.txtCAP.Size = new System.Drawing.Size(88, 20);
			this.txtCAP.StyleController = this.editStyleController;
			this.styleControllerExtender.SetStyleController(this.txtCAP, this.editStyleController);
			toolTipItem42.Text = "CAP";
			superToolTip18.Items.Add(toolTipItem42);
			this.txtCAP.SuperTip = superToolTip18;
			this.txtCAP.TabIndex = 19;
			this.txtCAP.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged) ;
			// 
			// txtProvincia
			// 
			this.txtProvincia.Location = new System.Drawing.Point(448, 152);
			this.txtProvincia.Name = "txtProvincia";
			this.txtProvincia.Properties.Mask.EditMask = "[A-Z]{2}";
			this.txtProvincia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtProvincia.Properties.ReadOnly = true;
			this.txtProvincia.Size = new System.Drawing.Size(88, 20);
			this.txtProvincia.StyleController = this.editStyleController;
			this.styleControllerExtender.SetStyleController(this.txtProvincia, this.editStyleController);
			toolTipItem43.Text = "Provincia";
			superToolTip19.Items.Add(toolTipItem43);
			this.txtProvincia.SuperTip = superToolTip19;
			this.txtProvincia.TabIndex = 23;
			this.txtProvincia.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged) ;
			// 
			// lblCognomeCommittente
			// 
			this.lblCognomeCommittente.Appearance.Options.UseTextOptions = true;
			this.lblCognomeCommittente.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblCognomeCommittente.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblCognomeCommittente.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblCognomeCommittente.Location = new System.Drawing.Point(308, 56);
			this.lblCognomeCommittente.Name = "lblCognomeCommittente";
			this.lblCognomeCommittente.StyleController = this.dForm4StyleController1;
			this.styleControllerExtender.SetStyleController(this.lblCognomeCommittente, this.dForm4StyleController1);
			this.lblCognomeCommittente.Size = new System.Drawing.Size(57, 20);
			this.lblCognomeCommittente.TabIndex = 6;
			this.lblCognomeCommittente.Text = "Codice ente";
			// 
			// cmbTipoCommittente
			// 
			this.cmbTipoCommittente.Location = new System.Drawing.Point(128, 32);
			this.cmbTipoCommittente.Name = "cmbTipoCommittente";
			this.cmbTipoCommittente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
													new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)}) ;

			this.cmbTipoCommittente.Properties.Items.AddRange(new object[] {
										"Persona",
										"Ditta",
										"Ente"}) ;
			this.cmbTipoCommittente.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbTipoCommittente.Size = new System.Drawing.Size(344, 20);
			this.cmbTipoCommittente.StyleController = this.editStyleController;
			this.styleControllerExtender.SetStyleController(this.cmbTipoCommittente, this.editStyleController);
			toolTipItem44.Text = "Tipo di committente";
			superToolTip20.Items.Add(toolTipItem44);
			this.cmbTipoCommittente.SuperTip = superToolTip20;
			this.cmbTipoCommittente.TabIndex = 1;
			this.cmbTipoCommittente.EditValueChanged += new System.EventHandler(this.cmbTipoCommittente_EditValueChanged) ;
			// 
			// labelControl21
			// 
			this.labelControl21.Appearance.Options.UseTextOptions = true;
			this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl21.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl21.Location = new System.Drawing.Point(16, 32);
			this.labelControl21.Name = "labelControl21";
			this.labelControl21.StyleController = this.dForm4StyleController1;
			this.styleControllerExtender.SetStyleController(this.labelControl21, this.dForm4StyleController1);
			this.labelControl21.Size = new System.Drawing.Size(104, 20);
			this.labelControl21.TabIndex = 0;
			this.labelControl21.Text = "Tipo di committente";
			// 
			// txtTelefono
			// 
			this.txtTelefono.Location = new System.Drawing.Point(128, 176);
			this.txtTelefono.Name = "txtTelefono";
			this.txtTelefono.Size = new System.Drawing.Size(168, 20);
			this.txtTelefono.StyleController = this.editStyleController;
			this.styleControllerExtender.SetStyleController(this.txtTelefono, this.editStyleController);
			toolTipItem45.Text = "Telefono";
			superToolTip21.Items.Add(toolTipItem45);
			this.txtTelefono.SuperTip = superToolTip21;
			this.txtTelefono.TabIndex = 26;
			this.txtTelefono.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged) ;
			// 
			// txtPartitaIva
			// 
			this.txtPartitaIva.Location = new System.Drawing.Point(368, 248);
			this.txtPartitaIva.Name = "txtPartitaIva";
			this.txtPartitaIva.Properties.Mask.ShowPlaceHolders = false;
			this.txtPartitaIva.Properties.MaxLength = 13;
			this.txtPartitaIva.Size = new System.Drawing.Size(168, 20);
			this.txtPartitaIva.StyleController = this.editStyleController;
			this.styleControllerExtender.SetStyleController(this.txtPartitaIva, this.editStyleController);
			toolTipItem46.Text = "Partita IVA";
			superToolTip22.Items.Add(toolTipItem46);
			this.txtPartitaIva.SuperTip = superToolTip22;
			this.txtPartitaIva.TabIndex = 36;
			this.txtPartitaIva.InvalidValue += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.txtPartitaIva_InvalidValue) ;
			this.txtPartitaIva.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged) ;
			// 
			// txtFAX
			// 
			this.txtFAX.Location = new System.Drawing.Point(128, 200);
			this.txtFAX.Name = "txtFAX";
			this.txtFAX.Size = new System.Drawing.Size(168, 20);
			this.txtFAX.StyleController = this.editStyleController;
			this.styleControllerExtender.SetStyleController(this.txtFAX, this.editStyleController);
			toolTipItem47.Text = "Fax";
			superToolTip23.Items.Add(toolTipItem47);
			this.txtFAX.SuperTip = superToolTip23;
			this.txtFAX.TabIndex = 30;
			this.txtFAX.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged) ;
			// 
			// labelControl4
			// 
			this.labelControl4.Appearance.Options.UseTextOptions = true;
			this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl4.Location = new System.Drawing.Point(88, 200);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.StyleController = this.dForm4StyleController1;
			this.styleControllerExtender.SetStyleController(this.labelControl4, this.dForm4StyleController1);
			this.labelControl4.Size = new System.Drawing.Size(32, 20);
			this.labelControl4.TabIndex = 29;
			this.labelControl4.Text = "Fax";
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.Options.UseTextOptions = true;
			this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl2.Location = new System.Drawing.Point(304, 248);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.StyleController = this.dForm4StyleController1;
			this.styleControllerExtender.SetStyleController(this.labelControl2, this.dForm4StyleController1);
			this.labelControl2.Size = new System.Drawing.Size(56, 20);
			this.labelControl2.TabIndex = 35;
			this.labelControl2.Text = "Partita IVA";
			// 
			// labelControl17
			// 
			this.labelControl17.Appearance.Options.UseTextOptions = true;
			this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl17.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl17.Location = new System.Drawing.Point(16, 176);
			this.labelControl17.Name = "labelControl17";
			this.labelControl17.StyleController = this.dForm4StyleController1;
			this.styleControllerExtender.SetStyleController(this.labelControl17, this.dForm4StyleController1);
			this.labelControl17.Size = new System.Drawing.Size(104, 20);
			this.labelControl17.TabIndex = 25;
			this.labelControl17.Text = "Telefono";
			// 
			// txtCognome
			// 
			this.txtCognome.Location = new System.Drawing.Point(370, 56);
			this.txtCognome.Name = "txtCognome";
			this.txtCognome.Size = new System.Drawing.Size(165, 20);
			this.txtCognome.StyleController = this.editStyleController;
			this.styleControllerExtender.SetStyleController(this.txtCognome, this.editStyleController);
			this.txtCognome.TabIndex = 7;
			this.txtCognome.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged) ;
			// 
			// cmbComune
			// 
			this.cmbComune.Location = new System.Drawing.Point(128, 152);
			this.cmbComune.Name = "cmbComune";
			this.cmbComune.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
													new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)}) ;
			this.cmbComune.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
															new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome", 60),
															new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Provincia", "Provincia", 40),
															new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Regione", "Regione", 50)}) ;
			this.cmbComune.Properties.DisplayMember = "Nome";
			this.cmbComune.Properties.NullText = "";
			this.cmbComune.Properties.PopupWidth = 300;
			this.cmbComune.Size = new System.Drawing.Size(272, 20);
			this.cmbComune.StyleController = this.editStyleController;
			this.styleControllerExtender.SetStyleController(this.cmbComune, this.editStyleController);
			toolTipItem48.Text = "Città";
			superToolTip24.Items.Add(toolTipItem48);
			this.cmbComune.SuperTip = superToolTip24;
			this.cmbComune.TabIndex = 21;
			this.cmbComune.EditValueChanged += new System.EventHandler(this.cmbComune_EditValueChanged) ;
			// 
			// txtCittaResidenzaCommittenteEstero
			// 
			this.txtCittaResidenzaCommittenteEstero.Location = new System.Drawing.Point(128, 152);
			this.txtCittaResidenzaCommittenteEstero.Name = "txtCittaResidenzaCommittenteEstero";
			this.txtCittaResidenzaCommittenteEstero.Size = new System.Drawing.Size(408, 20);
			this.txtCittaResidenzaCommittenteEstero.StyleController = this.editStyleController;
			this.styleControllerExtender.SetStyleController(this.txtCittaResidenzaCommittenteEstero, this.editStyleController);
			toolTipItem49.Text = "Città di residenza se all\'estero";
			superToolTip25.Items.Add(toolTipItem49);
			this.txtCittaResidenzaCommittenteEstero.SuperTip = superToolTip25;
			this.txtCittaResidenzaCommittenteEstero.TabIndex = 9;
			this.txtCittaResidenzaCommittenteEstero.EditValueChanged += new System.EventHandler(this.txtCittaResidenzaCommittenteEstero_EditValueChanged) ;
			// 
			// pnlContent2
			// 
			this.pnlContent2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pnlContent2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlContent2.Controls.Add(this.labelControl25);
			this.pnlContent2.Controls.Add(this.txtPecProprietario);
			this.pnlContent2.Controls.Add(this.txtEmailProprietario);
			this.pnlContent2.Controls.Add(this.lblEmail);
			this.pnlContent2.Controls.Add(this.txtIndirizzoProprietario);
			this.pnlContent2.Controls.Add(this.labelControl13);
			this.pnlContent2.Controls.Add(this.txtInternoProprietario);
			this.pnlContent2.Controls.Add(this.labelControl20);
			this.pnlContent2.Controls.Add(this.txtPianoProprietario);
			this.pnlContent2.Controls.Add(this.labelControl24);
			this.pnlContent2.Controls.Add(this.txtNumeroCivicoProprietario);
			this.pnlContent2.Controls.Add(this.cmbTipoProprietario);
			this.pnlContent2.Controls.Add(this.lblTipoProprietario);
			this.pnlContent2.Controls.Add(this.txtCodiceFiscaleProprietario);
			this.pnlContent2.Controls.Add(this.labelControl23);
			this.pnlContent2.Controls.Add(this.txtNomeProprietario);
			this.pnlContent2.Controls.Add(this.txtTelefonoPortatileProprietario);
			this.pnlContent2.Controls.Add(this.txtCAPProprietario);
			this.pnlContent2.Controls.Add(this.lblProvinciaProprietario);
			this.pnlContent2.Controls.Add(this.txtProvinciaProprietario);
			this.pnlContent2.Controls.Add(this.labelControl15);
			this.pnlContent2.Controls.Add(this.lblCognomeProprietario);
			this.pnlContent2.Controls.Add(this.labelControl16);
			this.pnlContent2.Controls.Add(this.btnReimpostaComuneProprietario);
			this.pnlContent2.Controls.Add(this.txtCognomeProprietario);
			this.pnlContent2.Controls.Add(this.labelControl18);
			this.pnlContent2.Controls.Add(this.txtTelefonoProprietario);
			this.pnlContent2.Controls.Add(this.labelControl19);
			this.pnlContent2.Controls.Add(this.txtPartitaIvaProprietario);
			this.pnlContent2.Controls.Add(this.lblNomeProprietario);
			this.pnlContent2.Controls.Add(this.txtFAXProprietario);
			this.pnlContent2.Controls.Add(this.labelControl12);
			this.pnlContent2.Controls.Add(this.cmbComuneProprietario);
			this.pnlContent2.Controls.Add(this.labelControl11);
			this.pnlContent2.Controls.Add(this.labelControl10);
			this.pnlContent2.Controls.Add(this.chkResidenteInItalia);
			this.pnlContent2.Controls.Add(this.btnCopia);
			this.pnlContent2.Controls.Add(this.labelControl1);
			this.pnlContent2.Controls.Add(this.txtCittaEstera);
			this.pnlContent2.PanelLineStyleController = null;
			this.pnlContent2.Location = new System.Drawing.Point(40, 288);
			this.pnlContent2.Name = "pnlContent2";
			this.pnlContent2.Size = new System.Drawing.Size(592, 272);
			this.pnlContent2.TabIndex = 0;
			this.pnlContent2.Title = "Proprietario";
			this.pnlContent2.TitleStyleController = null;
			this.pnlContent2.UseDefaultStyle = true;
			// 
			// labelControl25
			// 
			this.labelControl25.Appearance.Options.UseTextOptions = true;
			this.labelControl25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl25.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl25.Location = new System.Drawing.Point(64, 224);
			this.labelControl25.Name = "labelControl25";
			this.labelControl25.StyleController = this.dForm4StyleController1;
			this.styleControllerExtender.SetStyleController(this.labelControl25, this.dForm4StyleController1);
			this.labelControl25.Size = new System.Drawing.Size(56, 20);
			this.labelControl25.TabIndex = 39;
			this.labelControl25.Text = "PEC";
			// 
			// txtPecProprietario
			// 
			this.txtPecProprietario.Location = new System.Drawing.Point(128, 224);
			this.txtPecProprietario.Name = "txtPecProprietario";
			this.txtPecProprietario.Properties.MaskSettings.Set("mask", "[A-Z]{6}\\d{2}[A-Z]{1}\\d{2}[A-Z0-9]{4}[A-Z]{1}") ;
			this.txtPecProprietario.Properties.MaskSettings.Set("showPlaceholders", (object)false) ;
			this.txtPecProprietario.Properties.MaxLength = 255;
			this.txtPecProprietario.Size = new System.Drawing.Size(168, 20);
			this.txtPecProprietario.StyleController = this.editStyleController;
			this.styleControllerExtender.SetStyleController(this.txtPecProprietario, this.editStyleController);
			this.txtPecProprietario.TabIndex = 40;
			this.txtPecProprietario.ToolTip = "PEC";
			this.txtPecProprietario.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged) ;
			// 
			// txtEmailProprietario
			// 
			this.txtEmailProprietario.Location = new System.Drawing.Point(368, 200);
			this.txtEmailProprietario.Name = "txtEmailProprietario";
			this.txtEmailProprietario.Properties.Mask.ShowPlaceHolders = false;
			this.txtEmailProprietario.Properties.MaxLength = 255;
			this.txtEmailProprietario.Size = new System.Drawing.Size(168, 20);
			this.txtEmailProprietario.StyleController = this.editStyleController;
			this.styleControllerExtender.SetStyleController(this.txtEmailProprietario, this.editStyleController);
			toolTipItem3003.Text = "E-mail";
			superToolTip28.Items.Add(toolTipItem3003);
			this.txtEmailProprietario.SuperTip = superToolTip28;
			this.txtEmailProprietario.TabIndex = 31;
			this.txtEmailProprietario.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged) ;
			// 
			// lblEmail
			// 
			this.lblEmail.Appearance.Options.UseTextOptions = true;
			this.lblEmail.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblEmail.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblEmail.Location = new System.Drawing.Point(304, 200);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.StyleController = this.dForm4StyleController1;
			this.styleControllerExtender.SetStyleController(this.lblEmail, this.dForm4StyleController1);
			this.lblEmail.Size = new System.Drawing.Size(56, 20);
			this.lblEmail.TabIndex = 30;
			this.lblEmail.Text = "E-mail";
			// 
			// txtIndirizzoProprietario
			// 
			this.txtIndirizzoProprietario.Location = new System.Drawing.Point(128, 104);
			this.txtIndirizzoProprietario.Name = "txtIndirizzoProprietario";
			this.txtIndirizzoProprietario.Size = new System.Drawing.Size(272, 20);
			this.txtIndirizzoProprietario.StyleController = this.editStyleController;
			this.styleControllerExtender.SetStyleController(this.txtIndirizzoProprietario, this.editStyleController);
			toolTipItem3005.Text = "Indirizzo";
			superToolTip29.Items.Add(toolTipItem3005);
			this.txtIndirizzoProprietario.SuperTip = superToolTip29;
			this.txtIndirizzoProprietario.TabIndex = 10;
			this.txtIndirizzoProprietario.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged) ;
			// 
			// labelControl13
			// 
			this.labelControl13.Appearance.Options.UseTextOptions = true;
			this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl13.Location = new System.Drawing.Point(240, 128);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.StyleController = this.dForm4StyleController1;
			this.styleControllerExtender.SetStyleController(this.labelControl13, this.dForm4StyleController1);
			this.labelControl13.Size = new System.Drawing.Size(64, 20);
			this.labelControl13.TabIndex = 15;
			this.labelControl13.Text = "Interno";
			// 
			// txtInternoProprietario
			// 
			this.txtInternoProprietario.Location = new System.Drawing.Point(312, 128);
			this.txtInternoProprietario.Name = "txtInternoProprietario";
			this.txtInternoProprietario.Properties.Mask.ShowPlaceHolders = false;
			this.txtInternoProprietario.Properties.MaxLength = 20;
			this.txtInternoProprietario.Size = new System.Drawing.Size(88, 20);
			this.txtInternoProprietario.StyleController = this.editStyleController;
			this.styleControllerExtender.SetStyleController(this.txtInternoProprietario, this.editStyleController);
			toolTipItem3007.Text = "Interno";
			superToolTip30.Items.Add(toolTipItem3007);
			this.txtInternoProprietario.SuperTip = superToolTip30;
			this.txtInternoProprietario.TabIndex = 16;
			this.txtInternoProprietario.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged) ;
			// 
			// labelControl20
			// 
			this.labelControl20.Appearance.Options.UseTextOptions = true;
			this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl20.Location = new System.Drawing.Point(8, 128);
			this.labelControl20.Name = "labelControl20";
			this.labelControl20.StyleController = this.dForm4StyleController1;
			this.styleControllerExtender.SetStyleController(this.labelControl20, this.dForm4StyleController1);
			this.labelControl20.Size = new System.Drawing.Size(112, 20);
			this.labelControl20.TabIndex = 13;
			this.labelControl20.Text = "Piano";
			// 
			// txtPianoProprietario
			// 
			this.txtPianoProprietario.Location = new System.Drawing.Point(128, 128);
			this.txtPianoProprietario.Name = "txtPianoProprietario";
			this.txtPianoProprietario.Properties.Mask.ShowPlaceHolders = false;
			this.txtPianoProprietario.Properties.MaxLength = 20;
			this.txtPianoProprietario.Size = new System.Drawing.Size(88, 20);
			this.txtPianoProprietario.StyleController = this.editStyleController;
			this.styleControllerExtender.SetStyleController(this.txtPianoProprietario, this.editStyleController);
			toolTipItem3009.Text = "Piano";
			superToolTip31.Items.Add(toolTipItem3009);
			this.txtPianoProprietario.SuperTip = superToolTip31;
			this.txtPianoProprietario.TabIndex = 14;
			this.txtPianoProprietario.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged) ;
			// 
			// labelControl24
			// 
			this.labelControl24.Appearance.Options.UseTextOptions = true;
			this.labelControl24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl24.Location = new System.Drawing.Point(408, 104);
			this.labelControl24.Name = "labelControl24";
			this.labelControl24.StyleController = this.dForm4StyleController1;
			this.styleControllerExtender.SetStyleController(this.labelControl24, this.dForm4StyleController1);
			this.labelControl24.Size = new System.Drawing.Size(32, 20);
			this.labelControl24.TabIndex = 11;
			this.labelControl24.Text = "N°";
			this.labelControl24.Visible = false;
			// 
			// txtNumeroCivicoProprietario
			// 
			this.txtNumeroCivicoProprietario.Location = new System.Drawing.Point(448, 104);
			this.txtNumeroCivicoProprietario.Name = "txtNumeroCivicoProprietario";
			this.txtNumeroCivicoProprietario.Properties.Mask.ShowPlaceHolders = false;
			this.txtNumeroCivicoProprietario.Properties.MaxLength = 20;
			this.txtNumeroCivicoProprietario.Size = new System.Drawing.Size(88, 20);
			this.txtNumeroCivicoProprietario.StyleController = this.editStyleController;
			this.styleControllerExtender.SetStyleController(this.txtNumeroCivicoProprietario, this.editStyleController);
			toolTipItem3011.Text = "Numero civico";
			superToolTip32.Items.Add(toolTipItem3011);
			this.txtNumeroCivicoProprietario.SuperTip = superToolTip32;
			this.txtNumeroCivicoProprietario.TabIndex = 12;
			this.txtNumeroCivicoProprietario.Visible = false;
			this.txtNumeroCivicoProprietario.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged) ;
			// 
			// cmbTipoProprietario
			// 
			this.cmbTipoProprietario.Location = new System.Drawing.Point(128, 32);
			this.cmbTipoProprietario.Name = "cmbTipoProprietario";
			this.cmbTipoProprietario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
													new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)}) ;
			this.cmbTipoProprietario.Properties.Items.AddRange(new object[] {
										"Persona",
										"Ditta",
										"Ente"}) ;
			this.cmbTipoProprietario.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbTipoProprietario.Size = new System.Drawing.Size(168, 20);
			this.cmbTipoProprietario.StyleController = this.editStyleController;
			this.styleControllerExtender.SetStyleController(this.cmbTipoProprietario, this.editStyleController);
			toolTipItem3013.Text = "Tipo di proprietario";
			superToolTip33.Items.Add(toolTipItem3013);
			this.cmbTipoProprietario.SuperTip = superToolTip33;
			this.cmbTipoProprietario.TabIndex = 1;
			this.cmbTipoProprietario.EditValueChanged += new System.EventHandler(this.cmbTipoProprietario_EditValueChanged) ;
			// 
			// lblTipoProprietario
			// 
			this.lblTipoProprietario.Appearance.Options.UseTextOptions = true;
			this.lblTipoProprietario.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblTipoProprietario.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblTipoProprietario.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblTipoProprietario.Location = new System.Drawing.Point(16, 32);
			this.lblTipoProprietario.Name = "lblTipoProprietario";
			this.lblTipoProprietario.StyleController = this.dForm4StyleController1;
			this.styleControllerExtender.SetStyleController(this.lblTipoProprietario, this.dForm4StyleController1);
			this.lblTipoProprietario.Size = new System.Drawing.Size(104, 20);
			this.lblTipoProprietario.TabIndex = 0;
			this.lblTipoProprietario.Text = "Tipo di proprietario";
			// 
			// txtCodiceFiscaleProprietario
			// 
			this.txtCodiceFiscaleProprietario.Location = new System.Drawing.Point(128, 248);
			this.txtCodiceFiscaleProprietario.Name = "txtCodiceFiscaleProprietario";
			this.txtCodiceFiscaleProprietario.Properties.Mask.ShowPlaceHolders = false;
			this.txtCodiceFiscaleProprietario.Properties.MaxLength = 16;
			this.txtCodiceFiscaleProprietario.Size = new System.Drawing.Size(168, 20);
			this.txtCodiceFiscaleProprietario.StyleController = this.editStyleController;
			this.styleControllerExtender.SetStyleController(this.txtCodiceFiscaleProprietario, this.editStyleController);
			toolTipItem3015.Text = "Codice Fiscale";
			superToolTip34.Items.Add(toolTipItem3015);
			this.txtCodiceFiscaleProprietario.SuperTip = superToolTip34;
			this.txtCodiceFiscaleProprietario.TabIndex = 33;
			this.txtCodiceFiscaleProprietario.InvalidValue += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.txtPartitaIva_InvalidValue) ;
			this.txtCodiceFiscaleProprietario.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged) ;
			// 
			// labelControl23
			// 
			this.labelControl23.Appearance.Options.UseTextOptions = true;
			this.labelControl23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl23.Location = new System.Drawing.Point(312, 176);
			this.labelControl23.Name = "labelControl23";
			this.labelControl23.StyleController = this.dForm4StyleController1;
			this.styleControllerExtender.SetStyleController(this.labelControl23, this.dForm4StyleController1);
			this.labelControl23.Size = new System.Drawing.Size(48, 20);
			this.labelControl23.TabIndex = 26;
			this.labelControl23.Text = "Cellulare";
			// 
			// txtNomeProprietario
			// 
			this.txtNomeProprietario.Location = new System.Drawing.Point(128, 56);
			this.txtNomeProprietario.Name = "txtNomeProprietario";
			this.txtNomeProprietario.Size = new System.Drawing.Size(168, 20);
			this.txtNomeProprietario.StyleController = this.editStyleController;
			this.styleControllerExtender.SetStyleController(this.txtNomeProprietario, this.editStyleController);
			toolTipItem3017.Text = "Nome";
			superToolTip35.Items.Add(toolTipItem3017);
			this.txtNomeProprietario.SuperTip = superToolTip35;
			this.txtNomeProprietario.TabIndex = 4;
			this.txtNomeProprietario.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged) ;
			// 
			// txtTelefonoPortatileProprietario
			// 
			this.txtTelefonoPortatileProprietario.Location = new System.Drawing.Point(368, 176);
			this.txtTelefonoPortatileProprietario.Name = "txtTelefonoPortatileProprietario";
			this.txtTelefonoPortatileProprietario.Size = new System.Drawing.Size(168, 20);
			this.txtTelefonoPortatileProprietario.StyleController = this.editStyleController;
			this.styleControllerExtender.SetStyleController(this.txtTelefonoPortatileProprietario, this.editStyleController);
			toolTipItem3019.Text = "Telefono cellulare";
			superToolTip36.Items.Add(toolTipItem3019);
			this.txtTelefonoPortatileProprietario.SuperTip = superToolTip36;
			this.txtTelefonoPortatileProprietario.TabIndex = 27;
			this.txtTelefonoPortatileProprietario.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged) ;
			// 
			// txtCAPProprietario
			// 
			this.txtCAPProprietario.Location = new System.Drawing.Point(448, 128);
			this.txtCAPProprietario.Name = "txtCAPProprietario";
			this.txtCAPProprietario.Properties.Mask.EditMask = "\\d{5}";
			this.txtCAPProprietario.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtCAPProprietario.Properties.Mask.ShowPlaceHolders = false;
			this.txtCAPProprietario.Properties.MaxLength = 5;
			this.txtCAPProprietario.Size = new System.Drawing.Size(88, 20);
			this.txtCAPProprietario.StyleController = this.editStyleController;
			this.styleControllerExtender.SetStyleController(this.txtCAPProprietario, this.editStyleController);
			toolTipItem3027.Text = "CAP";
			superToolTip37.Items.Add(toolTipItem3027);
			this.txtCAPProprietario.SuperTip = superToolTip37;
			this.txtCAPProprietario.TabIndex = 18;
			this.txtCAPProprietario.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged) ;
			// 
			// lblProvinciaProprietario
			// 
			this.lblProvinciaProprietario.Appearance.Options.UseTextOptions = true;
			this.lblProvinciaProprietario.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblProvinciaProprietario.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblProvinciaProprietario.Location = new System.Drawing.Point(408, 152);
			this.lblProvinciaProprietario.Name = "lblProvinciaProprietario";
			this.lblProvinciaProprietario.StyleController = this.dForm4StyleController1;
			this.styleControllerExtender.SetStyleController(this.lblProvinciaProprietario, this.dForm4StyleController1);
			this.lblProvinciaProprietario.Size = new System.Drawing.Size(32, 20);
			this.lblProvinciaProprietario.TabIndex = 21;
			this.lblProvinciaProprietario.Text = "Prov.";
			// 
			// txtProvinciaProprietario
			// 
			this.txtProvinciaProprietario.Location = new System.Drawing.Point(448, 152);
			this.txtProvinciaProprietario.Name = "txtProvinciaProprietario";
			this.txtProvinciaProprietario.Properties.Mask.EditMask = "[A-Z]{2}";
			this.txtProvinciaProprietario.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtProvinciaProprietario.Properties.ReadOnly = true;
			this.txtProvinciaProprietario.Size = new System.Drawing.Size(88, 20);
			this.txtProvinciaProprietario.StyleController = this.editStyleController;
			this.styleControllerExtender.SetStyleController(this.txtProvinciaProprietario, this.editStyleController);
			toolTipItem3029.Text = "Provincia";
			superToolTip38.Items.Add(toolTipItem3029);
			this.txtProvinciaProprietario.SuperTip = superToolTip38;
			this.txtProvinciaProprietario.TabIndex = 22;
			this.txtProvinciaProprietario.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged) ;
			// 
			// labelControl15
			// 
			this.labelControl15.Appearance.Options.UseTextOptions = true;
			this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl15.Location = new System.Drawing.Point(16, 152);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.StyleController = this.dForm4StyleController1;
			this.styleControllerExtender.SetStyleController(this.labelControl15, this.dForm4StyleController1);
			this.labelControl15.Size = new System.Drawing.Size(104, 20);
			this.labelControl15.TabIndex = 19;
			this.labelControl15.Text = "Città";
			// 
			// lblCognomeProprietario
			// 
			this.lblCognomeProprietario.Appearance.Options.UseTextOptions = true;
			this.lblCognomeProprietario.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblCognomeProprietario.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblCognomeProprietario.Location = new System.Drawing.Point(300, 56);
			this.lblCognomeProprietario.Name = "lblCognomeProprietario";
			this.lblCognomeProprietario.StyleController = this.dForm4StyleController1;
			this.styleControllerExtender.SetStyleController(this.lblCognomeProprietario, this.dForm4StyleController1);
			this.lblCognomeProprietario.Size = new System.Drawing.Size(59, 20);
			this.lblCognomeProprietario.TabIndex = 5;
			this.lblCognomeProprietario.Text = "Cognome";
			// 
			// labelControl16
			// 
			this.labelControl16.Appearance.Options.UseTextOptions = true;
			this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl16.Location = new System.Drawing.Point(16, 248);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.StyleController = this.dForm4StyleController1;
			this.styleControllerExtender.SetStyleController(this.labelControl16, this.dForm4StyleController1);
			this.labelControl16.Size = new System.Drawing.Size(104, 20);
			this.labelControl16.TabIndex = 32;
			this.labelControl16.Text = "Codice Fiscale";
			// 
			// btnReimpostaComuneProprietario
			// 
			this.btnReimpostaComuneProprietario.ImageOptions.Image = global::Praticus.Properties.Resources.Undo;
			this.btnReimpostaComuneProprietario.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnReimpostaComuneProprietario.Location = new System.Drawing.Point(542, 150);
			this.btnReimpostaComuneProprietario.Name = "btnReimpostaComuneProprietario";
			this.btnReimpostaComuneProprietario.Size = new System.Drawing.Size(24, 24);
			this.styleControllerExtender.SetStyleController(this.btnReimpostaComuneProprietario, null);
			toolTipItem3033.Text = "Reimposta";
			superToolTip39.Items.Add(toolTipItem3033);
			this.btnReimpostaComuneProprietario.SuperTip = superToolTip39;
			this.btnReimpostaComuneProprietario.TabIndex = 23;
			this.btnReimpostaComuneProprietario.Text = "Reimposta";
			this.btnReimpostaComuneProprietario.Click += new System.EventHandler(this.btnReimpostaComuneProprietario_Click) ;
			// 
			// txtCognomeProprietario
			// 
			this.txtCognomeProprietario.Location = new System.Drawing.Point(368, 56);
			this.txtCognomeProprietario.Name = "txtCognomeProprietario";
			this.txtCognomeProprietario.Size = new System.Drawing.Size(169, 20);
			this.txtCognomeProprietario.StyleController = this.editStyleController;
			this.styleControllerExtender.SetStyleController(this.txtCognomeProprietario, this.editStyleController);
			this.txtCognomeProprietario.TabIndex = 6;
			this.txtCognomeProprietario.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged) ;
			// 
			// labelControl18
			// 
			this.labelControl18.Appearance.Options.UseTextOptions = true;
			this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl18.Location = new System.Drawing.Point(16, 104);
			this.labelControl18.Name = "labelControl18";
			this.labelControl18.StyleController = this.dForm4StyleController1;
			this.styleControllerExtender.SetStyleController(this.labelControl18, this.dForm4StyleController1);
			this.labelControl18.Size = new System.Drawing.Size(104, 20);
			this.labelControl18.TabIndex = 9;
			this.labelControl18.Text = "Indirizzo";
			// 
			// txtTelefonoProprietario
			// 
			this.txtTelefonoProprietario.Location = new System.Drawing.Point(128, 176);
			this.txtTelefonoProprietario.Name = "txtTelefonoProprietario";
			this.txtTelefonoProprietario.Size = new System.Drawing.Size(168, 20);
			this.txtTelefonoProprietario.StyleController = this.editStyleController;
			this.styleControllerExtender.SetStyleController(this.txtTelefonoProprietario, this.editStyleController);
			toolTipItem3035.Text = "Telefono";
			superToolTip45.Items.Add(toolTipItem3035);
			this.txtTelefonoProprietario.SuperTip = superToolTip45;
			this.txtTelefonoProprietario.TabIndex = 25;
			this.txtTelefonoProprietario.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged) ;
			// 
			// labelControl19
			// 
			this.labelControl19.Appearance.Options.UseTextOptions = true;
			this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl19.Location = new System.Drawing.Point(408, 128);
			this.labelControl19.Name = "labelControl19";
			this.labelControl19.StyleController = this.dForm4StyleController1;
			this.styleControllerExtender.SetStyleController(this.labelControl19, this.dForm4StyleController1);
			this.labelControl19.Size = new System.Drawing.Size(32, 20);
			this.labelControl19.TabIndex = 17;
			this.labelControl19.Text = "CAP";
			// 
			// txtPartitaIvaProprietario
			// 
			this.txtPartitaIvaProprietario.Location = new System.Drawing.Point(368, 248);
			this.txtPartitaIvaProprietario.Name = "txtPartitaIvaProprietario";
			this.txtPartitaIvaProprietario.Properties.Mask.ShowPlaceHolders = false;
			this.txtPartitaIvaProprietario.Properties.MaxLength = 13;
			this.txtPartitaIvaProprietario.Size = new System.Drawing.Size(168, 20);
			this.txtPartitaIvaProprietario.StyleController = this.editStyleController;
			this.styleControllerExtender.SetStyleController(this.txtPartitaIvaProprietario, this.editStyleController);
			toolTipItem3037.Text = "Partita IVA";
			superToolTip46.Items.Add(toolTipItem3037);
			this.txtPartitaIvaProprietario.SuperTip = superToolTip46;
			this.txtPartitaIvaProprietario.TabIndex = 35;
			this.txtPartitaIvaProprietario.InvalidValue += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.txtPartitaIva_InvalidValue) ;
			this.txtPartitaIvaProprietario.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged) ;
			// 
			// lblNomeProprietario
			// 
			this.lblNomeProprietario.Appearance.Options.UseTextOptions = true;
			this.lblNomeProprietario.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblNomeProprietario.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblNomeProprietario.Location = new System.Drawing.Point(0, 56);
			this.lblNomeProprietario.Name = "lblNomeProprietario";
			this.lblNomeProprietario.StyleController = this.dForm4StyleController1;
			this.styleControllerExtender.SetStyleController(this.lblNomeProprietario, this.dForm4StyleController1);
			this.lblNomeProprietario.Size = new System.Drawing.Size(120, 20);
			this.lblNomeProprietario.TabIndex = 3;
			this.lblNomeProprietario.Text = "Nome/Ragione sociale";
			// 
			// txtFAXProprietario
			// 
			this.txtFAXProprietario.Location = new System.Drawing.Point(128, 200);
			this.txtFAXProprietario.Name = "txtFAXProprietario";
			this.txtFAXProprietario.Size = new System.Drawing.Size(168, 20);
			this.txtFAXProprietario.StyleController = this.editStyleController;
			this.styleControllerExtender.SetStyleController(this.txtFAXProprietario, this.editStyleController);
			toolTipItem3039.Text = "Fax";
			superToolTip47.Items.Add(toolTipItem3039);
			this.txtFAXProprietario.SuperTip = superToolTip47;
			this.txtFAXProprietario.TabIndex = 29;
			this.txtFAXProprietario.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged) ;
			// 
			// labelControl12
			// 
			this.labelControl12.Appearance.Options.UseTextOptions = true;
			this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl12.Location = new System.Drawing.Point(80, 200);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.StyleController = this.dForm4StyleController1;
			this.styleControllerExtender.SetStyleController(this.labelControl12, this.dForm4StyleController1);
			this.labelControl12.Size = new System.Drawing.Size(32, 20);
			this.labelControl12.TabIndex = 28;
			this.labelControl12.Text = "Fax";
			// 
			// cmbComuneProprietario
			// 
			this.cmbComuneProprietario.Location = new System.Drawing.Point(128, 152);
			this.cmbComuneProprietario.Name = "cmbComuneProprietario";
			this.cmbComuneProprietario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
													new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)}) ;
			this.cmbComuneProprietario.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
															new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome", 60),
															new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Provincia", "Provincia", 40),
															new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Regione", "Regione", 50)}) ;
			this.cmbComuneProprietario.Properties.DisplayMember = "Nome";
			this.cmbComuneProprietario.Properties.NullText = "";
			this.cmbComuneProprietario.Properties.PopupWidth = 300;
			this.cmbComuneProprietario.Size = new System.Drawing.Size(272, 20);
			this.cmbComuneProprietario.StyleController = this.editStyleController;
			this.styleControllerExtender.SetStyleController(this.cmbComuneProprietario, this.editStyleController);
			toolTipItem3001.Text = "Città";
			superToolTip48.Items.Add(toolTipItem3001);
			this.cmbComuneProprietario.SuperTip = superToolTip48;
			this.cmbComuneProprietario.TabIndex = 20;
			this.cmbComuneProprietario.EditValueChanged += new System.EventHandler(this.cmbComuneProprietario_EditValueChanged) ;
			// 
			// labelControl11
			// 
			this.labelControl11.Appearance.Options.UseTextOptions = true;
			this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl11.Location = new System.Drawing.Point(304, 248);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.StyleController = this.dForm4StyleController1;
			this.styleControllerExtender.SetStyleController(this.labelControl11, this.dForm4StyleController1);
			this.labelControl11.Size = new System.Drawing.Size(56, 20);
			this.labelControl11.TabIndex = 34;
			this.labelControl11.Text = "Partita IVA";
			// 
			// labelControl10
			// 
			this.labelControl10.Appearance.Options.UseTextOptions = true;
			this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl10.Location = new System.Drawing.Point(16, 176);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.StyleController = this.dForm4StyleController1;
			this.styleControllerExtender.SetStyleController(this.labelControl10, this.dForm4StyleController1);
			this.labelControl10.Size = new System.Drawing.Size(104, 20);
			this.labelControl10.TabIndex = 24;
			this.labelControl10.Text = "Telefono";
			// 
			// chkResidenteInItalia
			// 
			this.chkResidenteInItalia.Location = new System.Drawing.Point(128, 80);
			this.chkResidenteInItalia.Name = "chkResidenteInItalia";
			this.chkResidenteInItalia.Properties.Caption = "";
			this.chkResidenteInItalia.Size = new System.Drawing.Size(28, 20);
			this.chkResidenteInItalia.StyleController = this.DForm4Required_iconLabelStyleController;
			this.styleControllerExtender.SetStyleController(this.chkResidenteInItalia, this.DForm4Required_iconLabelStyleController);
			toolTipItem3043.Text = "Residente in Italia";
			superToolTip49.Items.Add(toolTipItem3043);
			this.chkResidenteInItalia.SuperTip = superToolTip49;
			this.chkResidenteInItalia.TabIndex = 8;
			this.chkResidenteInItalia.CheckedChanged += new System.EventHandler(this.chkResidenteInItalia_CheckedChanged) ;
			// 
			// btnCopia
			// 
			this.btnCopia.ImageOptions.Image = ((System.Drawing.Image)(Praticus.Properties.Resources.CopiaDati));
			this.btnCopia.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnCopia.Location = new System.Drawing.Point(542, 30);
			this.btnCopia.Name = "btnCopia";
			this.btnCopia.Size = new System.Drawing.Size(24, 24);
			this.styleControllerExtender.SetStyleController(this.btnCopia, null);
			toolTipItem3021.Text = "Copia i dati del committente come proprietario";
			superToolTip50.Items.Add(toolTipItem3021);
			this.btnCopia.SuperTip = superToolTip50;
			this.btnCopia.TabIndex = 2;
			this.btnCopia.Click += new System.EventHandler(this.btnCopia_Click) ;
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Options.UseTextOptions = true;
			this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl1.Location = new System.Drawing.Point(16, 80);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.StyleController = this.dForm4StyleController1;
			this.styleControllerExtender.SetStyleController(this.labelControl1, this.dForm4StyleController1);
			this.labelControl1.Size = new System.Drawing.Size(104, 20);
			this.labelControl1.TabIndex = 7;
			this.labelControl1.Text = "Residente in Italia";
			// 
			// txtCittaEstera
			// 
			this.txtCittaEstera.Location = new System.Drawing.Point(128, 152);
			this.txtCittaEstera.Name = "txtCittaEstera";
			this.txtCittaEstera.Size = new System.Drawing.Size(408, 20);
			this.txtCittaEstera.StyleController = this.editStyleController;
			this.styleControllerExtender.SetStyleController(this.txtCittaEstera, this.editStyleController);
			toolTipItem3063.Text = "Città di residenza se all\'estero";
			superToolTip3062.Items.Add(toolTipItem3063);
			this.txtCittaEstera.SuperTip = superToolTip3062;
			this.txtCittaEstera.TabIndex = 10;
			this.txtCittaEstera.EditValueChanged += new System.EventHandler(this.txtCittaEstera_EditValueChanged) ;
			// 
			// btnCommittente
			// 
			this.btnCommittente.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnCommittente.ImageOptions.Image = global::Praticus.Properties.Resources.Normativa;
			this.btnCommittente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnCommittente.Location = new System.Drawing.Point(8, 8);
			this.btnCommittente.Name = "btnCommittente";
			this.btnCommittente.Size = new System.Drawing.Size(24, 24);
			this.styleControllerExtender.SetStyleController(this.btnCommittente, null);
			this.btnCommittente.TabIndex = 1;
			this.btnCommittente.ToolTip = "Consulta l\'Help normativo...";
			this.btnCommittente.Click += new System.EventHandler(this.btnCommittente_Click) ;
			// 
			// CtrlCommittenteProprietario
			// 
			this.AllowDrop = true;
			this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Appearance.Options.UseFont = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScrollMinSize = new System.Drawing.Size(642, 540);
			this.Name = "CtrlCommittenteProprietario";
			this.Size = new System.Drawing.Size(642, 588);
			this.Titolo = "Committente e Proprietario";
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
			this.pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DForm4StyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DForm4Error_iconLabelStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DForm4Required_iconLabelStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.boldEditStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.highlightEditStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.accentLabelStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.boldGrayEditStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dForm4StyleController1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linkLabelStyleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerExtender)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlMainCentrale)).EndInit();
			this.pnlMainCentrale.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlContent1)).EndInit();
			this.pnlContent1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtPecCommittente.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmailCommittente.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIndirizzo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInternoCommittente.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPianoCommittente.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumeroCivicoCommittente.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTelefonoPortatileCommittente.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCommittenteResidenteInItalia.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodiceFiscale.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCAP.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProvincia.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbTipoCommittente.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTelefono.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartitaIva.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFAX.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCognome.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbComune.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCittaResidenzaCommittenteEstero.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlContent2)).EndInit();
			this.pnlContent2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtPecProprietario.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmailProprietario.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIndirizzoProprietario.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInternoProprietario.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPianoProprietario.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumeroCivicoProprietario.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbTipoProprietario.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodiceFiscaleProprietario.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNomeProprietario.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTelefonoPortatileProprietario.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCAPProprietario.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProvinciaProprietario.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCognomeProprietario.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTelefonoProprietario.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartitaIvaProprietario.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFAXProprietario.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbComuneProprietario.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkResidenteInItalia.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCittaEstera.Properties)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
