using TitledPanel = App.Panels.TitledPanel;
namespace Praticus.PrestazioniCEI648.Wizard {
    
    
    partial class CtrlCEI648Passo2 {
        private DevExpress.XtraEditors.StyleController StyleCheckDefault = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController StyleLabel = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController StyleLabel3 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController StyleNormalBold1 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController StyleNormalBold2 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController StyleNormalText1 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController StyleNormalText2 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController StyleText2Disabled = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController StyleText2ReadOnly = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController StyleTextRequired = new DevExpress.XtraEditors.StyleController();
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if( disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
	private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlCEI648Passo2));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            this.gridCtrlDotazioni = new DevExpress.XtraGrid.GridControl();
            this.gridViewDotazioni = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDotazioneDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDotazionePresente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repDotazionePresente = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.cmbNonCompatibileImpiantoTVCitofonoVideocitofono = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblNonCompatibileImpiantoTVCitofonoVideocitofono = new DevExpress.XtraEditors.LabelControl();
            this.lblPreseTelDati = new DevExpress.XtraEditors.LabelControl();
            this.sePreseTelDati = new DevExpress.XtraEditors.SpinEdit();
            this.seNumeroCircuiti = new DevExpress.XtraEditors.SpinEdit();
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
            this.panelControlEx1 = new TitledPanel(this.components);
            this.pnlRiepilogo = new TitledPanel(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ctrlLivelloPrestazioni = new Praticus.PrestazioniCEI648.Wizard.CtrlLivelloPrestazioni();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StyleNormalText1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StyleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StyleNormalText2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StyleNormalBold1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StyleNormalBold2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StyleText2Disabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StyleText2ReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StyleTextRequired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StyleLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StyleCheckDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlDotazioni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDotazioni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDotazionePresente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNonCompatibileImpiantoTVCitofonoVideocitofono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePreseTelDati.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroCircuiti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimensionamentoImpianto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSezioneMontante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInterruttoreGeneralePresente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbContinuitaServizio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLampadeEmergenza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBackDatiGenerali)).BeginInit();
            this.pnlBackDatiGenerali.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).BeginInit();
            this.panelControlEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRiepilogo)).BeginInit();
            this.pnlRiepilogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlBackDatiGenerali);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(776, 360);
            this.pnlMain.TabIndex = 0;
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            this.ctrlHeader1.Titolo = "Prestazioni CEI 64-8";
            // 
            // StyleNormalText1
            // 
            this.StyleNormalText1.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.StyleNormalText1.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.StyleNormalText1.Appearance.Options.UseBackColor = true;
            this.StyleNormalText1.Appearance.Options.UseForeColor = true;
            // 
            // StyleLabel
            // 
            this.StyleLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.StyleLabel.Appearance.Options.UseFont = true;
            this.StyleLabel.Appearance.Options.UseForeColor = true;
            // 
            // StyleNormalText2
            // 
            this.StyleNormalText2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.StyleNormalText2.Appearance.Options.UseForeColor = true;
            // 
            // StyleNormalBold1
            // 
            this.StyleNormalBold1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.StyleNormalBold1.Appearance.Options.UseFont = true;
            this.StyleNormalBold1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.StyleNormalBold1.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.StyleNormalBold1.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.StyleNormalBold1.AppearanceDisabled.Options.UseBackColor = true;
            this.StyleNormalBold1.AppearanceDisabled.Options.UseFont = true;
            this.StyleNormalBold1.AppearanceDisabled.Options.UseForeColor = true;
            this.StyleNormalBold1.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.StyleNormalBold1.AppearanceDropDown.Options.UseFont = true;
            this.StyleNormalBold1.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.StyleNormalBold1.AppearanceDropDownHeader.Options.UseFont = true;
            this.StyleNormalBold1.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.StyleNormalBold1.AppearanceFocused.Options.UseFont = true;
            this.StyleNormalBold1.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.StyleNormalBold1.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.StyleNormalBold1.AppearanceReadOnly.Options.UseBackColor = true;
            this.StyleNormalBold1.AppearanceReadOnly.Options.UseFont = true;
            // 
            // StyleNormalBold2
            // 
            this.StyleNormalBold2.Appearance.BackColor = System.Drawing.Color.White;
            this.StyleNormalBold2.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.StyleNormalBold2.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.StyleNormalBold2.Appearance.Options.UseBackColor = true;
            this.StyleNormalBold2.Appearance.Options.UseFont = true;
            this.StyleNormalBold2.Appearance.Options.UseForeColor = true;
            this.StyleNormalBold2.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.StyleNormalBold2.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.StyleNormalBold2.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.StyleNormalBold2.AppearanceDisabled.Options.UseBackColor = true;
            this.StyleNormalBold2.AppearanceDisabled.Options.UseFont = true;
            this.StyleNormalBold2.AppearanceDisabled.Options.UseForeColor = true;
            this.StyleNormalBold2.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.StyleNormalBold2.AppearanceDropDown.Options.UseFont = true;
            this.StyleNormalBold2.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.StyleNormalBold2.AppearanceDropDownHeader.Options.UseFont = true;
            this.StyleNormalBold2.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.StyleNormalBold2.AppearanceFocused.Options.UseFont = true;
            this.StyleNormalBold2.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.StyleNormalBold2.AppearanceReadOnly.Options.UseFont = true;
            // 
            // StyleText2Disabled
            // 
            this.StyleText2Disabled.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.StyleText2Disabled.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.StyleText2Disabled.AppearanceDisabled.Options.UseBackColor = true;
            this.StyleText2Disabled.AppearanceDisabled.Options.UseForeColor = true;
            this.StyleText2Disabled.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.StyleText2Disabled.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // StyleText2ReadOnly
            // 
            this.StyleText2ReadOnly.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.StyleText2ReadOnly.Appearance.Options.UseFont = true;
            this.StyleText2ReadOnly.Appearance.Options.UseForeColor = true;
            // 
            // StyleTextRequired
            // 
            this.StyleTextRequired.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.StyleTextRequired.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.StyleTextRequired.Appearance.Options.UseFont = true;
            this.StyleTextRequired.Appearance.Options.UseForeColor = true;
            this.StyleTextRequired.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.StyleTextRequired.AppearanceDisabled.Options.UseFont = true;
            this.StyleTextRequired.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.StyleTextRequired.AppearanceDropDown.Options.UseFont = true;
            this.StyleTextRequired.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.StyleTextRequired.AppearanceDropDownHeader.Options.UseFont = true;
            this.StyleTextRequired.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.StyleTextRequired.AppearanceFocused.Options.UseFont = true;
            this.StyleTextRequired.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.StyleTextRequired.AppearanceReadOnly.Options.UseFont = true;
            // 
            // StyleLabel3
            // 
            this.StyleLabel3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.StyleLabel3.Appearance.Options.UseForeColor = true;
            // 
            // StyleCheckDefault
            // 
            this.StyleCheckDefault.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.StyleCheckDefault.Appearance.Options.UseFont = true;
            this.StyleCheckDefault.Appearance.Options.UseForeColor = true;
            // 
            // gridCtrlDotazioni
            // 
            this.gridCtrlDotazioni.AllowDrop = true;
            this.gridCtrlDotazioni.Location = new System.Drawing.Point(40, 24);
            this.gridCtrlDotazioni.MainView = this.gridViewDotazioni;
            this.gridCtrlDotazioni.Name = "gridCtrlDotazioni";
            this.gridCtrlDotazioni.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repDotazionePresente});
            this.gridCtrlDotazioni.Size = new System.Drawing.Size(336, 143);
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
            this.repDotazionePresente.EditValueChanged += new System.EventHandler(this.repDotazionePresente_EditValueChanged);
            // 
            // cmbNonCompatibileImpiantoTVCitofonoVideocitofono
            // 
            this.cmbNonCompatibileImpiantoTVCitofonoVideocitofono.Location = new System.Drawing.Point(272, 176);
            this.cmbNonCompatibileImpiantoTVCitofonoVideocitofono.Name = "cmbNonCompatibileImpiantoTVCitofonoVideocitofono";
            this.cmbNonCompatibileImpiantoTVCitofonoVideocitofono.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNonCompatibileImpiantoTVCitofonoVideocitofono.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("No", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Si", 1, -1)});
            this.cmbNonCompatibileImpiantoTVCitofonoVideocitofono.Size = new System.Drawing.Size(104, 20);
            toolTipItem8.Text = resources.GetString("toolTipItem8.Text");
            superToolTip7.Items.Add(toolTipItem8);
            this.cmbNonCompatibileImpiantoTVCitofonoVideocitofono.SuperTip = superToolTip7;
            this.cmbNonCompatibileImpiantoTVCitofonoVideocitofono.TabIndex = 3;
            this.cmbNonCompatibileImpiantoTVCitofonoVideocitofono.SelectedIndexChanged += new System.EventHandler(this.cmbNonCompatibileImpiantoTVCitofonoVideocitofono_SelectedIndexChanged);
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
            this.lblNonCompatibileImpiantoTVCitofonoVideocitofono.Location = new System.Drawing.Point(24, 168);
            this.lblNonCompatibileImpiantoTVCitofonoVideocitofono.Name = "lblNonCompatibileImpiantoTVCitofonoVideocitofono";
            this.lblNonCompatibileImpiantoTVCitofonoVideocitofono.Size = new System.Drawing.Size(240, 32);
            this.lblNonCompatibileImpiantoTVCitofonoVideocitofono.StyleController = this.StyleLabel3;
            this.lblNonCompatibileImpiantoTVCitofonoVideocitofono.TabIndex = 2;
            this.lblNonCompatibileImpiantoTVCitofonoVideocitofono.Text = "Impianti TV, citofono e videocit. non compatibili";
            // 
            // lblPreseTelDati
            // 
            this.lblPreseTelDati.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.lblPreseTelDati.Appearance.Options.UseForeColor = true;
            this.lblPreseTelDati.Appearance.Options.UseTextOptions = true;
            this.lblPreseTelDati.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPreseTelDati.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPreseTelDati.Location = new System.Drawing.Point(24, 176);
            this.lblPreseTelDati.Name = "lblPreseTelDati";
            this.lblPreseTelDati.Size = new System.Drawing.Size(192, 20);
            this.lblPreseTelDati.StyleController = this.StyleLabel3;
            this.lblPreseTelDati.TabIndex = 13;
            this.lblPreseTelDati.Text = "Numero prese telefono e/o dati";
            // 
            // sePreseTelDati
            // 
            this.sePreseTelDati.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePreseTelDati.Location = new System.Drawing.Point(224, 176);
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
            this.sePreseTelDati.StyleController = this.StyleText2Disabled;
            toolTipItem5.Text = "Numero di prese telefono e/o dati presenti nell\'unità abitativa";
            superToolTip8.Items.Add(toolTipItem5);
            this.sePreseTelDati.SuperTip = superToolTip8;
            this.sePreseTelDati.TabIndex = 14;
            this.sePreseTelDati.TabStop = false;
            this.sePreseTelDati.EditValueChanged += new System.EventHandler(this.sePreseTelDati_EditValueChanged);
            // 
            // seNumeroCircuiti
            // 
            this.seNumeroCircuiti.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seNumeroCircuiti.Location = new System.Drawing.Point(224, 128);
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
            this.seNumeroCircuiti.StyleController = this.StyleText2Disabled;
            toolTipItem2.Text = resources.GetString("toolTipItem2.Text");
            superToolTip6.Items.Add(toolTipItem2);
            this.seNumeroCircuiti.SuperTip = superToolTip6;
            this.seNumeroCircuiti.TabIndex = 10;
            this.seNumeroCircuiti.TabStop = false;
            this.seNumeroCircuiti.EditValueChanged += new System.EventHandler(this.seNumeroCircuiti_EditValueChanged);
            // 
            // lblNumeroCircuiti
            // 
            this.lblNumeroCircuiti.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.lblNumeroCircuiti.Appearance.Options.UseForeColor = true;
            this.lblNumeroCircuiti.Appearance.Options.UseTextOptions = true;
            this.lblNumeroCircuiti.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNumeroCircuiti.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNumeroCircuiti.Location = new System.Drawing.Point(24, 128);
            this.lblNumeroCircuiti.Name = "lblNumeroCircuiti";
            this.lblNumeroCircuiti.Size = new System.Drawing.Size(192, 20);
            this.lblNumeroCircuiti.StyleController = this.StyleLabel3;
            this.lblNumeroCircuiti.TabIndex = 9;
            this.lblNumeroCircuiti.Text = "Numero circuiti presenti";
            // 
            // cmbDimensionamentoImpianto
            // 
            this.cmbDimensionamentoImpianto.Location = new System.Drawing.Point(224, 24);
            this.cmbDimensionamentoImpianto.Name = "cmbDimensionamentoImpianto";
            this.cmbDimensionamentoImpianto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDimensionamentoImpianto.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non definito", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("fino a 3kW", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("≥ 6kW", 2, -1)});
            this.cmbDimensionamentoImpianto.Size = new System.Drawing.Size(104, 20);
            toolTipItem3.Text = resources.GetString("toolTipItem3.Text");
            superToolTip1.Items.Add(toolTipItem3);
            this.cmbDimensionamentoImpianto.SuperTip = superToolTip1;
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
            this.lblDimensionamentoImpianto.Location = new System.Drawing.Point(8, 24);
            this.lblDimensionamentoImpianto.Name = "lblDimensionamentoImpianto";
            this.lblDimensionamentoImpianto.Size = new System.Drawing.Size(208, 20);
            this.lblDimensionamentoImpianto.StyleController = this.StyleLabel3;
            this.lblDimensionamentoImpianto.TabIndex = 1;
            this.lblDimensionamentoImpianto.Text = "Potenza dimensionamento impianto";
            // 
            // seSezioneMontante
            // 
            this.seSezioneMontante.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seSezioneMontante.Location = new System.Drawing.Point(224, 48);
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
            this.seSezioneMontante.StyleController = this.StyleText2Disabled;
            toolTipItem7.Text = "Sezione del montante.";
            superToolTip5.Items.Add(toolTipItem7);
            this.seSezioneMontante.SuperTip = superToolTip5;
            this.seSezioneMontante.TabIndex = 4;
            this.seSezioneMontante.TabStop = false;
            this.seSezioneMontante.EditValueChanged += new System.EventHandler(this.seSezioneMontante_EditValueChanged);
            // 
            // cmbInterruttoreGeneralePresente
            // 
            this.cmbInterruttoreGeneralePresente.Location = new System.Drawing.Point(224, 72);
            this.cmbInterruttoreGeneralePresente.Name = "cmbInterruttoreGeneralePresente";
            this.cmbInterruttoreGeneralePresente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbInterruttoreGeneralePresente.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("No", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Si", 1, -1)});
            this.cmbInterruttoreGeneralePresente.Size = new System.Drawing.Size(104, 20);
            toolTipItem1.Text = "L\'unità abitativa deve essere dotata di uno o più quadri di distribuzione e di un" +
    " interruttore generale, facilmente accessibile all\'utente";
            superToolTip2.Items.Add(toolTipItem1);
            this.cmbInterruttoreGeneralePresente.SuperTip = superToolTip2;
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
            this.lblSezioneMontante.Location = new System.Drawing.Point(24, 48);
            this.lblSezioneMontante.Name = "lblSezioneMontante";
            this.lblSezioneMontante.Size = new System.Drawing.Size(192, 20);
            this.lblSezioneMontante.StyleController = this.StyleLabel3;
            this.lblSezioneMontante.TabIndex = 3;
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
            this.lblInterruttoreGeneralePresente.Location = new System.Drawing.Point(16, 72);
            this.lblInterruttoreGeneralePresente.Name = "lblInterruttoreGeneralePresente";
            this.lblInterruttoreGeneralePresente.Size = new System.Drawing.Size(200, 20);
            this.lblInterruttoreGeneralePresente.StyleController = this.StyleLabel3;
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
            this.lblLampadeEmergenza.Location = new System.Drawing.Point(24, 152);
            this.lblLampadeEmergenza.Name = "lblLampadeEmergenza";
            this.lblLampadeEmergenza.Size = new System.Drawing.Size(192, 20);
            this.lblLampadeEmergenza.StyleController = this.StyleLabel3;
            this.lblLampadeEmergenza.TabIndex = 11;
            this.lblLampadeEmergenza.Text = "Numero lampade emergenza";
            // 
            // cmbContinuitaServizio
            // 
            this.cmbContinuitaServizio.Location = new System.Drawing.Point(224, 96);
            this.cmbContinuitaServizio.Name = "cmbContinuitaServizio";
            this.cmbContinuitaServizio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbContinuitaServizio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("No", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Si", 1, -1)});
            this.cmbContinuitaServizio.Size = new System.Drawing.Size(104, 20);
            toolTipItem4.Text = "Al fine di garantire una sufficiente continuità di servizio, la protezione differ" +
    "enziale deve essere suddivisa su almeno due interruttori";
            superToolTip3.Items.Add(toolTipItem4);
            this.cmbContinuitaServizio.SuperTip = superToolTip3;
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
            this.seLampadeEmergenza.Location = new System.Drawing.Point(224, 152);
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
            this.seLampadeEmergenza.StyleController = this.StyleText2Disabled;
            toolTipItem6.Text = "Numero di lampade di emergenza presenti nell\'unità abitativa";
            superToolTip4.Items.Add(toolTipItem6);
            this.seLampadeEmergenza.SuperTip = superToolTip4;
            this.seLampadeEmergenza.TabIndex = 12;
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
            this.lblContinuitaServizio.Location = new System.Drawing.Point(24, 96);
            this.lblContinuitaServizio.Name = "lblContinuitaServizio";
            this.lblContinuitaServizio.Size = new System.Drawing.Size(192, 20);
            this.lblContinuitaServizio.StyleController = this.StyleLabel3;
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
            this.pnlBackDatiGenerali.Controls.Add(this.panelControlEx1);
            this.pnlBackDatiGenerali.Controls.Add(this.pnlRiepilogo);
            this.pnlBackDatiGenerali.Controls.Add(this.panelControl1);
            this.pnlBackDatiGenerali.Location = new System.Drawing.Point(4, 8);
            this.pnlBackDatiGenerali.Name = "pnlBackDatiGenerali";
            this.pnlBackDatiGenerali.Size = new System.Drawing.Size(768, 352);
            this.pnlBackDatiGenerali.TabIndex = 0;
            // 
            // panelControlEx1
            // 
            this.panelControlEx1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelControlEx1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx1.Controls.Add(this.lblPreseTelDati);
            this.panelControlEx1.Controls.Add(this.sePreseTelDati);
            this.panelControlEx1.Controls.Add(this.seNumeroCircuiti);
            this.panelControlEx1.Controls.Add(this.lblDimensionamentoImpianto);
            this.panelControlEx1.Controls.Add(this.lblNumeroCircuiti);
            this.panelControlEx1.Controls.Add(this.lblContinuitaServizio);
            this.panelControlEx1.Controls.Add(this.cmbDimensionamentoImpianto);
            this.panelControlEx1.Controls.Add(this.seLampadeEmergenza);
            this.panelControlEx1.Controls.Add(this.cmbContinuitaServizio);
            this.panelControlEx1.Controls.Add(this.lblLampadeEmergenza);
            this.panelControlEx1.Controls.Add(this.seSezioneMontante);
            this.panelControlEx1.Controls.Add(this.lblInterruttoreGeneralePresente);
            this.panelControlEx1.Controls.Add(this.cmbInterruttoreGeneralePresente);
            this.panelControlEx1.Controls.Add(this.lblSezioneMontante);
            this.panelControlEx1.Location = new System.Drawing.Point(8, 8);
            this.panelControlEx1.Name = "panelControlEx1";
            this.panelControlEx1.PanelLineStyleController = null;
            this.panelControlEx1.Size = new System.Drawing.Size(368, 200);
            this.panelControlEx1.TabIndex = 10;
            this.panelControlEx1.Title = "Dettagli unità abitativa";
            this.panelControlEx1.TitleStyleController = null;
            this.panelControlEx1.UseDefaultStyle = true;
            // 
            // pnlRiepilogo
            // 
            this.pnlRiepilogo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlRiepilogo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlRiepilogo.Controls.Add(this.gridCtrlDotazioni);
            this.pnlRiepilogo.Controls.Add(this.cmbNonCompatibileImpiantoTVCitofonoVideocitofono);
            this.pnlRiepilogo.Controls.Add(this.lblNonCompatibileImpiantoTVCitofonoVideocitofono);
            this.pnlRiepilogo.Location = new System.Drawing.Point(384, 8);
            this.pnlRiepilogo.Name = "pnlRiepilogo";
            this.pnlRiepilogo.PanelLineStyleController = null;
            this.pnlRiepilogo.Size = new System.Drawing.Size(384, 200);
            this.pnlRiepilogo.TabIndex = 10;
            this.pnlRiepilogo.Title = "Dotazioni unità abitativa";
            this.pnlRiepilogo.TitleStyleController = null;
            this.pnlRiepilogo.UseDefaultStyle = true;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.ctrlLivelloPrestazioni);
            this.panelControl1.Location = new System.Drawing.Point(8, 208);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(752, 144);
            this.panelControl1.TabIndex = 12;
            // 
            // ctrlLivelloPrestazioni
            // 
            this.ctrlLivelloPrestazioni.AutoScroll = true;
            this.ctrlLivelloPrestazioni.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlLivelloPrestazioni.Espandi = false;
            this.ctrlLivelloPrestazioni.HeaderVisible = false;
            this.ctrlLivelloPrestazioni.Livello = Praticus.Common.Enums.EnumLivelliPrestazione64_8V3.UNDEFINED;
            this.ctrlLivelloPrestazioni.Location = new System.Drawing.Point(176, 0);
            this.ctrlLivelloPrestazioni.Name = "ctrlLivelloPrestazioni";
            this.ctrlLivelloPrestazioni.ReadOnly = false;
            this.ctrlLivelloPrestazioni.Size = new System.Drawing.Size(400, 144);
            this.ctrlLivelloPrestazioni.TabIndex = 9;
            this.ctrlLivelloPrestazioni.Titolo = "Empty";
            // 
            // CtrlCEI648Passo2
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.HeaderVisible = false;
            this.Name = "CtrlCEI648Passo2";
            this.Size = new System.Drawing.Size(776, 360);
            this.Titolo = "Prestazioni CEI 64-8";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.StyleNormalText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StyleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StyleNormalText2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StyleNormalBold1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StyleNormalBold2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StyleText2Disabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StyleText2ReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StyleTextRequired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StyleLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StyleCheckDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlDotazioni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDotazioni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDotazionePresente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNonCompatibileImpiantoTVCitofonoVideocitofono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePreseTelDati.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroCircuiti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDimensionamentoImpianto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSezioneMontante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInterruttoreGeneralePresente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbContinuitaServizio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLampadeEmergenza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBackDatiGenerali)).EndInit();
            this.pnlBackDatiGenerali.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).EndInit();
            this.panelControlEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRiepilogo)).EndInit();
            this.pnlRiepilogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
        private DevExpress.XtraGrid.GridControl gridCtrlDotazioni;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDotazioni;
        private DevExpress.XtraGrid.Columns.GridColumn gcDotazioneDescrizione;
        private DevExpress.XtraGrid.Columns.GridColumn gcDotazionePresente;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repDotazionePresente;
        private System.Windows.Forms.ImageList imageListLivelli;
        private System.Windows.Forms.ImageList imageListEsito;
        private DevExpress.XtraEditors.PanelControl pnlBackDatiGenerali;
        private DevExpress.XtraEditors.LabelControl lblNonCompatibileImpiantoTVCitofonoVideocitofono;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbNonCompatibileImpiantoTVCitofonoVideocitofono;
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
		private DevExpress.XtraEditors.LabelControl lblPreseTelDati;
		private DevExpress.XtraEditors.SpinEdit sePreseTelDati;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private CtrlLivelloPrestazioni ctrlLivelloPrestazioni;
        private TitledPanel panelControlEx1;
        private TitledPanel pnlRiepilogo;
    }
}
