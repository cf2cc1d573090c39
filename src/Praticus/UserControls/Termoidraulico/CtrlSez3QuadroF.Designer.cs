using TitledPanel = App.Panels.TitledPanel;
namespace Praticus.UserControls.Termoidraulico
{
    partial class CtrlSez3QuadroF
    {
        private DevExpress.XtraEditors.StyleController styleControllerLabelGrassetto = new DevExpress.XtraEditors.StyleController();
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
            this.pnlGrid = new TitledPanel(this.components);
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.chkAppInstallateCE = new DevExpress.XtraEditors.CheckEdit();
            this.gridCtrlTotaliVentilazioneEAerazione = new DevExpress.XtraGrid.GridControl();
            this.gridViewTotaliVentilazioneEAerazione = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcColTotaleUbicazione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcColTotaleVentilazione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcColTotaleAerazione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.chkLocAerabili = new DevExpress.XtraEditors.CheckEdit();
            this.btnModificaTab5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAggiungiTab5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDuplicaTab5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnrimuoviTab5 = new DevExpress.XtraEditors.SimpleButton();
            this.gridRigheTabelle5 = new DevExpress.XtraGrid.GridControl();
            this.gridViewRigheTabella5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcRiferimentoTab5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUbicazioneTab5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcApparecchio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPortataTermocaTab5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTipoCollegamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAllacciatoPreesistente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVentilazione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAerazione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTotale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlApparecchiAllacciati = new TitledPanel(this.components);
            this.cmbPosizione = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkVentilazioneNonNecessaria = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtAltroApparecchio = new DevExpress.XtraEditors.TextEdit();
            this.chkPreesistentiMancanzaFiamma = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.seAerazioneDiretta = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.chkAerazioneCotturaDiretta = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.chkPosatiMancanzaFiamma = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkVentilazioneCottura = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.chkCappaElettrovettore = new DevExpress.XtraEditors.CheckEdit();
            this.chkCappaNaturale = new DevExpress.XtraEditors.CheckEdit();
            this.cmbTipoAerazioneForzata = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbTipoAerazioneNaturale = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.panelControlEx1 = new TitledPanel(this.components);
            this.seVentilazioneTipoA = new DevExpress.XtraEditors.SpinEdit();
            this.seAerazioneTipoADiretta = new DevExpress.XtraEditors.SpinEdit();
            this.chkAerazioneTipoADiretta = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.chkVentilazioneTipoA = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerIntestazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAppInstallateCE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlTotaliVentilazioneEAerazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTotaliVentilazioneEAerazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLocAerabili.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRigheTabelle5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRigheTabella5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlApparecchiAllacciati)).BeginInit();
            this.pnlApparecchiAllacciati.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPosizione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVentilazioneNonNecessaria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAltroApparecchio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreesistentiMancanzaFiamma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAerazioneDiretta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAerazioneCotturaDiretta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPosatiMancanzaFiamma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVentilazioneCottura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCappaElettrovettore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCappaNaturale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoAerazioneForzata.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoAerazioneNaturale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).BeginInit();
            this.panelControlEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seVentilazioneTipoA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAerazioneTipoADiretta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAerazioneTipoADiretta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVentilazioneTipoA.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlCenter);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(800, 520);
            // 
            // styleControllerIntestazione
            // 
            this.styleControllerIntestazione.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleControllerIntestazione.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleControllerIntestazione.Appearance.Options.UseBackColor = true;
            this.styleControllerIntestazione.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerTesto
            // 
            this.styleControllerTesto.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerTesto.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerCheck
            // 
            this.styleControllerCheck.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerCheck.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEditGrassetto
            // 
            this.styleControllerEditGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassetto.Appearance.Options.UseFont = true;
            this.styleControllerEditGrassetto.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassetto.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditGrassetto.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEditGrassetto.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEditGrassetto.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEditGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassetto.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEditGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEditGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassetto.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEditGrassetto.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassetto.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleControllerEditGrassetto.AppearanceReadOnly.Options.UseFont = true;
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
            // styleControllerLabelGrassetto
            // 
            this.styleControllerLabelGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLabelGrassetto.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerLabelGrassetto.Appearance.Options.UseFont = true;
            this.styleControllerLabelGrassetto.Appearance.Options.UseForeColor = true;
            this.styleControllerLabelGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLabelGrassetto.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerLabelGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLabelGrassetto.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerLabelGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLabelGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerLabelGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLabelGrassetto.AppearanceFocused.Options.UseFont = true;
            this.styleControllerLabelGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLabelGrassetto.AppearanceReadOnly.Options.UseFont = true;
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
            // pnlGrid
            // 
            this.pnlGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlGrid.Controls.Add(this.labelControl5);
            this.pnlGrid.Controls.Add(this.chkAppInstallateCE);
            this.pnlGrid.Controls.Add(this.gridCtrlTotaliVentilazioneEAerazione);
            this.pnlGrid.Controls.Add(this.labelControl12);
            this.pnlGrid.Controls.Add(this.labelControl3);
            this.pnlGrid.Controls.Add(this.chkLocAerabili);
            this.pnlGrid.Controls.Add(this.btnModificaTab5);
            this.pnlGrid.Controls.Add(this.btnAggiungiTab5);
            this.pnlGrid.Controls.Add(this.btnDuplicaTab5);
            this.pnlGrid.Controls.Add(this.btnrimuoviTab5);
            this.pnlGrid.Controls.Add(this.gridRigheTabelle5);
            this.pnlGrid.Location = new System.Drawing.Point(0, 8);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.PanelLineStyleController = null;
            this.pnlGrid.Size = new System.Drawing.Size(776, 248);
            this.pnlGrid.TabIndex = 1;
            this.pnlGrid.Title = "Sezione 3 - Quadro F: apparecchi previsti per la \"messa in servizio\" dell'impianto, posati o preesistenti";
            this.pnlGrid.TitleStyleController = null;
            this.pnlGrid.UseDefaultStyle = true;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(160, 232);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(552, 20);
            this.labelControl5.StyleController = this.styleControllerLabel;
            this.labelControl5.TabIndex = 57;
            this.labelControl5.Text = "Dichiaro che i locali di installazione degli apparecchi di tipo C sono aerati/aerabili";
            // 
            // chkAppInstallateCE
            // 
            this.chkAppInstallateCE.Location = new System.Drawing.Point(720, 208);
            this.chkAppInstallateCE.Name = "chkAppInstallateCE";
            this.chkAppInstallateCE.Properties.Caption = "";
            this.chkAppInstallateCE.Size = new System.Drawing.Size(16, 19);
            this.chkAppInstallateCE.StyleController = this.styleControllerCheck;
            this.chkAppInstallateCE.TabIndex = 56;
            this.chkAppInstallateCE.CheckedChanged += new System.EventHandler(this.ChkAppInstallateCE_CheckedChanged);
            // 
            // gridCtrlTotaliVentilazioneEAerazione
            // 
            this.gridCtrlTotaliVentilazioneEAerazione.Location = new System.Drawing.Point(432, 136);
            this.gridCtrlTotaliVentilazioneEAerazione.MainView = this.gridViewTotaliVentilazioneEAerazione;
            this.gridCtrlTotaliVentilazioneEAerazione.Name = "gridCtrlTotaliVentilazioneEAerazione";
            this.gridCtrlTotaliVentilazioneEAerazione.Size = new System.Drawing.Size(304, 72);
            this.gridCtrlTotaliVentilazioneEAerazione.TabIndex = 55;
            this.gridCtrlTotaliVentilazioneEAerazione.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTotaliVentilazioneEAerazione});
            // 
            // gridViewTotaliVentilazioneEAerazione
            // 
            this.gridViewTotaliVentilazioneEAerazione.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewTotaliVentilazioneEAerazione.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewTotaliVentilazioneEAerazione.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridViewTotaliVentilazioneEAerazione.ColumnPanelRowHeight = 32;
            this.gridViewTotaliVentilazioneEAerazione.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcColTotaleUbicazione,
            this.gcColTotaleVentilazione,
            this.gcColTotaleAerazione});
            this.gridViewTotaliVentilazioneEAerazione.GridControl = this.gridCtrlTotaliVentilazioneEAerazione;
            this.gridViewTotaliVentilazioneEAerazione.Name = "gridViewTotaliVentilazioneEAerazione";
            this.gridViewTotaliVentilazioneEAerazione.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewTotaliVentilazioneEAerazione.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewTotaliVentilazioneEAerazione.OptionsCustomization.AllowFilter = false;
            this.gridViewTotaliVentilazioneEAerazione.OptionsCustomization.AllowGroup = false;
            this.gridViewTotaliVentilazioneEAerazione.OptionsFilter.AllowFilterEditor = false;
            this.gridViewTotaliVentilazioneEAerazione.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewTotaliVentilazioneEAerazione.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewTotaliVentilazioneEAerazione.OptionsView.ShowGroupPanel = false;
            this.gridViewTotaliVentilazioneEAerazione.OptionsView.ShowIndicator = false;
            // 
            // gcColTotaleUbicazione
            // 
            this.gcColTotaleUbicazione.AppearanceHeader.Options.UseTextOptions = true;
            this.gcColTotaleUbicazione.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcColTotaleUbicazione.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcColTotaleUbicazione.Caption = "Ubicazione";
            this.gcColTotaleUbicazione.FieldName = "Ubicazione";
            this.gcColTotaleUbicazione.MinWidth = 50;
            this.gcColTotaleUbicazione.Name = "gcColTotaleUbicazione";
            this.gcColTotaleUbicazione.OptionsColumn.AllowEdit = false;
            this.gcColTotaleUbicazione.OptionsColumn.AllowFocus = false;
            this.gcColTotaleUbicazione.ToolTip = "Ubicazione della predisposizione (esterno balcone, esterno vano tecnico, cucina, soggiorno, monolocale, ecc.)";
            this.gcColTotaleUbicazione.Visible = true;
            this.gcColTotaleUbicazione.VisibleIndex = 0;
            this.gcColTotaleUbicazione.Width = 122;
            // 
            // gcColTotaleVentilazione
            // 
            this.gcColTotaleVentilazione.Caption = "Ventilazione (cm²)";
            this.gcColTotaleVentilazione.DisplayFormat.FormatString = "N2";
            this.gcColTotaleVentilazione.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcColTotaleVentilazione.FieldName = "Ventilazione";
            this.gcColTotaleVentilazione.MinWidth = 50;
            this.gcColTotaleVentilazione.Name = "gcColTotaleVentilazione";
            this.gcColTotaleVentilazione.OptionsColumn.AllowEdit = false;
            this.gcColTotaleVentilazione.OptionsColumn.FixedWidth = true;
            this.gcColTotaleVentilazione.Visible = true;
            this.gcColTotaleVentilazione.VisibleIndex = 1;
            this.gcColTotaleVentilazione.Width = 80;
            // 
            // gcColTotaleAerazione
            // 
            this.gcColTotaleAerazione.AppearanceHeader.Options.UseTextOptions = true;
            this.gcColTotaleAerazione.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcColTotaleAerazione.Caption = "Aerazione (cm²)";
            this.gcColTotaleAerazione.DisplayFormat.FormatString = "N2";
            this.gcColTotaleAerazione.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcColTotaleAerazione.FieldName = "Aerazione";
            this.gcColTotaleAerazione.MinWidth = 50;
            this.gcColTotaleAerazione.Name = "gcColTotaleAerazione";
            this.gcColTotaleAerazione.OptionsColumn.AllowEdit = false;
            this.gcColTotaleAerazione.OptionsColumn.FixedWidth = true;
            this.gcColTotaleAerazione.Visible = true;
            this.gcColTotaleAerazione.VisibleIndex = 2;
            this.gcColTotaleAerazione.Width = 93;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.Location = new System.Drawing.Point(112, 136);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(312, 20);
            this.labelControl12.StyleController = this.styleControllerLabel;
            this.labelControl12.TabIndex = 54;
            this.labelControl12.Text = "Totali ventilazione e aerazione dei locali con più apparecchi (cm²)";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(160, 208);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(552, 20);
            this.labelControl3.StyleController = this.styleControllerLabel;
            this.labelControl3.TabIndex = 52;
            this.labelControl3.Text = "Dichiaro che le apparecchiature installate sono provviste di marcatura CE e predisposte per il tipo di gas utilizzato";
            // 
            // chkLocAerabili
            // 
            this.chkLocAerabili.Location = new System.Drawing.Point(720, 232);
            this.chkLocAerabili.Name = "chkLocAerabili";
            this.chkLocAerabili.Properties.Caption = "";
            this.chkLocAerabili.Size = new System.Drawing.Size(24, 19);
            this.chkLocAerabili.StyleController = this.styleControllerCheck;
            this.chkLocAerabili.TabIndex = 51;
            this.chkLocAerabili.CheckedChanged += new System.EventHandler(this.ChkLocAerabili_CheckedChanged);
            // 
            // btnModificaTab5
            // 
            this.btnModificaTab5.ImageOptions.Image = global::Praticus.Properties.Resources.Dettagli;
            this.btnModificaTab5.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnModificaTab5.Location = new System.Drawing.Point(744, 92);
            this.btnModificaTab5.Name = "btnModificaTab5";
            this.btnModificaTab5.Size = new System.Drawing.Size(24, 24);
            this.btnModificaTab5.TabIndex = 3;
            this.btnModificaTab5.ToolTip = "Dettagli apparecchio";
            this.btnModificaTab5.Click += new System.EventHandler(this.BtnDettagliSez3QuadroF_Click);
            // 
            // btnAggiungiTab5
            // 
            this.btnAggiungiTab5.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnAggiungiTab5.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAggiungiTab5.Location = new System.Drawing.Point(744, 28);
            this.btnAggiungiTab5.Name = "btnAggiungiTab5";
            this.btnAggiungiTab5.Size = new System.Drawing.Size(24, 24);
            this.btnAggiungiTab5.TabIndex = 1;
            this.btnAggiungiTab5.ToolTip = "Aggiungi apparecchio";
            this.btnAggiungiTab5.Click += new System.EventHandler(this.BtnAggiungiSez3QuadroF_Click);
            // 
            // btnDuplicaTab5
            // 
            this.btnDuplicaTab5.ImageOptions.Image = global::Praticus.Properties.Resources.DuplicaNodo;
            this.btnDuplicaTab5.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDuplicaTab5.Location = new System.Drawing.Point(744, 124);
            this.btnDuplicaTab5.Name = "btnDuplicaTab5";
            this.btnDuplicaTab5.Size = new System.Drawing.Size(24, 24);
            this.btnDuplicaTab5.TabIndex = 4;
            this.btnDuplicaTab5.ToolTip = "Duplica apparecchio";
            this.btnDuplicaTab5.Click += new System.EventHandler(this.BtnDuplicaSez3QuadroF_Click);
            // 
            // btnrimuoviTab5
            // 
            this.btnrimuoviTab5.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnrimuoviTab5.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnrimuoviTab5.Location = new System.Drawing.Point(744, 60);
            this.btnrimuoviTab5.Name = "btnrimuoviTab5";
            this.btnrimuoviTab5.Size = new System.Drawing.Size(24, 24);
            this.btnrimuoviTab5.TabIndex = 2;
            this.btnrimuoviTab5.ToolTip = "Rimuovi apparecchio";
            this.btnrimuoviTab5.Click += new System.EventHandler(this.BtnRimuoviSez3QuadroF_Click);
            // 
            // gridRigheTabelle5
            // 
            this.gridRigheTabelle5.Location = new System.Drawing.Point(8, 28);
            this.gridRigheTabelle5.MainView = this.gridViewRigheTabella5;
            this.gridRigheTabelle5.Name = "gridRigheTabelle5";
            this.gridRigheTabelle5.Size = new System.Drawing.Size(728, 104);
            this.gridRigheTabelle5.TabIndex = 0;
            this.gridRigheTabelle5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRigheTabella5});
            // 
            // gridViewRigheTabella5
            // 
            this.gridViewRigheTabella5.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewRigheTabella5.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewRigheTabella5.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridViewRigheTabella5.ColumnPanelRowHeight = 32;
            this.gridViewRigheTabella5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcRiferimentoTab5,
            this.gcUbicazioneTab5,
            this.gcApparecchio,
            this.gcTipo,
            this.gcPortataTermocaTab5,
            this.gcTipoCollegamento,
            this.gcAllacciatoPreesistente,
            this.gcVentilazione,
            this.gcAerazione,
            this.gcTotale});
            this.gridViewRigheTabella5.GridControl = this.gridRigheTabelle5;
            this.gridViewRigheTabella5.Name = "gridViewRigheTabella5";
            this.gridViewRigheTabella5.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewRigheTabella5.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewRigheTabella5.OptionsCustomization.AllowFilter = false;
            this.gridViewRigheTabella5.OptionsCustomization.AllowGroup = false;
            this.gridViewRigheTabella5.OptionsFilter.AllowFilterEditor = false;
            this.gridViewRigheTabella5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewRigheTabella5.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewRigheTabella5.OptionsView.ShowGroupPanel = false;
            this.gridViewRigheTabella5.OptionsView.ShowIndicator = false;
            // 
            // gcRiferimentoTab5
            // 
            this.gcRiferimentoTab5.AppearanceHeader.Options.UseTextOptions = true;
            this.gcRiferimentoTab5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcRiferimentoTab5.Caption = "Rif.";
            this.gcRiferimentoTab5.FieldName = "Riferimento";
            this.gcRiferimentoTab5.MinWidth = 50;
            this.gcRiferimentoTab5.Name = "gcRiferimentoTab5";
            this.gcRiferimentoTab5.OptionsColumn.AllowEdit = false;
            this.gcRiferimentoTab5.Visible = true;
            this.gcRiferimentoTab5.VisibleIndex = 0;
            this.gcRiferimentoTab5.Width = 50;
            // 
            // gcUbicazioneTab5
            // 
            this.gcUbicazioneTab5.AppearanceHeader.Options.UseTextOptions = true;
            this.gcUbicazioneTab5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcUbicazioneTab5.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcUbicazioneTab5.Caption = "Ubicazione";
            this.gcUbicazioneTab5.FieldName = "Ubicazione";
            this.gcUbicazioneTab5.MinWidth = 50;
            this.gcUbicazioneTab5.Name = "gcUbicazioneTab5";
            this.gcUbicazioneTab5.OptionsColumn.AllowEdit = false;
            this.gcUbicazioneTab5.ToolTip = "Ubicazione della predisposizione (esterno balcone, esterno vano tecnico, cucina, soggiorno, monolocale, ecc.)";
            this.gcUbicazioneTab5.Visible = true;
            this.gcUbicazioneTab5.VisibleIndex = 1;
            this.gcUbicazioneTab5.Width = 60;
            // 
            // gcApparecchio
            // 
            this.gcApparecchio.Caption = "Apparecchio";
            this.gcApparecchio.FieldName = "Descrizione";
            this.gcApparecchio.MinWidth = 50;
            this.gcApparecchio.Name = "gcApparecchio";
            this.gcApparecchio.OptionsColumn.AllowEdit = false;
            this.gcApparecchio.Visible = true;
            this.gcApparecchio.VisibleIndex = 2;
            this.gcApparecchio.Width = 82;
            // 
            // gcTipo
            // 
            this.gcTipo.Caption = "Tipo";
            this.gcTipo.FieldName = "Tipo";
            this.gcTipo.MinWidth = 40;
            this.gcTipo.Name = "gcTipo";
            this.gcTipo.OptionsColumn.AllowEdit = false;
            this.gcTipo.Visible = true;
            this.gcTipo.VisibleIndex = 3;
            this.gcTipo.Width = 48;
            // 
            // gcPortataTermocaTab5
            // 
            this.gcPortataTermocaTab5.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPortataTermocaTab5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPortataTermocaTab5.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcPortataTermocaTab5.Caption = "Portata termica (kW)";
            this.gcPortataTermocaTab5.DisplayFormat.FormatString = "N2";
            this.gcPortataTermocaTab5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcPortataTermocaTab5.FieldName = "Portata";
            this.gcPortataTermocaTab5.MinWidth = 50;
            this.gcPortataTermocaTab5.Name = "gcPortataTermocaTab5";
            this.gcPortataTermocaTab5.OptionsColumn.AllowEdit = false;
            this.gcPortataTermocaTab5.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcPortataTermocaTab5.Visible = true;
            this.gcPortataTermocaTab5.VisibleIndex = 4;
            this.gcPortataTermocaTab5.Width = 74;
            // 
            // gcTipoCollegamento
            // 
            this.gcTipoCollegamento.Caption = "Tipo collegamento previsto/preesistente";
            this.gcTipoCollegamento.FieldName = "TipoCollegamento";
            this.gcTipoCollegamento.MinWidth = 50;
            this.gcTipoCollegamento.Name = "gcTipoCollegamento";
            this.gcTipoCollegamento.OptionsColumn.AllowEdit = false;
            this.gcTipoCollegamento.Visible = true;
            this.gcTipoCollegamento.VisibleIndex = 5;
            this.gcTipoCollegamento.Width = 117;
            // 
            // gcAllacciatoPreesistente
            // 
            this.gcAllacciatoPreesistente.Caption = "Posato / Preesistente";
            this.gcAllacciatoPreesistente.FieldName = "AllacciatoTxt";
            this.gcAllacciatoPreesistente.MinWidth = 50;
            this.gcAllacciatoPreesistente.Name = "gcAllacciatoPreesistente";
            this.gcAllacciatoPreesistente.OptionsColumn.AllowEdit = false;
            this.gcAllacciatoPreesistente.Visible = true;
            this.gcAllacciatoPreesistente.VisibleIndex = 6;
            this.gcAllacciatoPreesistente.Width = 73;
            // 
            // gcVentilazione
            // 
            this.gcVentilazione.Caption = "Ventilazione (cm²)";
            this.gcVentilazione.DisplayFormat.FormatString = "N2";
            this.gcVentilazione.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcVentilazione.FieldName = "Ventilazione";
            this.gcVentilazione.MinWidth = 50;
            this.gcVentilazione.Name = "gcVentilazione";
            this.gcVentilazione.Visible = true;
            this.gcVentilazione.VisibleIndex = 7;
            this.gcVentilazione.Width = 73;
            // 
            // gcAerazione
            // 
            this.gcAerazione.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAerazione.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcAerazione.Caption = "Aerazione (cm²)";
            this.gcAerazione.DisplayFormat.FormatString = "N2";
            this.gcAerazione.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcAerazione.FieldName = "Aerazione";
            this.gcAerazione.MinWidth = 60;
            this.gcAerazione.Name = "gcAerazione";
            this.gcAerazione.Visible = true;
            this.gcAerazione.VisibleIndex = 8;
            this.gcAerazione.Width = 100;
            // 
            // gcTotale
            // 
            this.gcTotale.Caption = "Totale (cm²)";
            this.gcTotale.FieldName = "TotaleArVent";
            this.gcTotale.Name = "gcTotale";
            this.gcTotale.Visible = true;
            this.gcTotale.VisibleIndex = 9;
            this.gcTotale.Width = 73;
            // 
            // pnlApparecchiAllacciati
            // 
            this.pnlApparecchiAllacciati.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlApparecchiAllacciati.Controls.Add(this.cmbPosizione);
            this.pnlApparecchiAllacciati.Controls.Add(this.chkVentilazioneNonNecessaria);
            this.pnlApparecchiAllacciati.Controls.Add(this.labelControl14);
            this.pnlApparecchiAllacciati.Controls.Add(this.labelControl9);
            this.pnlApparecchiAllacciati.Controls.Add(this.labelControl8);
            this.pnlApparecchiAllacciati.Controls.Add(this.txtAltroApparecchio);
            this.pnlApparecchiAllacciati.Controls.Add(this.chkPreesistentiMancanzaFiamma);
            this.pnlApparecchiAllacciati.Controls.Add(this.labelControl7);
            this.pnlApparecchiAllacciati.Controls.Add(this.seAerazioneDiretta);
            this.pnlApparecchiAllacciati.Controls.Add(this.labelControl11);
            this.pnlApparecchiAllacciati.Controls.Add(this.chkAerazioneCotturaDiretta);
            this.pnlApparecchiAllacciati.Controls.Add(this.labelControl4);
            this.pnlApparecchiAllacciati.Controls.Add(this.chkPosatiMancanzaFiamma);
            this.pnlApparecchiAllacciati.Controls.Add(this.labelControl1);
            this.pnlApparecchiAllacciati.Controls.Add(this.chkVentilazioneCottura);
            this.pnlApparecchiAllacciati.Controls.Add(this.labelControl2);
            this.pnlApparecchiAllacciati.Controls.Add(this.labelControl10);
            this.pnlApparecchiAllacciati.Controls.Add(this.chkCappaElettrovettore);
            this.pnlApparecchiAllacciati.Controls.Add(this.chkCappaNaturale);
            this.pnlApparecchiAllacciati.Controls.Add(this.cmbTipoAerazioneForzata);
            this.pnlApparecchiAllacciati.Controls.Add(this.cmbTipoAerazioneNaturale);
            this.pnlApparecchiAllacciati.Location = new System.Drawing.Point(0, 264);
            this.pnlApparecchiAllacciati.Name = "pnlApparecchiAllacciati";
            this.pnlApparecchiAllacciati.PanelLineStyleController = null;
            this.pnlApparecchiAllacciati.Size = new System.Drawing.Size(776, 172);
            this.pnlApparecchiAllacciati.TabIndex = 0;
            this.pnlApparecchiAllacciati.Title = "Apparecchi di cottura posati o preesistenti (specificità)";
            this.pnlApparecchiAllacciati.TitleStyleController = null;
            this.pnlApparecchiAllacciati.UseDefaultStyle = true;
            // 
            // cmbPosizione
            // 
            this.cmbPosizione.EditValue = "";
            this.cmbPosizione.Location = new System.Drawing.Point(624, 128);
            this.cmbPosizione.Name = "cmbPosizione";
            this.cmbPosizione.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPosizione.Properties.DropDownRows = 3;
            this.cmbPosizione.Properties.Items.AddRange(new object[] {
            "",
            "in basso",
            "in alto"});
            this.cmbPosizione.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbPosizione.Size = new System.Drawing.Size(120, 20);
            this.cmbPosizione.StyleController = this.styleControllerEdit;
            this.cmbPosizione.TabIndex = 81;
            this.cmbPosizione.ToolTip = "Posizione apertura aerazione/esalazione diretta all'esterno con superficie effettiva (cm²)";
            this.cmbPosizione.SelectedIndexChanged += new System.EventHandler(this.cmbPosizione_SelectedIndexChanged);
            // 
            // chkVentilazioneNonNecessaria
            // 
            this.chkVentilazioneNonNecessaria.Location = new System.Drawing.Point(728, 52);
            this.chkVentilazioneNonNecessaria.Name = "chkVentilazioneNonNecessaria";
            this.chkVentilazioneNonNecessaria.Properties.Caption = "";
            this.chkVentilazioneNonNecessaria.Size = new System.Drawing.Size(24, 19);
            this.chkVentilazioneNonNecessaria.StyleController = this.styleControllerCheck;
            this.chkVentilazioneNonNecessaria.TabIndex = 79;
            this.chkVentilazioneNonNecessaria.ToolTip = "Spuntare se  non è necessaria l'apertura di ventilazione";
            this.chkVentilazioneNonNecessaria.CheckedChanged += new System.EventHandler(this.ChkVentilazioneNonNecessaria_CheckedChanged);
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.Location = new System.Drawing.Point(464, 52);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(256, 20);
            this.labelControl14.StyleController = this.styleControllerLabel;
            this.labelControl14.TabIndex = 80;
            this.labelControl14.Text = "Apertura di ventilazione non necessaria";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(504, 128);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(112, 20);
            this.labelControl9.StyleController = this.styleControllerLabel;
            this.labelControl9.TabIndex = 77;
            this.labelControl9.Text = "Posizionata";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(536, 152);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 20);
            this.labelControl8.StyleController = this.styleControllerLabel;
            this.labelControl8.TabIndex = 76;
            this.labelControl8.Text = "Altro";
            // 
            // txtAltroApparecchio
            // 
            this.txtAltroApparecchio.Location = new System.Drawing.Point(568, 152);
            this.txtAltroApparecchio.Name = "txtAltroApparecchio";
            this.txtAltroApparecchio.Size = new System.Drawing.Size(176, 20);
            this.txtAltroApparecchio.TabIndex = 75;
            this.txtAltroApparecchio.ToolTip = "Specificare altri apparecchi di cottura allacciati o preesistenti";
            this.txtAltroApparecchio.EditValueChanged += new System.EventHandler(this.TxtAltroApparecchio_EditValueChanged);
            // 
            // chkPreesistentiMancanzaFiamma
            // 
            this.chkPreesistentiMancanzaFiamma.Location = new System.Drawing.Point(392, 52);
            this.chkPreesistentiMancanzaFiamma.Name = "chkPreesistentiMancanzaFiamma";
            this.chkPreesistentiMancanzaFiamma.Properties.Caption = "";
            this.chkPreesistentiMancanzaFiamma.Size = new System.Drawing.Size(24, 19);
            this.chkPreesistentiMancanzaFiamma.StyleController = this.styleControllerCheck;
            this.chkPreesistentiMancanzaFiamma.TabIndex = 73;
            this.chkPreesistentiMancanzaFiamma.ToolTip = "Spuntare se i piani cottura sono dotati di dispositivi di controllo per mancanza fiamma";
            this.chkPreesistentiMancanzaFiamma.CheckedChanged += new System.EventHandler(this.ChkPreesistenti_CheckedChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(-40, 52);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(424, 20);
            this.labelControl7.StyleController = this.styleControllerLabel;
            this.labelControl7.TabIndex = 74;
            this.labelControl7.Text = "Piani cottura preesistenti dotati di dispositivi di controllo per mancanza fiamma";
            // 
            // seAerazioneDiretta
            // 
            this.seAerazioneDiretta.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seAerazioneDiretta.Location = new System.Drawing.Point(424, 123);
            this.seAerazioneDiretta.Name = "seAerazioneDiretta";
            this.seAerazioneDiretta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seAerazioneDiretta.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seAerazioneDiretta.Properties.Mask.EditMask = "N2";
            this.seAerazioneDiretta.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seAerazioneDiretta.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.seAerazioneDiretta.Size = new System.Drawing.Size(56, 20);
            this.seAerazioneDiretta.StyleController = this.styleControllerEdit;
            this.seAerazioneDiretta.TabIndex = 9;
            this.seAerazioneDiretta.ToolTip = "Apertura aerazione verso esterno (cm²)";
            this.seAerazioneDiretta.EditValueChanged += new System.EventHandler(this.SeAerazioneDiretta_EditValueChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Location = new System.Drawing.Point(-16, 124);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(400, 20);
            this.labelControl11.StyleController = this.styleControllerLabel;
            this.labelControl11.TabIndex = 72;
            this.labelControl11.Text = "Apertura aerazione/esalazione diretta all'esterno con superficie effettiva (cm²)";
            // 
            // chkAerazioneCotturaDiretta
            // 
            this.chkAerazioneCotturaDiretta.Location = new System.Drawing.Point(392, 124);
            this.chkAerazioneCotturaDiretta.Name = "chkAerazioneCotturaDiretta";
            this.chkAerazioneCotturaDiretta.Properties.Caption = "";
            this.chkAerazioneCotturaDiretta.Size = new System.Drawing.Size(24, 19);
            this.chkAerazioneCotturaDiretta.StyleController = this.styleControllerCheck;
            this.chkAerazioneCotturaDiretta.TabIndex = 8;
            this.chkAerazioneCotturaDiretta.CheckedChanged += new System.EventHandler(this.ChkAerazioneDiretta_CheckedChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(0, 76);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(384, 20);
            this.labelControl4.StyleController = this.styleControllerLabel;
            this.labelControl4.TabIndex = 58;
            this.labelControl4.Text = "Cappa a flusso forzato o elettroventilatore con esalazione esterna tramite";
            // 
            // chkPosatiMancanzaFiamma
            // 
            this.chkPosatiMancanzaFiamma.Location = new System.Drawing.Point(392, 28);
            this.chkPosatiMancanzaFiamma.Name = "chkPosatiMancanzaFiamma";
            this.chkPosatiMancanzaFiamma.Properties.Caption = "";
            this.chkPosatiMancanzaFiamma.Size = new System.Drawing.Size(24, 19);
            this.chkPosatiMancanzaFiamma.StyleController = this.styleControllerCheck;
            this.chkPosatiMancanzaFiamma.TabIndex = 3;
            this.chkPosatiMancanzaFiamma.ToolTip = "Spuntare se i piani cottura sono dotati di dispositivi di controllo per mancanza fiamma";
            this.chkPosatiMancanzaFiamma.CheckedChanged += new System.EventHandler(this.CkMancanzaFiamma_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(-16, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(400, 20);
            this.labelControl1.StyleController = this.styleControllerLabel;
            this.labelControl1.TabIndex = 54;
            this.labelControl1.Text = "Piani cottura posati dotati di dispositivi di controllo per mancanza fiamma";
            // 
            // chkVentilazioneCottura
            // 
            this.chkVentilazioneCottura.Location = new System.Drawing.Point(392, 148);
            this.chkVentilazioneCottura.Name = "chkVentilazioneCottura";
            this.chkVentilazioneCottura.Properties.Caption = "";
            this.chkVentilazioneCottura.Size = new System.Drawing.Size(24, 19);
            this.chkVentilazioneCottura.StyleController = this.styleControllerCheck;
            this.chkVentilazioneCottura.TabIndex = 0;
            this.chkVentilazioneCottura.CheckedChanged += new System.EventHandler(this.ChkAperturaVentilazioneSupAttiva_CheckedChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(40, 148);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(344, 20);
            this.labelControl2.StyleController = this.styleControllerLabel;
            this.labelControl2.TabIndex = 56;
            this.labelControl2.Text = "Sistema di ventilazione meccanica VMC (appendice B - UNI 7129-2)";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Location = new System.Drawing.Point(112, 100);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(272, 20);
            this.labelControl10.StyleController = this.styleControllerLabel;
            this.labelControl10.TabIndex = 66;
            this.labelControl10.Text = "Cappa a flusso naturale con esalazione esterna tramite";
            // 
            // chkCappaElettrovettore
            // 
            this.chkCappaElettrovettore.Location = new System.Drawing.Point(392, 76);
            this.chkCappaElettrovettore.Name = "chkCappaElettrovettore";
            this.chkCappaElettrovettore.Properties.Caption = "";
            this.chkCappaElettrovettore.Size = new System.Drawing.Size(24, 19);
            this.chkCappaElettrovettore.StyleController = this.styleControllerCheck;
            this.chkCappaElettrovettore.TabIndex = 4;
            this.chkCappaElettrovettore.CheckedChanged += new System.EventHandler(this.ChkCappaElettrovettore_CheckedChanged);
            // 
            // chkCappaNaturale
            // 
            this.chkCappaNaturale.Location = new System.Drawing.Point(392, 100);
            this.chkCappaNaturale.Name = "chkCappaNaturale";
            this.chkCappaNaturale.Properties.Caption = "";
            this.chkCappaNaturale.Size = new System.Drawing.Size(24, 19);
            this.chkCappaNaturale.StyleController = this.styleControllerCheck;
            this.chkCappaNaturale.TabIndex = 6;
            this.chkCappaNaturale.CheckedChanged += new System.EventHandler(this.ChkCappaNaturale_CheckedChanged);
            // 
            // cmbTipoAerazioneForzata
            // 
            this.cmbTipoAerazioneForzata.EditValue = "camino singolo";
            this.cmbTipoAerazioneForzata.Location = new System.Drawing.Point(424, 75);
            this.cmbTipoAerazioneForzata.Name = "cmbTipoAerazioneForzata";
            this.cmbTipoAerazioneForzata.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoAerazioneForzata.Properties.DropDownRows = 2;
            this.cmbTipoAerazioneForzata.Properties.Items.AddRange(new object[] {
            "camino singolo",
            "diretta all'esterno"});
            this.cmbTipoAerazioneForzata.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbTipoAerazioneForzata.Size = new System.Drawing.Size(120, 20);
            this.cmbTipoAerazioneForzata.StyleController = this.styleControllerEdit;
            this.cmbTipoAerazioneForzata.TabIndex = 5;
            this.cmbTipoAerazioneForzata.ToolTip = "Tipologia di espulsione fumi all'esterno";
            this.cmbTipoAerazioneForzata.EditValueChanged += new System.EventHandler(this.CmbTipoAerazioneForzata_SelectedIndexChanged);
            // 
            // cmbTipoAerazioneNaturale
            // 
            this.cmbTipoAerazioneNaturale.EditValue = "canna collettiva";
            this.cmbTipoAerazioneNaturale.Location = new System.Drawing.Point(424, 99);
            this.cmbTipoAerazioneNaturale.Name = "cmbTipoAerazioneNaturale";
            this.cmbTipoAerazioneNaturale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoAerazioneNaturale.Properties.DropDownRows = 2;
            this.cmbTipoAerazioneNaturale.Properties.Items.AddRange(new object[] {
            "canna collettiva",
            "diretto all'esterno"});
            this.cmbTipoAerazioneNaturale.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbTipoAerazioneNaturale.Size = new System.Drawing.Size(120, 20);
            this.cmbTipoAerazioneNaturale.StyleController = this.styleControllerEdit;
            this.cmbTipoAerazioneNaturale.TabIndex = 7;
            this.cmbTipoAerazioneNaturale.ToolTip = "Tipologia di espulsione fumi all'esterno";
            this.cmbTipoAerazioneNaturale.EditValueChanged += new System.EventHandler(this.CmbTipoAerazioneNaturale_SelectedIndexChanged);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCenter.Controls.Add(this.panelControlEx1);
            this.pnlCenter.Controls.Add(this.pnlGrid);
            this.pnlCenter.Controls.Add(this.pnlApparecchiAllacciati);
            this.pnlCenter.Location = new System.Drawing.Point(0, 0);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(789, 520);
            this.pnlCenter.TabIndex = 2;
            // 
            // panelControlEx1
            // 
            this.panelControlEx1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx1.Controls.Add(this.seVentilazioneTipoA);
            this.panelControlEx1.Controls.Add(this.seAerazioneTipoADiretta);
            this.panelControlEx1.Controls.Add(this.chkAerazioneTipoADiretta);
            this.panelControlEx1.Controls.Add(this.labelControl6);
            this.panelControlEx1.Controls.Add(this.chkVentilazioneTipoA);
            this.panelControlEx1.Controls.Add(this.labelControl13);
            this.panelControlEx1.Location = new System.Drawing.Point(0, 440);
            this.panelControlEx1.Name = "panelControlEx1";
            this.panelControlEx1.PanelLineStyleController = null;
            this.panelControlEx1.Size = new System.Drawing.Size(776, 72);
            this.panelControlEx1.TabIndex = 2;
            this.panelControlEx1.Title = "Apparecchi di tipo A per interno posati o preesistenti (specificità)";
            this.panelControlEx1.TitleStyleController = null;
            this.panelControlEx1.UseDefaultStyle = true;
            // 
            // seVentilazioneTipoA
            // 
            this.seVentilazioneTipoA.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seVentilazioneTipoA.Location = new System.Drawing.Point(688, 28);
            this.seVentilazioneTipoA.Name = "seVentilazioneTipoA";
            this.seVentilazioneTipoA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seVentilazioneTipoA.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seVentilazioneTipoA.Properties.Mask.EditMask = "N2";
            this.seVentilazioneTipoA.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seVentilazioneTipoA.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.seVentilazioneTipoA.Size = new System.Drawing.Size(56, 20);
            this.seVentilazioneTipoA.StyleController = this.styleControllerEdit;
            this.seVentilazioneTipoA.TabIndex = 76;
            this.seVentilazioneTipoA.ToolTip = "Superficie effettiva apertura di ventilazione (cm²)";
            this.seVentilazioneTipoA.EditValueChanged += new System.EventHandler(this.SeAperturaVentilazioneTipoA_EditValueChanged);
            // 
            // seAerazioneTipoADiretta
            // 
            this.seAerazioneTipoADiretta.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seAerazioneTipoADiretta.Location = new System.Drawing.Point(688, 52);
            this.seAerazioneTipoADiretta.Name = "seAerazioneTipoADiretta";
            this.seAerazioneTipoADiretta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seAerazioneTipoADiretta.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seAerazioneTipoADiretta.Properties.Mask.EditMask = "N2";
            this.seAerazioneTipoADiretta.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seAerazioneTipoADiretta.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.seAerazioneTipoADiretta.Size = new System.Drawing.Size(56, 20);
            this.seAerazioneTipoADiretta.StyleController = this.styleControllerEdit;
            this.seAerazioneTipoADiretta.TabIndex = 75;
            this.seAerazioneTipoADiretta.ToolTip = "Superficie effettiva apertura di aerazione/esalazione diretta all'esterno (cm²)";
            this.seAerazioneTipoADiretta.EditValueChanged += new System.EventHandler(this.SeAperturaAerazioneVersoEsternoTipoA_EditValueChanged);
            // 
            // chkAerazioneTipoADiretta
            // 
            this.chkAerazioneTipoADiretta.Location = new System.Drawing.Point(656, 53);
            this.chkAerazioneTipoADiretta.Name = "chkAerazioneTipoADiretta";
            this.chkAerazioneTipoADiretta.Properties.Caption = "";
            this.chkAerazioneTipoADiretta.Size = new System.Drawing.Size(24, 19);
            this.chkAerazioneTipoADiretta.StyleController = this.styleControllerCheck;
            this.chkAerazioneTipoADiretta.TabIndex = 73;
            this.chkAerazioneTipoADiretta.ToolTip = "Spuntare per indicare la superficie effettiva della apertura di aerazione/esalazione diretta all'esterno";
            this.chkAerazioneTipoADiretta.CheckedChanged += new System.EventHandler(this.ChkAperturaAerazioneVersoEsternoTipoAPresente_CheckedChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(32, 52);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(616, 20);
            this.labelControl6.StyleController = this.styleControllerLabel;
            this.labelControl6.TabIndex = 74;
            this.labelControl6.Text = "Apertura di aerazione/esalazione diretta all'esterno con superficie effettiva (cm²)";
            // 
            // chkVentilazioneTipoA
            // 
            this.chkVentilazioneTipoA.Location = new System.Drawing.Point(656, 29);
            this.chkVentilazioneTipoA.Name = "chkVentilazioneTipoA";
            this.chkVentilazioneTipoA.Properties.Caption = "";
            this.chkVentilazioneTipoA.Size = new System.Drawing.Size(24, 19);
            this.chkVentilazioneTipoA.StyleController = this.styleControllerCheck;
            this.chkVentilazioneTipoA.TabIndex = 3;
            this.chkVentilazioneTipoA.ToolTip = "Spuntare per indicare la superficie effettiva della apertura di ventilazione";
            this.chkVentilazioneTipoA.CheckedChanged += new System.EventHandler(this.ChkAperturaVentilazioneTipoAPresente_CheckedChanged);
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.Location = new System.Drawing.Point(32, 28);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(616, 20);
            this.labelControl13.StyleController = this.styleControllerLabel;
            this.labelControl13.TabIndex = 54;
            this.labelControl13.Text = "Apertura di ventilazione con superficie effettiva (cm²)";
            // 
            // CtrlSez3QuadroF
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.HeaderVisible = false;
            this.Name = "CtrlSez3QuadroF";
            this.Size = new System.Drawing.Size(800, 520);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerIntestazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAppInstallateCE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlTotaliVentilazioneEAerazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTotaliVentilazioneEAerazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLocAerabili.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRigheTabelle5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRigheTabella5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlApparecchiAllacciati)).EndInit();
            this.pnlApparecchiAllacciati.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbPosizione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVentilazioneNonNecessaria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAltroApparecchio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreesistentiMancanzaFiamma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAerazioneDiretta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAerazioneCotturaDiretta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPosatiMancanzaFiamma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVentilazioneCottura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCappaElettrovettore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCappaNaturale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoAerazioneForzata.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoAerazioneNaturale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).EndInit();
            this.panelControlEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seVentilazioneTipoA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAerazioneTipoADiretta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAerazioneTipoADiretta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVentilazioneTipoA.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TitledPanel pnlGrid;
        private TitledPanel pnlApparecchiAllacciati;
        private DevExpress.XtraEditors.SpinEdit seAerazioneDiretta;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CheckEdit chkAerazioneCotturaDiretta;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit chkPosatiMancanzaFiamma;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chkVentilazioneCottura;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CheckEdit chkCappaElettrovettore;
        private DevExpress.XtraEditors.CheckEdit chkCappaNaturale;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTipoAerazioneForzata;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTipoAerazioneNaturale;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit chkLocAerabili;
        private DevExpress.XtraEditors.SimpleButton btnModificaTab5;
        private DevExpress.XtraEditors.SimpleButton btnAggiungiTab5;
        private DevExpress.XtraEditors.SimpleButton btnDuplicaTab5;
        private DevExpress.XtraEditors.SimpleButton btnrimuoviTab5;
        private DevExpress.XtraGrid.GridControl gridRigheTabelle5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRigheTabella5;
        private DevExpress.XtraGrid.Columns.GridColumn gcRiferimentoTab5;
        private DevExpress.XtraGrid.Columns.GridColumn gcUbicazioneTab5;
        private DevExpress.XtraGrid.Columns.GridColumn gcApparecchio;
        private DevExpress.XtraGrid.Columns.GridColumn gcTipo;
        private DevExpress.XtraGrid.Columns.GridColumn gcPortataTermocaTab5;
        private DevExpress.XtraGrid.Columns.GridColumn gcTipoCollegamento;
        private DevExpress.XtraGrid.Columns.GridColumn gcAllacciatoPreesistente;
        private DevExpress.XtraGrid.Columns.GridColumn gcVentilazione;
        private DevExpress.XtraGrid.Columns.GridColumn gcAerazione;
        private DevExpress.XtraGrid.GridControl gridCtrlTotaliVentilazioneEAerazione;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTotaliVentilazioneEAerazione;
        private DevExpress.XtraGrid.Columns.GridColumn gcColTotaleUbicazione;
        private DevExpress.XtraGrid.Columns.GridColumn gcColTotaleVentilazione;
        private DevExpress.XtraGrid.Columns.GridColumn gcColTotaleAerazione;
        private DevExpress.XtraGrid.Columns.GridColumn gcTotale;
        private DevExpress.XtraEditors.PanelControl pnlCenter;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CheckEdit chkAppInstallateCE;
        private DevExpress.XtraEditors.CheckEdit chkPreesistentiMancanzaFiamma;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private TitledPanel panelControlEx1;
        private DevExpress.XtraEditors.CheckEdit chkAerazioneTipoADiretta;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit chkVentilazioneTipoA;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtAltroApparecchio;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SpinEdit seVentilazioneTipoA;
        private DevExpress.XtraEditors.SpinEdit seAerazioneTipoADiretta;
        private DevExpress.XtraEditors.CheckEdit chkVentilazioneNonNecessaria;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPosizione;
    }
}
