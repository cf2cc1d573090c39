using TitledPanel = App.Panels.TitledPanel;
namespace Praticus.UserControls.Elettrico
{
    partial class CtrlCaratteristicheTecnicheImpiantoElettrico
    {
        private DevExpress.XtraEditors.StyleController styleControllerEvidenziato = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerInputGrassetto = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerInputGrigioGrassetto = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerTestoGrigio = new DevExpress.XtraEditors.StyleController();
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
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabCaratteristiche = new DevExpress.XtraTab.XtraTabPage();
            this.pnlCaratteristicheGenerali = new TitledPanel(this.components);
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.imgTipoApparecchiatureQuadri = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblTipoApparecchiatureQuadri = new DevExpress.XtraEditors.LabelControl();
            this.imgComboTipoFornitura = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.gridCtrlCriteriServizio = new DevExpress.XtraGrid.GridControl();
            this.gridViewCriteriServizio = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescrizioneCriterioServizio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtDescrizioneAltriInterventi = new DevExpress.XtraEditors.TextEdit();
            this.btnRemCriterio = new DevExpress.XtraEditors.SimpleButton();
            this.lblDescrizioneAlimentazione = new DevExpress.XtraEditors.LabelControl();
            this.btnAddCriterio = new DevExpress.XtraEditors.SimpleButton();
            this.lblTipologiaAlimentazione = new DevExpress.XtraEditors.LabelControl();
            this.seCadutaTensione = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.seFattorePotenza = new DevExpress.XtraEditors.SpinEdit();
            this.imgComboCorrenteCC = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.imgComboSistemaAlimentazione = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgComboSistemaElettrico = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tabCircuitiDorsali = new DevExpress.XtraTab.XtraTabPage();
            this.pnlCircuitiDorsali = new TitledPanel(this.components);
            this.gridCtrlPosaConduttureDorsali = new DevExpress.XtraGrid.GridControl();
            this.gridViewPosaConduttureDorsali = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPosaConduttureDorsali = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repComboTipiPosa = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnRemPosa = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddPosa = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.imgMassimaCorrenteImpiego = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.tabCircuitiTerminali = new DevExpress.XtraTab.XtraTabPage();
            this.panelControlEx3 = new TitledPanel(this.components);
            this.gridCtrlPosizionamento = new DevExpress.XtraGrid.GridControl();
            this.gridViewPosizionamento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescrizionePosizionamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repApparecchi = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colQuota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnRemPosizionamento = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddPosizionamento = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.gridCtrlPosaConduttureTerminali = new DevExpress.XtraGrid.GridControl();
            this.gridViewPosaConduttureTerminali = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPosaConduttureTerminali = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTipoPosa2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnRemPosaTerminali = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddPosaTerminali = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.tabMessaATerra = new DevExpress.XtraTab.XtraTabPage();
            this.pnlImpiantoMessaATerra = new TitledPanel(this.components);
            this.txtDescrizioneAltraNaturaTerreno = new DevExpress.XtraEditors.TextEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.tbFlessibilita = new DevExpress.XtraBars.BarButtonItem();
            this.tbSicurezzaAmbientale = new DevExpress.XtraBars.BarButtonItem();
            this.tbAltro = new DevExpress.XtraBars.BarButtonItem();
            this.lblAltro = new DevExpress.XtraEditors.LabelControl();
            this.imgComboNaturaTerreno = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.rtbDescrizioneImpiantoTerra = new DevExpress.XtraRichEdit.RichEditControl();
            this.btnEditRTFImpiantoTerra = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.imgImpiantoMessaATerra = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.pnlDescrizioneAerazioneVentilazione = new DevExpress.XtraEditors.PanelControl();
            this.rtbDescrizioeReteEquipotenziale = new DevExpress.XtraRichEdit.RichEditControl();
            this.btnEditRTFReteEquipotenziale = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.imgReteEquipotenziale = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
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
            this.btnIndicazioniCompilazione = new DevExpress.XtraEditors.SimpleButton();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTestoGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerInputGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerInputEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerAvviso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerInputGrigioGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabCaratteristiche.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCaratteristicheGenerali)).BeginInit();
            this.pnlCaratteristicheGenerali.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTipoApparecchiatureQuadri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgComboTipoFornitura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlCriteriServizio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCriteriServizio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizioneAltriInterventi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCadutaTensione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seFattorePotenza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgComboCorrenteCC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgComboSistemaAlimentazione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgComboSistemaElettrico.Properties)).BeginInit();
            this.tabCircuitiDorsali.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCircuitiDorsali)).BeginInit();
            this.pnlCircuitiDorsali.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlPosaConduttureDorsali)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPosaConduttureDorsali)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repComboTipiPosa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMassimaCorrenteImpiego.Properties)).BeginInit();
            this.tabCircuitiTerminali.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx3)).BeginInit();
            this.panelControlEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlPosizionamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPosizionamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repApparecchi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlPosaConduttureTerminali)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPosaConduttureTerminali)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTipoPosa2)).BeginInit();
            this.tabMessaATerra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlImpiantoMessaATerra)).BeginInit();
            this.pnlImpiantoMessaATerra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizioneAltraNaturaTerreno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgComboNaturaTerreno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgImpiantoMessaATerra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDescrizioneAerazioneVentilazione)).BeginInit();
            this.pnlDescrizioneAerazioneVentilazione.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgReteEquipotenziale.Properties)).BeginInit();
            this.tabRiepologoComponentiEMateriali.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx5)).BeginInit();
            this.panelControlEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlMaterialiEComponenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMaterialiEComponenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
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
            // styleControllerTesto
            // 
            this.styleControllerTesto.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerTesto.Appearance.Options.UseFont = true;
            this.styleControllerTesto.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerTestoGrigio
            // 
            this.styleControllerTestoGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerTestoGrigio.Appearance.Options.UseForeColor = true;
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
            // styleControllerInputEvidenziato
            // 
            this.styleControllerInputEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
            this.styleControllerInputEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerInputEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleControllerInputEvidenziato.Appearance.Options.UseBackColor = true;
            this.styleControllerInputEvidenziato.Appearance.Options.UseFont = true;
            this.styleControllerInputEvidenziato.Appearance.Options.UseForeColor = true;
            this.styleControllerInputEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerInputEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerInputEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerInputEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerInputEvidenziato.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerInputEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerInputEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerInputEvidenziato.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerInputEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerInputEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerInputEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerInputEvidenziato.AppearanceFocused.Options.UseFont = true;
            this.styleControllerInputEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerInputEvidenziato.AppearanceReadOnly.Options.UseFont = true;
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
            // styleControllerInputGrigioGrassetto
            // 
            this.styleControllerInputGrigioGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerInputGrigioGrassetto.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerInputGrigioGrassetto.Appearance.Options.UseFont = true;
            this.styleControllerInputGrigioGrassetto.Appearance.Options.UseForeColor = true;
            this.styleControllerInputGrigioGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerInputGrigioGrassetto.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerInputGrigioGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerInputGrigioGrassetto.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerInputGrigioGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerInputGrigioGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerInputGrigioGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerInputGrigioGrassetto.AppearanceFocused.Options.UseFont = true;
            this.styleControllerInputGrigioGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerInputGrigioGrassetto.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerLabel
            // 
            this.styleControllerLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerLabel.Appearance.Options.UseForeColor = true;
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
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabCaratteristiche;
            this.tabControl.Size = new System.Drawing.Size(812, 581);
            this.tabControl.TabIndex = 11;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabCaratteristiche,
            this.tabCircuitiDorsali,
            this.tabCircuitiTerminali,
            this.tabMessaATerra,
            this.tabRiepologoComponentiEMateriali});
            this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.TabControl_SelectedPageChanged);
            // 
            // tabCaratteristiche
            // 
            this.tabCaratteristiche.Controls.Add(this.pnlCaratteristicheGenerali);
            this.tabCaratteristiche.Name = "tabCaratteristiche";
            this.tabCaratteristiche.Size = new System.Drawing.Size(810, 556);
            this.tabCaratteristiche.Text = "Caratteristiche";
            // 
            // pnlCaratteristicheGenerali
            // 
            this.pnlCaratteristicheGenerali.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlCaratteristicheGenerali.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCaratteristicheGenerali.Controls.Add(this.labelControl14);
            this.pnlCaratteristicheGenerali.Controls.Add(this.imgTipoApparecchiatureQuadri);
            this.pnlCaratteristicheGenerali.Controls.Add(this.lblTipoApparecchiatureQuadri);
            this.pnlCaratteristicheGenerali.Controls.Add(this.imgComboTipoFornitura);
            this.pnlCaratteristicheGenerali.Controls.Add(this.gridCtrlCriteriServizio);
            this.pnlCaratteristicheGenerali.Controls.Add(this.txtDescrizioneAltriInterventi);
            this.pnlCaratteristicheGenerali.Controls.Add(this.btnRemCriterio);
            this.pnlCaratteristicheGenerali.Controls.Add(this.lblDescrizioneAlimentazione);
            this.pnlCaratteristicheGenerali.Controls.Add(this.btnAddCriterio);
            this.pnlCaratteristicheGenerali.Controls.Add(this.lblTipologiaAlimentazione);
            this.pnlCaratteristicheGenerali.Controls.Add(this.seCadutaTensione);
            this.pnlCaratteristicheGenerali.Controls.Add(this.labelControl4);
            this.pnlCaratteristicheGenerali.Controls.Add(this.labelControl5);
            this.pnlCaratteristicheGenerali.Controls.Add(this.seFattorePotenza);
            this.pnlCaratteristicheGenerali.Controls.Add(this.imgComboCorrenteCC);
            this.pnlCaratteristicheGenerali.Controls.Add(this.labelControl1);
            this.pnlCaratteristicheGenerali.Controls.Add(this.labelControl3);
            this.pnlCaratteristicheGenerali.Controls.Add(this.imgComboSistemaAlimentazione);
            this.pnlCaratteristicheGenerali.Controls.Add(this.imgComboSistemaElettrico);
            this.pnlCaratteristicheGenerali.Controls.Add(this.labelControl2);
            this.pnlCaratteristicheGenerali.Location = new System.Drawing.Point(18, 110);
            this.pnlCaratteristicheGenerali.Name = "pnlCaratteristicheGenerali";
            this.pnlCaratteristicheGenerali.PanelLineStyleController = null;
            this.pnlCaratteristicheGenerali.Size = new System.Drawing.Size(778, 292);
            this.pnlCaratteristicheGenerali.TabIndex = 4;
            this.pnlCaratteristicheGenerali.Title = "Caratteristiche generali e quadri";
            this.pnlCaratteristicheGenerali.TitleStyleController = null;
            this.pnlCaratteristicheGenerali.UseDefaultStyle = true;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.Location = new System.Drawing.Point(192, 236);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(176, 20);
            this.labelControl14.StyleController = this.styleControllerLabel;
            this.styleControllerProvider.SetStyleController(this.labelControl14, this.styleControllerLabel);
            this.labelControl14.TabIndex = 95;
            this.labelControl14.Text = "Descrizione altro";
            // 
            // imgTipoApparecchiatureQuadri
            // 
            this.imgTipoApparecchiatureQuadri.Location = new System.Drawing.Point(560, 260);
            this.imgTipoApparecchiatureQuadri.Name = "imgTipoApparecchiatureQuadri";
            this.imgTipoApparecchiatureQuadri.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgTipoApparecchiatureQuadri.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("tipo modulare per barra DIN", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("tipo integrato", 1, -1)});
            this.imgTipoApparecchiatureQuadri.Size = new System.Drawing.Size(160, 20);
            this.styleControllerProvider.SetStyleController(this.imgTipoApparecchiatureQuadri, null);
            this.imgTipoApparecchiatureQuadri.TabIndex = 92;
            this.imgTipoApparecchiatureQuadri.SelectedIndexChanged += new System.EventHandler(this.ImgTipoApparecchiatureQuadri_SelectedIndexChanged);
            // 
            // lblTipoApparecchiatureQuadri
            // 
            this.lblTipoApparecchiatureQuadri.Appearance.Options.UseTextOptions = true;
            this.lblTipoApparecchiatureQuadri.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTipoApparecchiatureQuadri.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTipoApparecchiatureQuadri.Location = new System.Drawing.Point(376, 260);
            this.lblTipoApparecchiatureQuadri.Name = "lblTipoApparecchiatureQuadri";
            this.lblTipoApparecchiatureQuadri.Size = new System.Drawing.Size(176, 20);
            this.lblTipoApparecchiatureQuadri.StyleController = this.styleControllerLabel;
            this.styleControllerProvider.SetStyleController(this.lblTipoApparecchiatureQuadri, this.styleControllerLabel);
            this.lblTipoApparecchiatureQuadri.TabIndex = 93;
            this.lblTipoApparecchiatureQuadri.Text = "Tipo apparecchiature quadri";
            // 
            // imgComboTipoFornitura
            // 
            this.imgComboTipoFornitura.Location = new System.Drawing.Point(216, 32);
            this.imgComboTipoFornitura.Name = "imgComboTipoFornitura";
            this.imgComboTipoFornitura.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgComboTipoFornitura.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("contatore di rete", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("impianto fotovoltaico", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("gruppo elettrogeno", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("gruppo di continuità", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("cabina di trasformazione", 4, -1)});
            this.imgComboTipoFornitura.Size = new System.Drawing.Size(160, 20);
            this.styleControllerProvider.SetStyleController(this.imgComboTipoFornitura, null);
            this.imgComboTipoFornitura.TabIndex = 0;
            this.imgComboTipoFornitura.SelectedIndexChanged += new System.EventHandler(this.ImcComboTipoFornitura_EditValueChanged);
            this.imgComboTipoFornitura.EditValueChanged += new System.EventHandler(this.ImcComboTipoFornitura_EditValueChanged);
            // 
            // gridCtrlCriteriServizio
            // 
            this.gridCtrlCriteriServizio.Location = new System.Drawing.Point(216, 104);
            this.gridCtrlCriteriServizio.MainView = this.gridViewCriteriServizio;
            this.gridCtrlCriteriServizio.Name = "gridCtrlCriteriServizio";
            this.gridCtrlCriteriServizio.Size = new System.Drawing.Size(504, 128);
            this.gridCtrlCriteriServizio.TabIndex = 91;
            this.gridCtrlCriteriServizio.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCriteriServizio});
            // 
            // gridViewCriteriServizio
            // 
            this.gridViewCriteriServizio.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescrizioneCriterioServizio});
            this.gridViewCriteriServizio.GridControl = this.gridCtrlCriteriServizio;
            this.gridViewCriteriServizio.Name = "gridViewCriteriServizio";
            this.gridViewCriteriServizio.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewCriteriServizio.OptionsView.ShowDetailButtons = false;
            this.gridViewCriteriServizio.OptionsView.ShowGroupPanel = false;
            this.gridViewCriteriServizio.OptionsView.ShowIndicator = false;
            // 
            // colDescrizioneCriterioServizio
            // 
            this.colDescrizioneCriterioServizio.AppearanceHeader.Options.UseTextOptions = true;
            this.colDescrizioneCriterioServizio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDescrizioneCriterioServizio.Caption = "Descrizione";
            this.colDescrizioneCriterioServizio.FieldName = "Descrizione";
            this.colDescrizioneCriterioServizio.Name = "colDescrizioneCriterioServizio";
            this.colDescrizioneCriterioServizio.Visible = true;
            this.colDescrizioneCriterioServizio.VisibleIndex = 0;
            // 
            // txtDescrizioneAltriInterventi
            // 
            this.txtDescrizioneAltriInterventi.Location = new System.Drawing.Point(376, 236);
            this.txtDescrizioneAltriInterventi.Name = "txtDescrizioneAltriInterventi";
            this.txtDescrizioneAltriInterventi.Size = new System.Drawing.Size(344, 20);
            this.styleControllerProvider.SetStyleController(this.txtDescrizioneAltriInterventi, null);
            this.txtDescrizioneAltriInterventi.TabIndex = 94;
            this.txtDescrizioneAltriInterventi.EditValueChanged += new System.EventHandler(this.txtDescrizioneAltriInterventi_EditValueChanged);
            // 
            // btnRemCriterio
            // 
            this.btnRemCriterio.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnRemCriterio.Location = new System.Drawing.Point(728, 136);
            this.btnRemCriterio.Name = "btnRemCriterio";
            this.btnRemCriterio.Size = new System.Drawing.Size(24, 24);
            this.styleControllerProvider.SetStyleController(this.btnRemCriterio, null);
            this.btnRemCriterio.TabIndex = 90;
            this.btnRemCriterio.Text = "Rimuovi";
            this.btnRemCriterio.ToolTip = "Rimuovi criterio";
            this.btnRemCriterio.Click += new System.EventHandler(this.BtnRemCriterio_Click);
            // 
            // lblDescrizioneAlimentazione
            // 
            this.lblDescrizioneAlimentazione.Appearance.Options.UseTextOptions = true;
            this.lblDescrizioneAlimentazione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDescrizioneAlimentazione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDescrizioneAlimentazione.Location = new System.Drawing.Point(32, 104);
            this.lblDescrizioneAlimentazione.Name = "lblDescrizioneAlimentazione";
            this.lblDescrizioneAlimentazione.Size = new System.Drawing.Size(176, 20);
            this.lblDescrizioneAlimentazione.StyleController = this.styleControllerLabel;
            this.styleControllerProvider.SetStyleController(this.lblDescrizioneAlimentazione, this.styleControllerLabel);
            this.lblDescrizioneAlimentazione.TabIndex = 24;
            this.lblDescrizioneAlimentazione.Text = "Criteri di servizio";
            // 
            // btnAddCriterio
            // 
            this.btnAddCriterio.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnAddCriterio.Location = new System.Drawing.Point(728, 104);
            this.btnAddCriterio.Name = "btnAddCriterio";
            this.btnAddCriterio.Size = new System.Drawing.Size(24, 24);
            this.styleControllerProvider.SetStyleController(this.btnAddCriterio, null);
            this.btnAddCriterio.TabIndex = 7;
            this.btnAddCriterio.Text = "Aggiungi";
            this.btnAddCriterio.ToolTip = "Aggiungi criterio";
            this.btnAddCriterio.Click += new System.EventHandler(this.BtnAddCriterio_Click);
            // 
            // lblTipologiaAlimentazione
            // 
            this.lblTipologiaAlimentazione.Appearance.Options.UseTextOptions = true;
            this.lblTipologiaAlimentazione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTipologiaAlimentazione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTipologiaAlimentazione.Location = new System.Drawing.Point(32, 32);
            this.lblTipologiaAlimentazione.Name = "lblTipologiaAlimentazione";
            this.lblTipologiaAlimentazione.Size = new System.Drawing.Size(176, 20);
            this.lblTipologiaAlimentazione.StyleController = this.styleControllerLabel;
            this.styleControllerProvider.SetStyleController(this.lblTipologiaAlimentazione, this.styleControllerLabel);
            this.lblTipologiaAlimentazione.TabIndex = 77;
            this.lblTipologiaAlimentazione.Text = "Tipo di fornitura";
            // 
            // seCadutaTensione
            // 
            this.seCadutaTensione.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCadutaTensione.Location = new System.Drawing.Point(560, 80);
            this.seCadutaTensione.Name = "seCadutaTensione";
            this.seCadutaTensione.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seCadutaTensione.Properties.Mask.EditMask = "n1";
            this.seCadutaTensione.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seCadutaTensione.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.seCadutaTensione.Size = new System.Drawing.Size(100, 20);
            this.styleControllerProvider.SetStyleController(this.seCadutaTensione, null);
            this.seCadutaTensione.TabIndex = 6;
            this.seCadutaTensione.EditValueChanged += new System.EventHandler(this.SeCadutaTensione_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(32, 80);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(176, 20);
            this.labelControl4.StyleController = this.styleControllerLabel;
            this.styleControllerProvider.SetStyleController(this.labelControl4, this.styleControllerLabel);
            this.labelControl4.TabIndex = 79;
            this.labelControl4.Text = "Fattore di potenza";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(416, 80);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(136, 20);
            this.labelControl5.StyleController = this.styleControllerLabel;
            this.styleControllerProvider.SetStyleController(this.labelControl5, this.styleControllerLabel);
            this.labelControl5.TabIndex = 87;
            this.labelControl5.Text = "Caduta di tensione (%)";
            // 
            // seFattorePotenza
            // 
            this.seFattorePotenza.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.seFattorePotenza.Location = new System.Drawing.Point(216, 80);
            this.seFattorePotenza.Name = "seFattorePotenza";
            this.seFattorePotenza.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seFattorePotenza.Properties.Mask.EditMask = "n2";
            this.seFattorePotenza.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seFattorePotenza.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.seFattorePotenza.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.seFattorePotenza.Size = new System.Drawing.Size(100, 20);
            this.styleControllerProvider.SetStyleController(this.seFattorePotenza, null);
            this.seFattorePotenza.TabIndex = 2;
            this.seFattorePotenza.EditValueChanged += new System.EventHandler(this.SeFattoreDiPontenza_EditValueChanged);
            // 
            // imgComboCorrenteCC
            // 
            this.imgComboCorrenteCC.Location = new System.Drawing.Point(216, 56);
            this.imgComboCorrenteCC.Name = "imgComboCorrenteCC";
            this.imgComboCorrenteCC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgComboCorrenteCC.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3 kA", 3000D, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("4,5 kA", 4500D, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("6 kA", 6000D, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("7,5 kA", 7500D, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("10 kA", 10000D, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("12 kA", 12000D, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("15 kA", 15000D, -1)});
            this.imgComboCorrenteCC.Size = new System.Drawing.Size(160, 20);
            this.styleControllerProvider.SetStyleController(this.imgComboCorrenteCC, null);
            this.imgComboCorrenteCC.TabIndex = 4;
            this.imgComboCorrenteCC.EditValueChanged += new System.EventHandler(this.ImgComboCorrenteCC_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(416, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(136, 20);
            this.labelControl1.StyleController = this.styleControllerLabel;
            this.styleControllerProvider.SetStyleController(this.labelControl1, this.styleControllerLabel);
            this.labelControl1.TabIndex = 81;
            this.labelControl1.Text = "Sistema di alimentazione";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(32, 56);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(176, 20);
            this.labelControl3.StyleController = this.styleControllerLabel;
            this.styleControllerProvider.SetStyleController(this.labelControl3, this.styleControllerLabel);
            this.labelControl3.TabIndex = 85;
            this.labelControl3.Text = "Corrente di c.c. origine";
            // 
            // imgComboSistemaAlimentazione
            // 
            this.imgComboSistemaAlimentazione.Location = new System.Drawing.Point(560, 32);
            this.imgComboSistemaAlimentazione.Name = "imgComboSistemaAlimentazione";
            this.imgComboSistemaAlimentazione.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgComboSistemaAlimentazione.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("monofase", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("trifase", 1, -1)});
            this.imgComboSistemaAlimentazione.Size = new System.Drawing.Size(160, 20);
            this.styleControllerProvider.SetStyleController(this.imgComboSistemaAlimentazione, null);
            this.imgComboSistemaAlimentazione.TabIndex = 1;
            this.imgComboSistemaAlimentazione.EditValueChanged += new System.EventHandler(this.ImgComboSistemaAlimentazione_EditValueChanged);
            // 
            // imgComboSistemaElettrico
            // 
            this.imgComboSistemaElettrico.Location = new System.Drawing.Point(560, 56);
            this.imgComboSistemaElettrico.Name = "imgComboSistemaElettrico";
            this.imgComboSistemaElettrico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgComboSistemaElettrico.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("sistema TT", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("sistema TN-C", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("sistema TN-S", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("sistema IT", 3, -1)});
            this.imgComboSistemaElettrico.Size = new System.Drawing.Size(160, 20);
            this.styleControllerProvider.SetStyleController(this.imgComboSistemaElettrico, null);
            this.imgComboSistemaElettrico.TabIndex = 3;
            this.imgComboSistemaElettrico.EditValueChanged += new System.EventHandler(this.ImgComboSistemaElettrico_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(416, 56);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(136, 20);
            this.labelControl2.StyleController = this.styleControllerLabel;
            this.styleControllerProvider.SetStyleController(this.labelControl2, this.styleControllerLabel);
            this.labelControl2.TabIndex = 83;
            this.labelControl2.Text = "Sistema elettrico";
            // 
            // tabCircuitiDorsali
            // 
            this.tabCircuitiDorsali.Controls.Add(this.pnlCircuitiDorsali);
            this.tabCircuitiDorsali.Name = "tabCircuitiDorsali";
            this.tabCircuitiDorsali.Size = new System.Drawing.Size(810, 556);
            this.tabCircuitiDorsali.Text = "Circuiti dorsali";
            // 
            // pnlCircuitiDorsali
            // 
            this.pnlCircuitiDorsali.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlCircuitiDorsali.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCircuitiDorsali.Controls.Add(this.gridCtrlPosaConduttureDorsali);
            this.pnlCircuitiDorsali.Controls.Add(this.btnRemPosa);
            this.pnlCircuitiDorsali.Controls.Add(this.btnAddPosa);
            this.pnlCircuitiDorsali.Controls.Add(this.labelControl6);
            this.pnlCircuitiDorsali.Controls.Add(this.imgMassimaCorrenteImpiego);
            this.pnlCircuitiDorsali.Controls.Add(this.labelControl17);
            this.pnlCircuitiDorsali.Location = new System.Drawing.Point(18, 110);
            this.pnlCircuitiDorsali.Name = "pnlCircuitiDorsali";
            this.pnlCircuitiDorsali.PanelLineStyleController = null;
            this.pnlCircuitiDorsali.Size = new System.Drawing.Size(778, 284);
            this.pnlCircuitiDorsali.TabIndex = 2;
            this.pnlCircuitiDorsali.Title = "Circuiti dorsali";
            this.pnlCircuitiDorsali.TitleStyleController = null;
            this.pnlCircuitiDorsali.UseDefaultStyle = true;
            // 
            // gridCtrlPosaConduttureDorsali
            // 
            this.gridCtrlPosaConduttureDorsali.Location = new System.Drawing.Point(216, 56);
            this.gridCtrlPosaConduttureDorsali.MainView = this.gridViewPosaConduttureDorsali;
            this.gridCtrlPosaConduttureDorsali.Name = "gridCtrlPosaConduttureDorsali";
            this.gridCtrlPosaConduttureDorsali.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repComboTipiPosa});
            this.gridCtrlPosaConduttureDorsali.Size = new System.Drawing.Size(376, 152);
            this.gridCtrlPosaConduttureDorsali.TabIndex = 95;
            this.gridCtrlPosaConduttureDorsali.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPosaConduttureDorsali});
            // 
            // gridViewPosaConduttureDorsali
            // 
            this.gridViewPosaConduttureDorsali.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPosaConduttureDorsali});
            this.gridViewPosaConduttureDorsali.GridControl = this.gridCtrlPosaConduttureDorsali;
            this.gridViewPosaConduttureDorsali.Name = "gridViewPosaConduttureDorsali";
            this.gridViewPosaConduttureDorsali.OptionsView.ShowGroupPanel = false;
            this.gridViewPosaConduttureDorsali.OptionsView.ShowIndicator = false;
            // 
            // colPosaConduttureDorsali
            // 
            this.colPosaConduttureDorsali.AppearanceHeader.Options.UseTextOptions = true;
            this.colPosaConduttureDorsali.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPosaConduttureDorsali.Caption = "Descrizione";
            this.colPosaConduttureDorsali.ColumnEdit = this.repComboTipiPosa;
            this.colPosaConduttureDorsali.FieldName = "Descrizione";
            this.colPosaConduttureDorsali.Name = "colPosaConduttureDorsali";
            this.colPosaConduttureDorsali.Visible = true;
            this.colPosaConduttureDorsali.VisibleIndex = 0;
            // 
            // repComboTipiPosa
            // 
            this.repComboTipiPosa.AutoHeight = false;
            this.repComboTipiPosa.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repComboTipiPosa.Items.AddRange(new object[] {
            "tubazione protettiva rigida",
            "tubazione protettiva corrugata flessibile",
            "tubazione zincata per esterni",
            "canaline",
            "passarelle",
            "tubazione interrata",
            "tubazione sotto intonaco",
            "a vista in cavi multipolari"});
            this.repComboTipiPosa.Name = "repComboTipiPosa";
            // 
            // btnRemPosa
            // 
            this.btnRemPosa.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnRemPosa.Location = new System.Drawing.Point(600, 88);
            this.btnRemPosa.Name = "btnRemPosa";
            this.btnRemPosa.Size = new System.Drawing.Size(24, 24);
            this.styleControllerProvider.SetStyleController(this.btnRemPosa, null);
            this.btnRemPosa.TabIndex = 2;
            this.btnRemPosa.Text = "Rimuovi";
            this.btnRemPosa.ToolTip = "Rimuovi posa";
            this.btnRemPosa.Click += new System.EventHandler(this.BtnRemPosa_Click);
            // 
            // btnAddPosa
            // 
            this.btnAddPosa.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnAddPosa.Location = new System.Drawing.Point(600, 56);
            this.btnAddPosa.Name = "btnAddPosa";
            this.btnAddPosa.Size = new System.Drawing.Size(24, 24);
            this.styleControllerProvider.SetStyleController(this.btnAddPosa, null);
            this.btnAddPosa.TabIndex = 1;
            this.btnAddPosa.Text = "Aggiungi";
            this.btnAddPosa.ToolTip = "Aggiungi posa";
            this.btnAddPosa.Click += new System.EventHandler(this.BtnAddPosa_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(32, 56);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(176, 20);
            this.labelControl6.StyleController = this.styleControllerLabel;
            this.styleControllerProvider.SetStyleController(this.labelControl6, this.styleControllerLabel);
            this.labelControl6.TabIndex = 93;
            this.labelControl6.Text = "Posa delle condutture";
            // 
            // imgMassimaCorrenteImpiego
            // 
            this.imgMassimaCorrenteImpiego.Location = new System.Drawing.Point(216, 32);
            this.imgMassimaCorrenteImpiego.Name = "imgMassimaCorrenteImpiego";
            this.imgMassimaCorrenteImpiego.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgMassimaCorrenteImpiego.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("10 A", 10D, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("16 A", 16D, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("20 A", 20D, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("25 A", 25D, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("32 A", 32D, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("40 A", 40D, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("50 A", 50D, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("63 A", 63D, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("80 A", 80D, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("100 A", 100D, -1)});
            this.imgMassimaCorrenteImpiego.Size = new System.Drawing.Size(160, 20);
            this.styleControllerProvider.SetStyleController(this.imgMassimaCorrenteImpiego, null);
            this.imgMassimaCorrenteImpiego.TabIndex = 0;
            this.imgMassimaCorrenteImpiego.EditValueChanged += new System.EventHandler(this.ImgMassimaCorrenteImpiego_EditValueChanged);
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.Location = new System.Drawing.Point(40, 32);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(168, 20);
            this.labelControl17.StyleController = this.styleControllerLabel;
            this.styleControllerProvider.SetStyleController(this.labelControl17, this.styleControllerLabel);
            this.labelControl17.TabIndex = 75;
            this.labelControl17.Text = "Massima corrente d'impiego";
            // 
            // tabCircuitiTerminali
            // 
            this.tabCircuitiTerminali.Controls.Add(this.panelControlEx3);
            this.tabCircuitiTerminali.Name = "tabCircuitiTerminali";
            this.tabCircuitiTerminali.Size = new System.Drawing.Size(810, 556);
            this.tabCircuitiTerminali.Text = "Circuiti terminali";
            // 
            // panelControlEx3
            // 
            this.panelControlEx3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelControlEx3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx3.Controls.Add(this.gridCtrlPosizionamento);
            this.panelControlEx3.Controls.Add(this.btnRemPosizionamento);
            this.panelControlEx3.Controls.Add(this.btnAddPosizionamento);
            this.panelControlEx3.Controls.Add(this.labelControl8);
            this.panelControlEx3.Controls.Add(this.gridCtrlPosaConduttureTerminali);
            this.panelControlEx3.Controls.Add(this.btnRemPosaTerminali);
            this.panelControlEx3.Controls.Add(this.btnAddPosaTerminali);
            this.panelControlEx3.Controls.Add(this.labelControl7);
            this.panelControlEx3.Location = new System.Drawing.Point(18, 110);
            this.panelControlEx3.Name = "panelControlEx3";
            this.panelControlEx3.PanelLineStyleController = null;
            this.panelControlEx3.Size = new System.Drawing.Size(778, 352);
            this.panelControlEx3.TabIndex = 3;
            this.panelControlEx3.Title = "Circuiti terminali";
            this.panelControlEx3.TitleStyleController = null;
            this.panelControlEx3.UseDefaultStyle = true;
            // 
            // gridCtrlPosizionamento
            // 
            this.gridCtrlPosizionamento.Location = new System.Drawing.Point(216, 188);
            this.gridCtrlPosizionamento.MainView = this.gridViewPosizionamento;
            this.gridCtrlPosizionamento.Name = "gridCtrlPosizionamento";
            this.gridCtrlPosizionamento.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repApparecchi});
            this.gridCtrlPosizionamento.Size = new System.Drawing.Size(376, 152);
            this.gridCtrlPosizionamento.TabIndex = 97;
            this.gridCtrlPosizionamento.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPosizionamento});
            // 
            // gridViewPosizionamento
            // 
            this.gridViewPosizionamento.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescrizionePosizionamento,
            this.colQuota});
            this.gridViewPosizionamento.GridControl = this.gridCtrlPosizionamento;
            this.gridViewPosizionamento.Name = "gridViewPosizionamento";
            this.gridViewPosizionamento.OptionsView.ShowGroupPanel = false;
            this.gridViewPosizionamento.OptionsView.ShowIndicator = false;
            // 
            // colDescrizionePosizionamento
            // 
            this.colDescrizionePosizionamento.AppearanceHeader.Options.UseTextOptions = true;
            this.colDescrizionePosizionamento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDescrizionePosizionamento.Caption = "Descrizione";
            this.colDescrizionePosizionamento.ColumnEdit = this.repApparecchi;
            this.colDescrizionePosizionamento.FieldName = "Nome";
            this.colDescrizionePosizionamento.Name = "colDescrizionePosizionamento";
            this.colDescrizionePosizionamento.Visible = true;
            this.colDescrizionePosizionamento.VisibleIndex = 0;
            // 
            // repApparecchi
            // 
            this.repApparecchi.AutoHeight = false;
            this.repApparecchi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repApparecchi.Items.AddRange(new object[] {
            "Quadri elettrici",
            "Suoneria",
            "Campanello",
            "Ronzatore",
            "Citofono",
            "Pulsante a tirante",
            "Presa a spina",
            "Presa a spina a tenuta stagna",
            "Presa tv",
            "Presa telefono",
            "Presa rete LAN",
            "Cassetta porta frutti",
            "Cassetta di derivazione",
            "Interruttori",
            "<Altro...>"});
            this.repApparecchi.Name = "repApparecchi";
            // 
            // colQuota
            // 
            this.colQuota.AppearanceHeader.Options.UseTextOptions = true;
            this.colQuota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQuota.Caption = "Quota (m)";
            this.colQuota.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colQuota.FieldName = "Quota";
            this.colQuota.Name = "colQuota";
            this.colQuota.Visible = true;
            this.colQuota.VisibleIndex = 1;
            // 
            // btnRemPosizionamento
            // 
            this.btnRemPosizionamento.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnRemPosizionamento.Location = new System.Drawing.Point(600, 220);
            this.btnRemPosizionamento.Name = "btnRemPosizionamento";
            this.btnRemPosizionamento.Size = new System.Drawing.Size(24, 24);
            this.styleControllerProvider.SetStyleController(this.btnRemPosizionamento, null);
            this.btnRemPosizionamento.TabIndex = 6;
            this.btnRemPosizionamento.Text = "Rimuovi";
            this.btnRemPosizionamento.ToolTip = "Rimuovi posizionamento";
            this.btnRemPosizionamento.Click += new System.EventHandler(this.BtnRemPosizionamento_Click);
            // 
            // btnAddPosizionamento
            // 
            this.btnAddPosizionamento.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnAddPosizionamento.Location = new System.Drawing.Point(600, 188);
            this.btnAddPosizionamento.Name = "btnAddPosizionamento";
            this.btnAddPosizionamento.Size = new System.Drawing.Size(24, 24);
            this.styleControllerProvider.SetStyleController(this.btnAddPosizionamento, null);
            this.btnAddPosizionamento.TabIndex = 5;
            this.btnAddPosizionamento.Text = "Aggiungi";
            this.btnAddPosizionamento.ToolTip = "Aggiungi posizionamento";
            this.btnAddPosizionamento.Click += new System.EventHandler(this.BtnAddPosizionamento_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(8, 188);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(200, 20);
            this.labelControl8.StyleController = this.styleControllerLabel;
            this.styleControllerProvider.SetStyleController(this.labelControl8, this.styleControllerLabel);
            this.labelControl8.TabIndex = 96;
            this.labelControl8.Text = "Posizionamento apparecchi-componenti";
            // 
            // gridCtrlPosaConduttureTerminali
            // 
            this.gridCtrlPosaConduttureTerminali.Location = new System.Drawing.Point(216, 32);
            this.gridCtrlPosaConduttureTerminali.MainView = this.gridViewPosaConduttureTerminali;
            this.gridCtrlPosaConduttureTerminali.Name = "gridCtrlPosaConduttureTerminali";
            this.gridCtrlPosaConduttureTerminali.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repTipoPosa2});
            this.gridCtrlPosaConduttureTerminali.Size = new System.Drawing.Size(376, 152);
            this.gridCtrlPosaConduttureTerminali.TabIndex = 95;
            this.gridCtrlPosaConduttureTerminali.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPosaConduttureTerminali});
            // 
            // gridViewPosaConduttureTerminali
            // 
            this.gridViewPosaConduttureTerminali.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPosaConduttureTerminali});
            this.gridViewPosaConduttureTerminali.GridControl = this.gridCtrlPosaConduttureTerminali;
            this.gridViewPosaConduttureTerminali.Name = "gridViewPosaConduttureTerminali";
            this.gridViewPosaConduttureTerminali.OptionsView.ShowGroupPanel = false;
            this.gridViewPosaConduttureTerminali.OptionsView.ShowIndicator = false;
            // 
            // colPosaConduttureTerminali
            // 
            this.colPosaConduttureTerminali.AppearanceHeader.Options.UseTextOptions = true;
            this.colPosaConduttureTerminali.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPosaConduttureTerminali.Caption = "Descrizione";
            this.colPosaConduttureTerminali.ColumnEdit = this.repTipoPosa2;
            this.colPosaConduttureTerminali.FieldName = "Descrizione";
            this.colPosaConduttureTerminali.Name = "colPosaConduttureTerminali";
            this.colPosaConduttureTerminali.Visible = true;
            this.colPosaConduttureTerminali.VisibleIndex = 0;
            // 
            // repTipoPosa2
            // 
            this.repTipoPosa2.AutoHeight = false;
            this.repTipoPosa2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repTipoPosa2.Items.AddRange(new object[] {
            "tubazione protettiva rigida",
            "tubazione protettiva corrugata flessibile",
            "tubazione zincata per esterni",
            "canaline",
            "passarelle",
            "tubazione interrata",
            "tubazione sotto intonaco",
            "a vista in cavi multipolari"});
            this.repTipoPosa2.Name = "repTipoPosa2";
            // 
            // btnRemPosaTerminali
            // 
            this.btnRemPosaTerminali.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnRemPosaTerminali.Location = new System.Drawing.Point(600, 64);
            this.btnRemPosaTerminali.Name = "btnRemPosaTerminali";
            this.btnRemPosaTerminali.Size = new System.Drawing.Size(24, 24);
            this.styleControllerProvider.SetStyleController(this.btnRemPosaTerminali, null);
            this.btnRemPosaTerminali.TabIndex = 1;
            this.btnRemPosaTerminali.Text = "Rimuovi";
            this.btnRemPosaTerminali.ToolTip = "Rimuovi posa";
            this.btnRemPosaTerminali.Click += new System.EventHandler(this.BtnRemPosaTerminali_Click);
            // 
            // btnAddPosaTerminali
            // 
            this.btnAddPosaTerminali.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnAddPosaTerminali.Location = new System.Drawing.Point(600, 32);
            this.btnAddPosaTerminali.Name = "btnAddPosaTerminali";
            this.btnAddPosaTerminali.Size = new System.Drawing.Size(24, 24);
            this.styleControllerProvider.SetStyleController(this.btnAddPosaTerminali, null);
            this.btnAddPosaTerminali.TabIndex = 0;
            this.btnAddPosaTerminali.Text = "Aggiungi";
            this.btnAddPosaTerminali.ToolTip = "Aggiungi posa";
            this.btnAddPosaTerminali.Click += new System.EventHandler(this.BtnAddPosaTerminali_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(32, 32);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(176, 20);
            this.labelControl7.StyleController = this.styleControllerLabel;
            this.styleControllerProvider.SetStyleController(this.labelControl7, this.styleControllerLabel);
            this.labelControl7.TabIndex = 93;
            this.labelControl7.Text = "Posa delle condutture";
            // 
            // tabMessaATerra
            // 
            this.tabMessaATerra.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.tabMessaATerra.Appearance.PageClient.Options.UseBackColor = true;
            this.tabMessaATerra.Controls.Add(this.pnlImpiantoMessaATerra);
            this.tabMessaATerra.Name = "tabMessaATerra";
            this.tabMessaATerra.Size = new System.Drawing.Size(810, 556);
            this.tabMessaATerra.Text = "Messa a terra";
            // 
            // pnlImpiantoMessaATerra
            // 
            this.pnlImpiantoMessaATerra.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlImpiantoMessaATerra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlImpiantoMessaATerra.Controls.Add(this.txtDescrizioneAltraNaturaTerreno);
            this.pnlImpiantoMessaATerra.Controls.Add(this.lblAltro);
            this.pnlImpiantoMessaATerra.Controls.Add(this.imgComboNaturaTerreno);
            this.pnlImpiantoMessaATerra.Controls.Add(this.labelControl13);
            this.pnlImpiantoMessaATerra.Controls.Add(this.panelControl1);
            this.pnlImpiantoMessaATerra.Controls.Add(this.btnEditRTFImpiantoTerra);
            this.pnlImpiantoMessaATerra.Controls.Add(this.labelControl12);
            this.pnlImpiantoMessaATerra.Controls.Add(this.imgImpiantoMessaATerra);
            this.pnlImpiantoMessaATerra.Controls.Add(this.labelControl11);
            this.pnlImpiantoMessaATerra.Controls.Add(this.pnlDescrizioneAerazioneVentilazione);
            this.pnlImpiantoMessaATerra.Controls.Add(this.btnEditRTFReteEquipotenziale);
            this.pnlImpiantoMessaATerra.Controls.Add(this.labelControl10);
            this.pnlImpiantoMessaATerra.Controls.Add(this.imgReteEquipotenziale);
            this.pnlImpiantoMessaATerra.Controls.Add(this.labelControl9);
            this.pnlImpiantoMessaATerra.Location = new System.Drawing.Point(18, 110);
            this.pnlImpiantoMessaATerra.Name = "pnlImpiantoMessaATerra";
            this.pnlImpiantoMessaATerra.PanelLineStyleController = null;
            this.pnlImpiantoMessaATerra.Size = new System.Drawing.Size(776, 384);
            this.pnlImpiantoMessaATerra.TabIndex = 3;
            this.pnlImpiantoMessaATerra.Title = "Impianto di messa a terra";
            this.pnlImpiantoMessaATerra.TitleStyleController = null;
            this.pnlImpiantoMessaATerra.UseDefaultStyle = true;
            // 
            // txtDescrizioneAltraNaturaTerreno
            // 
            this.txtDescrizioneAltraNaturaTerreno.Enabled = false;
            this.txtDescrizioneAltraNaturaTerreno.Location = new System.Drawing.Point(464, 352);
            this.txtDescrizioneAltraNaturaTerreno.MenuManager = this.barManager1;
            this.txtDescrizioneAltraNaturaTerreno.Name = "txtDescrizioneAltraNaturaTerreno";
            this.txtDescrizioneAltraNaturaTerreno.Size = new System.Drawing.Size(272, 20);
            this.styleControllerProvider.SetStyleController(this.txtDescrizioneAltraNaturaTerreno, null);
            this.txtDescrizioneAltraNaturaTerreno.TabIndex = 5;
            this.txtDescrizioneAltraNaturaTerreno.ToolTip = "Indicare una descrizione per l'altra natura del terreno";
            this.txtDescrizioneAltraNaturaTerreno.EditValueChanged += new System.EventHandler(this.txtDescrizioneAltraNaturaTerreno_EditValueChanged);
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
            this.tbFlessibilita.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarBtnAdd_ItemClick);
            // 
            // tbSicurezzaAmbientale
            // 
            this.tbSicurezzaAmbientale.Caption = "Sicurezza ambientale";
            this.tbSicurezzaAmbientale.Id = 1;
            this.tbSicurezzaAmbientale.Name = "tbSicurezzaAmbientale";
            this.tbSicurezzaAmbientale.Tag = 1;
            this.tbSicurezzaAmbientale.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarBtnAdd_ItemClick);
            // 
            // tbAltro
            // 
            this.tbAltro.Caption = "Altro";
            this.tbAltro.Id = 2;
            this.tbAltro.Name = "tbAltro";
            this.tbAltro.Tag = 10000;
            this.tbAltro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarBtnAdd_ItemClick);
            // 
            // lblAltro
            // 
            this.lblAltro.Appearance.Options.UseTextOptions = true;
            this.lblAltro.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAltro.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAltro.Location = new System.Drawing.Point(392, 352);
            this.lblAltro.Name = "lblAltro";
            this.lblAltro.Size = new System.Drawing.Size(64, 20);
            this.lblAltro.StyleController = this.styleControllerLabel;
            this.styleControllerProvider.SetStyleController(this.lblAltro, this.styleControllerLabel);
            this.lblAltro.TabIndex = 88;
            this.lblAltro.Text = "Altro";
            // 
            // imgComboNaturaTerreno
            // 
            this.imgComboNaturaTerreno.Enabled = false;
            this.imgComboNaturaTerreno.Location = new System.Drawing.Point(216, 352);
            this.imgComboNaturaTerreno.Name = "imgComboNaturaTerreno";
            this.imgComboNaturaTerreno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgComboNaturaTerreno.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("calcare scarsamento frantumato", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("sabbia ghiaiosa", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("sabbia argillosa mediamente consolidata", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("pozzolana sciolta", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("argilla fluvio-lacustre", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("altro", 255, -1)});
            this.imgComboNaturaTerreno.Size = new System.Drawing.Size(160, 20);
            this.styleControllerProvider.SetStyleController(this.imgComboNaturaTerreno, null);
            this.imgComboNaturaTerreno.TabIndex = 4;
            this.imgComboNaturaTerreno.SelectedIndexChanged += new System.EventHandler(this.ImgComboNaturaTerreno_SelectedIndexChanged);
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.Location = new System.Drawing.Point(40, 352);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(168, 20);
            this.labelControl13.StyleController = this.styleControllerLabel;
            this.styleControllerProvider.SetStyleController(this.labelControl13, this.styleControllerLabel);
            this.labelControl13.TabIndex = 87;
            this.labelControl13.Text = "Natura del terreno";
            // 
            // panelControl1
            // 
            this.panelControl1.AllowDrop = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl1.Controls.Add(this.rtbDescrizioneImpiantoTerra);
            this.panelControl1.Location = new System.Drawing.Point(216, 216);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(520, 132);
            this.panelControl1.TabIndex = 86;
            // 
            // rtbDescrizioneImpiantoTerra
            // 
            this.rtbDescrizioneImpiantoTerra.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.rtbDescrizioneImpiantoTerra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rtbDescrizioneImpiantoTerra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbDescrizioneImpiantoTerra.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.rtbDescrizioneImpiantoTerra.Location = new System.Drawing.Point(2, 2);
            this.rtbDescrizioneImpiantoTerra.MenuManager = this.barManager1;
            this.rtbDescrizioneImpiantoTerra.Name = "rtbDescrizioneImpiantoTerra";
            this.rtbDescrizioneImpiantoTerra.ReadOnly = true;
            this.rtbDescrizioneImpiantoTerra.ShowCaretInReadOnly = false;
            this.rtbDescrizioneImpiantoTerra.Size = new System.Drawing.Size(516, 128);
            this.rtbDescrizioneImpiantoTerra.TabIndex = 28;
            this.rtbDescrizioneImpiantoTerra.Views.SimpleView.Padding = new DevExpress.Portable.PortablePadding(20, 10, 10, 0);
            this.rtbDescrizioneImpiantoTerra.Views.SimpleView.ZoomFactor = 0.75F;
            // 
            // btnEditRTFImpiantoTerra
            // 
            this.btnEditRTFImpiantoTerra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditRTFImpiantoTerra.Enabled = false;
            this.btnEditRTFImpiantoTerra.ImageOptions.Image = ResSezioneDatiInput.ModificaRTF;
            this.btnEditRTFImpiantoTerra.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEditRTFImpiantoTerra.Location = new System.Drawing.Point(744, 216);
            this.btnEditRTFImpiantoTerra.Name = "btnEditRTFImpiantoTerra";
            this.btnEditRTFImpiantoTerra.Size = new System.Drawing.Size(24, 24);
            this.styleControllerProvider.SetStyleController(this.btnEditRTFImpiantoTerra, null);
            this.btnEditRTFImpiantoTerra.TabIndex = 3;
            this.btnEditRTFImpiantoTerra.ToolTip = "Modifica descrizione";
            this.btnEditRTFImpiantoTerra.Click += new System.EventHandler(this.BtnEditRTFImpiantoTerra_Click);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.Location = new System.Drawing.Point(40, 216);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(168, 20);
            this.labelControl12.StyleController = this.styleControllerLabel;
            this.styleControllerProvider.SetStyleController(this.labelControl12, this.styleControllerLabel);
            this.labelControl12.TabIndex = 84;
            this.labelControl12.Text = "Descrizione impianto";
            // 
            // imgImpiantoMessaATerra
            // 
            this.imgImpiantoMessaATerra.Location = new System.Drawing.Point(216, 192);
            this.imgImpiantoMessaATerra.Name = "imgImpiantoMessaATerra";
            this.imgImpiantoMessaATerra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgImpiantoMessaATerra.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("sì", true, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("no", false, -1)});
            this.imgImpiantoMessaATerra.Size = new System.Drawing.Size(160, 20);
            this.styleControllerProvider.SetStyleController(this.imgImpiantoMessaATerra, null);
            this.imgImpiantoMessaATerra.TabIndex = 2;
            this.imgImpiantoMessaATerra.EditValueChanged += new System.EventHandler(this.ImgImpiantoMessaATerra_EditValueChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Location = new System.Drawing.Point(40, 192);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(168, 20);
            this.labelControl11.StyleController = this.styleControllerLabel;
            this.styleControllerProvider.SetStyleController(this.labelControl11, this.styleControllerLabel);
            this.labelControl11.TabIndex = 82;
            this.labelControl11.Text = "Impianto messa a terra";
            // 
            // pnlDescrizioneAerazioneVentilazione
            // 
            this.pnlDescrizioneAerazioneVentilazione.AllowDrop = true;
            this.pnlDescrizioneAerazioneVentilazione.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlDescrizioneAerazioneVentilazione.Controls.Add(this.rtbDescrizioeReteEquipotenziale);
            this.pnlDescrizioneAerazioneVentilazione.Location = new System.Drawing.Point(216, 56);
            this.pnlDescrizioneAerazioneVentilazione.Name = "pnlDescrizioneAerazioneVentilazione";
            this.pnlDescrizioneAerazioneVentilazione.Size = new System.Drawing.Size(520, 132);
            this.pnlDescrizioneAerazioneVentilazione.TabIndex = 81;
            // 
            // rtbDescrizioeReteEquipotenziale
            // 
            this.rtbDescrizioeReteEquipotenziale.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.rtbDescrizioeReteEquipotenziale.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rtbDescrizioeReteEquipotenziale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbDescrizioeReteEquipotenziale.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.rtbDescrizioeReteEquipotenziale.Location = new System.Drawing.Point(2, 2);
            this.rtbDescrizioeReteEquipotenziale.MenuManager = this.barManager1;
            this.rtbDescrizioeReteEquipotenziale.Name = "rtbDescrizioeReteEquipotenziale";
            this.rtbDescrizioeReteEquipotenziale.ReadOnly = true;
            this.rtbDescrizioeReteEquipotenziale.ShowCaretInReadOnly = false;
            this.rtbDescrizioeReteEquipotenziale.Size = new System.Drawing.Size(516, 128);
            this.rtbDescrizioeReteEquipotenziale.TabIndex = 28;
            this.rtbDescrizioeReteEquipotenziale.Views.SimpleView.Padding = new DevExpress.Portable.PortablePadding(20, 10, 10, 0);
            this.rtbDescrizioeReteEquipotenziale.Views.SimpleView.ZoomFactor = 0.75F;
            // 
            // btnEditRTFReteEquipotenziale
            // 
            this.btnEditRTFReteEquipotenziale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditRTFReteEquipotenziale.Enabled = false;
            this.btnEditRTFReteEquipotenziale.ImageOptions.Image = ResSezioneDatiInput.ModificaRTF;
            this.btnEditRTFReteEquipotenziale.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEditRTFReteEquipotenziale.Location = new System.Drawing.Point(744, 56);
            this.btnEditRTFReteEquipotenziale.Name = "btnEditRTFReteEquipotenziale";
            this.btnEditRTFReteEquipotenziale.Size = new System.Drawing.Size(24, 24);
            this.styleControllerProvider.SetStyleController(this.btnEditRTFReteEquipotenziale, null);
            this.btnEditRTFReteEquipotenziale.TabIndex = 1;
            this.btnEditRTFReteEquipotenziale.ToolTip = "Modifica descrizione";
            this.btnEditRTFReteEquipotenziale.Click += new System.EventHandler(this.BtnEditRTFReteEquipotenziale_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Location = new System.Drawing.Point(40, 56);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(168, 20);
            this.labelControl10.StyleController = this.styleControllerLabel;
            this.styleControllerProvider.SetStyleController(this.labelControl10, this.styleControllerLabel);
            this.labelControl10.TabIndex = 79;
            this.labelControl10.Text = "Descrizione rete equipotenziale";
            // 
            // imgReteEquipotenziale
            // 
            this.imgReteEquipotenziale.Location = new System.Drawing.Point(216, 32);
            this.imgReteEquipotenziale.Name = "imgReteEquipotenziale";
            this.imgReteEquipotenziale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgReteEquipotenziale.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("sì", true, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("no", false, -1)});
            this.imgReteEquipotenziale.Size = new System.Drawing.Size(160, 20);
            this.styleControllerProvider.SetStyleController(this.imgReteEquipotenziale, null);
            this.imgReteEquipotenziale.TabIndex = 0;
            this.imgReteEquipotenziale.EditValueChanged += new System.EventHandler(this.ImgReteEquipotenziale_EditValueChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(40, 32);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(168, 20);
            this.labelControl9.StyleController = this.styleControllerLabel;
            this.styleControllerProvider.SetStyleController(this.labelControl9, this.styleControllerLabel);
            this.labelControl9.TabIndex = 77;
            this.labelControl9.Text = "Rete equipotenziale";
            // 
            // tabRiepologoComponentiEMateriali
            // 
            this.tabRiepologoComponentiEMateriali.Controls.Add(this.panelControlEx5);
            this.tabRiepologoComponentiEMateriali.Name = "tabRiepologoComponentiEMateriali";
            this.tabRiepologoComponentiEMateriali.Size = new System.Drawing.Size(810, 556);
            this.tabRiepologoComponentiEMateriali.Text = "Riepilogo materiali e componenti";
            // 
            // panelControlEx5
            // 
            this.panelControlEx5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelControlEx5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx5.Controls.Add(this.lblHelp);
            this.panelControlEx5.Controls.Add(this.btnDettagli);
            this.panelControlEx5.Controls.Add(this.gridCtrlMaterialiEComponenti);
            this.panelControlEx5.Location = new System.Drawing.Point(18, 44);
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
            this.styleControllerProvider.SetStyleController(this.lblHelp, null);
            this.lblHelp.TabIndex = 24;
            this.lblHelp.Text = "[?]";
            this.lblHelp.ToolTip = "Consulta l'help...";
            this.lblHelp.Click += new System.EventHandler(this.LblHelp_Click);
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
            this.styleControllerProvider.SetStyleController(this.btnDettagli, null);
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
            this.styleControllerProvider.SetStyleController(this.btnIndicazioniCompilazione, null);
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
            // CtrlCaratteristicheTecnicheImpiantoElettrico
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScrollMinSize = new System.Drawing.Size(800, 520);
            this.Controls.Add(this.btnIndicazioniCompilazione);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CtrlCaratteristicheTecnicheImpiantoElettrico";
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
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTestoGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerInputGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerInputEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerAvviso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerInputGrigioGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabCaratteristiche.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCaratteristicheGenerali)).EndInit();
            this.pnlCaratteristicheGenerali.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgTipoApparecchiatureQuadri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgComboTipoFornitura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlCriteriServizio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCriteriServizio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizioneAltriInterventi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCadutaTensione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seFattorePotenza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgComboCorrenteCC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgComboSistemaAlimentazione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgComboSistemaElettrico.Properties)).EndInit();
            this.tabCircuitiDorsali.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCircuitiDorsali)).EndInit();
            this.pnlCircuitiDorsali.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlPosaConduttureDorsali)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPosaConduttureDorsali)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repComboTipiPosa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMassimaCorrenteImpiego.Properties)).EndInit();
            this.tabCircuitiTerminali.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx3)).EndInit();
            this.panelControlEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlPosizionamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPosizionamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repApparecchi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlPosaConduttureTerminali)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPosaConduttureTerminali)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTipoPosa2)).EndInit();
            this.tabMessaATerra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlImpiantoMessaATerra)).EndInit();
            this.pnlImpiantoMessaATerra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizioneAltraNaturaTerreno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgComboNaturaTerreno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgImpiantoMessaATerra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDescrizioneAerazioneVentilazione)).EndInit();
            this.pnlDescrizioneAerazioneVentilazione.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgReteEquipotenziale.Properties)).EndInit();
            this.tabRiepologoComponentiEMateriali.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx5)).EndInit();
            this.panelControlEx5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlMaterialiEComponenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMaterialiEComponenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabCircuitiDorsali;
        private DevExpress.XtraTab.XtraTabPage tabMessaATerra;
        private DevExpress.XtraTab.XtraTabPage tabCaratteristiche;
        private TitledPanel pnlCircuitiDorsali;
        private TitledPanel pnlImpiantoMessaATerra;
        private DevExpress.XtraEditors.LabelControl lblDescrizioneAlimentazione;
        private DevExpress.XtraEditors.SimpleButton btnIndicazioniCompilazione;
        private DevExpress.XtraTab.XtraTabPage tabRiepologoComponentiEMateriali;
        private TitledPanel panelControlEx5;
        private DevExpress.XtraEditors.SimpleButton btnDettagli;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private ActionLabel lblHelp;
        private DevExpress.XtraEditors.LabelControl lblTipologiaAlimentazione;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgComboTipoFornitura;
        private DevExpress.XtraEditors.SpinEdit seFattorePotenza;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl17;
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
        private DevExpress.XtraEditors.SpinEdit seCadutaTensione;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgComboCorrenteCC;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgComboSistemaElettrico;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgComboSistemaAlimentazione;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gridCtrlCriteriServizio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCriteriServizio;
        private DevExpress.XtraEditors.SimpleButton btnRemCriterio;
        private DevExpress.XtraEditors.SimpleButton btnAddCriterio;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizioneCriterioServizio;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgTipoApparecchiatureQuadri;
        private DevExpress.XtraEditors.LabelControl lblTipoApparecchiatureQuadri;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgMassimaCorrenteImpiego;
        private DevExpress.XtraGrid.GridControl gridCtrlPosaConduttureDorsali;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPosaConduttureDorsali;
        private DevExpress.XtraGrid.Columns.GridColumn colPosaConduttureDorsali;
        private DevExpress.XtraEditors.SimpleButton btnRemPosa;
        private DevExpress.XtraEditors.SimpleButton btnAddPosa;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private TitledPanel panelControlEx3;
        private DevExpress.XtraGrid.GridControl gridCtrlPosaConduttureTerminali;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPosaConduttureTerminali;
        private DevExpress.XtraGrid.Columns.GridColumn colPosaConduttureTerminali;
        private DevExpress.XtraEditors.SimpleButton btnRemPosaTerminali;
        private DevExpress.XtraEditors.SimpleButton btnAddPosaTerminali;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraGrid.GridControl gridCtrlPosizionamento;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPosizionamento;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizionePosizionamento;
        private DevExpress.XtraEditors.SimpleButton btnRemPosizionamento;
        private DevExpress.XtraEditors.SimpleButton btnAddPosizionamento;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgReteEquipotenziale;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.PanelControl pnlDescrizioneAerazioneVentilazione;
        private DevExpress.XtraRichEdit.RichEditControl rtbDescrizioeReteEquipotenziale;
        private DevExpress.XtraEditors.SimpleButton btnEditRTFReteEquipotenziale;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraRichEdit.RichEditControl rtbDescrizioneImpiantoTerra;
        private DevExpress.XtraEditors.SimpleButton btnEditRTFImpiantoTerra;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgImpiantoMessaATerra;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgComboNaturaTerreno;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraTab.XtraTabPage tabCircuitiTerminali;
        private DevExpress.XtraGrid.Columns.GridColumn colQuota;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repComboTipiPosa;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repTipoPosa2;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem tbFlessibilita;
        private DevExpress.XtraBars.BarButtonItem tbSicurezzaAmbientale;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtDescrizioneAltriInterventi;
        private TitledPanel pnlCaratteristicheGenerali;
        private DevExpress.XtraBars.BarButtonItem tbAltro;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repApparecchi;
        private DevExpress.XtraEditors.TextEdit txtDescrizioneAltraNaturaTerreno;
        private DevExpress.XtraEditors.LabelControl lblAltro;
    }
}
