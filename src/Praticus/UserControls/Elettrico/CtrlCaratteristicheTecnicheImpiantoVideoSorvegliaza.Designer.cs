using Praticus.Forms;
using TitledPanel = App.Panels.TitledPanel;

namespace Praticus.UserControls.Elettrico
{
    partial class CtrlCaratteristicheTecnicheImpiantoVideoSorvegliaza
    {
        private DevExpress.XtraEditors.StyleController styleControllerEvidenziato = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerInputGrassetto = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerInputObbligatorio = new DevExpress.XtraEditors.StyleController();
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

        #region Codice generato da Progettazione componenti

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.tbFlessibilita = new DevExpress.XtraBars.BarButtonItem();
            this.tbSicurezzaAmbientale = new DevExpress.XtraBars.BarButtonItem();
            this.tbAltro = new DevExpress.XtraBars.BarButtonItem();
            this.btnIndicazioniCompilazione = new DevExpress.XtraEditors.SimpleButton();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabRiepologoComponentiEMateriali = new DevExpress.XtraTab.XtraTabPage();
            this.panelControlEx5 = new TitledPanel(this.components);
            this.lblHelp = new ActionLabel();
            this.btnDettagli = new DevExpress.XtraEditors.SimpleButton();
            this.gridCtrlMaterialiEComponenti = new DevExpress.XtraGrid.GridControl();
            this.gridViewMaterialiEComponenti = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRiferimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUbicazione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModello = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarchiatura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerInputGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerInputObbligatorio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerAvviso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabRiepologoComponentiEMateriali.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx5)).BeginInit();
            this.panelControlEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlMaterialiEComponenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMaterialiEComponenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.tabControl);
            this.pnlMain.Size = new System.Drawing.Size(812, 581);
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            this.ctrlHeader1.Size = new System.Drawing.Size(812, 27);
            this.ctrlHeader1.Titolo = "Relazione tecnico - descrittiva";
            // 
            // styleControllerEvidenziato
            // 
            this.styleControllerEvidenziato.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleControllerEvidenziato.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleControllerEvidenziato.Appearance.Options.UseBackColor = true;
            this.styleControllerEvidenziato.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLabel
            // 
            this.styleControllerLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerLabel.Appearance.Options.UseFont = true;
            this.styleControllerLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerTesto
            // 
            this.styleControllerTesto.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerTesto.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerInputGrassetto
            // 
            this.styleControllerInputGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerInputGrassetto.Appearance.Options.UseFont = true;
            this.styleControllerInputGrassetto.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerInputGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerInputGrassetto.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerInputGrassetto.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerInputGrassetto.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerInputGrassetto.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerInputGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerInputGrassetto.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerInputGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerInputGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerInputGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerInputGrassetto.AppearanceFocused.Options.UseFont = true;
            this.styleControllerInputGrassetto.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerInputGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerInputGrassetto.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleControllerInputGrassetto.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerInputObbligatorio
            // 
            this.styleControllerInputObbligatorio.Appearance.BackColor = System.Drawing.Color.White;
            this.styleControllerInputObbligatorio.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerInputObbligatorio.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleControllerInputObbligatorio.Appearance.Options.UseBackColor = true;
            this.styleControllerInputObbligatorio.Appearance.Options.UseFont = true;
            this.styleControllerInputObbligatorio.Appearance.Options.UseForeColor = true;
            this.styleControllerInputObbligatorio.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerInputObbligatorio.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerInputObbligatorio.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerInputObbligatorio.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerInputObbligatorio.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerInputObbligatorio.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerInputObbligatorio.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerInputObbligatorio.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerInputObbligatorio.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerInputObbligatorio.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerInputObbligatorio.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerInputObbligatorio.AppearanceFocused.Options.UseFont = true;
            this.styleControllerInputObbligatorio.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerInputObbligatorio.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerInput
            // 
            this.styleControllerInput.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerInput.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerInput.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerInput.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerInput.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerInput.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerAvviso
            // 
            this.styleControllerAvviso.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            this.styleControllerAvviso.Appearance.Options.UseFont = true;
            this.styleControllerAvviso.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLabelGrassetto
            // 
            this.styleControllerLabelGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLabelGrassetto.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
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
            // styleControllerNota
            // 
            this.styleControllerNota.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerNota.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLink
            // 
            this.styleControllerLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleControllerLink.Appearance.Options.UseFont = true;
            this.styleControllerLink.Appearance.Options.UseForeColor = true;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.Mask.EditMask = "N2";
            this.repositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            15000,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.tbFlessibilita,
            this.tbSicurezzaAmbientale,
            this.tbAltro});
            this.barManager1.MaxItemId = 3;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(812, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 608);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(812, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 608);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(812, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 608);
            // 
            // tbFlessibilita
            // 
            this.tbFlessibilita.Caption = "Flessibilità nel tempo";
            this.tbFlessibilita.Id = 0;
            this.tbFlessibilita.Name = "tbFlessibilita";
            this.tbFlessibilita.Tag = 0;
            // 
            // tbSicurezzaAmbientale
            // 
            this.tbSicurezzaAmbientale.Caption = "Sicurezza ambientale";
            this.tbSicurezzaAmbientale.Id = 1;
            this.tbSicurezzaAmbientale.Name = "tbSicurezzaAmbientale";
            this.tbSicurezzaAmbientale.Tag = 1;
            // 
            // tbAltro
            // 
            this.tbAltro.Caption = "Altro";
            this.tbAltro.Id = 2;
            this.tbAltro.Name = "tbAltro";
            this.tbAltro.Tag = 10000;
            // 
            // btnIndicazioniCompilazione
            // 
            this.btnIndicazioniCompilazione.AllowFocus = false;
            this.btnIndicazioniCompilazione.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 248, 230);
            this.btnIndicazioniCompilazione.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnIndicazioniCompilazione.Appearance.Options.UseBackColor = true;
            this.btnIndicazioniCompilazione.Appearance.Options.UseFont = true;
            this.btnIndicazioniCompilazione.ImageOptions.Image = global::Praticus.Properties.Resources.GuidaCompilazione;
            this.btnIndicazioniCompilazione.Location = new System.Drawing.Point(0, 0);
            this.btnIndicazioniCompilazione.Name = "btnIndicazioniCompilazione";
            this.btnIndicazioniCompilazione.Size = new System.Drawing.Size(180, 24);
            this.btnIndicazioniCompilazione.TabIndex = 12;
            this.btnIndicazioniCompilazione.TabStop = false;
            this.btnIndicazioniCompilazione.Text = "Guida alla compilazione...";
            this.btnIndicazioniCompilazione.ToolTip = "Guida alla compilazione";
            this.btnIndicazioniCompilazione.Click += new System.EventHandler(this.BtnIndicazioniCompilazione_Click);
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbFlessibilita),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbSicurezzaAmbientale),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbAltro)});
            this.popupMenu.Manager = this.barManager1;
            this.popupMenu.Name = "popupMenu";
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabRiepologoComponentiEMateriali;
            this.tabControl.Size = new System.Drawing.Size(812, 581);
            this.tabControl.TabIndex = 12;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabRiepologoComponentiEMateriali});
            // 
            // tabRiepologoComponentiEMateriali
            // 
            this.tabRiepologoComponentiEMateriali.Controls.Add(this.panelControlEx5);
            this.tabRiepologoComponentiEMateriali.Name = "tabRiepologoComponentiEMateriali";
            this.tabRiepologoComponentiEMateriali.Size = new System.Drawing.Size(806, 553);
            this.tabRiepologoComponentiEMateriali.Text = "Riepilogo materiali e componenti";
            // 
            // panelControlEx5
            // 
            this.panelControlEx5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelControlEx5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx5.Controls.Add(this.lblHelp);
            this.panelControlEx5.Controls.Add(this.btnDettagli);
            this.panelControlEx5.Controls.Add(this.gridCtrlMaterialiEComponenti);
            this.panelControlEx5.Location = new System.Drawing.Point(16, 42);
            this.panelControlEx5.Name = "panelControlEx5";
            this.panelControlEx5.PanelLineStyleController = null;
            this.panelControlEx5.Size = new System.Drawing.Size(776, 469);
            this.panelControlEx5.TabIndex = 5;
            this.panelControlEx5.Title = "Riepilogo degli apparecchi e componenti";
            this.panelControlEx5.TitleStyleController = null;
            this.panelControlEx5.UseDefaultStyle = true;
            // 
            // lblHelp
            // 
            this.lblHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHelp.Appearance.FontSizeDelta = 2;
            this.lblHelp.Appearance.ForeColor = System.Drawing.Color.FromArgb(31, 95, 200);
            this.lblHelp.Appearance.Options.UseFont = true;
            this.lblHelp.Appearance.Options.UseForeColor = true;
            this.lblHelp.Appearance.Options.UseTextOptions = true;
            this.lblHelp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblHelp.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHelp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblHelp.GruppoAssociato = null;
            this.lblHelp.InputAssociato = null;
            this.lblHelp.Location = new System.Drawing.Point(748, 32);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(20, 20);
            this.lblHelp.TabIndex = 24;
            this.lblHelp.Text = "[?]";
            this.lblHelp.ToolTip = "Consulta l'help...";
            this.lblHelp.Click += new System.EventHandler(this.BtnHelpTipoImpiantoGas_Click);
            // 
            // btnDettagli
            // 
            this.btnDettagli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDettagli.ImageOptions.Image = global::Praticus.Properties.Resources.SalvaXls;
            this.btnDettagli.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDettagli.Location = new System.Drawing.Point(746, 56);
            this.btnDettagli.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.btnDettagli.Name = "btnDettagli";
            this.btnDettagli.Size = new System.Drawing.Size(24, 24);
            this.btnDettagli.TabIndex = 21;
            this.btnDettagli.Click += new System.EventHandler(this.BtnExportXLS_Click);
            // 
            // gridCtrlMaterialiEComponenti
            // 
            this.gridCtrlMaterialiEComponenti.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gridCtrlMaterialiEComponenti.Location = new System.Drawing.Point(8, 32);
            this.gridCtrlMaterialiEComponenti.MainView = this.gridViewMaterialiEComponenti;
            this.gridCtrlMaterialiEComponenti.Margin = new System.Windows.Forms.Padding(0);
            this.gridCtrlMaterialiEComponenti.Name = "gridCtrlMaterialiEComponenti";
            this.gridCtrlMaterialiEComponenti.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox3});
            this.gridCtrlMaterialiEComponenti.Size = new System.Drawing.Size(735, 428);
            this.gridCtrlMaterialiEComponenti.TabIndex = 2;
            this.gridCtrlMaterialiEComponenti.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMaterialiEComponenti});
            // 
            // gridViewMaterialiEComponenti
            // 
            this.gridViewMaterialiEComponenti.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewMaterialiEComponenti.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewMaterialiEComponenti.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRiferimento,
            this.gcUbicazione,
            this.colDescrizione,
            this.colMarca,
            this.colModello,
            this.colPosa,
            this.colMarchiatura,
            this.colQuantita});
            this.gridViewMaterialiEComponenti.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewMaterialiEComponenti.GridControl = this.gridCtrlMaterialiEComponenti;
            this.gridViewMaterialiEComponenti.Name = "gridViewMaterialiEComponenti";
            this.gridViewMaterialiEComponenti.OptionsBehavior.Editable = false;
            this.gridViewMaterialiEComponenti.OptionsCustomization.AllowGroup = false;
            this.gridViewMaterialiEComponenti.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewMaterialiEComponenti.OptionsView.ShowDetailButtons = false;
            this.gridViewMaterialiEComponenti.OptionsView.ShowGroupPanel = false;
            this.gridViewMaterialiEComponenti.OptionsView.ShowIndicator = false;
            // 
            // colRiferimento
            // 
            this.colRiferimento.Caption = "Riferimento";
            this.colRiferimento.FieldName = "Riferimento";
            this.colRiferimento.Name = "colRiferimento";
            this.colRiferimento.ToolTip = "Riferimento";
            this.colRiferimento.Visible = true;
            this.colRiferimento.VisibleIndex = 0;
            this.colRiferimento.Width = 68;
            // 
            // gcUbicazione
            // 
            this.gcUbicazione.Caption = "Ubicazione";
            this.gcUbicazione.FieldName = "Ubicazione";
            this.gcUbicazione.Name = "gcUbicazione";
            this.gcUbicazione.Visible = true;
            this.gcUbicazione.VisibleIndex = 1;
            this.gcUbicazione.Width = 73;
            // 
            // colDescrizione
            // 
            this.colDescrizione.Caption = "Descrizione";
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.ToolTip = "Descrizione";
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 2;
            this.colDescrizione.Width = 113;
            // 
            // colMarca
            // 
            this.colMarca.Caption = "Marca";
            this.colMarca.FieldName = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.ToolTip = "Marca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 3;
            this.colMarca.Width = 58;
            // 
            // colModello
            // 
            this.colModello.Caption = "Modello";
            this.colModello.FieldName = "Modello";
            this.colModello.Name = "colModello";
            this.colModello.ToolTip = "Modello";
            this.colModello.Visible = true;
            this.colModello.VisibleIndex = 4;
            this.colModello.Width = 60;
            // 
            // colPosa
            // 
            this.colPosa.Caption = "Posa";
            this.colPosa.FieldName = "TipoPosa";
            this.colPosa.Name = "colPosa";
            this.colPosa.ToolTip = "Posa";
            this.colPosa.Visible = true;
            this.colPosa.VisibleIndex = 5;
            this.colPosa.Width = 84;
            // 
            // colMarchiatura
            // 
            this.colMarchiatura.Caption = "Marchiatura";
            this.colMarchiatura.FieldName = "Marchiatura";
            this.colMarchiatura.Name = "colMarchiatura";
            this.colMarchiatura.ToolTip = "Marchiatura";
            this.colMarchiatura.Visible = true;
            this.colMarchiatura.VisibleIndex = 6;
            this.colMarchiatura.Width = 110;
            // 
            // colQuantita
            // 
            this.colQuantita.AppearanceCell.Options.UseTextOptions = true;
            this.colQuantita.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colQuantita.Caption = "Q.tà";
            this.colQuantita.FieldName = "QuantitaUMTxt";
            this.colQuantita.Name = "colQuantita";
            this.colQuantita.ToolTip = "Quantità";
            this.colQuantita.Visible = true;
            this.colQuantita.VisibleIndex = 7;
            this.colQuantita.Width = 60;
            // 
            // repositoryItemImageComboBox3
            // 
            this.repositoryItemImageComboBox3.AutoHeight = false;
            this.repositoryItemImageComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox3.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Certificati", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non certificati", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Installabili", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non indicata", 3, -1)});
            this.repositoryItemImageComboBox3.Name = "repositoryItemImageComboBox3";
            // 
            // CtrlCaratteristicheTecnicheImpiantoVideoSorvegliaza
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScrollMinSize = new System.Drawing.Size(800, 520);
            this.Controls.Add(this.btnIndicazioniCompilazione);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CtrlCaratteristicheTecnicheImpiantoVideoSorvegliaza";
            this.Size = new System.Drawing.Size(812, 608);
            this.Titolo = "Relazione tecnico - descrittiva";
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.ctrlHeader1, 0);
            this.Controls.SetChildIndex(this.btnIndicazioniCompilazione, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerInputGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerInputObbligatorio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerAvviso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabRiepologoComponentiEMateriali.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx5)).EndInit();
            this.panelControlEx5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlMaterialiEComponenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMaterialiEComponenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnIndicazioniCompilazione;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem tbFlessibilita;
        private DevExpress.XtraBars.BarButtonItem tbSicurezzaAmbientale;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem tbAltro;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabRiepologoComponentiEMateriali;
        private TitledPanel panelControlEx5;
        private ActionLabel lblHelp;
        private DevExpress.XtraEditors.SimpleButton btnDettagli;
        private DevExpress.XtraGrid.GridControl gridCtrlMaterialiEComponenti;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMaterialiEComponenti;
        private DevExpress.XtraGrid.Columns.GridColumn colRiferimento;
        private DevExpress.XtraGrid.Columns.GridColumn gcUbicazione;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colModello;
        private DevExpress.XtraGrid.Columns.GridColumn colPosa;
        private DevExpress.XtraGrid.Columns.GridColumn colMarchiatura;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantita;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
    }
}
