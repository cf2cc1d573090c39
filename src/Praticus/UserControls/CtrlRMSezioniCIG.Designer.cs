namespace Praticus.UserControls
{
    partial class CtrlRMSezioniCIG
    {
        private DevExpress.XtraEditors.StyleController styleControllerLabelBold = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabelInfo = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerNota = new DevExpress.XtraEditors.StyleController();
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabSezione3G = new DevExpress.XtraTab.XtraTabPage();
            this.pnlTab6 = new App.Panels.TitledPanel(this.components);
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.pnlEnabledTab6 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.chkModalitaCompatibile = new DevExpress.XtraEditors.CheckEdit();
            this.cmbSistemaScaricoFumi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.cmbScaricoFumi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pnlTiraggioNaturale = new DevExpress.XtraEditors.PanelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.seDiametro = new DevExpress.XtraEditors.SpinEdit();
            this.seLunghVerticale = new DevExpress.XtraEditors.SpinEdit();
            this.seLunghSubOrizz = new DevExpress.XtraEditors.SpinEdit();
            this.seNCurve = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.cmbModalitaEspulsioneFumi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.lblPrescrizioneFabbricante = new DevExpress.XtraEditors.LabelControl();
            this.chkRispPrescrizioniFabbricante = new DevExpress.XtraEditors.CheckEdit();
            this.txtDescrizioneAltro = new DevExpress.XtraEditors.TextEdit();
            this.chkInSez3GAllegatiCIG = new DevExpress.XtraEditors.CheckEdit();
            this.tabSezione3F = new DevExpress.XtraTab.XtraTabPage();
            this.pnlPredisposizioneInSicurezza = new App.Panels.TitledPanel(this.components);
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.pnlEnabledTab5 = new DevExpress.XtraEditors.PanelControl();
            this.seVentilazione = new DevExpress.XtraEditors.SpinEdit();
            this.seAerazione = new DevExpress.XtraEditors.SpinEdit();
            this.cmbAllacciato = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtTipoCollegamento = new DevExpress.XtraEditors.TextEdit();
            this.sePortataTermica = new DevExpress.XtraEditors.TextEdit();
            this.chkInSez3FAllegatiCIG = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tabSezione3E = new DevExpress.XtraTab.XtraTabPage();
            this.panelControlEx1 = new App.Panels.TitledPanel(this.components);
            this.cmbTipoApparecchioDestinato = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblApparecchio = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.chkInSez3EAllegatiCIG = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblAerazione = new DevExpress.XtraEditors.LabelControl();
            this.cmbAerazioneAerabilita = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.sePortataSezione3 = new DevExpress.XtraEditors.TextEdit();
            this.tabSezione2 = new DevExpress.XtraTab.XtraTabPage();
            this.pnlTabella2 = new App.Panels.TitledPanel(this.components);
            this.pnlTubazione = new DevExpress.XtraEditors.PanelControl();
            this.cmbTipologiaMateriale = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbDiametri = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCostituzioneTubazione = new DevExpress.XtraEditors.LabelControl();
            this.cmbInstallazioneTipoGiunzione = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoGiunzione = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.cmbUnitaMisura = new DevExpress.XtraEditors.ComboBoxEdit();
            this.seDiametroMM = new DevExpress.XtraEditors.SpinEdit();
            this.seLunghezza = new DevExpress.XtraEditors.SpinEdit();
            this.chkInSez2AllegatiCIG = new DevExpress.XtraEditors.CheckEdit();
            this.lblAllegatiCIG = new DevExpress.XtraEditors.LabelControl();
            this.tabsCtrlRiferimentoMateriale = new DevExpress.XtraTab.XtraTabControl();
            this.tabSezione1 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControlEx2 = new App.Panels.TitledPanel(this.components);
            this.ctrlInformazioniRelazioneTipologicaMateriali = new Praticus.UserControls.Materiali.CtrlInformazioniRelazioneTipologicaMateriali();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).BeginInit();
            this.tabSezione3G.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab6)).BeginInit();
            this.pnlTab6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEnabledTab6)).BeginInit();
            this.pnlEnabledTab6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkModalitaCompatibile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSistemaScaricoFumi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbScaricoFumi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTiraggioNaturale)).BeginInit();
            this.pnlTiraggioNaturale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seDiametro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLunghVerticale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLunghSubOrizz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNCurve.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModalitaEspulsioneFumi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRispPrescrizioniFabbricante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizioneAltro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInSez3GAllegatiCIG.Properties)).BeginInit();
            this.tabSezione3F.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPredisposizioneInSicurezza)).BeginInit();
            this.pnlPredisposizioneInSicurezza.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEnabledTab5)).BeginInit();
            this.pnlEnabledTab5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seVentilazione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAerazione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAllacciato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoCollegamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePortataTermica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInSez3FAllegatiCIG.Properties)).BeginInit();
            this.tabSezione3E.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).BeginInit();
            this.panelControlEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoApparecchioDestinato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInSez3EAllegatiCIG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAerazioneAerabilita.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePortataSezione3.Properties)).BeginInit();
            this.tabSezione2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTabella2)).BeginInit();
            this.pnlTabella2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTubazione)).BeginInit();
            this.pnlTubazione.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipologiaMateriale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDiametri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInstallazioneTipoGiunzione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnitaMisura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDiametroMM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLunghezza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInSez2AllegatiCIG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabsCtrlRiferimentoMateriale)).BeginInit();
            this.tabsCtrlRiferimentoMateriale.SuspendLayout();
            this.tabSezione1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx2)).BeginInit();
            this.panelControlEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.tabsCtrlRiferimentoMateriale);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(771, 304);
            // 
            // styleControllerHeader
            // 
            this.styleControllerHeader.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleControllerHeader.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleControllerHeader.Appearance.Options.UseBackColor = true;
            this.styleControllerHeader.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLabelInfo
            // 
            this.styleControllerLabelInfo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerLabelInfo.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerCheck
            // 
            this.styleControllerCheck.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerCheck.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEditBold
            // 
            this.styleControllerEditBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.Appearance.Options.UseFont = true;
            this.styleControllerEditBold.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditBold.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEditBold.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEditBold.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEditBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEditBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEditBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEditBold.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleControllerEditBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerEditEvidenziato
            // 
            this.styleControllerEditEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
            this.styleControllerEditEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleControllerEditEvidenziato.Appearance.Options.UseBackColor = true;
            this.styleControllerEditEvidenziato.Appearance.Options.UseFont = true;
            this.styleControllerEditEvidenziato.Appearance.Options.UseForeColor = true;
            this.styleControllerEditEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEditEvidenziato.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEditEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEditEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEditEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEditEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEditEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerEdit
            // 
            this.styleControllerEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEdit.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerNota
            // 
            this.styleControllerNota.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleControllerNota.Appearance.Options.UseFont = true;
            this.styleControllerNota.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLabelBold
            // 
            this.styleControllerLabelBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLabelBold.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerLabelBold.Appearance.Options.UseFont = true;
            this.styleControllerLabelBold.Appearance.Options.UseForeColor = true;
            this.styleControllerLabelBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLabelBold.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerLabelBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLabelBold.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerLabelBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLabelBold.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerLabelBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLabelBold.AppearanceFocused.Options.UseFont = true;
            this.styleControllerLabelBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLabelBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerLabel
            // 
            this.styleControllerLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLink
            // 
            this.styleControllerLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleControllerLink.Appearance.Options.UseFont = true;
            this.styleControllerLink.Appearance.Options.UseForeColor = true;
            // 
            // tabSezione3G
            // 
            this.tabSezione3G.Controls.Add(this.pnlTab6);
            this.tabSezione3G.Name = "tabSezione3G";
            this.tabSezione3G.Size = new System.Drawing.Size(769, 279);
            this.tabSezione3G.Text = "Sezione 3 - Quadro G";
            // 
            // pnlTab6
            // 
            this.pnlTab6.AllowDrop = true;
            this.pnlTab6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTab6.Controls.Add(this.labelControl27);
            this.pnlTab6.Controls.Add(this.pnlEnabledTab6);
            this.pnlTab6.Controls.Add(this.chkInSez3GAllegatiCIG);
            this.pnlTab6.Location = new System.Drawing.Point(8, 8);
            this.pnlTab6.Name = "pnlTab6";
            this.pnlTab6.PanelLineStyleController = null;
            this.pnlTab6.Size = new System.Drawing.Size(752, 264);
            this.pnlTab6.TabIndex = 34;
            this.pnlTab6.Title = "Dettagli apparecchio";
            this.pnlTab6.TitleStyleController = null;
            this.pnlTab6.UseDefaultStyle = true;
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Options.UseTextOptions = true;
            this.labelControl27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl27.Location = new System.Drawing.Point(0, 26);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(152, 20);
            this.labelControl27.StyleController = this.styleControllerLabel;
            this.labelControl27.TabIndex = 94;
            this.labelControl27.Text = "CIG Sezione 3 - Quadro G";
            // 
            // pnlEnabledTab6
            // 
            this.pnlEnabledTab6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlEnabledTab6.Controls.Add(this.labelControl4);
            this.pnlEnabledTab6.Controls.Add(this.chkModalitaCompatibile);
            this.pnlEnabledTab6.Controls.Add(this.cmbSistemaScaricoFumi);
            this.pnlEnabledTab6.Controls.Add(this.labelControl25);
            this.pnlEnabledTab6.Controls.Add(this.cmbScaricoFumi);
            this.pnlEnabledTab6.Controls.Add(this.pnlTiraggioNaturale);
            this.pnlEnabledTab6.Controls.Add(this.labelControl24);
            this.pnlEnabledTab6.Controls.Add(this.labelControl23);
            this.pnlEnabledTab6.Controls.Add(this.labelControl21);
            this.pnlEnabledTab6.Controls.Add(this.cmbModalitaEspulsioneFumi);
            this.pnlEnabledTab6.Controls.Add(this.labelControl22);
            this.pnlEnabledTab6.Controls.Add(this.lblPrescrizioneFabbricante);
            this.pnlEnabledTab6.Controls.Add(this.chkRispPrescrizioniFabbricante);
            this.pnlEnabledTab6.Controls.Add(this.txtDescrizioneAltro);
            this.pnlEnabledTab6.Location = new System.Drawing.Point(8, 52);
            this.pnlEnabledTab6.Name = "pnlEnabledTab6";
            this.pnlEnabledTab6.Size = new System.Drawing.Size(720, 208);
            this.pnlEnabledTab6.TabIndex = 95;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(56, 24);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(88, 20);
            this.labelControl4.StyleController = this.styleControllerLabel;
            this.labelControl4.TabIndex = 90;
            this.labelControl4.Text = "Descrizione altro";
            // 
            // chkModalitaCompatibile
            // 
            this.chkModalitaCompatibile.Location = new System.Drawing.Point(656, 48);
            this.chkModalitaCompatibile.Name = "chkModalitaCompatibile";
            this.chkModalitaCompatibile.Properties.Caption = "";
            this.chkModalitaCompatibile.Size = new System.Drawing.Size(16, 19);
            this.chkModalitaCompatibile.StyleController = this.styleControllerCheck;
            this.chkModalitaCompatibile.TabIndex = 3;
            this.chkModalitaCompatibile.CheckedChanged += new System.EventHandler(this.ChkModalitaCompatibile_CheckedChanged);
            // 
            // cmbSistemaScaricoFumi
            // 
            this.cmbSistemaScaricoFumi.EditValue = "Contemporanea all\' impianto";
            this.cmbSistemaScaricoFumi.Location = new System.Drawing.Point(512, 0);
            this.cmbSistemaScaricoFumi.Name = "cmbSistemaScaricoFumi";
            this.cmbSistemaScaricoFumi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSistemaScaricoFumi.Properties.DropDownRows = 2;
            this.cmbSistemaScaricoFumi.Properties.Items.AddRange(new object[] {
            "Contemporanea all\' impianto",
            "Preesistente"});
            this.cmbSistemaScaricoFumi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSistemaScaricoFumi.Size = new System.Drawing.Size(160, 20);
            this.cmbSistemaScaricoFumi.StyleController = this.styleControllerEdit;
            this.cmbSistemaScaricoFumi.TabIndex = 1;
            this.cmbSistemaScaricoFumi.ToolTip = "Realizzazione del sistema di scarico";
            this.cmbSistemaScaricoFumi.SelectedIndexChanged += new System.EventHandler(this.CmbSistemaScaricoFumi_SelectedIndexChanged);
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Options.UseTextOptions = true;
            this.labelControl25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl25.Location = new System.Drawing.Point(80, 0);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(64, 20);
            this.labelControl25.StyleController = this.styleControllerLabel;
            this.labelControl25.TabIndex = 71;
            this.labelControl25.Text = "Scarico fumi";
            // 
            // cmbScaricoFumi
            // 
            this.cmbScaricoFumi.EditValue = "Camino singolo";
            this.cmbScaricoFumi.Location = new System.Drawing.Point(152, 0);
            this.cmbScaricoFumi.Name = "cmbScaricoFumi";
            this.cmbScaricoFumi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbScaricoFumi.Properties.Items.AddRange(new object[] {
            "Camino singolo",
            "Canna collettiva",
            "Canna collettiva ramificata",
            "Sistema intubato singolo",
            "Sistema intubato multiplo",
            "Diretto a parete",
            "Diretto a tetto",
            "<altro...>"});
            this.cmbScaricoFumi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbScaricoFumi.Size = new System.Drawing.Size(176, 20);
            this.cmbScaricoFumi.StyleController = this.styleControllerEdit;
            this.cmbScaricoFumi.TabIndex = 0;
            this.cmbScaricoFumi.ToolTip = "Tipo di scarico fumi";
            this.cmbScaricoFumi.SelectedIndexChanged += new System.EventHandler(this.CmbScaricoFumi_SelectedIndexChanged);
            // 
            // pnlTiraggioNaturale
            // 
            this.pnlTiraggioNaturale.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTiraggioNaturale.Controls.Add(this.labelControl16);
            this.pnlTiraggioNaturale.Controls.Add(this.labelControl17);
            this.pnlTiraggioNaturale.Controls.Add(this.labelControl18);
            this.pnlTiraggioNaturale.Controls.Add(this.labelControl19);
            this.pnlTiraggioNaturale.Controls.Add(this.seDiametro);
            this.pnlTiraggioNaturale.Controls.Add(this.seLunghVerticale);
            this.pnlTiraggioNaturale.Controls.Add(this.seLunghSubOrizz);
            this.pnlTiraggioNaturale.Controls.Add(this.seNCurve);
            this.pnlTiraggioNaturale.Location = new System.Drawing.Point(40, 72);
            this.pnlTiraggioNaturale.Name = "pnlTiraggioNaturale";
            this.pnlTiraggioNaturale.Size = new System.Drawing.Size(296, 96);
            this.pnlTiraggioNaturale.TabIndex = 85;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.Location = new System.Drawing.Point(120, 0);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(80, 20);
            this.labelControl16.StyleController = this.styleControllerLabel;
            this.labelControl16.TabIndex = 77;
            this.labelControl16.Text = "Diametro (mm)";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.Location = new System.Drawing.Point(80, 72);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(120, 20);
            this.labelControl17.StyleController = this.styleControllerLabel;
            this.labelControl17.TabIndex = 83;
            this.labelControl17.Text = "N° Curve";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.Location = new System.Drawing.Point(-8, 24);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(208, 20);
            this.labelControl18.StyleController = this.styleControllerLabel;
            this.labelControl18.TabIndex = 79;
            this.labelControl18.Text = "Lunghezza 1° tratto verticale (m) ";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Options.UseTextOptions = true;
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.Location = new System.Drawing.Point(-32, 48);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(232, 20);
            this.labelControl19.StyleController = this.styleControllerLabel;
            this.labelControl19.TabIndex = 81;
            this.labelControl19.Text = "Lunghezza tratti sub-orizz. (m)";
            // 
            // seDiametro
            // 
            this.seDiametro.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seDiametro.Location = new System.Drawing.Point(208, 0);
            this.seDiametro.Name = "seDiametro";
            this.seDiametro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seDiametro.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seDiametro.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.seDiametro.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.seDiametro.Size = new System.Drawing.Size(80, 20);
            this.seDiametro.StyleController = this.styleControllerEdit;
            this.seDiametro.TabIndex = 0;
            this.seDiametro.ToolTip = "Diametro (mm)";
            this.seDiametro.EditValueChanged += new System.EventHandler(this.SeDiametro_EditValueChanged);
            // 
            // seLunghVerticale
            // 
            this.seLunghVerticale.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seLunghVerticale.Location = new System.Drawing.Point(208, 24);
            this.seLunghVerticale.Name = "seLunghVerticale";
            this.seLunghVerticale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seLunghVerticale.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seLunghVerticale.Properties.Mask.EditMask = "N2";
            this.seLunghVerticale.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seLunghVerticale.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.seLunghVerticale.Size = new System.Drawing.Size(80, 20);
            this.seLunghVerticale.StyleController = this.styleControllerEdit;
            this.seLunghVerticale.TabIndex = 1;
            this.seLunghVerticale.ToolTip = "Lunghezza del primo tratto verticale";
            this.seLunghVerticale.EditValueChanged += new System.EventHandler(this.SeLunghVerticale_EditValueChanged);
            // 
            // seLunghSubOrizz
            // 
            this.seLunghSubOrizz.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seLunghSubOrizz.Location = new System.Drawing.Point(208, 48);
            this.seLunghSubOrizz.Name = "seLunghSubOrizz";
            this.seLunghSubOrizz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seLunghSubOrizz.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seLunghSubOrizz.Properties.Mask.EditMask = "N2";
            this.seLunghSubOrizz.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seLunghSubOrizz.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.seLunghSubOrizz.Size = new System.Drawing.Size(80, 20);
            this.seLunghSubOrizz.StyleController = this.styleControllerEdit;
            this.seLunghSubOrizz.TabIndex = 2;
            this.seLunghSubOrizz.ToolTip = "Lunghezza dei tratti sub-orizzontali";
            this.seLunghSubOrizz.EditValueChanged += new System.EventHandler(this.SeLunghSubOrizz_EditValueChanged);
            // 
            // seNCurve
            // 
            this.seNCurve.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seNCurve.Location = new System.Drawing.Point(208, 72);
            this.seNCurve.Name = "seNCurve";
            this.seNCurve.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNCurve.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seNCurve.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.seNCurve.Properties.MaxValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.seNCurve.Size = new System.Drawing.Size(80, 20);
            this.seNCurve.StyleController = this.styleControllerEdit;
            this.seNCurve.TabIndex = 3;
            this.seNCurve.ToolTip = "N° curve";
            this.seNCurve.EditValueChanged += new System.EventHandler(this.SeNCurve_EditValueChanged);
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Options.UseTextOptions = true;
            this.labelControl24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl24.Location = new System.Drawing.Point(336, 0);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(168, 20);
            this.labelControl24.StyleController = this.styleControllerLabel;
            this.labelControl24.TabIndex = 73;
            this.labelControl24.Text = "Realizzazione sistema scarico fumi ";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Options.UseTextOptions = true;
            this.labelControl23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl23.Location = new System.Drawing.Point(0, 48);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(144, 20);
            this.labelControl23.StyleController = this.styleControllerLabel;
            this.labelControl23.TabIndex = 75;
            this.labelControl23.Text = "Modalità  espulsione fumi";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.Location = new System.Drawing.Point(344, 47);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(304, 20);
            this.labelControl21.StyleController = this.styleControllerLabel;
            this.labelControl21.TabIndex = 88;
            this.labelControl21.Text = "Modalità di scarico compatibili con la legislazione vigente (1)";
            // 
            // cmbModalitaEspulsioneFumi
            // 
            this.cmbModalitaEspulsioneFumi.EditValue = "Tiraggio naturale";
            this.cmbModalitaEspulsioneFumi.Location = new System.Drawing.Point(152, 48);
            this.cmbModalitaEspulsioneFumi.Name = "cmbModalitaEspulsioneFumi";
            this.cmbModalitaEspulsioneFumi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbModalitaEspulsioneFumi.Properties.DropDownRows = 2;
            this.cmbModalitaEspulsioneFumi.Properties.Items.AddRange(new object[] {
            "Tiraggio naturale",
            "Tiraggio forzato"});
            this.cmbModalitaEspulsioneFumi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbModalitaEspulsioneFumi.Size = new System.Drawing.Size(176, 20);
            this.cmbModalitaEspulsioneFumi.StyleController = this.styleControllerEdit;
            this.cmbModalitaEspulsioneFumi.TabIndex = 2;
            this.cmbModalitaEspulsioneFumi.ToolTip = "Modalità espulsione fumi";
            this.cmbModalitaEspulsioneFumi.SelectedIndexChanged += new System.EventHandler(this.CmbModalitaEspulsioneFumi_SelectedIndexChanged);
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Options.UseTextOptions = true;
            this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.Location = new System.Drawing.Point(88, 184);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(592, 20);
            this.labelControl22.StyleController = this.styleControllerLabel;
            this.labelControl22.TabIndex = 5;
            this.labelControl22.Text = "(1) solo per apparecchi posati dalla Ditta che compila e firma l\'attestazione di corretta esecuzione dell\'impianto";
            // 
            // lblPrescrizioneFabbricante
            // 
            this.lblPrescrizioneFabbricante.Appearance.Options.UseTextOptions = true;
            this.lblPrescrizioneFabbricante.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPrescrizioneFabbricante.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPrescrizioneFabbricante.Location = new System.Drawing.Point(344, 72);
            this.lblPrescrizioneFabbricante.Name = "lblPrescrizioneFabbricante";
            this.lblPrescrizioneFabbricante.Size = new System.Drawing.Size(304, 20);
            this.lblPrescrizioneFabbricante.StyleController = this.styleControllerLabel;
            this.lblPrescrizioneFabbricante.TabIndex = 87;
            this.lblPrescrizioneFabbricante.Text = "Rispettato le prescrizioni del fabbricante dell\'apparecchio (1)";
            this.lblPrescrizioneFabbricante.Visible = false;
            // 
            // chkRispPrescrizioniFabbricante
            // 
            this.chkRispPrescrizioniFabbricante.Location = new System.Drawing.Point(656, 72);
            this.chkRispPrescrizioniFabbricante.Name = "chkRispPrescrizioniFabbricante";
            this.chkRispPrescrizioniFabbricante.Properties.Caption = "";
            this.chkRispPrescrizioniFabbricante.Size = new System.Drawing.Size(24, 19);
            this.chkRispPrescrizioniFabbricante.StyleController = this.styleControllerCheck;
            this.chkRispPrescrizioniFabbricante.TabIndex = 4;
            this.chkRispPrescrizioniFabbricante.Visible = false;
            // 
            // txtDescrizioneAltro
            // 
            this.txtDescrizioneAltro.EditValue = "";
            this.txtDescrizioneAltro.Location = new System.Drawing.Point(152, 24);
            this.txtDescrizioneAltro.Name = "txtDescrizioneAltro";
            this.txtDescrizioneAltro.Size = new System.Drawing.Size(176, 20);
            this.txtDescrizioneAltro.TabIndex = 89;
            this.txtDescrizioneAltro.ToolTip = "Descrizione altro";
            this.txtDescrizioneAltro.EditValueChanged += new System.EventHandler(this.txtDescrizioneAltro_EditValueChanged);
            // 
            // chkInSez3GAllegatiCIG
            // 
            this.chkInSez3GAllegatiCIG.Location = new System.Drawing.Point(160, 28);
            this.chkInSez3GAllegatiCIG.Name = "chkInSez3GAllegatiCIG";
            this.chkInSez3GAllegatiCIG.Properties.Caption = "";
            this.chkInSez3GAllegatiCIG.Size = new System.Drawing.Size(24, 19);
            this.chkInSez3GAllegatiCIG.StyleController = this.styleControllerCheck;
            this.chkInSez3GAllegatiCIG.TabIndex = 0;
            this.chkInSez3GAllegatiCIG.ToolTip = "Spuntare per indicare che il dato è utilizzato negli allegati CIG";
            this.chkInSez3GAllegatiCIG.CheckedChanged += new System.EventHandler(this.ChkInTab6AllegatiCIG_CheckedChanged);
            // 
            // tabSezione3F
            // 
            this.tabSezione3F.Controls.Add(this.pnlPredisposizioneInSicurezza);
            this.tabSezione3F.Name = "tabSezione3F";
            this.tabSezione3F.Size = new System.Drawing.Size(769, 279);
            this.tabSezione3F.Text = "Sezione 3 - Quadro F";
            // 
            // pnlPredisposizioneInSicurezza
            // 
            this.pnlPredisposizioneInSicurezza.AllowDrop = true;
            this.pnlPredisposizioneInSicurezza.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPredisposizioneInSicurezza.Controls.Add(this.labelControl8);
            this.pnlPredisposizioneInSicurezza.Controls.Add(this.pnlEnabledTab5);
            this.pnlPredisposizioneInSicurezza.Controls.Add(this.chkInSez3FAllegatiCIG);
            this.pnlPredisposizioneInSicurezza.Controls.Add(this.labelControl1);
            this.pnlPredisposizioneInSicurezza.Location = new System.Drawing.Point(8, 8);
            this.pnlPredisposizioneInSicurezza.Name = "pnlPredisposizioneInSicurezza";
            this.pnlPredisposizioneInSicurezza.PanelLineStyleController = null;
            this.pnlPredisposizioneInSicurezza.Size = new System.Drawing.Size(752, 264);
            this.pnlPredisposizioneInSicurezza.TabIndex = 34;
            this.pnlPredisposizioneInSicurezza.Title = "Sez. 3 - Quadro F: apparecchi previsti per la \"messa in servizio\" dell\'impianto, posati o preesistenti";
            this.pnlPredisposizioneInSicurezza.TitleStyleController = null;
            this.pnlPredisposizioneInSicurezza.UseDefaultStyle = true;
            // 
            // labelControl8
            // 
            this.labelControl8.AllowHtmlString = true;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl8.Location = new System.Drawing.Point(32, 128);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(560, 26);
            this.labelControl8.StyleController = this.styleControllerNota;
            this.labelControl8.TabIndex = 101;
            this.labelControl8.Text = "Nota\r\n- Descrivere almeno un apparecchio compilando i quadri F e/o G";
            // 
            // pnlEnabledTab5
            // 
            this.pnlEnabledTab5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlEnabledTab5.Controls.Add(this.seVentilazione);
            this.pnlEnabledTab5.Controls.Add(this.seAerazione);
            this.pnlEnabledTab5.Controls.Add(this.cmbAllacciato);
            this.pnlEnabledTab5.Controls.Add(this.labelControl3);
            this.pnlEnabledTab5.Controls.Add(this.labelControl15);
            this.pnlEnabledTab5.Controls.Add(this.labelControl6);
            this.pnlEnabledTab5.Controls.Add(this.labelControl11);
            this.pnlEnabledTab5.Controls.Add(this.labelControl5);
            this.pnlEnabledTab5.Controls.Add(this.txtTipoCollegamento);
            this.pnlEnabledTab5.Controls.Add(this.sePortataTermica);
            this.pnlEnabledTab5.Location = new System.Drawing.Point(32, 52);
            this.pnlEnabledTab5.Name = "pnlEnabledTab5";
            this.pnlEnabledTab5.Size = new System.Drawing.Size(592, 72);
            this.pnlEnabledTab5.TabIndex = 67;
            // 
            // seVentilazione
            // 
            this.seVentilazione.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seVentilazione.Location = new System.Drawing.Point(128, 48);
            this.seVentilazione.Name = "seVentilazione";
            this.seVentilazione.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seVentilazione.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seVentilazione.Properties.Mask.EditMask = "N2";
            this.seVentilazione.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seVentilazione.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.seVentilazione.Size = new System.Drawing.Size(160, 20);
            this.seVentilazione.StyleController = this.styleControllerEdit;
            this.seVentilazione.TabIndex = 6;
            this.seVentilazione.ToolTip = "Ventilazione (cm²) locale di ubicazione";
            this.seVentilazione.EditValueChanged += new System.EventHandler(this.SeVentilazione_EditValueChanged);
            // 
            // seAerazione
            // 
            this.seAerazione.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seAerazione.Location = new System.Drawing.Point(432, 48);
            this.seAerazione.Name = "seAerazione";
            this.seAerazione.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seAerazione.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seAerazione.Properties.Mask.EditMask = "N2";
            this.seAerazione.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seAerazione.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.seAerazione.Size = new System.Drawing.Size(160, 20);
            this.seAerazione.StyleController = this.styleControllerEdit;
            this.seAerazione.TabIndex = 7;
            this.seAerazione.ToolTip = "Aerazione (cm²) locale di ubicazione";
            this.seAerazione.EditValueChanged += new System.EventHandler(this.SeAerazione_EditValueChanged);
            // 
            // cmbAllacciato
            // 
            this.cmbAllacciato.Location = new System.Drawing.Point(128, 24);
            this.cmbAllacciato.Name = "cmbAllacciato";
            this.cmbAllacciato.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAllacciato.Properties.Items.AddRange(new object[] {
            "posato",
            "preesistente"});
            this.cmbAllacciato.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAllacciato.Size = new System.Drawing.Size(160, 20);
            this.cmbAllacciato.StyleController = this.styleControllerEdit;
            this.cmbAllacciato.TabIndex = 3;
            this.cmbAllacciato.ToolTip = "Allacciato preesistente";
            this.cmbAllacciato.SelectedIndexChanged += new System.EventHandler(this.CmbAllacciato_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(0, 48);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(120, 20);
            this.labelControl3.TabIndex = 42;
            this.labelControl3.Text = "Ventilazione (cm²)";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.Location = new System.Drawing.Point(304, 48);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(120, 20);
            this.labelControl15.TabIndex = 30;
            this.labelControl15.Text = "Aerazione (cm²)";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(-8, 24);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(128, 20);
            this.labelControl6.TabIndex = 39;
            this.labelControl6.Text = "Posato/Preesistente";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Location = new System.Drawing.Point(312, 24);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(112, 20);
            this.labelControl11.TabIndex = 32;
            this.labelControl11.Text = "Portata termica (kW)";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(-8, 0);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(128, 20);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Tipo di collegamento";
            // 
            // txtTipoCollegamento
            // 
            this.txtTipoCollegamento.Location = new System.Drawing.Point(128, 0);
            this.txtTipoCollegamento.Name = "txtTipoCollegamento";
            this.txtTipoCollegamento.Size = new System.Drawing.Size(160, 20);
            this.txtTipoCollegamento.StyleController = this.styleControllerEdit;
            this.txtTipoCollegamento.TabIndex = 2;
            this.txtTipoCollegamento.ToolTip = "Tipo collegamento previsto/preesistente";
            this.txtTipoCollegamento.EditValueChanged += new System.EventHandler(this.TxtTipoCollegamento_EditValueChanged);
            // 
            // sePortataTermica
            // 
            this.sePortataTermica.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePortataTermica.Location = new System.Drawing.Point(432, 24);
            this.sePortataTermica.Name = "sePortataTermica";
            this.sePortataTermica.Properties.Appearance.Options.UseTextOptions = true;
            this.sePortataTermica.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.sePortataTermica.Properties.ReadOnly = true;
            this.sePortataTermica.Size = new System.Drawing.Size(160, 20);
            this.sePortataTermica.TabIndex = 5;
            this.sePortataTermica.ToolTip = "Portata termica (kW)";
            // 
            // chkInSez3FAllegatiCIG
            // 
            this.chkInSez3FAllegatiCIG.Location = new System.Drawing.Point(160, 28);
            this.chkInSez3FAllegatiCIG.Name = "chkInSez3FAllegatiCIG";
            this.chkInSez3FAllegatiCIG.Properties.Caption = "";
            this.chkInSez3FAllegatiCIG.Size = new System.Drawing.Size(24, 19);
            this.chkInSez3FAllegatiCIG.StyleController = this.styleControllerCheck;
            this.chkInSez3FAllegatiCIG.TabIndex = 2;
            this.chkInSez3FAllegatiCIG.ToolTip = "Spuntare per indicare che il dato è utilizzato negli allegati CIG";
            this.chkInSez3FAllegatiCIG.CheckedChanged += new System.EventHandler(this.ChkInTab5AllegatiCIG_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(0, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(152, 20);
            this.labelControl1.StyleController = this.styleControllerLabel;
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "CIG Sezione 3 - Quadro F";
            // 
            // tabSezione3E
            // 
            this.tabSezione3E.Controls.Add(this.panelControlEx1);
            this.tabSezione3E.Name = "tabSezione3E";
            this.tabSezione3E.Size = new System.Drawing.Size(769, 279);
            this.tabSezione3E.Text = "Sezione 3 - Quadro E";
            // 
            // panelControlEx1
            // 
            this.panelControlEx1.AllowDrop = true;
            this.panelControlEx1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx1.Controls.Add(this.cmbTipoApparecchioDestinato);
            this.panelControlEx1.Controls.Add(this.lblApparecchio);
            this.panelControlEx1.Controls.Add(this.labelControl13);
            this.panelControlEx1.Controls.Add(this.chkInSez3EAllegatiCIG);
            this.panelControlEx1.Controls.Add(this.labelControl2);
            this.panelControlEx1.Controls.Add(this.lblAerazione);
            this.panelControlEx1.Controls.Add(this.cmbAerazioneAerabilita);
            this.panelControlEx1.Controls.Add(this.sePortataSezione3);
            this.panelControlEx1.Location = new System.Drawing.Point(8, 8);
            this.panelControlEx1.Name = "panelControlEx1";
            this.panelControlEx1.PanelLineStyleController = null;
            this.panelControlEx1.Size = new System.Drawing.Size(752, 264);
            this.panelControlEx1.TabIndex = 35;
            this.panelControlEx1.Title = "Sez. 3 - Quadro E: punti terminali lasciati  in sicurezza con tappo filettato o con rubinetto e con tappo filettato";
            this.panelControlEx1.TitleStyleController = null;
            this.panelControlEx1.UseDefaultStyle = true;
            // 
            // cmbTipoApparecchioDestinato
            // 
            this.cmbTipoApparecchioDestinato.Location = new System.Drawing.Point(160, 52);
            this.cmbTipoApparecchioDestinato.Name = "cmbTipoApparecchioDestinato";
            this.cmbTipoApparecchioDestinato.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoApparecchioDestinato.Properties.DropDownRows = 12;
            this.cmbTipoApparecchioDestinato.Properties.Items.AddRange(new object[] {
            "",
            "caldaia",
            "cottura",
            "forno a gas",
            "piano cottura a incasso con controllo di fiamma",
            "piano cottura a incasso senza controllo di fiamma",
            "piano cottura fisso con controllo di fiamma",
            "piano cottura fisso senza controllo di fiamma",
            "radiatore a gas",
            "scaldabagno",
            "stufa",
            "<altro...>"});
            this.cmbTipoApparecchioDestinato.Size = new System.Drawing.Size(160, 20);
            this.cmbTipoApparecchioDestinato.StyleController = this.styleControllerEdit;
            this.cmbTipoApparecchioDestinato.TabIndex = 38;
            this.cmbTipoApparecchioDestinato.ToolTip = "Apparecchio destinato";
            this.cmbTipoApparecchioDestinato.SelectedIndexChanged += new System.EventHandler(this.CmbTipoApparecchioDestinato_SelectedIndexChanged);
            // 
            // lblApparecchio
            // 
            this.lblApparecchio.Appearance.Options.UseTextOptions = true;
            this.lblApparecchio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblApparecchio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblApparecchio.Location = new System.Drawing.Point(24, 52);
            this.lblApparecchio.Name = "lblApparecchio";
            this.lblApparecchio.Size = new System.Drawing.Size(128, 20);
            this.lblApparecchio.StyleController = this.styleControllerLabel;
            this.lblApparecchio.TabIndex = 37;
            this.lblApparecchio.Text = "Destinazione d\'uso";
            // 
            // labelControl13
            // 
            this.labelControl13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.Location = new System.Drawing.Point(36, 100);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(112, 20);
            this.labelControl13.StyleController = this.styleControllerLabel;
            this.labelControl13.TabIndex = 35;
            this.labelControl13.Text = "Portata termica (kW)";
            // 
            // chkInSez3EAllegatiCIG
            // 
            this.chkInSez3EAllegatiCIG.Location = new System.Drawing.Point(160, 28);
            this.chkInSez3EAllegatiCIG.Name = "chkInSez3EAllegatiCIG";
            this.chkInSez3EAllegatiCIG.Properties.Caption = "";
            this.chkInSez3EAllegatiCIG.Size = new System.Drawing.Size(24, 19);
            this.chkInSez3EAllegatiCIG.StyleController = this.styleControllerCheck;
            this.chkInSez3EAllegatiCIG.TabIndex = 0;
            this.chkInSez3EAllegatiCIG.ToolTip = "Spuntare per indicare che il dato è utilizzato negli allegati CIG";
            this.chkInSez3EAllegatiCIG.CheckedChanged += new System.EventHandler(this.ChkInTab4AllegatiCIG_CheckedChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(0, 26);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(152, 20);
            this.labelControl2.StyleController = this.styleControllerLabel;
            this.labelControl2.TabIndex = 34;
            this.labelControl2.Text = "CIG Sezione 3 Quadro E";
            // 
            // lblAerazione
            // 
            this.lblAerazione.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblAerazione.Appearance.Options.UseTextOptions = true;
            this.lblAerazione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAerazione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAerazione.Location = new System.Drawing.Point(36, 76);
            this.lblAerazione.Name = "lblAerazione";
            this.lblAerazione.Size = new System.Drawing.Size(112, 20);
            this.lblAerazione.StyleController = this.styleControllerLabel;
            this.lblAerazione.TabIndex = 32;
            this.lblAerazione.Text = "Aerazione o aerabilità";
            // 
            // cmbAerazioneAerabilita
            // 
            this.cmbAerazioneAerabilita.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbAerazioneAerabilita.EditValue = "";
            this.cmbAerazioneAerabilita.Location = new System.Drawing.Point(160, 76);
            this.cmbAerazioneAerabilita.Name = "cmbAerazioneAerabilita";
            this.cmbAerazioneAerabilita.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAerazioneAerabilita.Properties.DropDownRows = 8;
            this.cmbAerazioneAerabilita.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Aerato", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Aerabile", 2, -1)});
            this.cmbAerazioneAerabilita.Size = new System.Drawing.Size(160, 20);
            this.cmbAerazioneAerabilita.TabIndex = 1;
            this.cmbAerazioneAerabilita.ToolTip = "Aerazione o aerabilità locale di ubicazione";
            this.cmbAerazioneAerabilita.SelectedIndexChanged += new System.EventHandler(this.CmbAerazioneAerabilita_SelectedIndexChanged);
            // 
            // sePortataSezione3
            // 
            this.sePortataSezione3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.sePortataSezione3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePortataSezione3.Location = new System.Drawing.Point(160, 100);
            this.sePortataSezione3.Name = "sePortataSezione3";
            this.sePortataSezione3.Properties.Appearance.Options.UseTextOptions = true;
            this.sePortataSezione3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.sePortataSezione3.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.sePortataSezione3.Properties.ReadOnly = true;
            this.sePortataSezione3.Size = new System.Drawing.Size(160, 20);
            this.sePortataSezione3.TabIndex = 36;
            this.sePortataSezione3.ToolTip = "Portata termica";
            // 
            // tabSezione2
            // 
            this.tabSezione2.Controls.Add(this.pnlTabella2);
            this.tabSezione2.Name = "tabSezione2";
            this.tabSezione2.Size = new System.Drawing.Size(769, 279);
            this.tabSezione2.Text = "Sezione 2 - Quadro D";
            // 
            // pnlTabella2
            // 
            this.pnlTabella2.AllowDrop = true;
            this.pnlTabella2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTabella2.Controls.Add(this.pnlTubazione);
            this.pnlTabella2.Controls.Add(this.chkInSez2AllegatiCIG);
            this.pnlTabella2.Controls.Add(this.lblAllegatiCIG);
            this.pnlTabella2.Location = new System.Drawing.Point(8, 8);
            this.pnlTabella2.Name = "pnlTabella2";
            this.pnlTabella2.PanelLineStyleController = null;
            this.pnlTabella2.Size = new System.Drawing.Size(752, 264);
            this.pnlTabella2.TabIndex = 29;
            this.pnlTabella2.Title = "Sez. 2 - Quadro D: descrizione dell\'opera come eseguita";
            this.pnlTabella2.TitleStyleController = null;
            this.pnlTabella2.UseDefaultStyle = true;
            // 
            // pnlTubazione
            // 
            this.pnlTubazione.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTubazione.Controls.Add(this.cmbTipologiaMateriale);
            this.pnlTubazione.Controls.Add(this.cmbDiametri);
            this.pnlTubazione.Controls.Add(this.lblCostituzioneTubazione);
            this.pnlTubazione.Controls.Add(this.cmbInstallazioneTipoGiunzione);
            this.pnlTubazione.Controls.Add(this.lblTipoGiunzione);
            this.pnlTubazione.Controls.Add(this.labelControl12);
            this.pnlTubazione.Controls.Add(this.labelControl14);
            this.pnlTubazione.Controls.Add(this.cmbUnitaMisura);
            this.pnlTubazione.Controls.Add(this.seDiametroMM);
            this.pnlTubazione.Controls.Add(this.seLunghezza);
            this.pnlTubazione.Location = new System.Drawing.Point(32, 52);
            this.pnlTubazione.Name = "pnlTubazione";
            this.pnlTubazione.Size = new System.Drawing.Size(608, 48);
            this.pnlTubazione.TabIndex = 65;
            // 
            // cmbTipologiaMateriale
            // 
            this.cmbTipologiaMateriale.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbTipologiaMateriale.EditValue = "";
            this.cmbTipologiaMateriale.Location = new System.Drawing.Point(128, 0);
            this.cmbTipologiaMateriale.Name = "cmbTipologiaMateriale";
            this.cmbTipologiaMateriale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipologiaMateriale.Properties.DropDownRows = 8;
            this.cmbTipologiaMateriale.Properties.Items.AddRange(new object[] {
            "",
            "acciaio",
            "ghisa",
            "polietilene",
            "PVC",
            "rame",
            "multistrato",
            "ottone"});
            this.cmbTipologiaMateriale.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTipologiaMateriale.Size = new System.Drawing.Size(160, 20);
            this.cmbTipologiaMateriale.StyleController = this.styleControllerEdit;
            this.cmbTipologiaMateriale.TabIndex = 1;
            this.cmbTipologiaMateriale.ToolTip = "Tipologia di tubazione";
            this.cmbTipologiaMateriale.SelectedIndexChanged += new System.EventHandler(this.CmbTipologiaDiTubazione_EditValueChanged);
            this.cmbTipologiaMateriale.EditValueChanged += new System.EventHandler(this.CmbTipologiaDiTubazione_EditValueChanged);
            // 
            // cmbDiametri
            // 
            this.cmbDiametri.Location = new System.Drawing.Point(200, 24);
            this.cmbDiametri.Name = "cmbDiametri";
            this.cmbDiametri.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDiametri.Properties.Items.AddRange(new object[] {
            "mm",
            "DN",
            "\""});
            this.cmbDiametri.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDiametri.Size = new System.Drawing.Size(88, 20);
            this.cmbDiametri.StyleController = this.styleControllerEdit;
            this.cmbDiametri.TabIndex = 64;
            this.cmbDiametri.EditValueChanged += new System.EventHandler(this.CmbDiametri_EditValueChanged);
            // 
            // lblCostituzioneTubazione
            // 
            this.lblCostituzioneTubazione.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblCostituzioneTubazione.Appearance.Options.UseTextOptions = true;
            this.lblCostituzioneTubazione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCostituzioneTubazione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCostituzioneTubazione.Location = new System.Drawing.Point(32, 0);
            this.lblCostituzioneTubazione.Name = "lblCostituzioneTubazione";
            this.lblCostituzioneTubazione.Size = new System.Drawing.Size(88, 20);
            this.lblCostituzioneTubazione.StyleController = this.styleControllerLabel;
            this.lblCostituzioneTubazione.TabIndex = 30;
            this.lblCostituzioneTubazione.Text = "Materiale";
            // 
            // cmbInstallazioneTipoGiunzione
            // 
            this.cmbInstallazioneTipoGiunzione.Location = new System.Drawing.Point(384, 0);
            this.cmbInstallazioneTipoGiunzione.Name = "cmbInstallazioneTipoGiunzione";
            this.cmbInstallazioneTipoGiunzione.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbInstallazioneTipoGiunzione.Properties.DropDownRows = 11;
            this.cmbInstallazioneTipoGiunzione.Properties.Items.AddRange(new object[] {
            "",
            "A pressare",
            "Brasatura capillare dolce",
            "Brasatura forte",
            "Elettrofusione",
            "Elettrosaldato",
            "Filettato",
            "Flangiato",
            "Generico",
            "Meccanico a compressione",
            "Saldato per fusione"});
            this.cmbInstallazioneTipoGiunzione.Size = new System.Drawing.Size(160, 20);
            this.cmbInstallazioneTipoGiunzione.TabIndex = 2;
            this.cmbInstallazioneTipoGiunzione.ToolTip = "Tipo giunzione";
            this.cmbInstallazioneTipoGiunzione.SelectedIndexChanged += new System.EventHandler(this.TxtInstallazioneTipoGiunzione_SelectedIndexChanged);
            this.cmbInstallazioneTipoGiunzione.EditValueChanged += new System.EventHandler(this.TxtInstallazioneTipoGiunzione_EditValueChanged);
            // 
            // lblTipoGiunzione
            // 
            this.lblTipoGiunzione.Appearance.Options.UseTextOptions = true;
            this.lblTipoGiunzione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTipoGiunzione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTipoGiunzione.Location = new System.Drawing.Point(304, 0);
            this.lblTipoGiunzione.Name = "lblTipoGiunzione";
            this.lblTipoGiunzione.Size = new System.Drawing.Size(72, 20);
            this.lblTipoGiunzione.StyleController = this.styleControllerLabel;
            this.lblTipoGiunzione.TabIndex = 60;
            this.lblTipoGiunzione.Text = "Tipo giunzione";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.Location = new System.Drawing.Point(296, 24);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(80, 20);
            this.labelControl12.StyleController = this.styleControllerLabel;
            this.labelControl12.TabIndex = 62;
            this.labelControl12.Text = "Lunghezza (m)";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.Location = new System.Drawing.Point(64, 24);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(56, 20);
            this.labelControl14.StyleController = this.styleControllerLabel;
            this.labelControl14.TabIndex = 59;
            this.labelControl14.Text = "Diametro";
            // 
            // cmbUnitaMisura
            // 
            this.cmbUnitaMisura.Location = new System.Drawing.Point(128, 24);
            this.cmbUnitaMisura.Name = "cmbUnitaMisura";
            this.cmbUnitaMisura.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbUnitaMisura.Properties.Items.AddRange(new object[] {
            "mm",
            "DN",
            "\""});
            this.cmbUnitaMisura.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbUnitaMisura.Size = new System.Drawing.Size(64, 20);
            this.cmbUnitaMisura.StyleController = this.styleControllerEdit;
            this.cmbUnitaMisura.TabIndex = 3;
            this.cmbUnitaMisura.SelectedIndexChanged += new System.EventHandler(this.CmbUnitaMisura_SelectedIndexChanged);
            // 
            // seDiametroMM
            // 
            this.seDiametroMM.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seDiametroMM.Location = new System.Drawing.Point(200, 24);
            this.seDiametroMM.Name = "seDiametroMM";
            this.seDiametroMM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seDiametroMM.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seDiametroMM.Properties.Mask.EditMask = "N1";
            this.seDiametroMM.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seDiametroMM.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.seDiametroMM.Size = new System.Drawing.Size(88, 20);
            this.seDiametroMM.StyleController = this.styleControllerEdit;
            this.seDiametroMM.TabIndex = 4;
            this.seDiametroMM.ToolTip = "Diametro (mm)";
            this.seDiametroMM.EditValueChanged += new System.EventHandler(this.SeDiametroMM_EditValueChanged);
            // 
            // seLunghezza
            // 
            this.seLunghezza.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seLunghezza.Location = new System.Drawing.Point(384, 24);
            this.seLunghezza.Name = "seLunghezza";
            this.seLunghezza.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seLunghezza.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seLunghezza.Properties.Mask.EditMask = "n2";
            this.seLunghezza.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seLunghezza.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.seLunghezza.Size = new System.Drawing.Size(160, 20);
            this.seLunghezza.StyleController = this.styleControllerEdit;
            this.seLunghezza.TabIndex = 5;
            this.seLunghezza.ToolTip = "Lunghezza (m)";
            this.seLunghezza.EditValueChanged += new System.EventHandler(this.SeLunghezza_EditValueChanged);
            // 
            // chkInSez2AllegatiCIG
            // 
            this.chkInSez2AllegatiCIG.Location = new System.Drawing.Point(160, 28);
            this.chkInSez2AllegatiCIG.Name = "chkInSez2AllegatiCIG";
            this.chkInSez2AllegatiCIG.Properties.Caption = "";
            this.chkInSez2AllegatiCIG.Size = new System.Drawing.Size(24, 19);
            this.chkInSez2AllegatiCIG.StyleController = this.styleControllerCheck;
            this.chkInSez2AllegatiCIG.TabIndex = 0;
            this.chkInSez2AllegatiCIG.ToolTip = "Spuntare per indicare che il dato è utilizzato negli allegati CIG";
            this.chkInSez2AllegatiCIG.CheckedChanged += new System.EventHandler(this.ChkInTab2AllegatiCIG_CheckedChanged);
            // 
            // lblAllegatiCIG
            // 
            this.lblAllegatiCIG.Appearance.Options.UseTextOptions = true;
            this.lblAllegatiCIG.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAllegatiCIG.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAllegatiCIG.Location = new System.Drawing.Point(0, 26);
            this.lblAllegatiCIG.Name = "lblAllegatiCIG";
            this.lblAllegatiCIG.Size = new System.Drawing.Size(152, 20);
            this.lblAllegatiCIG.StyleController = this.styleControllerLabel;
            this.lblAllegatiCIG.TabIndex = 27;
            this.lblAllegatiCIG.Text = "CIG Sezione 2 - Quadro D";
            // 
            // tabsCtrlRiferimentoMateriale
            // 
            this.tabsCtrlRiferimentoMateriale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabsCtrlRiferimentoMateriale.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.tabsCtrlRiferimentoMateriale.Location = new System.Drawing.Point(0, 0);
            this.tabsCtrlRiferimentoMateriale.Name = "tabsCtrlRiferimentoMateriale";
            this.tabsCtrlRiferimentoMateriale.SelectedTabPage = this.tabSezione1;
            this.tabsCtrlRiferimentoMateriale.Size = new System.Drawing.Size(771, 304);
            this.tabsCtrlRiferimentoMateriale.TabIndex = 3;
            this.tabsCtrlRiferimentoMateriale.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabSezione1,
            this.tabSezione2,
            this.tabSezione3E,
            this.tabSezione3F,
            this.tabSezione3G});
            // 
            // tabSezione1
            // 
            this.tabSezione1.Controls.Add(this.panelControlEx2);
            this.tabSezione1.Name = "tabSezione1";
            this.tabSezione1.Size = new System.Drawing.Size(769, 279);
            this.tabSezione1.Text = "Dati rel. tip. descritt.";
            // 
            // panelControlEx2
            // 
            this.panelControlEx2.AllowDrop = true;
            this.panelControlEx2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx2.Controls.Add(this.ctrlInformazioniRelazioneTipologicaMateriali);
            this.panelControlEx2.Location = new System.Drawing.Point(8, 8);
            this.panelControlEx2.Name = "panelControlEx2";
            this.panelControlEx2.PanelLineStyleController = null;
            this.panelControlEx2.Size = new System.Drawing.Size(752, 264);
            this.panelControlEx2.TabIndex = 75;
            this.panelControlEx2.Title = "Dati per relazione tipologica descrittiva";
            this.panelControlEx2.TitleStyleController = null;
            this.panelControlEx2.UseDefaultStyle = true;
            // 
            // ctrlInformazioniRelazioneTipologicaMateriali
            // 
            this.ctrlInformazioniRelazioneTipologicaMateriali.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlInformazioniRelazioneTipologicaMateriali.Appearance.Options.UseFont = true;
            this.ctrlInformazioniRelazioneTipologicaMateriali.AutoScroll = true;
            this.ctrlInformazioniRelazioneTipologicaMateriali.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlInformazioniRelazioneTipologicaMateriali.HeaderVisible = false;
            this.ctrlInformazioniRelazioneTipologicaMateriali.Location = new System.Drawing.Point(32, 28);
            this.ctrlInformazioniRelazioneTipologicaMateriali.Name = "ctrlInformazioniRelazioneTipologicaMateriali";
            this.ctrlInformazioniRelazioneTipologicaMateriali.ReadOnly = false;
            this.ctrlInformazioniRelazioneTipologicaMateriali.Size = new System.Drawing.Size(608, 72);
            this.ctrlInformazioniRelazioneTipologicaMateriali.TabIndex = 2;
            this.ctrlInformazioniRelazioneTipologicaMateriali.Titolo = "Empty";
            // 
            // CtrlRMSezioniCIG
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.HeaderVisible = false;
            this.Name = "CtrlRMSezioniCIG";
            this.Size = new System.Drawing.Size(771, 304);
            this.Titolo = "Installazione di materiale/componente";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).EndInit();
            this.tabSezione3G.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab6)).EndInit();
            this.pnlTab6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlEnabledTab6)).EndInit();
            this.pnlEnabledTab6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkModalitaCompatibile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSistemaScaricoFumi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbScaricoFumi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTiraggioNaturale)).EndInit();
            this.pnlTiraggioNaturale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seDiametro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLunghVerticale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLunghSubOrizz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNCurve.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModalitaEspulsioneFumi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRispPrescrizioniFabbricante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizioneAltro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInSez3GAllegatiCIG.Properties)).EndInit();
            this.tabSezione3F.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPredisposizioneInSicurezza)).EndInit();
            this.pnlPredisposizioneInSicurezza.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlEnabledTab5)).EndInit();
            this.pnlEnabledTab5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seVentilazione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAerazione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAllacciato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoCollegamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePortataTermica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInSez3FAllegatiCIG.Properties)).EndInit();
            this.tabSezione3E.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).EndInit();
            this.panelControlEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoApparecchioDestinato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInSez3EAllegatiCIG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAerazioneAerabilita.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePortataSezione3.Properties)).EndInit();
            this.tabSezione2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTabella2)).EndInit();
            this.pnlTabella2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTubazione)).EndInit();
            this.pnlTubazione.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipologiaMateriale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDiametri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInstallazioneTipoGiunzione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnitaMisura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDiametroMM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLunghezza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInSez2AllegatiCIG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabsCtrlRiferimentoMateriale)).EndInit();
            this.tabsCtrlRiferimentoMateriale.ResumeLayout(false);
            this.tabSezione1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx2)).EndInit();
            this.panelControlEx2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabsCtrlRiferimentoMateriale;
        private DevExpress.XtraTab.XtraTabPage tabSezione2;
        private App.Panels.TitledPanel pnlTabella2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTipologiaMateriale;
        private DevExpress.XtraEditors.LabelControl lblTipoGiunzione;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.SpinEdit seDiametroMM;
        private DevExpress.XtraEditors.SpinEdit seLunghezza;
        private DevExpress.XtraEditors.CheckEdit chkInSez2AllegatiCIG;
        private DevExpress.XtraEditors.ComboBoxEdit cmbUnitaMisura;
        private DevExpress.XtraEditors.LabelControl lblAllegatiCIG;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ComboBoxEdit cmbInstallazioneTipoGiunzione;
        private DevExpress.XtraEditors.LabelControl lblCostituzioneTubazione;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDiametri;
        private DevExpress.XtraTab.XtraTabPage tabSezione3E;
        private App.Panels.TitledPanel panelControlEx1;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.CheckEdit chkInSez3EAllegatiCIG;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblAerazione;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbAerazioneAerabilita;
        private DevExpress.XtraEditors.TextEdit sePortataSezione3;
        private DevExpress.XtraTab.XtraTabPage tabSezione3F;
        private App.Panels.TitledPanel pnlPredisposizioneInSicurezza;
        private DevExpress.XtraEditors.PanelControl pnlEnabledTab5;
        private DevExpress.XtraEditors.SpinEdit seVentilazione;
        private DevExpress.XtraEditors.SpinEdit seAerazione;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAllacciato;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtTipoCollegamento;
        private DevExpress.XtraEditors.TextEdit sePortataTermica;
        private DevExpress.XtraEditors.CheckEdit chkInSez3FAllegatiCIG;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabPage tabSezione3G;
        private App.Panels.TitledPanel pnlTab6;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.PanelControl pnlEnabledTab6;
        private DevExpress.XtraEditors.CheckEdit chkModalitaCompatibile;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSistemaScaricoFumi;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.ComboBoxEdit cmbScaricoFumi;
        private DevExpress.XtraEditors.PanelControl pnlTiraggioNaturale;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.SpinEdit seDiametro;
        private DevExpress.XtraEditors.SpinEdit seLunghVerticale;
        private DevExpress.XtraEditors.SpinEdit seLunghSubOrizz;
        private DevExpress.XtraEditors.SpinEdit seNCurve;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.ComboBoxEdit cmbModalitaEspulsioneFumi;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl lblPrescrizioneFabbricante;
        private DevExpress.XtraEditors.CheckEdit chkRispPrescrizioniFabbricante;
        private DevExpress.XtraEditors.CheckEdit chkInSez3GAllegatiCIG;
        private DevExpress.XtraEditors.PanelControl pnlTubazione;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTipoApparecchioDestinato;
        private DevExpress.XtraEditors.LabelControl lblApparecchio;
        private DevExpress.XtraTab.XtraTabPage tabSezione1;
        private App.Panels.TitledPanel panelControlEx2;
        private Praticus.UserControls.Materiali.CtrlInformazioniRelazioneTipologicaMateriali ctrlInformazioniRelazioneTipologicaMateriali;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtDescrizioneAltro;
    }
}
