using TitledPanel = App.Panels.TitledPanel;
namespace Praticus.PrestazioniCEI648
{
    partial class CtrlUnitaAbitativa
    {
        private DevExpress.XtraEditors.StyleController styleEditEvidenziato = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleEditGrassetto = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelAvviso = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelGrassetto = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelGrigia = new DevExpress.XtraEditors.StyleController();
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

        private void InitializeComponent()
        {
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
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlUnitaAbitativa));
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            this.pnlDotazioniUnitaAbitativa = new TitledPanel(this.components);
            this.lblSPD = new DevExpress.XtraEditors.PictureEdit();
            this.gridCtrlDotazioni = new DevExpress.XtraGrid.GridControl();
            this.gridViewDotazioni = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDotazioneDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDotazionePresente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repDotazionePresente = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.seAreaTotale = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.gridCtrlDettagliVani = new DevExpress.XtraGrid.GridControl();
            this.gridViewDettagliVani = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcTipoVano = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTipoVano = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gcNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repArea = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcNumeroPrese = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repNumero = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcNumeroPuntiLuce = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNumeroPreseTV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNumeroPreseDati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNumeroLuciEmergenza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlDettagliAmbienti = new TitledPanel(this.components);
            this.btnAddVano = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelVano = new DevExpress.XtraEditors.SimpleButton();
            this.pnlDotazioniDomotiche = new TitledPanel(this.components);
            this.lblDomotica = new DevExpress.XtraEditors.PictureEdit();
            this.btnAggiungiDomotica = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminaDomotica = new DevExpress.XtraEditors.SimpleButton();
            this.gridCtrlDomotica = new DevExpress.XtraGrid.GridControl();
            this.gridViewDomotica = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repDomoticaPresente = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repDomotica = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.pnlDettagliUnitaAbitativa = new TitledPanel(this.components);
            this.lblPreseTelDati = new DevExpress.XtraEditors.LabelControl();
            this.sePreseTelDati = new DevExpress.XtraEditors.SpinEdit();
            this.cmbNonCompatibileImpiantoTVCitofonoVideocitofono = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.seNumeroCircuiti = new DevExpress.XtraEditors.SpinEdit();
            this.lblNonCompatibileImpiantoTVCitofonoVideocitofono = new DevExpress.XtraEditors.LabelControl();
            this.lblNumeroCircuiti = new DevExpress.XtraEditors.LabelControl();
            this.cmbDimensionamentoImpianto = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblDimensionamentoImpianto = new DevExpress.XtraEditors.LabelControl();
            this.seSezioneMontante = new DevExpress.XtraEditors.SpinEdit();
            this.cmbInterruttoreGeneralePresente = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblSezioneMontante = new DevExpress.XtraEditors.LabelControl();
            this.lblInterruttoreGeneralePresente = new DevExpress.XtraEditors.LabelControl();
            this.lblLampadeEmergenza = new DevExpress.XtraEditors.LabelControl();
            this.cmbContinuitaServizio = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.seLampadeEmergenza = new DevExpress.XtraEditors.SpinEdit();
            this.lblContinuitaServizio = new DevExpress.XtraEditors.LabelControl();
            this.imageListLivelli = new System.Windows.Forms.ImageList(this.components);
            this.imageListEsito = new System.Windows.Forms.ImageList(this.components);
            this.pnlBackDatiGenerali = new DevExpress.XtraEditors.PanelControl();
            this.cmFirmaVerifica = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblVerificaAFirma = new DevExpress.XtraEditors.LabelControl();
            this.btnWizard = new DevExpress.XtraEditors.SimpleButton();
            this.pnlRiepilogo = new TitledPanel(this.components);
            this.pnlPrestazioniCEI64_8 = new TitledPanel(this.components);
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.cmbLivelloProgetto = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblCorrentePotenzaProtezioni = new DevExpress.XtraEditors.LabelControl();
            this.btnWizardVerifiche = new DevExpress.XtraEditors.SimpleButton();
            this.xtraScrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleIntestazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelGrigia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelAvviso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDotazioniUnitaAbitativa)).BeginInit();
            this.pnlDotazioniUnitaAbitativa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblSPD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlDotazioni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDotazioni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDotazionePresente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAreaTotale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlDettagliVani)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDettagliVani)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTipoVano)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNumero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDettagliAmbienti)).BeginInit();
            this.pnlDettagliAmbienti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDotazioniDomotiche)).BeginInit();
            this.pnlDotazioniDomotiche.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblDomotica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlDomotica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDomotica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDomoticaPresente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDomotica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDettagliUnitaAbitativa)).BeginInit();
            this.pnlDettagliUnitaAbitativa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sePreseTelDati.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNonCompatibileImpiantoTVCitofonoVideocitofono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroCircuiti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimensionamentoImpianto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSezioneMontante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInterruttoreGeneralePresente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbContinuitaServizio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLampadeEmergenza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBackDatiGenerali)).BeginInit();
            this.pnlBackDatiGenerali.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmFirmaVerifica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRiepilogo)).BeginInit();
            this.pnlRiepilogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrestazioniCEI64_8)).BeginInit();
            this.pnlPrestazioniCEI64_8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLivelloProgetto.Properties)).BeginInit();
            this.xtraScrollableControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.xtraScrollableControl);
            this.pnlMain.Size = new System.Drawing.Size(808, 649);
            this.pnlMain.TabIndex = 0;
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            this.ctrlHeader1.Size = new System.Drawing.Size(808, 27);
            this.ctrlHeader1.Titolo = "Prestazioni CEI 64-8";
            // 
            // styleIntestazione
            // 
            this.styleIntestazione.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleIntestazione.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleIntestazione.Appearance.Options.UseBackColor = true;
            this.styleIntestazione.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelFont
            // 
            this.styleLabelFont.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabelFont.Appearance.Options.UseFont = true;
            this.styleLabelFont.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelGrigia
            // 
            this.styleLabelGrigia.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabelGrigia.Appearance.Options.UseForeColor = true;
            // 
            // styleEditGrassetto
            // 
            this.styleEditGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassetto.Appearance.Options.UseFont = true;
            this.styleEditGrassetto.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassetto.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditGrassetto.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditGrassetto.AppearanceDisabled.Options.UseFont = true;
            this.styleEditGrassetto.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassetto.AppearanceDropDown.Options.UseFont = true;
            this.styleEditGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassetto.AppearanceFocused.Options.UseFont = true;
            this.styleEditGrassetto.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassetto.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleEditGrassetto.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleEditEvidenziato
            // 
            this.styleEditEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
            this.styleEditEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleEditEvidenziato.Appearance.Options.UseBackColor = true;
            this.styleEditEvidenziato.Appearance.Options.UseFont = true;
            this.styleEditEvidenziato.Appearance.Options.UseForeColor = true;
            this.styleEditEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditEvidenziato.AppearanceDisabled.Options.UseFont = true;
            this.styleEditEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenziato.AppearanceDropDown.Options.UseFont = true;
            this.styleEditEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenziato.AppearanceFocused.Options.UseFont = true;
            this.styleEditEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenziato.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleEdit
            // 
            this.styleEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEdit.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelAvviso
            // 
            this.styleLabelAvviso.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleLabelAvviso.Appearance.Options.UseFont = true;
            this.styleLabelAvviso.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelGrassetto
            // 
            this.styleLabelGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelGrassetto.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabelGrassetto.Appearance.Options.UseFont = true;
            this.styleLabelGrassetto.Appearance.Options.UseForeColor = true;
            this.styleLabelGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelGrassetto.AppearanceDisabled.Options.UseFont = true;
            this.styleLabelGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelGrassetto.AppearanceDropDown.Options.UseFont = true;
            this.styleLabelGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleLabelGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelGrassetto.AppearanceFocused.Options.UseFont = true;
            this.styleLabelGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelGrassetto.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleLabel
            // 
            this.styleLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleLink
            // 
            this.styleLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleLink.Appearance.Options.UseFont = true;
            this.styleLink.Appearance.Options.UseForeColor = true;
            // 
            // pnlDotazioniUnitaAbitativa
            // 
            this.pnlDotazioniUnitaAbitativa.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlDotazioniUnitaAbitativa.Appearance.Options.UseBackColor = true;
            this.pnlDotazioniUnitaAbitativa.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDotazioniUnitaAbitativa.Controls.Add(this.lblSPD);
            this.pnlDotazioniUnitaAbitativa.Controls.Add(this.gridCtrlDotazioni);
            this.pnlDotazioniUnitaAbitativa.Location = new System.Drawing.Point(8, 360);
            this.pnlDotazioniUnitaAbitativa.Name = "pnlDotazioniUnitaAbitativa";
            this.pnlDotazioniUnitaAbitativa.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.pnlDotazioniUnitaAbitativa.PanelLineStyleController = null;
            this.pnlDotazioniUnitaAbitativa.Size = new System.Drawing.Size(384, 176);
            this.pnlDotazioniUnitaAbitativa.TabIndex = 11;
            this.pnlDotazioniUnitaAbitativa.Title = "Dotazioni unità abitativa";
            this.pnlDotazioniUnitaAbitativa.TitleStyleController = null;
            this.pnlDotazioniUnitaAbitativa.UseDefaultStyle = true;
            // 
            // lblSPD
            // 
            this.lblSPD.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblSPD.EditValue = ResElettricoV3.Informazione;
            this.lblSPD.Location = new System.Drawing.Point(352, 32);
            this.lblSPD.Name = "lblSPD";
            this.lblSPD.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSPD.Properties.Appearance.Options.UseBackColor = true;
            this.lblSPD.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblSPD.Size = new System.Drawing.Size(24, 20);
            this.lblSPD.TabIndex = 69;
            this.lblSPD.ToolTip = "Per il livello 3 gli SPD sono sempre necessari.\r\nPer il livello 1 e 2 bisogna fare riferimento alla sezione 534 della norma CEI 64-8/3:2021.";
            // 
            // gridCtrlDotazioni
            // 
            this.gridCtrlDotazioni.AllowDrop = true;
            this.gridCtrlDotazioni.Location = new System.Drawing.Point(8, 32);
            this.gridCtrlDotazioni.MainView = this.gridViewDotazioni;
            this.gridCtrlDotazioni.Name = "gridCtrlDotazioni";
            this.gridCtrlDotazioni.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repDotazionePresente});
            this.gridCtrlDotazioni.Size = new System.Drawing.Size(336, 138);
            this.gridCtrlDotazioni.TabIndex = 1;
            this.gridCtrlDotazioni.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDotazioni});
            // 
            // gridViewDotazioni
            // 
            this.gridViewDotazioni.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewDotazioni.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewDotazioni.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcDotazioneDescrizione,
            this.gcDotazionePresente});
            this.gridViewDotazioni.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewDotazioni.GridControl = this.gridCtrlDotazioni;
            this.gridViewDotazioni.Name = "gridViewDotazioni";
            this.gridViewDotazioni.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewDotazioni.OptionsCustomization.AllowFilter = false;
            this.gridViewDotazioni.OptionsCustomization.AllowGroup = false;
            this.gridViewDotazioni.OptionsCustomization.AllowSort = false;
            this.gridViewDotazioni.OptionsMenu.EnableColumnMenu = false;
            this.gridViewDotazioni.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDotazioni.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewDotazioni.OptionsView.ShowGroupPanel = false;
            this.gridViewDotazioni.OptionsView.ShowIndicator = false;
            // 
            // gcDotazioneDescrizione
            // 
            this.gcDotazioneDescrizione.Caption = "Descrizione";
            this.gcDotazioneDescrizione.FieldName = "Descrizione";
            this.gcDotazioneDescrizione.Name = "gcDotazioneDescrizione";
            this.gcDotazioneDescrizione.OptionsColumn.AllowEdit = false;
            this.gcDotazioneDescrizione.OptionsColumn.ReadOnly = true;
            this.gcDotazioneDescrizione.Visible = true;
            this.gcDotazioneDescrizione.VisibleIndex = 0;
            this.gcDotazioneDescrizione.Width = 249;
            // 
            // gcDotazionePresente
            // 
            this.gcDotazionePresente.Caption = "Presente";
            this.gcDotazionePresente.ColumnEdit = this.repDotazionePresente;
            this.gcDotazionePresente.FieldName = "Presente";
            this.gcDotazionePresente.Name = "gcDotazionePresente";
            this.gcDotazionePresente.Visible = true;
            this.gcDotazionePresente.VisibleIndex = 1;
            this.gcDotazionePresente.Width = 66;
            // 
            // repDotazionePresente
            // 
            this.repDotazionePresente.AutoHeight = false;
            this.repDotazionePresente.Name = "repDotazionePresente";
            this.repDotazionePresente.CheckedChanged += new System.EventHandler(this.repDotazionePresente_CheckedChanged);
            // 
            // seAreaTotale
            // 
            this.seAreaTotale.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seAreaTotale.Location = new System.Drawing.Point(240, 40);
            this.seAreaTotale.Name = "seAreaTotale";
            this.seAreaTotale.Properties.Mask.EditMask = "N2";
            this.seAreaTotale.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seAreaTotale.Properties.ReadOnly = true;
            this.seAreaTotale.Size = new System.Drawing.Size(104, 20);
            this.seAreaTotale.StyleController = this.styleEdit;
            toolTipItem1.Text = "Area calpestabile dell'unità abitativa, considerata escludendo le superfici esterne quali terrazze, portici, ecc e le eventuali pertinenze (m²)";
            superToolTip1.Items.Add(toolTipItem1);
            this.seAreaTotale.SuperTip = superToolTip1;
            this.seAreaTotale.TabIndex = 2;
            this.seAreaTotale.TabStop = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(112, 40);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(120, 20);
            this.labelControl3.StyleController = this.styleLabel;
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "Area calpestabile (m²)";
            // 
            // gridCtrlDettagliVani
            // 
            this.gridCtrlDettagliVani.AllowDrop = true;
            this.gridCtrlDettagliVani.Location = new System.Drawing.Point(8, 32);
            this.gridCtrlDettagliVani.MainView = this.gridViewDettagliVani;
            this.gridCtrlDettagliVani.Name = "gridCtrlDettagliVani";
            this.gridCtrlDettagliVani.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repArea,
            this.repNumero,
            this.repTipoVano});
            this.gridCtrlDettagliVani.Size = new System.Drawing.Size(736, 138);
            this.gridCtrlDettagliVani.TabIndex = 3;
            this.gridCtrlDettagliVani.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDettagliVani});
            // 
            // gridViewDettagliVani
            // 
            this.gridViewDettagliVani.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewDettagliVani.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewDettagliVani.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcTipoVano,
            this.gcNome,
            this.gcArea,
            this.gcNumeroPrese,
            this.gcNumeroPuntiLuce,
            this.gcNumeroPreseTV,
            this.gcNumeroPreseDati,
            this.gcNumeroLuciEmergenza});
            this.gridViewDettagliVani.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewDettagliVani.GridControl = this.gridCtrlDettagliVani;
            this.gridViewDettagliVani.Name = "gridViewDettagliVani";
            this.gridViewDettagliVani.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewDettagliVani.OptionsCustomization.AllowFilter = false;
            this.gridViewDettagliVani.OptionsCustomization.AllowGroup = false;
            this.gridViewDettagliVani.OptionsCustomization.AllowSort = false;
            this.gridViewDettagliVani.OptionsMenu.EnableColumnMenu = false;
            this.gridViewDettagliVani.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDettagliVani.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewDettagliVani.OptionsView.ShowGroupPanel = false;
            this.gridViewDettagliVani.OptionsView.ShowIndicator = false;
            this.gridViewDettagliVani.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // gcTipoVano
            // 
            this.gcTipoVano.Caption = "Ambiente";
            this.gcTipoVano.ColumnEdit = this.repTipoVano;
            this.gcTipoVano.FieldName = "TipoVanoIdx";
            this.gcTipoVano.Name = "gcTipoVano";
            this.gcTipoVano.ToolTip = "Tipologia dell'ambiente";
            this.gcTipoVano.Visible = true;
            this.gcTipoVano.VisibleIndex = 0;
            this.gcTipoVano.Width = 118;
            // 
            // repTipoVano
            // 
            this.repTipoVano.AutoHeight = false;
            this.repTipoVano.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repTipoVano.CycleOnDblClick = false;
            this.repTipoVano.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Generico", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Androne", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Autorimessa", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Locale bagno", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Locale bagno con attacco lavatrice", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Box auto", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Cantina", 6, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Corridoio lung. < 5m.", 7, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Corridoio lungh. >= 5m", 8, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Cucina", 9, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Deposito", 10, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ingresso lung. < 5m.", 11, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ingresso lungh. >= 5m", 12, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Laboratorio", 13, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Lavanderia", 14, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Camera da letto", 15, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Locale commerciale", 16, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Locale tecnico", 17, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Monolocale", 18, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Officina", 19, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Soffitta", 20, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Soggiorno", 21, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Studio", 22, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Balcone / terrazzo", 23, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Scale", 24, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Angolo cottura", 25, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Locale servizi (WC)", 26, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ripostiglio", 27, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Giardino", 28, -1)});
            this.repTipoVano.Name = "repTipoVano";
            this.repTipoVano.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.repTipoVano.SelectedIndexChanged += new System.EventHandler(this.repTipoVano_SelectedIndexChanged);
            // 
            // gcNome
            // 
            this.gcNome.Caption = "Descrizione";
            this.gcNome.FieldName = "Descrizione";
            this.gcNome.Name = "gcNome";
            this.gcNome.ToolTip = "Descrizione";
            this.gcNome.Visible = true;
            this.gcNome.VisibleIndex = 1;
            this.gcNome.Width = 118;
            // 
            // gcArea
            // 
            this.gcArea.Caption = "Area";
            this.gcArea.ColumnEdit = this.repArea;
            this.gcArea.FieldName = "Area";
            this.gcArea.Name = "gcArea";
            this.gcArea.ToolTip = "Area (m²)";
            this.gcArea.Visible = true;
            this.gcArea.VisibleIndex = 2;
            // 
            // repArea
            // 
            this.repArea.AutoHeight = false;
            this.repArea.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repArea.Mask.EditMask = "N2";
            this.repArea.Mask.UseMaskAsDisplayFormat = true;
            this.repArea.MaxValue = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.repArea.Name = "repArea";
            this.repArea.EditValueChanged += new System.EventHandler(this.repArea_EditValueChanged);
            // 
            // gcNumeroPrese
            // 
            this.gcNumeroPrese.Caption = "Prese";
            this.gcNumeroPrese.ColumnEdit = this.repNumero;
            this.gcNumeroPrese.FieldName = "NumeroPrese";
            this.gcNumeroPrese.Name = "gcNumeroPrese";
            this.gcNumeroPrese.ToolTip = "Numero di punti prese";
            this.gcNumeroPrese.Visible = true;
            this.gcNumeroPrese.VisibleIndex = 3;
            // 
            // repNumero
            // 
            this.repNumero.AutoHeight = false;
            this.repNumero.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repNumero.Mask.EditMask = "N0";
            this.repNumero.Mask.UseMaskAsDisplayFormat = true;
            this.repNumero.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.repNumero.Name = "repNumero";
            this.repNumero.EditValueChanged += new System.EventHandler(this.repNumero_EditValueChanged);
            // 
            // gcNumeroPuntiLuce
            // 
            this.gcNumeroPuntiLuce.Caption = "Punti luce";
            this.gcNumeroPuntiLuce.ColumnEdit = this.repNumero;
            this.gcNumeroPuntiLuce.FieldName = "NumeroPuntiLuce";
            this.gcNumeroPuntiLuce.Name = "gcNumeroPuntiLuce";
            this.gcNumeroPuntiLuce.ToolTip = "Numero di punti luce";
            this.gcNumeroPuntiLuce.Visible = true;
            this.gcNumeroPuntiLuce.VisibleIndex = 4;
            // 
            // gcNumeroPreseTV
            // 
            this.gcNumeroPreseTV.Caption = "Prese radio/TV";
            this.gcNumeroPreseTV.ColumnEdit = this.repNumero;
            this.gcNumeroPreseTV.FieldName = "NumeroPreseTV";
            this.gcNumeroPreseTV.Name = "gcNumeroPreseTV";
            this.gcNumeroPreseTV.ToolTip = "Numero di prese radio/TV";
            this.gcNumeroPreseTV.Visible = true;
            this.gcNumeroPreseTV.VisibleIndex = 5;
            this.gcNumeroPreseTV.Width = 83;
            // 
            // gcNumeroPreseDati
            // 
            this.gcNumeroPreseDati.Caption = "Prese dati";
            this.gcNumeroPreseDati.ColumnEdit = this.repNumero;
            this.gcNumeroPreseDati.FieldName = "NumeroPreseDati";
            this.gcNumeroPreseDati.Name = "gcNumeroPreseDati";
            this.gcNumeroPreseDati.ToolTip = "Numero di prese dati";
            this.gcNumeroPreseDati.Visible = true;
            this.gcNumeroPreseDati.VisibleIndex = 6;
            this.gcNumeroPreseDati.Width = 84;
            // 
            // gcNumeroLuciEmergenza
            // 
            this.gcNumeroLuciEmergenza.Caption = "L. Emer.";
            this.gcNumeroLuciEmergenza.ColumnEdit = this.repNumero;
            this.gcNumeroLuciEmergenza.FieldName = "NumeroLuciEmergenza";
            this.gcNumeroLuciEmergenza.Name = "gcNumeroLuciEmergenza";
            this.gcNumeroLuciEmergenza.ToolTip = "Numero di luci di emergenza";
            this.gcNumeroLuciEmergenza.Visible = true;
            this.gcNumeroLuciEmergenza.VisibleIndex = 7;
            this.gcNumeroLuciEmergenza.Width = 89;
            // 
            // pnlDettagliAmbienti
            // 
            this.pnlDettagliAmbienti.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlDettagliAmbienti.Appearance.Options.UseBackColor = true;
            this.pnlDettagliAmbienti.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDettagliAmbienti.Controls.Add(this.btnAddVano);
            this.pnlDettagliAmbienti.Controls.Add(this.btnDelVano);
            this.pnlDettagliAmbienti.Controls.Add(this.gridCtrlDettagliVani);
            this.pnlDettagliAmbienti.Location = new System.Drawing.Point(8, 176);
            this.pnlDettagliAmbienti.Name = "pnlDettagliAmbienti";
            this.pnlDettagliAmbienti.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.pnlDettagliAmbienti.PanelLineStyleController = null;
            this.pnlDettagliAmbienti.Size = new System.Drawing.Size(784, 176);
            this.pnlDettagliAmbienti.TabIndex = 3;
            this.pnlDettagliAmbienti.Title = "Dettagli ambienti";
            this.pnlDettagliAmbienti.TitleStyleController = null;
            this.pnlDettagliAmbienti.UseDefaultStyle = true;
            // 
            // btnAddVano
            // 
            this.btnAddVano.ImageOptions.Image = Praticus.Properties.Resources.piu;
            this.btnAddVano.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddVano.Location = new System.Drawing.Point(752, 32);
            this.btnAddVano.Name = "btnAddVano";
            this.btnAddVano.Size = new System.Drawing.Size(24, 24);
            toolTipItem2.Text = "Aggiungi nuovo ambiente";
            superToolTip2.Items.Add(toolTipItem2);
            this.btnAddVano.SuperTip = superToolTip2;
            this.btnAddVano.TabIndex = 1;
            this.btnAddVano.Text = "...";
            this.btnAddVano.Click += new System.EventHandler(this.btnAddVano_Click);
            // 
            // btnDelVano
            // 
            this.btnDelVano.ImageOptions.Image = Praticus.Properties.Resources.meno;
            this.btnDelVano.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelVano.Location = new System.Drawing.Point(752, 64);
            this.btnDelVano.Name = "btnDelVano";
            this.btnDelVano.Size = new System.Drawing.Size(24, 24);
            toolTipItem3.Text = "Elimina ambiente selezionato";
            superToolTip3.Items.Add(toolTipItem3);
            this.btnDelVano.SuperTip = superToolTip3;
            this.btnDelVano.TabIndex = 2;
            this.btnDelVano.Text = "...";
            this.btnDelVano.Click += new System.EventHandler(this.btnDelVano_Click);
            // 
            // pnlDotazioniDomotiche
            // 
            this.pnlDotazioniDomotiche.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlDotazioniDomotiche.Appearance.Options.UseBackColor = true;
            this.pnlDotazioniDomotiche.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDotazioniDomotiche.Controls.Add(this.lblDomotica);
            this.pnlDotazioniDomotiche.Controls.Add(this.btnAggiungiDomotica);
            this.pnlDotazioniDomotiche.Controls.Add(this.btnEliminaDomotica);
            this.pnlDotazioniDomotiche.Controls.Add(this.gridCtrlDomotica);
            this.pnlDotazioniDomotiche.Location = new System.Drawing.Point(408, 360);
            this.pnlDotazioniDomotiche.Name = "pnlDotazioniDomotiche";
            this.pnlDotazioniDomotiche.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.pnlDotazioniDomotiche.PanelLineStyleController = null;
            this.pnlDotazioniDomotiche.Size = new System.Drawing.Size(384, 176);
            this.pnlDotazioniDomotiche.TabIndex = 7;
            this.pnlDotazioniDomotiche.Title = "Dotazione domotiche";
            this.pnlDotazioniDomotiche.TitleStyleController = null;
            this.pnlDotazioniDomotiche.UseDefaultStyle = true;
            // 
            // lblDomotica
            // 
            this.lblDomotica.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblDomotica.EditValue = ResElettricoV3.Informazione;
            this.lblDomotica.Location = new System.Drawing.Point(352, 96);
            this.lblDomotica.Name = "lblDomotica";
            this.lblDomotica.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblDomotica.Properties.Appearance.Options.UseBackColor = true;
            this.lblDomotica.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblDomotica.Size = new System.Drawing.Size(24, 20);
            this.lblDomotica.TabIndex = 70;
            this.lblDomotica.ToolTip = resources.GetString("lblDomotica.ToolTip");
            // 
            // btnAggiungiDomotica
            // 
            this.btnAggiungiDomotica.ImageOptions.Image = Praticus.Properties.Resources.piu;
            this.btnAggiungiDomotica.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAggiungiDomotica.Location = new System.Drawing.Point(352, 32);
            this.btnAggiungiDomotica.Name = "btnAggiungiDomotica";
            this.btnAggiungiDomotica.Size = new System.Drawing.Size(24, 24);
            toolTipItem4.Text = "Aggiungi nuova dotazione";
            superToolTip4.Items.Add(toolTipItem4);
            this.btnAggiungiDomotica.SuperTip = superToolTip4;
            this.btnAggiungiDomotica.TabIndex = 1;
            this.btnAggiungiDomotica.Text = "...";
            this.btnAggiungiDomotica.Click += new System.EventHandler(this.btnAggiungiDomotica_Click);
            // 
            // btnEliminaDomotica
            // 
            this.btnEliminaDomotica.ImageOptions.Image = Praticus.Properties.Resources.meno;
            this.btnEliminaDomotica.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEliminaDomotica.Location = new System.Drawing.Point(352, 64);
            this.btnEliminaDomotica.Name = "btnEliminaDomotica";
            this.btnEliminaDomotica.Size = new System.Drawing.Size(24, 24);
            toolTipItem5.Text = "Elimina dotazione selezionata";
            superToolTip5.Items.Add(toolTipItem5);
            this.btnEliminaDomotica.SuperTip = superToolTip5;
            this.btnEliminaDomotica.TabIndex = 2;
            this.btnEliminaDomotica.Text = "...";
            this.btnEliminaDomotica.Click += new System.EventHandler(this.btnEliminaDomotica_Click);
            // 
            // gridCtrlDomotica
            // 
            this.gridCtrlDomotica.AllowDrop = true;
            this.gridCtrlDomotica.Location = new System.Drawing.Point(8, 32);
            this.gridCtrlDomotica.MainView = this.gridViewDomotica;
            this.gridCtrlDomotica.Name = "gridCtrlDomotica";
            this.gridCtrlDomotica.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repDomotica,
            this.repDomoticaPresente});
            this.gridCtrlDomotica.Size = new System.Drawing.Size(336, 138);
            this.gridCtrlDomotica.TabIndex = 3;
            this.gridCtrlDomotica.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDomotica});
            // 
            // gridViewDomotica
            // 
            this.gridViewDomotica.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewDomotica.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewDomotica.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridViewDomotica.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewDomotica.GridControl = this.gridCtrlDomotica;
            this.gridViewDomotica.Name = "gridViewDomotica";
            this.gridViewDomotica.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewDomotica.OptionsCustomization.AllowFilter = false;
            this.gridViewDomotica.OptionsCustomization.AllowGroup = false;
            this.gridViewDomotica.OptionsCustomization.AllowSort = false;
            this.gridViewDomotica.OptionsMenu.EnableColumnMenu = false;
            this.gridViewDomotica.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDomotica.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gridViewDomotica.OptionsView.ShowGroupPanel = false;
            this.gridViewDomotica.OptionsView.ShowIndicator = false;
            this.gridViewDomotica.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewDomotica_FocusedRowChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Descrizione";
            this.gridColumn1.FieldName = "Descrizione";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 249;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Presente";
            this.gridColumn2.ColumnEdit = this.repDomoticaPresente;
            this.gridColumn2.FieldName = "Presente";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // repDomoticaPresente
            // 
            this.repDomoticaPresente.AutoHeight = false;
            this.repDomoticaPresente.Name = "repDomoticaPresente";
            this.repDomoticaPresente.CheckedChanged += new System.EventHandler(this.repDomoticaPresente_CheckedChanged);
            // 
            // repDomotica
            // 
            this.repDomotica.AutoHeight = false;
            this.repDomotica.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDomotica.Items.AddRange(new object[] {
            "Videosorveglianza",
            "Allarme intrusione",
            "Controllo accessi",
            "Rivelazione e allarme incendio (UNI 9795), se non è prevista gestione separata",
            "Antiallagamento e/o rivelazione fughe di gas",
            "Gestione illuminazione con comandi",
            "Gestione tapparelle, tende e coperture motorizzate",
            "Gestione serramenti, porte, portoni, cancelli e sezionali motorizzati",
            "Termoregolazione multizona per riscaldamento invernale e/o climatizzazione estiva",
            "Gestione ventilazione meccanica forzata per qualità aria",
            "Scenari programmabili",
            "Gestione irrigazione monozona o multizona",
            "Diffusione sonora",
            "Controllo carichi per antiblackout e/o per limitazione potenza prelevata da rete",
            "Controllo carichi per autoconsumo per efficientamento fonti rinnovabili",
            "Monitoraggio flussi energetici (produzione e consumo)",
            "Gestione della ricarica dei veicoli elettrici",
            "Sistemi di accumulo elettrico",
            "<Altro>"});
            this.repDomotica.Name = "repDomotica";
            // 
            // pnlDettagliUnitaAbitativa
            // 
            this.pnlDettagliUnitaAbitativa.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlDettagliUnitaAbitativa.Appearance.Options.UseBackColor = true;
            this.pnlDettagliUnitaAbitativa.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDettagliUnitaAbitativa.Controls.Add(this.lblPreseTelDati);
            this.pnlDettagliUnitaAbitativa.Controls.Add(this.sePreseTelDati);
            this.pnlDettagliUnitaAbitativa.Controls.Add(this.cmbNonCompatibileImpiantoTVCitofonoVideocitofono);
            this.pnlDettagliUnitaAbitativa.Controls.Add(this.seNumeroCircuiti);
            this.pnlDettagliUnitaAbitativa.Controls.Add(this.lblNonCompatibileImpiantoTVCitofonoVideocitofono);
            this.pnlDettagliUnitaAbitativa.Controls.Add(this.lblNumeroCircuiti);
            this.pnlDettagliUnitaAbitativa.Controls.Add(this.cmbDimensionamentoImpianto);
            this.pnlDettagliUnitaAbitativa.Controls.Add(this.lblDimensionamentoImpianto);
            this.pnlDettagliUnitaAbitativa.Controls.Add(this.seSezioneMontante);
            this.pnlDettagliUnitaAbitativa.Controls.Add(this.cmbInterruttoreGeneralePresente);
            this.pnlDettagliUnitaAbitativa.Controls.Add(this.lblSezioneMontante);
            this.pnlDettagliUnitaAbitativa.Controls.Add(this.lblInterruttoreGeneralePresente);
            this.pnlDettagliUnitaAbitativa.Controls.Add(this.lblLampadeEmergenza);
            this.pnlDettagliUnitaAbitativa.Controls.Add(this.cmbContinuitaServizio);
            this.pnlDettagliUnitaAbitativa.Controls.Add(this.seLampadeEmergenza);
            this.pnlDettagliUnitaAbitativa.Controls.Add(this.lblContinuitaServizio);
            this.pnlDettagliUnitaAbitativa.Location = new System.Drawing.Point(8, 32);
            this.pnlDettagliUnitaAbitativa.Name = "pnlDettagliUnitaAbitativa";
            this.pnlDettagliUnitaAbitativa.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.pnlDettagliUnitaAbitativa.PanelLineStyleController = null;
            this.pnlDettagliUnitaAbitativa.Size = new System.Drawing.Size(784, 136);
            this.pnlDettagliUnitaAbitativa.TabIndex = 1;
            this.pnlDettagliUnitaAbitativa.Title = "Dettagli unità abitativa";
            this.pnlDettagliUnitaAbitativa.TitleStyleController = null;
            this.pnlDettagliUnitaAbitativa.UseDefaultStyle = true;
            // 
            // lblPreseTelDati
            // 
            this.lblPreseTelDati.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.lblPreseTelDati.Appearance.Options.UseForeColor = true;
            this.lblPreseTelDati.Appearance.Options.UseTextOptions = true;
            this.lblPreseTelDati.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPreseTelDati.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPreseTelDati.Location = new System.Drawing.Point(456, 104);
            this.lblPreseTelDati.Name = "lblPreseTelDati";
            this.lblPreseTelDati.Size = new System.Drawing.Size(176, 20);
            this.lblPreseTelDati.StyleController = this.styleLabel;
            this.lblPreseTelDati.TabIndex = 15;
            this.lblPreseTelDati.Text = "Numero prese telefono e/o dati";
            // 
            // sePreseTelDati
            // 
            this.sePreseTelDati.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePreseTelDati.Location = new System.Drawing.Point(640, 104);
            this.sePreseTelDati.Name = "sePreseTelDati";
            this.sePreseTelDati.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sePreseTelDati.Properties.Mask.EditMask = "N0";
            this.sePreseTelDati.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.sePreseTelDati.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.sePreseTelDati.Size = new System.Drawing.Size(104, 20);
            this.sePreseTelDati.StyleController = this.styleEdit;
            toolTipItem6.Text = "Numero di prese telefono e/o dati presenti nell'unità abitativa";
            superToolTip6.Items.Add(toolTipItem6);
            this.sePreseTelDati.SuperTip = superToolTip6;
            this.sePreseTelDati.TabIndex = 16;
            this.sePreseTelDati.TabStop = false;
            // 
            // cmbNonCompatibileImpiantoTVCitofonoVideocitofono
            // 
            this.cmbNonCompatibileImpiantoTVCitofonoVideocitofono.Location = new System.Drawing.Point(264, 56);
            this.cmbNonCompatibileImpiantoTVCitofonoVideocitofono.Name = "cmbNonCompatibileImpiantoTVCitofonoVideocitofono";
            this.cmbNonCompatibileImpiantoTVCitofonoVideocitofono.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNonCompatibileImpiantoTVCitofonoVideocitofono.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("No", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Si", 1, -1)});
            this.cmbNonCompatibileImpiantoTVCitofonoVideocitofono.Size = new System.Drawing.Size(104, 20);
            this.cmbNonCompatibileImpiantoTVCitofonoVideocitofono.StyleController = this.styleEdit;
            toolTipItem7.Text = resources.GetString("toolTipItem7.Text");
            superToolTip7.Items.Add(toolTipItem7);
            this.cmbNonCompatibileImpiantoTVCitofonoVideocitofono.SuperTip = superToolTip7;
            this.cmbNonCompatibileImpiantoTVCitofonoVideocitofono.TabIndex = 4;
            this.cmbNonCompatibileImpiantoTVCitofonoVideocitofono.SelectedIndexChanged += new System.EventHandler(this.cmbNonCompatibileImpiantoTVCitofonoVideocitofono_SelectedIndexChanged);
            // 
            // seNumeroCircuiti
            // 
            this.seNumeroCircuiti.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seNumeroCircuiti.Location = new System.Drawing.Point(640, 56);
            this.seNumeroCircuiti.Name = "seNumeroCircuiti";
            this.seNumeroCircuiti.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumeroCircuiti.Properties.Mask.EditMask = "N0";
            this.seNumeroCircuiti.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNumeroCircuiti.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.seNumeroCircuiti.Size = new System.Drawing.Size(104, 20);
            this.seNumeroCircuiti.StyleController = this.styleEdit;
            toolTipItem8.Text = resources.GetString("toolTipItem8.Text");
            superToolTip8.Items.Add(toolTipItem8);
            this.seNumeroCircuiti.SuperTip = superToolTip8;
            this.seNumeroCircuiti.TabIndex = 12;
            this.seNumeroCircuiti.TabStop = false;
            this.seNumeroCircuiti.EditValueChanged += new System.EventHandler(this.seNumeroCircuiti_EditValueChanged);
            // 
            // lblNonCompatibileImpiantoTVCitofonoVideocitofono
            // 
            this.lblNonCompatibileImpiantoTVCitofonoVideocitofono.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblNonCompatibileImpiantoTVCitofonoVideocitofono.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.lblNonCompatibileImpiantoTVCitofonoVideocitofono.Appearance.Options.UseBackColor = true;
            this.lblNonCompatibileImpiantoTVCitofonoVideocitofono.Appearance.Options.UseForeColor = true;
            this.lblNonCompatibileImpiantoTVCitofonoVideocitofono.Appearance.Options.UseTextOptions = true;
            this.lblNonCompatibileImpiantoTVCitofonoVideocitofono.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNonCompatibileImpiantoTVCitofonoVideocitofono.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblNonCompatibileImpiantoTVCitofonoVideocitofono.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblNonCompatibileImpiantoTVCitofonoVideocitofono.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNonCompatibileImpiantoTVCitofonoVideocitofono.Location = new System.Drawing.Point(8, 56);
            this.lblNonCompatibileImpiantoTVCitofonoVideocitofono.Name = "lblNonCompatibileImpiantoTVCitofonoVideocitofono";
            this.lblNonCompatibileImpiantoTVCitofonoVideocitofono.Size = new System.Drawing.Size(248, 20);
            this.lblNonCompatibileImpiantoTVCitofonoVideocitofono.StyleController = this.styleLabel;
            this.lblNonCompatibileImpiantoTVCitofonoVideocitofono.TabIndex = 3;
            this.lblNonCompatibileImpiantoTVCitofonoVideocitofono.Text = "Impianti TV, citofono e videocit. non compatibili";
            // 
            // lblNumeroCircuiti
            // 
            this.lblNumeroCircuiti.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.lblNumeroCircuiti.Appearance.Options.UseForeColor = true;
            this.lblNumeroCircuiti.Appearance.Options.UseTextOptions = true;
            this.lblNumeroCircuiti.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNumeroCircuiti.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNumeroCircuiti.Location = new System.Drawing.Point(456, 56);
            this.lblNumeroCircuiti.Name = "lblNumeroCircuiti";
            this.lblNumeroCircuiti.Size = new System.Drawing.Size(176, 20);
            this.lblNumeroCircuiti.StyleController = this.styleLabel;
            this.lblNumeroCircuiti.TabIndex = 11;
            this.lblNumeroCircuiti.Text = "Numero circuiti presenti";
            // 
            // cmbDimensionamentoImpianto
            // 
            this.cmbDimensionamentoImpianto.Location = new System.Drawing.Point(264, 32);
            this.cmbDimensionamentoImpianto.Name = "cmbDimensionamentoImpianto";
            this.cmbDimensionamentoImpianto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDimensionamentoImpianto.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non definito", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("fino a 3kW", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("≥ 6kW", 2, -1)});
            this.cmbDimensionamentoImpianto.Size = new System.Drawing.Size(104, 20);
            this.cmbDimensionamentoImpianto.StyleController = this.styleEdit;
            toolTipItem9.Text = resources.GetString("toolTipItem9.Text");
            superToolTip9.Items.Add(toolTipItem9);
            this.cmbDimensionamentoImpianto.SuperTip = superToolTip9;
            this.cmbDimensionamentoImpianto.TabIndex = 2;
            this.cmbDimensionamentoImpianto.SelectedIndexChanged += new System.EventHandler(this.cmbDimensionamentoImpianto_SelectedIndexChanged);
            // 
            // lblDimensionamentoImpianto
            // 
            this.lblDimensionamentoImpianto.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblDimensionamentoImpianto.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.lblDimensionamentoImpianto.Appearance.Options.UseBackColor = true;
            this.lblDimensionamentoImpianto.Appearance.Options.UseForeColor = true;
            this.lblDimensionamentoImpianto.Appearance.Options.UseTextOptions = true;
            this.lblDimensionamentoImpianto.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDimensionamentoImpianto.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblDimensionamentoImpianto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDimensionamentoImpianto.Location = new System.Drawing.Point(24, 32);
            this.lblDimensionamentoImpianto.Name = "lblDimensionamentoImpianto";
            this.lblDimensionamentoImpianto.Size = new System.Drawing.Size(232, 20);
            this.lblDimensionamentoImpianto.StyleController = this.styleLabel;
            this.lblDimensionamentoImpianto.TabIndex = 1;
            this.lblDimensionamentoImpianto.Text = "Potenza impianto";
            // 
            // seSezioneMontante
            // 
            this.seSezioneMontante.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seSezioneMontante.Location = new System.Drawing.Point(640, 32);
            this.seSezioneMontante.Name = "seSezioneMontante";
            this.seSezioneMontante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seSezioneMontante.Properties.Mask.EditMask = "N1";
            this.seSezioneMontante.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seSezioneMontante.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.seSezioneMontante.Size = new System.Drawing.Size(104, 20);
            this.seSezioneMontante.StyleController = this.styleEdit;
            toolTipItem10.Text = "Sezione del montante.";
            superToolTip10.Items.Add(toolTipItem10);
            this.seSezioneMontante.SuperTip = superToolTip10;
            this.seSezioneMontante.TabIndex = 10;
            this.seSezioneMontante.TabStop = false;
            this.seSezioneMontante.EditValueChanged += new System.EventHandler(this.seSezioneMontante_EditValueChanged);
            // 
            // cmbInterruttoreGeneralePresente
            // 
            this.cmbInterruttoreGeneralePresente.Location = new System.Drawing.Point(264, 80);
            this.cmbInterruttoreGeneralePresente.Name = "cmbInterruttoreGeneralePresente";
            this.cmbInterruttoreGeneralePresente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbInterruttoreGeneralePresente.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("No", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Si", 1, -1)});
            this.cmbInterruttoreGeneralePresente.Size = new System.Drawing.Size(104, 20);
            this.cmbInterruttoreGeneralePresente.StyleController = this.styleEdit;
            toolTipItem11.Text = "L'unità abitativa deve essere dotata di uno o più quadri di distribuzione e di un interruttore generale, facilmente accessibile all'utente";
            superToolTip11.Items.Add(toolTipItem11);
            this.cmbInterruttoreGeneralePresente.SuperTip = superToolTip11;
            this.cmbInterruttoreGeneralePresente.TabIndex = 6;
            this.cmbInterruttoreGeneralePresente.SelectedIndexChanged += new System.EventHandler(this.cmbInterruttoreGeneralePresente_SelectedIndexChanged);
            // 
            // lblSezioneMontante
            // 
            this.lblSezioneMontante.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.lblSezioneMontante.Appearance.Options.UseForeColor = true;
            this.lblSezioneMontante.Appearance.Options.UseTextOptions = true;
            this.lblSezioneMontante.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSezioneMontante.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSezioneMontante.Location = new System.Drawing.Point(456, 32);
            this.lblSezioneMontante.Name = "lblSezioneMontante";
            this.lblSezioneMontante.Size = new System.Drawing.Size(176, 20);
            this.lblSezioneMontante.StyleController = this.styleLabel;
            this.lblSezioneMontante.TabIndex = 9;
            this.lblSezioneMontante.Text = "Sezione montante (mm²)";
            // 
            // lblInterruttoreGeneralePresente
            // 
            this.lblInterruttoreGeneralePresente.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblInterruttoreGeneralePresente.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.lblInterruttoreGeneralePresente.Appearance.Options.UseBackColor = true;
            this.lblInterruttoreGeneralePresente.Appearance.Options.UseForeColor = true;
            this.lblInterruttoreGeneralePresente.Appearance.Options.UseTextOptions = true;
            this.lblInterruttoreGeneralePresente.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblInterruttoreGeneralePresente.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblInterruttoreGeneralePresente.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInterruttoreGeneralePresente.Location = new System.Drawing.Point(24, 80);
            this.lblInterruttoreGeneralePresente.Name = "lblInterruttoreGeneralePresente";
            this.lblInterruttoreGeneralePresente.Size = new System.Drawing.Size(232, 20);
            this.lblInterruttoreGeneralePresente.StyleController = this.styleLabel;
            this.lblInterruttoreGeneralePresente.TabIndex = 5;
            this.lblInterruttoreGeneralePresente.Text = "UA fornita di interruttore generale";
            // 
            // lblLampadeEmergenza
            // 
            this.lblLampadeEmergenza.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.lblLampadeEmergenza.Appearance.Options.UseForeColor = true;
            this.lblLampadeEmergenza.Appearance.Options.UseTextOptions = true;
            this.lblLampadeEmergenza.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblLampadeEmergenza.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLampadeEmergenza.Location = new System.Drawing.Point(456, 80);
            this.lblLampadeEmergenza.Name = "lblLampadeEmergenza";
            this.lblLampadeEmergenza.Size = new System.Drawing.Size(176, 20);
            this.lblLampadeEmergenza.StyleController = this.styleLabel;
            this.lblLampadeEmergenza.TabIndex = 13;
            this.lblLampadeEmergenza.Text = "Numero lampade emergenza";
            // 
            // cmbContinuitaServizio
            // 
            this.cmbContinuitaServizio.Location = new System.Drawing.Point(264, 104);
            this.cmbContinuitaServizio.Name = "cmbContinuitaServizio";
            this.cmbContinuitaServizio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbContinuitaServizio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("No", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Si", 1, -1)});
            this.cmbContinuitaServizio.Size = new System.Drawing.Size(104, 20);
            this.cmbContinuitaServizio.StyleController = this.styleEdit;
            toolTipItem12.Text = "Al fine di garantire una sufficiente continuità di servizio, la protezione differenziale deve essere suddivisa su almeno due interruttori";
            superToolTip12.Items.Add(toolTipItem12);
            this.cmbContinuitaServizio.SuperTip = superToolTip12;
            this.cmbContinuitaServizio.TabIndex = 8;
            this.cmbContinuitaServizio.SelectedIndexChanged += new System.EventHandler(this.cmbContinuitaServizio_SelectedIndexChanged);
            // 
            // seLampadeEmergenza
            // 
            this.seLampadeEmergenza.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seLampadeEmergenza.Location = new System.Drawing.Point(640, 80);
            this.seLampadeEmergenza.Name = "seLampadeEmergenza";
            this.seLampadeEmergenza.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seLampadeEmergenza.Properties.Mask.EditMask = "N0";
            this.seLampadeEmergenza.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seLampadeEmergenza.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.seLampadeEmergenza.Size = new System.Drawing.Size(104, 20);
            this.seLampadeEmergenza.StyleController = this.styleEdit;
            toolTipItem13.Text = "Numero di lampade di emergenza presenti nell'unità abitativa";
            superToolTip13.Items.Add(toolTipItem13);
            this.seLampadeEmergenza.SuperTip = superToolTip13;
            this.seLampadeEmergenza.TabIndex = 14;
            this.seLampadeEmergenza.TabStop = false;
            this.seLampadeEmergenza.EditValueChanged += new System.EventHandler(this.seLampadeEmergenza_EditValueChanged);
            // 
            // lblContinuitaServizio
            // 
            this.lblContinuitaServizio.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblContinuitaServizio.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.lblContinuitaServizio.Appearance.Options.UseBackColor = true;
            this.lblContinuitaServizio.Appearance.Options.UseForeColor = true;
            this.lblContinuitaServizio.Appearance.Options.UseTextOptions = true;
            this.lblContinuitaServizio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblContinuitaServizio.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblContinuitaServizio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblContinuitaServizio.Location = new System.Drawing.Point(96, 104);
            this.lblContinuitaServizio.Name = "lblContinuitaServizio";
            this.lblContinuitaServizio.Size = new System.Drawing.Size(160, 20);
            this.lblContinuitaServizio.StyleController = this.styleLabel;
            this.lblContinuitaServizio.TabIndex = 7;
            this.lblContinuitaServizio.Text = "Continuità di servizio garantita";
            // 
            // imageListLivelli
            // 
            this.imageListLivelli.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListLivelli.ImageSize = new System.Drawing.Size(8, 20);
            this.imageListLivelli.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageListEsito
            // 
            this.imageListEsito.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListEsito.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListEsito.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pnlBackDatiGenerali
            // 
            this.pnlBackDatiGenerali.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlBackDatiGenerali.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlBackDatiGenerali.Appearance.Options.UseBackColor = true;
            this.pnlBackDatiGenerali.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBackDatiGenerali.Controls.Add(this.cmFirmaVerifica);
            this.pnlBackDatiGenerali.Controls.Add(this.lblVerificaAFirma);
            this.pnlBackDatiGenerali.Controls.Add(this.btnWizard);
            this.pnlBackDatiGenerali.Controls.Add(this.pnlRiepilogo);
            this.pnlBackDatiGenerali.Controls.Add(this.pnlPrestazioniCEI64_8);
            this.pnlBackDatiGenerali.Controls.Add(this.pnlDettagliUnitaAbitativa);
            this.pnlBackDatiGenerali.Controls.Add(this.pnlDotazioniDomotiche);
            this.pnlBackDatiGenerali.Controls.Add(this.pnlDettagliAmbienti);
            this.pnlBackDatiGenerali.Controls.Add(this.pnlDotazioniUnitaAbitativa);
            this.pnlBackDatiGenerali.Location = new System.Drawing.Point(5, 11);
            this.pnlBackDatiGenerali.Name = "pnlBackDatiGenerali";
            this.pnlBackDatiGenerali.Size = new System.Drawing.Size(799, 626);
            this.pnlBackDatiGenerali.TabIndex = 0;
            // 
            // cmFirmaVerifica
            // 
            this.cmFirmaVerifica.Location = new System.Drawing.Point(568, 8);
            this.cmFirmaVerifica.Name = "cmFirmaVerifica";
            this.cmFirmaVerifica.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmFirmaVerifica.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Professionista", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Responsabile tecnico", 1, -1)});
            this.cmFirmaVerifica.Size = new System.Drawing.Size(184, 20);
            this.cmFirmaVerifica.StyleController = this.styleEdit;
            toolTipItem14.Text = resources.GetString("toolTipItem1.Text");
            superToolTip14.Items.Add(toolTipItem14);
            this.cmFirmaVerifica.SuperTip = superToolTip14;
            this.cmFirmaVerifica.TabIndex = 83;
            // 
            // lblVerificaAFirma
            // 
            this.lblVerificaAFirma.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblVerificaAFirma.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.lblVerificaAFirma.Appearance.Options.UseBackColor = true;
            this.lblVerificaAFirma.Appearance.Options.UseForeColor = true;
            this.lblVerificaAFirma.Appearance.Options.UseTextOptions = true;
            this.lblVerificaAFirma.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblVerificaAFirma.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblVerificaAFirma.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblVerificaAFirma.Location = new System.Drawing.Point(408, 8);
            this.lblVerificaAFirma.Name = "lblVerificaAFirma";
            this.lblVerificaAFirma.Size = new System.Drawing.Size(152, 20);
            this.lblVerificaAFirma.StyleController = this.styleLabel;
            this.lblVerificaAFirma.TabIndex = 82;
            this.lblVerificaAFirma.Text = "Verifica a firma del";
            // 
            // btnWizard
            // 
            this.btnWizard.ImageOptions.Image = ResWizard.Dimensionamento;
            this.btnWizard.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnWizard.Location = new System.Drawing.Point(8, 8);
            this.btnWizard.Name = "btnWizard";
            this.btnWizard.Size = new System.Drawing.Size(264, 32);
            toolTipItem15.Text = "Valutazione assistita Prestazioni CEI 64-8";
            superToolTip15.Items.Add(toolTipItem15);
            this.btnWizard.SuperTip = superToolTip15;
            this.btnWizard.TabIndex = 2;
            this.btnWizard.Text = "Valutazione assistita Prestazioni CEI 64-8";
            this.btnWizard.Click += new System.EventHandler(this.btnWizard_Click);
            // 
            // pnlRiepilogo
            // 
            this.pnlRiepilogo.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlRiepilogo.Appearance.Options.UseBackColor = true;
            this.pnlRiepilogo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlRiepilogo.Controls.Add(this.seAreaTotale);
            this.pnlRiepilogo.Controls.Add(this.labelControl3);
            this.pnlRiepilogo.Location = new System.Drawing.Point(8, 544);
            this.pnlRiepilogo.Name = "pnlRiepilogo";
            this.pnlRiepilogo.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.pnlRiepilogo.PanelLineStyleController = null;
            this.pnlRiepilogo.Size = new System.Drawing.Size(384, 72);
            this.pnlRiepilogo.TabIndex = 9;
            this.pnlRiepilogo.Title = "Riepilogo";
            this.pnlRiepilogo.TitleStyleController = null;
            this.pnlRiepilogo.UseDefaultStyle = true;
            // 
            // pnlPrestazioniCEI64_8
            // 
            this.pnlPrestazioniCEI64_8.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlPrestazioniCEI64_8.Appearance.Options.UseBackColor = true;
            this.pnlPrestazioniCEI64_8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPrestazioniCEI64_8.Controls.Add(this.panelControl6);
            this.pnlPrestazioniCEI64_8.Location = new System.Drawing.Point(408, 544);
            this.pnlPrestazioniCEI64_8.Name = "pnlPrestazioniCEI64_8";
            this.pnlPrestazioniCEI64_8.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.pnlPrestazioniCEI64_8.PanelLineStyleController = null;
            this.pnlPrestazioniCEI64_8.Size = new System.Drawing.Size(384, 72);
            this.pnlPrestazioniCEI64_8.TabIndex = 81;
            this.pnlPrestazioniCEI64_8.Title = "Prestazioni CEI 64-8";
            this.pnlPrestazioniCEI64_8.TitleStyleController = null;
            this.pnlPrestazioniCEI64_8.UseDefaultStyle = true;
            // 
            // panelControl6
            // 
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(244)))), ((int)(((byte)(252)))));
            this.panelControl6.Appearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.Options.UseBorderColor = true;
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl6.Controls.Add(this.cmbLivelloProgetto);
            this.panelControl6.Controls.Add(this.lblCorrentePotenzaProtezioni);
            this.panelControl6.Controls.Add(this.btnWizardVerifiche);
            this.panelControl6.Location = new System.Drawing.Point(6, 32);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.panelControl6.Size = new System.Drawing.Size(373, 40);
            this.panelControl6.TabIndex = 1;
            // 
            // cmbLivelloProgetto
            // 
            this.cmbLivelloProgetto.Location = new System.Drawing.Point(120, 8);
            this.cmbLivelloProgetto.Name = "cmbLivelloProgetto";
            this.cmbLivelloProgetto.Properties.AllowFocused = false;
            this.cmbLivelloProgetto.Properties.AutoComplete = false;
            this.cmbLivelloProgetto.Properties.CycleOnDblClick = false;
            this.cmbLivelloProgetto.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("1 - Livello base", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("2 - Livello standard", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3 - Livello domotico", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Nessun livello", 3, -1)});
            this.cmbLivelloProgetto.Properties.LargeImages = this.imageListLivelli;
            this.cmbLivelloProgetto.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.cmbLivelloProgetto.Properties.SmallImages = this.imageListLivelli;
            this.cmbLivelloProgetto.Size = new System.Drawing.Size(214, 22);
            toolTipItem16.Text = "Livello raggiunto";
            superToolTip16.Items.Add(toolTipItem16);
            this.cmbLivelloProgetto.SuperTip = superToolTip16;
            this.cmbLivelloProgetto.TabIndex = 1;
            // 
            // lblCorrentePotenzaProtezioni
            // 
            this.lblCorrentePotenzaProtezioni.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.lblCorrentePotenzaProtezioni.Appearance.Options.UseForeColor = true;
            this.lblCorrentePotenzaProtezioni.Appearance.Options.UseTextOptions = true;
            this.lblCorrentePotenzaProtezioni.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCorrentePotenzaProtezioni.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCorrentePotenzaProtezioni.Location = new System.Drawing.Point(8, 8);
            this.lblCorrentePotenzaProtezioni.Name = "lblCorrentePotenzaProtezioni";
            this.lblCorrentePotenzaProtezioni.Size = new System.Drawing.Size(104, 20);
            this.lblCorrentePotenzaProtezioni.StyleController = this.styleLabel;
            this.lblCorrentePotenzaProtezioni.TabIndex = 0;
            this.lblCorrentePotenzaProtezioni.Text = "Livello prestazioni";
            // 
            // btnWizardVerifiche
            // 
            this.btnWizardVerifiche.ImageOptions.Image = ResElettricoV3.wand;
            this.btnWizardVerifiche.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnWizardVerifiche.Location = new System.Drawing.Point(346, 8);
            this.btnWizardVerifiche.Name = "btnWizardVerifiche";
            this.btnWizardVerifiche.Size = new System.Drawing.Size(24, 24);
            toolTipItem17.Text = "Wizard livelli";
            superToolTip17.Items.Add(toolTipItem17);
            this.btnWizardVerifiche.SuperTip = superToolTip17;
            this.btnWizardVerifiche.TabIndex = 2;
            this.btnWizardVerifiche.TabStop = false;
            this.btnWizardVerifiche.Text = "...";
            this.btnWizardVerifiche.Visible = false;
            this.btnWizardVerifiche.Click += new System.EventHandler(this.btnWizardVerifiche_Click);
            // 
            // xtraScrollableControl
            // 
            this.xtraScrollableControl.Appearance.BackColor = System.Drawing.Color.White;
            this.xtraScrollableControl.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControl.Controls.Add(this.pnlBackDatiGenerali);
            this.xtraScrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl.Name = "xtraScrollableControl";
            this.xtraScrollableControl.Size = new System.Drawing.Size(808, 649);
            this.xtraScrollableControl.TabIndex = 84;
            // 
            // CtrlUnitaAbitativa
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.Name = "CtrlUnitaAbitativa";
            this.Size = new System.Drawing.Size(808, 676);
            this.Titolo = "Prestazioni CEI 64-8";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleIntestazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelGrigia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelAvviso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDotazioniUnitaAbitativa)).EndInit();
            this.pnlDotazioniUnitaAbitativa.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblSPD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlDotazioni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDotazioni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDotazionePresente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAreaTotale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlDettagliVani)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDettagliVani)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTipoVano)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNumero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDettagliAmbienti)).EndInit();
            this.pnlDettagliAmbienti.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDotazioniDomotiche)).EndInit();
            this.pnlDotazioniDomotiche.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblDomotica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlDomotica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDomotica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDomoticaPresente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDomotica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDettagliUnitaAbitativa)).EndInit();
            this.pnlDettagliUnitaAbitativa.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sePreseTelDati.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNonCompatibileImpiantoTVCitofonoVideocitofono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroCircuiti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimensionamentoImpianto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSezioneMontante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInterruttoreGeneralePresente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbContinuitaServizio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLampadeEmergenza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBackDatiGenerali)).EndInit();
            this.pnlBackDatiGenerali.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmFirmaVerifica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRiepilogo)).EndInit();
            this.pnlRiepilogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrestazioniCEI64_8)).EndInit();
            this.pnlPrestazioniCEI64_8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbLivelloProgetto.Properties)).EndInit();
            this.xtraScrollableControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TitledPanel pnlDotazioniUnitaAbitativa;
        private DevExpress.XtraGrid.GridControl gridCtrlDettagliVani;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDettagliVani;
        private DevExpress.XtraGrid.Columns.GridColumn gcNome;
        private DevExpress.XtraGrid.Columns.GridColumn gcTipoVano;
        private DevExpress.XtraGrid.Columns.GridColumn gcNumeroPrese;
        private DevExpress.XtraGrid.Columns.GridColumn gcNumeroPuntiLuce;
        private DevExpress.XtraGrid.Columns.GridColumn gcNumeroPreseTV;
        private DevExpress.XtraGrid.Columns.GridColumn gcArea;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repArea;
        private TitledPanel pnlDettagliAmbienti;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repNumero;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit seAreaTotale;
        private TitledPanel pnlDotazioniDomotiche;
        private DevExpress.XtraGrid.GridControl gridCtrlDotazioni;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDotazioni;
        private DevExpress.XtraGrid.Columns.GridColumn gcDotazioneDescrizione;
        private DevExpress.XtraGrid.Columns.GridColumn gcDotazionePresente;
        private DevExpress.XtraGrid.GridControl gridCtrlDomotica;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDomotica;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repDomotica;
        private DevExpress.XtraEditors.SimpleButton btnAggiungiDomotica;
        private DevExpress.XtraEditors.SimpleButton btnEliminaDomotica;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repDotazionePresente;
        private TitledPanel pnlDettagliUnitaAbitativa;
        private System.Windows.Forms.ImageList imageListLivelli;
        private System.Windows.Forms.ImageList imageListEsito;
        private DevExpress.XtraEditors.PanelControl pnlBackDatiGenerali;
        private DevExpress.XtraEditors.LabelControl lblNonCompatibileImpiantoTVCitofonoVideocitofono;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbNonCompatibileImpiantoTVCitofonoVideocitofono;
        private DevExpress.XtraEditors.SimpleButton btnAddVano;
        private DevExpress.XtraEditors.SimpleButton btnDelVano;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repTipoVano;
        private DevExpress.XtraEditors.SpinEdit seLampadeEmergenza;
        private DevExpress.XtraEditors.LabelControl lblLampadeEmergenza;
        private DevExpress.XtraEditors.SpinEdit seSezioneMontante;
        private DevExpress.XtraEditors.LabelControl lblSezioneMontante;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbContinuitaServizio;
        private DevExpress.XtraEditors.LabelControl lblContinuitaServizio;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbInterruttoreGeneralePresente;
        private DevExpress.XtraEditors.LabelControl lblInterruttoreGeneralePresente;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbDimensionamentoImpianto;
        private DevExpress.XtraEditors.LabelControl lblDimensionamentoImpianto;
        private DevExpress.XtraEditors.SpinEdit seNumeroCircuiti;
        private DevExpress.XtraEditors.LabelControl lblNumeroCircuiti;
        private TitledPanel pnlPrestazioniCEI64_8;
        private TitledPanel pnlRiepilogo;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbLivelloProgetto;
        private DevExpress.XtraEditors.LabelControl lblCorrentePotenzaProtezioni;
        private DevExpress.XtraEditors.SimpleButton btnWizardVerifiche;
        private DevExpress.XtraEditors.LabelControl lblPreseTelDati;
        private DevExpress.XtraEditors.SpinEdit sePreseTelDati;
        private DevExpress.XtraEditors.SimpleButton btnWizard;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repDomoticaPresente;
        private DevExpress.XtraGrid.Columns.GridColumn gcNumeroPreseDati;
        private DevExpress.XtraGrid.Columns.GridColumn gcNumeroLuciEmergenza;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmFirmaVerifica;
        private DevExpress.XtraEditors.LabelControl lblVerificaAFirma;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl;
        private DevExpress.XtraEditors.PictureEdit lblSPD;
        private DevExpress.XtraEditors.PictureEdit lblDomotica;
    }
}
