namespace Praticus.EditorArchivioSimboli
{
    partial class CtrlArchivioSimboli
    {
        private DevExpress.XtraEditors.ComboBoxEdit edtClienteComune = new DevExpress.XtraEditors.ComboBoxEdit();
        private DevExpress.XtraEditors.ComboBoxEdit edtClienteIndirizzo = new DevExpress.XtraEditors.ComboBoxEdit();
        private DevExpress.XtraEditors.ComboBoxEdit edtClienteInteno = new DevExpress.XtraEditors.ComboBoxEdit();
        private DevExpress.XtraEditors.ComboBoxEdit edtClientePIVA_CF = new DevExpress.XtraEditors.ComboBoxEdit();
        private DevExpress.XtraEditors.ComboBoxEdit edtClienteRagioneSociale = new DevExpress.XtraEditors.ComboBoxEdit();
        private DevExpress.XtraEditors.ComboBoxEdit edtClienteReferente = new DevExpress.XtraEditors.ComboBoxEdit();
        private DevExpress.XtraEditors.ComboBoxEdit edtConcessionario = new DevExpress.XtraEditors.ComboBoxEdit();
        private DevExpress.XtraEditors.ComboBoxEdit edtPOD = new DevExpress.XtraEditors.ComboBoxEdit();
        private DevExpress.XtraEditors.ComboBoxEdit edtProtocollo = new DevExpress.XtraEditors.ComboBoxEdit();
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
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
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barTreeList = new DevExpress.XtraBars.Bar();
            this.barBtnEspandi = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnCollassa = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnAggiungiCategoria = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnApri = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnElimina = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnRinominaCategoria = new DevExpress.XtraBars.BarButtonItem();
            this.barSearchTextItem = new DevExpress.XtraBars.BarEditItem();
            this.riCercaItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.tbCercaItem = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneTop = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barAnteprima = new DevExpress.XtraBars.Bar();
            this.tbAumentaDimensione = new DevExpress.XtraBars.BarButtonItem();
            this.tbRiduciDimensioni = new DevExpress.XtraBars.BarButtonItem();
            this.tbImporta = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneAnteprima = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.btnCopiaInArchivioUtente = new DevExpress.XtraBars.BarButtonItem();
            this.btnCopiaInArchivioDocumento = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.ctrlVDrawAnteprima = new CtrlVDraw();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.pnlLeft = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControlArchiviSimboli = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageDocumento = new DevExpress.XtraTab.XtraTabPage();
            this.treeListBlocchiArchivioDocumento = new DevExpress.XtraTreeList.TreeList();
            this.conNomeBloccoDocumento = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.riTxtDocumento = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.xtraTabPageUtente = new DevExpress.XtraTab.XtraTabPage();
            this.treeListBlocchiArchivioUtente = new DevExpress.XtraTreeList.TreeList();
            this.colNomeBloccoUtente = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.riTxtUtente = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.xtraTabPageProgramma = new DevExpress.XtraTab.XtraTabPage();
            this.treeListBlocchiArchivioProgramma = new DevExpress.XtraTreeList.TreeList();
            this.colNomeBloccoProgramma = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.riTxtProgramma = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.splitter = new System.Windows.Forms.Splitter();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.pnlVDraw = new DevExpress.XtraEditors.PanelControl();
            this.pnlNext = new DevExpress.XtraEditors.PanelControl();
            this.btnSuccessivo = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrevius = new DevExpress.XtraEditors.PanelControl();
            this.btnPrecedente = new DevExpress.XtraEditors.SimpleButton();
            this.pnlWarning = new DevExpress.XtraEditors.PanelControl();
            this.lblWarning = new DevExpress.XtraEditors.LabelControl();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProtocollo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClienteRagioneSociale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConcessionario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPOD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClienteReferente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClienteIndirizzo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClienteInteno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClienteComune.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClientePIVA_CF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCercaItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).BeginInit();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlArchiviSimboli)).BeginInit();
            this.xtraTabControlArchiviSimboli.SuspendLayout();
            this.xtraTabPageDocumento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListBlocchiArchivioDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riTxtDocumento)).BeginInit();
            this.xtraTabPageUtente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListBlocchiArchivioUtente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riTxtUtente)).BeginInit();
            this.xtraTabPageProgramma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListBlocchiArchivioProgramma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riTxtProgramma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlVDraw)).BeginInit();
            this.pnlVDraw.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlNext)).BeginInit();
            this.pnlNext.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrevius)).BeginInit();
            this.pnlPrevius.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlWarning)).BeginInit();
            this.pnlWarning.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlCenter);
            this.pnlMain.Controls.Add(this.splitter);
            this.pnlMain.Controls.Add(this.pnlLeft);
            this.pnlMain.Controls.Add(this.pnlWarning);
            this.pnlMain.Size = new System.Drawing.Size(892, 581);
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            this.ctrlHeader1.Size = new System.Drawing.Size(892, 27);
            this.ctrlHeader1.Titolo = "Libreria dei simboli elettrici";
            // 
            // styleController1
            // 
            this.styleController1.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleController1.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleController1.Appearance.Options.UseBackColor = true;
            this.styleController1.Appearance.Options.UseForeColor = true;
            // 
            // edtProtocollo
            // 
            this.edtProtocollo.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.edtProtocollo.Properties.Appearance.Options.UseFont = true;
            this.edtProtocollo.Properties.Appearance.Options.UseForeColor = true;
            // 
            // edtClienteRagioneSociale
            // 
            this.edtClienteRagioneSociale.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.edtClienteRagioneSociale.Properties.Appearance.Options.UseForeColor = true;
            // 
            // edtConcessionario
            // 
            this.edtConcessionario.Properties.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.edtConcessionario.Properties.Appearance.Options.UseFont = true;
            this.edtConcessionario.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.edtConcessionario.Properties.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.edtConcessionario.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.edtConcessionario.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.edtConcessionario.Properties.AppearanceDisabled.Options.UseFont = true;
            this.edtConcessionario.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.edtConcessionario.Properties.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.edtConcessionario.Properties.AppearanceDropDown.Options.UseFont = true;
            this.edtConcessionario.Properties.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.edtConcessionario.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.edtConcessionario.Properties.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.edtConcessionario.Properties.AppearanceFocused.Options.UseFont = true;
            this.edtConcessionario.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.edtConcessionario.Properties.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.edtConcessionario.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtConcessionario.Properties.AppearanceReadOnly.Options.UseFont = true;
            // 
            // edtPOD
            // 
            this.edtPOD.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtPOD.Properties.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.edtPOD.Properties.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.edtPOD.Properties.Appearance.Options.UseBackColor = true;
            this.edtPOD.Properties.Appearance.Options.UseFont = true;
            this.edtPOD.Properties.Appearance.Options.UseForeColor = true;
            this.edtPOD.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.edtPOD.Properties.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.edtPOD.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.edtPOD.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.edtPOD.Properties.AppearanceDisabled.Options.UseFont = true;
            this.edtPOD.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.edtPOD.Properties.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.edtPOD.Properties.AppearanceDropDown.Options.UseFont = true;
            this.edtPOD.Properties.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.edtPOD.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.edtPOD.Properties.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.edtPOD.Properties.AppearanceFocused.Options.UseFont = true;
            this.edtPOD.Properties.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.edtPOD.Properties.AppearanceReadOnly.Options.UseFont = true;
            // 
            // edtClienteReferente
            // 
            this.edtClienteReferente.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.edtClienteReferente.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.edtClienteReferente.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.edtClienteReferente.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.edtClienteReferente.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.edtClienteReferente.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // edtClienteIndirizzo
            // 
            this.edtClienteIndirizzo.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.edtClienteIndirizzo.Properties.Appearance.Options.UseFont = true;
            this.edtClienteIndirizzo.Properties.Appearance.Options.UseForeColor = true;
            // 
            // edtClienteInteno
            // 
            this.edtClienteInteno.Properties.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.edtClienteInteno.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.edtClienteInteno.Properties.Appearance.Options.UseFont = true;
            this.edtClienteInteno.Properties.Appearance.Options.UseForeColor = true;
            this.edtClienteInteno.Properties.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.edtClienteInteno.Properties.AppearanceDisabled.Options.UseFont = true;
            this.edtClienteInteno.Properties.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.edtClienteInteno.Properties.AppearanceDropDown.Options.UseFont = true;
            this.edtClienteInteno.Properties.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.edtClienteInteno.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.edtClienteInteno.Properties.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.edtClienteInteno.Properties.AppearanceFocused.Options.UseFont = true;
            this.edtClienteInteno.Properties.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.edtClienteInteno.Properties.AppearanceReadOnly.Options.UseFont = true;
            // 
            // edtClienteComune
            // 
            this.edtClienteComune.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.edtClienteComune.Properties.Appearance.Options.UseForeColor = true;
            // 
            // edtClientePIVA_CF
            // 
            this.edtClientePIVA_CF.Properties.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.edtClientePIVA_CF.Properties.Appearance.Options.UseFont = true;
            this.edtClientePIVA_CF.Properties.Appearance.Options.UseForeColor = true;
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barTreeList,
            this.barAnteprima});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.DockControls.Add(this.standaloneTop);
            this.barManager.DockControls.Add(this.standaloneAnteprima);
            this.barManager.Form = this;
            this.barManager.Images = this.imageList;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBtnApri,
            this.barBtnElimina,
            this.barBtnAggiungiCategoria,
            this.barBtnRinominaCategoria,
            this.tbAumentaDimensione,
            this.tbRiduciDimensioni,
            this.btnCopiaInArchivioUtente,
            this.btnCopiaInArchivioDocumento,
            this.barSearchTextItem,
            this.tbCercaItem,
            this.barBtnEspandi,
            this.barBtnCollassa,
            this.barButtonItem1,
            this.tbImporta});
            this.barManager.MaxItemId = 24;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riCercaItem});
            // 
            // barTreeList
            // 
            this.barTreeList.BarName = "Tools";
            this.barTreeList.DockCol = 0;
            this.barTreeList.DockRow = 0;
            this.barTreeList.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.barTreeList.FloatLocation = new System.Drawing.Point(0, 190);
            this.barTreeList.FloatSize = new System.Drawing.Size(46, 36);
            this.barTreeList.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnEspandi),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnCollassa),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnAggiungiCategoria, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnApri),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnElimina, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnRinominaCategoria, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSearchTextItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbCercaItem)});
            this.barTreeList.OptionsBar.AllowQuickCustomization = false;
            this.barTreeList.OptionsBar.DrawDragBorder = false;
            this.barTreeList.OptionsBar.UseWholeRow = true;
            this.barTreeList.StandaloneBarDockControl = this.standaloneTop;
            this.barTreeList.Text = "Tools";
            // 
            // barBtnEspandi
            // 
            this.barBtnEspandi.Caption = "Espandi";
            this.barBtnEspandi.Id = 19;
            this.barBtnEspandi.ImageOptions.Image = global::Praticus.ResTreeView.EspandiTutto;
            this.barBtnEspandi.Name = "barBtnEspandi";
            toolTipItem1.Text = "Espandi i nodi dell\'albero";
            superToolTip1.Items.Add(toolTipItem1);
            this.barBtnEspandi.SuperTip = superToolTip1;
            this.barBtnEspandi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnEspandi_ItemClick);
            // 
            // barBtnCollassa
            // 
            this.barBtnCollassa.Caption = "Collassa";
            this.barBtnCollassa.Id = 20;
            this.barBtnCollassa.ImageOptions.Image = global::Praticus.ResTreeView.CollapseTutto;
            this.barBtnCollassa.Name = "barBtnCollassa";
            toolTipItem2.Text = "Comprimi i nodi dell\'albero";
            superToolTip2.Items.Add(toolTipItem2);
            this.barBtnCollassa.SuperTip = superToolTip2;
            this.barBtnCollassa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnCollassa_ItemClick);
            // 
            // barBtnAggiungiCategoria
            // 
            this.barBtnAggiungiCategoria.Caption = "&Aggiungi categoria";
            this.barBtnAggiungiCategoria.Id = 5;
            this.barBtnAggiungiCategoria.ImageOptions.Image = global::Praticus.ResArchivioSimboli.CaricaBlocco;
            this.barBtnAggiungiCategoria.Name = "barBtnAggiungiCategoria";
            toolTipItem3.Text = "Aggiunge un nodo categoria";
            superToolTip3.Items.Add(toolTipItem3);
            this.barBtnAggiungiCategoria.SuperTip = superToolTip3;
            this.barBtnAggiungiCategoria.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAggiungiCategoria_ItemClick);
            // 
            // barBtnApri
            // 
            this.barBtnApri.Caption = "Aggiungi &simbolo";
            this.barBtnApri.Id = 0;
            this.barBtnApri.ImageOptions.Image = global::Praticus.ResArchivioSimboli.AggiungiCategoria;
            this.barBtnApri.Name = "barBtnApri";
            toolTipItem4.Text = "Aggiungi simbolo";
            superToolTip4.Items.Add(toolTipItem4);
            this.barBtnApri.SuperTip = superToolTip4;
            this.barBtnApri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnApri_ItemClick);
            // 
            // barBtnElimina
            // 
            this.barBtnElimina.Caption = "&Elimina";
            this.barBtnElimina.Id = 4;
            this.barBtnElimina.ImageOptions.Image = global::Praticus.ResArchivioSimboli.EliminaNodo;
            this.barBtnElimina.Name = "barBtnElimina";
            toolTipItem5.Text = "Elimina il nodo selezionato";
            superToolTip5.Items.Add(toolTipItem5);
            this.barBtnElimina.SuperTip = superToolTip5;
            this.barBtnElimina.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnElimina_ItemClick);
            // 
            // barBtnRinominaCategoria
            // 
            this.barBtnRinominaCategoria.Caption = "Rinomina elemento";
            this.barBtnRinominaCategoria.Id = 6;
            this.barBtnRinominaCategoria.ImageOptions.Image = global::Praticus.ResArchivioSimboli.RinominaCategoria;
            this.barBtnRinominaCategoria.Name = "barBtnRinominaCategoria";
            toolTipItem6.Text = "Rinomina l\'elemento selezionato";
            superToolTip6.Items.Add(toolTipItem6);
            this.barBtnRinominaCategoria.SuperTip = superToolTip6;
            this.barBtnRinominaCategoria.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnRinominaElemento_ItemClick);
            // 
            // barSearchTextItem
            // 
            this.barSearchTextItem.Caption = "Cerca";
            this.barSearchTextItem.Edit = this.riCercaItem;
            this.barSearchTextItem.EditWidth = 100;
            this.barSearchTextItem.Id = 16;
            this.barSearchTextItem.Name = "barSearchTextItem";
            this.barSearchTextItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipItem7.Text = "Ricerca blocco";
            superToolTip7.Items.Add(toolTipItem7);
            this.barSearchTextItem.SuperTip = superToolTip7;
            // 
            // riCercaItem
            // 
            this.riCercaItem.AutoHeight = false;
            this.riCercaItem.Name = "riCercaItem";
            this.riCercaItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.riCercaItem_KeyDown);
            // 
            // tbCercaItem
            // 
            this.tbCercaItem.Caption = "Cerca";
            this.tbCercaItem.Id = 18;
            this.tbCercaItem.ImageOptions.Image = global::Praticus.ResCAD.ChiudiDati;
            this.tbCercaItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F3));
            this.tbCercaItem.Name = "tbCercaItem";
            this.tbCercaItem.ShortcutKeyDisplayString = "[F3]";
            this.tbCercaItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbCercaItem_ItemClick);
            // 
            // standaloneTop
            // 
            this.standaloneTop.CausesValidation = false;
            this.standaloneTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.standaloneTop.Location = new System.Drawing.Point(2, 2);
            this.standaloneTop.Manager = this.barManager;
            this.standaloneTop.Name = "standaloneTop";
            this.standaloneTop.Size = new System.Drawing.Size(388, 32);
            this.standaloneTop.Text = "standaloneBarDockControl1";
            // 
            // barAnteprima
            // 
            this.barAnteprima.BarName = "Anteprima";
            this.barAnteprima.DockCol = 0;
            this.barAnteprima.DockRow = 0;
            this.barAnteprima.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.barAnteprima.FloatLocation = new System.Drawing.Point(645, 182);
            this.barAnteprima.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbAumentaDimensione),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbRiduciDimensioni),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbImporta)});
            this.barAnteprima.OptionsBar.AllowQuickCustomization = false;
            this.barAnteprima.OptionsBar.DrawDragBorder = false;
            this.barAnteprima.OptionsBar.UseWholeRow = true;
            this.barAnteprima.StandaloneBarDockControl = this.standaloneAnteprima;
            this.barAnteprima.Text = "Tool anteprima";
            // 
            // tbAumentaDimensione
            // 
            this.tbAumentaDimensione.Caption = "Aumenta";
            this.tbAumentaDimensione.Id = 12;
            this.tbAumentaDimensione.ImageOptions.Image = global::Praticus.ResArchivioSimboli.AumentaDimensione;
            this.tbAumentaDimensione.Name = "tbAumentaDimensione";
            toolTipItem8.Text = "Zoom out dell\'anteprima della categoria";
            superToolTip8.Items.Add(toolTipItem8);
            this.tbAumentaDimensione.SuperTip = superToolTip8;
            this.tbAumentaDimensione.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAumentaDimensione_ItemClick);
            // 
            // tbRiduciDimensioni
            // 
            this.tbRiduciDimensioni.Caption = "Riduci";
            this.tbRiduciDimensioni.Id = 13;
            this.tbRiduciDimensioni.ImageOptions.Image = global::Praticus.ResArchivioSimboli.RiduciDimensione;
            this.tbRiduciDimensioni.Name = "tbRiduciDimensioni";
            toolTipItem9.Text = "Zoom in dell\'anteprima della categoria";
            superToolTip9.Items.Add(toolTipItem9);
            this.tbRiduciDimensioni.SuperTip = superToolTip9;
            this.tbRiduciDimensioni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnRiduciDimensioni_ItemClick);
            // 
            // tbImporta
            // 
            this.tbImporta.Caption = "Importa simboli";
            this.tbImporta.Id = 22;
            this.tbImporta.ImageOptions.Image = global::Praticus.ResArchivioSimboli.CaricaBlocco;
            this.tbImporta.Name = "tbImporta";
            toolTipItem10.Text = "Importa simboli";
            superToolTip10.Items.Add(toolTipItem10);
            this.tbImporta.SuperTip = superToolTip10;
            this.tbImporta.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.tbImporta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbImporta_ItemClick);
            // 
            // standaloneAnteprima
            // 
            this.standaloneAnteprima.CausesValidation = false;
            this.standaloneAnteprima.Dock = System.Windows.Forms.DockStyle.Top;
            this.standaloneAnteprima.Location = new System.Drawing.Point(2, 2);
            this.standaloneAnteprima.Manager = this.barManager;
            this.standaloneAnteprima.Name = "standaloneAnteprima";
            this.standaloneAnteprima.Size = new System.Drawing.Size(493, 32);
            this.standaloneAnteprima.Text = "standaloneBarDockControl2";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(892, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 608);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(892, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 608);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(892, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 608);
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnCopiaInArchivioUtente
            // 
            this.btnCopiaInArchivioUtente.Caption = "Copia in libreria utente";
            this.btnCopiaInArchivioUtente.Id = 14;
            this.btnCopiaInArchivioUtente.ImageOptions.Image = global::Praticus.Properties.Resources.CopiaInArchivio;
            this.btnCopiaInArchivioUtente.Name = "btnCopiaInArchivioUtente";
            toolTipItem11.Text = "Copia in libreria utente";
            superToolTip11.Items.Add(toolTipItem11);
            this.btnCopiaInArchivioUtente.SuperTip = superToolTip11;
            this.btnCopiaInArchivioUtente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCopiaInArchivioUtente_ItemClick);
            // 
            // btnCopiaInArchivioDocumento
            // 
            this.btnCopiaInArchivioDocumento.Caption = "Copia in libreria documento";
            this.btnCopiaInArchivioDocumento.Id = 15;
            this.btnCopiaInArchivioDocumento.ImageOptions.Image = global::Praticus.Properties.Resources.CopiaInArchivioDocumento;
            this.btnCopiaInArchivioDocumento.Name = "btnCopiaInArchivioDocumento";
            toolTipItem12.Text = "Copia in libreria documento";
            superToolTip12.Items.Add(toolTipItem12);
            this.btnCopiaInArchivioDocumento.SuperTip = superToolTip12;
            this.btnCopiaInArchivioDocumento.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCopiaInArchivioDocumento_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 21;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // ctrlVDrawAnteprima
            // 
            this.ctrlVDrawAnteprima.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlVDrawAnteprima.Location = new System.Drawing.Point(39, 2);
            this.ctrlVDrawAnteprima.Name = "ctrlVDrawAnteprima";
            this.ctrlVDrawAnteprima.Size = new System.Drawing.Size(415, 513);
            this.ctrlVDrawAnteprima.TabIndex = 1;
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Tutti i file CAD (*.dwg;*.dxf)|*.dxf;*.dwg|File DWG (*.dwg)|*.dwg|File DXF (.dxf)" +
    "|*.dxf";
            // 
            // pnlLeft
            // 
            this.pnlLeft.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlLeft.Appearance.Options.UseBackColor = true;
            this.pnlLeft.Controls.Add(this.xtraTabControlArchiviSimboli);
            this.pnlLeft.Controls.Add(this.standaloneTop);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(392, 553);
            this.pnlLeft.TabIndex = 0;
            // 
            // xtraTabControlArchiviSimboli
            // 
            this.xtraTabControlArchiviSimboli.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlArchiviSimboli.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.xtraTabControlArchiviSimboli.Location = new System.Drawing.Point(2, 34);
            this.xtraTabControlArchiviSimboli.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.xtraTabControlArchiviSimboli.Name = "xtraTabControlArchiviSimboli";
            this.xtraTabControlArchiviSimboli.SelectedTabPage = this.xtraTabPageDocumento;
            this.xtraTabControlArchiviSimboli.Size = new System.Drawing.Size(388, 517);
            this.xtraTabControlArchiviSimboli.TabIndex = 1;
            this.xtraTabControlArchiviSimboli.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageDocumento,
            this.xtraTabPageUtente,
            this.xtraTabPageProgramma});
            this.xtraTabControlArchiviSimboli.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControlArchiviSimboli_SelectedPageChanged);            
            // 
            // xtraTabPageDocumento
            // 
            this.xtraTabPageDocumento.Controls.Add(this.treeListBlocchiArchivioDocumento);
            this.xtraTabPageDocumento.Name = "xtraTabPageDocumento";
            this.xtraTabPageDocumento.Size = new System.Drawing.Size(382, 489);
            this.xtraTabPageDocumento.Text = "Libreria documento";
            // 
            // treeListBlocchiArchivioDocumento
            // 
            this.treeListBlocchiArchivioDocumento.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.treeListBlocchiArchivioDocumento.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.conNomeBloccoDocumento});
            this.treeListBlocchiArchivioDocumento.CustomizationFormBounds = new System.Drawing.Rectangle(1060, 504, 216, 178);
            this.treeListBlocchiArchivioDocumento.DataSource = null;
            this.treeListBlocchiArchivioDocumento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListBlocchiArchivioDocumento.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.treeListBlocchiArchivioDocumento.Location = new System.Drawing.Point(0, 0);
            this.treeListBlocchiArchivioDocumento.Name = "treeListBlocchiArchivioDocumento";
            this.treeListBlocchiArchivioDocumento.OptionsBehavior.Editable = false;
            this.treeListBlocchiArchivioDocumento.OptionsBehavior.PopulateServiceColumns = true;
            this.treeListBlocchiArchivioDocumento.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
            this.treeListBlocchiArchivioDocumento.OptionsDragAndDrop.DropNodesMode = DevExpress.XtraTreeList.DropNodesMode.Standard;
            this.treeListBlocchiArchivioDocumento.OptionsMenu.EnableColumnMenu = false;
            this.treeListBlocchiArchivioDocumento.OptionsMenu.EnableFooterMenu = false;
            this.treeListBlocchiArchivioDocumento.OptionsNavigation.AutoFocusNewNode = true;
            this.treeListBlocchiArchivioDocumento.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListBlocchiArchivioDocumento.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeListBlocchiArchivioDocumento.OptionsView.ShowColumns = false;
            this.treeListBlocchiArchivioDocumento.OptionsView.ShowIndicator = false;
            this.treeListBlocchiArchivioDocumento.OptionsView.ShowVertLines = false;
            this.treeListBlocchiArchivioDocumento.PreviewFieldName = "NomeVisualizzato";
            this.treeListBlocchiArchivioDocumento.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riTxtDocumento});
            this.treeListBlocchiArchivioDocumento.RootValue = -1;
            this.treeListBlocchiArchivioDocumento.Size = new System.Drawing.Size(382, 489);
            this.treeListBlocchiArchivioDocumento.StateImageList = this.imageList;
            this.treeListBlocchiArchivioDocumento.TabIndex = 2;
            // 
            // conNomeBloccoDocumento
            // 
            this.conNomeBloccoDocumento.Caption = "Blocco";
            this.conNomeBloccoDocumento.ColumnEdit = this.riTxtDocumento;
            this.conNomeBloccoDocumento.FieldName = "NomeDescrittivo";
            this.conNomeBloccoDocumento.ImageOptions.ImageIndex = 0;
            this.conNomeBloccoDocumento.MinWidth = 35;
            this.conNomeBloccoDocumento.Name = "conNomeBloccoDocumento";
            this.conNomeBloccoDocumento.OptionsColumn.AllowMove = false;
            this.conNomeBloccoDocumento.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.conNomeBloccoDocumento.OptionsColumn.AllowSort = false;
            this.conNomeBloccoDocumento.Visible = true;
            this.conNomeBloccoDocumento.VisibleIndex = 0;
            // 
            // riTxtDocumento
            // 
            this.riTxtDocumento.AutoHeight = false;
            this.riTxtDocumento.Name = "riTxtDocumento";
            // 
            // xtraTabPageUtente
            // 
            this.xtraTabPageUtente.Controls.Add(this.treeListBlocchiArchivioUtente);
            this.xtraTabPageUtente.Name = "xtraTabPageUtente";
            this.xtraTabPageUtente.Size = new System.Drawing.Size(382, 489);
            this.xtraTabPageUtente.Text = "Libreria utente";
            // 
            // treeListBlocchiArchivioUtente
            // 
            this.treeListBlocchiArchivioUtente.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.treeListBlocchiArchivioUtente.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colNomeBloccoUtente});
            this.treeListBlocchiArchivioUtente.CustomizationFormBounds = new System.Drawing.Rectangle(1060, 504, 216, 178);
            this.treeListBlocchiArchivioUtente.DataSource = null;
            this.treeListBlocchiArchivioUtente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListBlocchiArchivioUtente.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.treeListBlocchiArchivioUtente.Location = new System.Drawing.Point(0, 0);
            this.treeListBlocchiArchivioUtente.Name = "treeListBlocchiArchivioUtente";
            this.treeListBlocchiArchivioUtente.OptionsBehavior.Editable = false;
            this.treeListBlocchiArchivioUtente.OptionsBehavior.PopulateServiceColumns = true;
            this.treeListBlocchiArchivioUtente.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
            this.treeListBlocchiArchivioUtente.OptionsMenu.EnableColumnMenu = false;
            this.treeListBlocchiArchivioUtente.OptionsMenu.EnableFooterMenu = false;
            this.treeListBlocchiArchivioUtente.OptionsNavigation.AutoFocusNewNode = true;
            this.treeListBlocchiArchivioUtente.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListBlocchiArchivioUtente.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeListBlocchiArchivioUtente.OptionsView.ShowColumns = false;
            this.treeListBlocchiArchivioUtente.OptionsView.ShowIndicator = false;
            this.treeListBlocchiArchivioUtente.OptionsView.ShowVertLines = false;
            this.treeListBlocchiArchivioUtente.PreviewFieldName = "NomeVisualizzato";
            this.treeListBlocchiArchivioUtente.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riTxtUtente});
            this.treeListBlocchiArchivioUtente.RootValue = -1;
            this.treeListBlocchiArchivioUtente.Size = new System.Drawing.Size(382, 489);
            this.treeListBlocchiArchivioUtente.StateImageList = this.imageList;
            this.treeListBlocchiArchivioUtente.TabIndex = 0;
            // 
            // colNomeBloccoUtente
            // 
            this.colNomeBloccoUtente.Caption = "Blocco";
            this.colNomeBloccoUtente.ColumnEdit = this.riTxtUtente;
            this.colNomeBloccoUtente.FieldName = "NomeDescrittivo";
            this.colNomeBloccoUtente.ImageOptions.ImageIndex = 0;
            this.colNomeBloccoUtente.MinWidth = 35;
            this.colNomeBloccoUtente.Name = "colNomeBloccoUtente";
            this.colNomeBloccoUtente.OptionsColumn.AllowMove = false;
            this.colNomeBloccoUtente.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colNomeBloccoUtente.OptionsColumn.AllowSort = false;
            this.colNomeBloccoUtente.Visible = true;
            this.colNomeBloccoUtente.VisibleIndex = 0;
            // 
            // riTxtUtente
            // 
            this.riTxtUtente.AutoHeight = false;
            this.riTxtUtente.Name = "riTxtUtente";
            // 
            // xtraTabPageProgramma
            // 
            this.xtraTabPageProgramma.Controls.Add(this.treeListBlocchiArchivioProgramma);
            this.xtraTabPageProgramma.Name = "xtraTabPageProgramma";
            this.xtraTabPageProgramma.Size = new System.Drawing.Size(382, 489);
            this.xtraTabPageProgramma.Text = "Libreria programma";
            // 
            // treeListBlocchiArchivioProgramma
            // 
            this.treeListBlocchiArchivioProgramma.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.treeListBlocchiArchivioProgramma.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colNomeBloccoProgramma});
            this.treeListBlocchiArchivioProgramma.CustomizationFormBounds = new System.Drawing.Rectangle(1060, 504, 216, 178);
            this.treeListBlocchiArchivioProgramma.DataSource = null;
            this.treeListBlocchiArchivioProgramma.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListBlocchiArchivioProgramma.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.treeListBlocchiArchivioProgramma.Location = new System.Drawing.Point(0, 0);
            this.treeListBlocchiArchivioProgramma.Name = "treeListBlocchiArchivioProgramma";
            this.treeListBlocchiArchivioProgramma.OptionsBehavior.Editable = false;
            this.treeListBlocchiArchivioProgramma.OptionsBehavior.PopulateServiceColumns = true;
            this.treeListBlocchiArchivioProgramma.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
            this.treeListBlocchiArchivioProgramma.OptionsMenu.EnableColumnMenu = false;
            this.treeListBlocchiArchivioProgramma.OptionsMenu.EnableFooterMenu = false;
            this.treeListBlocchiArchivioProgramma.OptionsNavigation.AutoFocusNewNode = true;
            this.treeListBlocchiArchivioProgramma.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListBlocchiArchivioProgramma.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeListBlocchiArchivioProgramma.OptionsView.ShowColumns = false;
            this.treeListBlocchiArchivioProgramma.OptionsView.ShowIndicator = false;
            this.treeListBlocchiArchivioProgramma.OptionsView.ShowVertLines = false;
            this.treeListBlocchiArchivioProgramma.PreviewFieldName = "NomeVisualizzato";
            this.treeListBlocchiArchivioProgramma.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riTxtProgramma});
            this.treeListBlocchiArchivioProgramma.RootValue = -1;
            this.treeListBlocchiArchivioProgramma.Size = new System.Drawing.Size(382, 489);
            this.treeListBlocchiArchivioProgramma.StateImageList = this.imageList;
            this.treeListBlocchiArchivioProgramma.TabIndex = 1;
            // 
            // colNomeBloccoProgramma
            // 
            this.colNomeBloccoProgramma.Caption = "Blocco";
            this.colNomeBloccoProgramma.ColumnEdit = this.riTxtProgramma;
            this.colNomeBloccoProgramma.FieldName = "NomeDescrittivo";
            this.colNomeBloccoProgramma.ImageOptions.ImageIndex = 0;
            this.colNomeBloccoProgramma.MinWidth = 35;
            this.colNomeBloccoProgramma.Name = "colNomeBloccoProgramma";
            this.colNomeBloccoProgramma.OptionsColumn.AllowMove = false;
            this.colNomeBloccoProgramma.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colNomeBloccoProgramma.OptionsColumn.AllowSort = false;
            this.colNomeBloccoProgramma.Visible = true;
            this.colNomeBloccoProgramma.VisibleIndex = 0;
            // 
            // riTxtProgramma
            // 
            this.riTxtProgramma.AutoHeight = false;
            this.riTxtProgramma.Name = "riTxtProgramma";
            // 
            // splitter
            // 
            this.splitter.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.splitter.Location = new System.Drawing.Point(392, 0);
            this.splitter.Name = "splitter";
            this.splitter.Size = new System.Drawing.Size(3, 553);
            this.splitter.TabIndex = 2;
            this.splitter.TabStop = false;
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnApri),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnAggiungiCategoria),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnRinominaCategoria),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCopiaInArchivioUtente, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCopiaInArchivioDocumento),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnElimina, true)});
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            // 
            // pnlCenter
            // 
            this.pnlCenter.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlCenter.Appearance.Options.UseBackColor = true;
            this.pnlCenter.Controls.Add(this.pnlVDraw);
            this.pnlCenter.Controls.Add(this.standaloneAnteprima);
            this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCenter.Location = new System.Drawing.Point(395, 0);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(497, 553);
            this.pnlCenter.TabIndex = 1;
            // 
            // pnlVDraw
            // 
            this.pnlVDraw.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlVDraw.Controls.Add(this.ctrlVDrawAnteprima);
            this.pnlVDraw.Controls.Add(this.pnlNext);
            this.pnlVDraw.Controls.Add(this.pnlPrevius);
            this.pnlVDraw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlVDraw.Location = new System.Drawing.Point(2, 34);
            this.pnlVDraw.Name = "pnlVDraw";
            this.pnlVDraw.Size = new System.Drawing.Size(493, 517);
            this.pnlVDraw.TabIndex = 1;
            // 
            // pnlNext
            // 
            this.pnlNext.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlNext.Appearance.Options.UseBackColor = true;
            this.pnlNext.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlNext.Controls.Add(this.btnSuccessivo);
            this.pnlNext.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlNext.Location = new System.Drawing.Point(454, 2);
            this.pnlNext.Name = "pnlNext";
            this.pnlNext.Size = new System.Drawing.Size(37, 513);
            this.pnlNext.TabIndex = 2;
            // 
            // btnSuccessivo
            // 
            this.btnSuccessivo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSuccessivo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSuccessivo.Appearance.Options.UseBackColor = true;
            this.btnSuccessivo.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnSuccessivo.ImageOptions.Image = global::Praticus.ResArchivioSimboli.PaginaSuccessiva;
            this.btnSuccessivo.Location = new System.Drawing.Point(2, 236);
            this.btnSuccessivo.Name = "btnSuccessivo";
            this.btnSuccessivo.Size = new System.Drawing.Size(32, 40);
            toolTipItem13.Text = "Visualizza i blocchi successivi";
            superToolTip13.Items.Add(toolTipItem13);
            this.btnSuccessivo.SuperTip = superToolTip13;
            this.btnSuccessivo.TabIndex = 0;
            this.btnSuccessivo.Visible = false;
            this.btnSuccessivo.Click += new System.EventHandler(this.btnSuccessivo_Click);
            // 
            // pnlPrevius
            // 
            this.pnlPrevius.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlPrevius.Appearance.Options.UseBackColor = true;
            this.pnlPrevius.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPrevius.Controls.Add(this.btnPrecedente);
            this.pnlPrevius.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlPrevius.Location = new System.Drawing.Point(2, 2);
            this.pnlPrevius.Name = "pnlPrevius";
            this.pnlPrevius.Size = new System.Drawing.Size(37, 513);
            this.pnlPrevius.TabIndex = 0;
            // 
            // btnPrecedente
            // 
            this.btnPrecedente.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnPrecedente.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnPrecedente.Appearance.Options.UseBackColor = true;
            this.btnPrecedente.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnPrecedente.ImageOptions.Image = global::Praticus.ResArchivioSimboli.PaginaPrecedente;
            this.btnPrecedente.Location = new System.Drawing.Point(2, 236);
            this.btnPrecedente.Name = "btnPrecedente";
            this.btnPrecedente.Size = new System.Drawing.Size(32, 40);
            toolTipItem14.Text = "Visualizza i blocchi precedenti";
            superToolTip14.Items.Add(toolTipItem14);
            this.btnPrecedente.SuperTip = superToolTip14;
            this.btnPrecedente.TabIndex = 0;
            this.btnPrecedente.Visible = false;
            this.btnPrecedente.Click += new System.EventHandler(this.btnPrecedente_Click);
            // 
            // pnlWarning
            // 
            this.pnlWarning.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlWarning.Appearance.Options.UseBackColor = true;
            this.pnlWarning.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlWarning.Controls.Add(this.lblWarning);
            this.pnlWarning.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlWarning.Location = new System.Drawing.Point(0, 553);
            this.pnlWarning.Name = "pnlWarning";
            this.pnlWarning.Size = new System.Drawing.Size(892, 28);
            this.pnlWarning.TabIndex = 1;
            this.pnlWarning.Visible = false;
            // 
            // lblWarning
            // 
            this.lblWarning.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lblWarning.Appearance.Options.UseForeColor = true;
            this.lblWarning.Appearance.Options.UseTextOptions = true;
            this.lblWarning.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblWarning.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblWarning.Location = new System.Drawing.Point(8, 4);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(656, 20);
            this.lblWarning.TabIndex = 0;
            this.lblWarning.Text = "NOTA: La personalizzazione del simbolo non influisce sui dati dell\'articolo (se n" +
    "ecessario utilizzare l\'apposita sezione \"Dati articolo\")";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Riduci";
            this.barButtonItem2.Id = 13;
            this.barButtonItem2.ImageOptions.Image = global::Praticus.ResArchivioSimboli.RiduciDimensione;
            this.barButtonItem2.Name = "barButtonItem2";
            toolTipItem16.Text = "Zoom in dell\'anteprima della categoria";
            superToolTip16.Items.Add(toolTipItem16);
            this.barButtonItem2.SuperTip = superToolTip16;
            // 
            // CtrlArchivioSimboli
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(400, 400);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CtrlArchivioSimboli";
            this.Size = new System.Drawing.Size(892, 608);
            this.Titolo = "Libreria dei simboli elettrici";
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.ctrlHeader1, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProtocollo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClienteRagioneSociale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConcessionario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPOD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClienteReferente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClienteIndirizzo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClienteInteno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClienteComune.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClientePIVA_CF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCercaItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlArchiviSimboli)).EndInit();
            this.xtraTabControlArchiviSimboli.ResumeLayout(false);
            this.xtraTabPageDocumento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListBlocchiArchivioDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riTxtDocumento)).EndInit();
            this.xtraTabPageUtente.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListBlocchiArchivioUtente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riTxtUtente)).EndInit();
            this.xtraTabPageProgramma.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListBlocchiArchivioProgramma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riTxtProgramma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlVDraw)).EndInit();
            this.pnlVDraw.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlNext)).EndInit();
            this.pnlNext.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrevius)).EndInit();
            this.pnlPrevius.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlWarning)).EndInit();
            this.pnlWarning.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
