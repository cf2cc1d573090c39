namespace Praticus
{
    partial class FrmMain
    {
        /// <summary>
        /// Creates every control and component of the form, begins their initialization, sets up
        /// the File, Dati, Finestra, help, Servizi and symbol-library items, and then runs
        /// InitializeComponentPart2 to Part5 in order: each part goes on where the previous one
        /// stops, and Part5 ends the initialization and the layout.
        /// The project controls whose type FrmMain.cs names without a namespace are created with
        /// a target-typed new, so they take the field's own type.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbNuovo = new DevExpress.XtraBars.BarButtonItem();
            this.tbApri = new DevExpress.XtraBars.BarButtonItem();
            this.menuFile = new DevExpress.XtraBars.BarSubItem();
            this.tbEsci = new DevExpress.XtraBars.BarButtonItem();
            this.barAndDockingController = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.lblNomeApplicazione = new System.Windows.Forms.Label();
            this.menuDati = new DevExpress.XtraBars.BarSubItem();
            this.tbEliminaNodo = new DevExpress.XtraBars.BarButtonItem();
            this.tbSalva = new DevExpress.XtraBars.BarButtonItem();
            this.tbSalvaConNome = new DevExpress.XtraBars.BarButtonItem();
            this.tbChiudi = new DevExpress.XtraBars.BarButtonItem();
            this.tbRecentFile1 = new DevExpress.XtraBars.BarButtonItem();
            this.tbRecentFile2 = new DevExpress.XtraBars.BarButtonItem();
            this.tbRecentFile3 = new DevExpress.XtraBars.BarButtonItem();
            this.tbRecentFile4 = new DevExpress.XtraBars.BarButtonItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.menuFinestra = new DevExpress.XtraBars.BarSubItem();
            this.barDati = new DevExpress.XtraBars.BarSubItem();
            this.menuHelp = new DevExpress.XtraBars.BarSubItem();
            this.tbUndo = new DevExpress.XtraBars.BarButtonItem();
            this.tbApriArchivio = new DevExpress.XtraBars.BarButtonItem();
            this.menuStrumenti = new DevExpress.XtraBars.BarSubItem();
            this.barMdiChildrenListItem1 = new DevExpress.XtraBars.BarMdiChildrenListItem();
            this.tbSovrapponi = new DevExpress.XtraBars.BarButtonItem();
            this.tbAffiancaOr = new DevExpress.XtraBars.BarButtonItem();
            this.tbAffiancaVer = new DevExpress.XtraBars.BarButtonItem();
            this.tbMinimizza = new DevExpress.XtraBars.BarButtonItem();
            this.tbChiudiTutto = new DevExpress.XtraBars.BarButtonItem();
            this.tbDiagnostica = new DevExpress.XtraBars.BarButtonItem();
            this.tbHelp = new DevExpress.XtraBars.BarButtonItem();
            this.tbVideoManuale = new DevExpress.XtraBars.BarButtonItem();
            this.tbManuale = new DevExpress.XtraBars.BarButtonItem();
            this.tbAggiornamenti = new DevExpress.XtraBars.BarButtonItem();
            this.tbInformazioni = new DevExpress.XtraBars.BarButtonItem();
            this.bsiDescrizioneLicenza = new DevExpress.XtraBars.BarStaticItem();
            this.panelMain = new DevExpress.XtraEditors.PanelControl();
            this.tbOpzioni = new DevExpress.XtraBars.BarButtonItem();
            this.tbImportaDatiDa = new DevExpress.XtraBars.BarButtonItem();
            this.tbCopiaDaSoftwareCYVELIA = new DevExpress.XtraBars.BarButtonItem();
            this.menuServizi = new DevExpress.XtraBars.BarSubItem();
            this.btnAmicus = new DevExpress.XtraBars.BarButtonItem();
            this.btnCyveliaSoftwareChannel = new DevExpress.XtraBars.BarButtonItem();
            this.btnACCAdemy = new DevExpress.XtraBars.BarButtonItem();
            this.btnMenATNetwork = new DevExpress.XtraBars.BarButtonItem();
            this.tbLibreriaSimboliElettrici = new DevExpress.XtraBars.BarButtonItem();
            this.tbLibreriaSimboliGas = new DevExpress.XtraBars.BarButtonItem();
            this.tbLibreriaSimboliIdraulici = new DevExpress.XtraBars.BarButtonItem();
            this.tbLibreriaSimboliArchitettonici = new DevExpress.XtraBars.BarButtonItem();
            this.subMenuLibrerieSimboli = new DevExpress.XtraBars.BarSubItem();
            this.subMenuArchivi = new DevExpress.XtraBars.BarSubItem();
            this.tbLibreriaSimboliAntincendio = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonCtrl = new();
            this.rpDati = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpGDati = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.backStageViewControl = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
            this.bsNuovo = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.bsApri = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.tabNuovo = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.tabApri = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.btnChiudiHome = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.btnSalvaHome = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.btnSalvaConNomeHome = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.btnImpostaStampante = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.bsInfoSistema = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.btnEsciHome = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewItemSeparator1 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.tabInfoSistema = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.btnOpzioniHome = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.pnlNuovo = new DevExpress.XtraEditors.PanelControl();
            this.pnlNuovoContent = new DevExpress.XtraEditors.PanelControl();
            this.lblNuovo = new DevExpress.XtraEditors.LabelControl();
            this.btnNuovoImpiantoVuoto = new DevExpress.XtraEditors.SimpleButton();
            this.pnlInfoSistema = new DevExpress.XtraEditors.PanelControl();
            this.lblInfoSistema = new DevExpress.XtraEditors.LabelControl();
            this.ctrlHardwareInfo = new();
            this.pnlApri = new DevExpress.XtraEditors.PanelControl();
            this.lblApri = new DevExpress.XtraEditors.LabelControl();
            this.rpFinestra = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgFinestra = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpServizi = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgServizi = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnForum = new DevExpress.XtraBars.BarButtonItem();
            this.rpHelp = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnNuovoImpiantoAntincendio = new DevExpress.XtraEditors.SimpleButton();
            this.btnNuovoImpiantoRivelatori = new DevExpress.XtraEditors.SimpleButton();
            this.btnNuovoImpiantoElettricoCivile = new DevExpress.XtraEditors.SimpleButton();
            this.btnNuovoImpiantoTermoidraulico = new DevExpress.XtraEditors.SimpleButton();
            this.tbAggiungiImpiantoTermoidraulico = new DevExpress.XtraBars.BarButtonItem();
            this.tbAggiungiImpiantoAntincendio = new DevExpress.XtraBars.BarButtonItem();
            this.btnAcquistaAntincendio = new DevExpress.XtraEditors.SimpleButton();
            this.btnAcquistaElettrico = new DevExpress.XtraEditors.SimpleButton();
            this.btnAcquistaTermoidraulico = new DevExpress.XtraEditors.SimpleButton();
            this.tbPreviousPage = new DevExpress.XtraBars.BarButtonItem();
            this.tbSeparatore = new DevExpress.XtraBars.BarStaticItem();
            this.tbNextPage = new DevExpress.XtraBars.BarButtonItem();
            this.tbAcquistaModuloAntincendio = new DevExpress.XtraBars.BarButtonItem();
            this.tbAcquistaModuloTermoidraulico = new DevExpress.XtraBars.BarButtonItem();
            this.tbAcquistaModuloElettrico = new DevExpress.XtraBars.BarButtonItem();
            this.btnArchivioModelli = new DevExpress.XtraBars.BarButtonItem();
            this.btnNuovoImpiantoIdrosanitario = new DevExpress.XtraEditors.SimpleButton();
            this.tbAggiungiImpiantoIdrosanitario = new DevExpress.XtraBars.BarButtonItem();
            this.btnNuovoImpiantoAntenneTV = new DevExpress.XtraEditors.SimpleButton();
            this.tbAggiungiImpiantoAntenneTV = new DevExpress.XtraBars.BarButtonItem();
            this.btnGeneraCertBanda = new DevExpress.XtraBars.BarButtonItem();
            this.lblNoteImpianti = new DevExpress.XtraEditors.LabelControl();
            this.btnNuovoImpiantoCancelli = new DevExpress.XtraEditors.SimpleButton();
            this.tbAggiungiImpiantoCancelli = new DevExpress.XtraBars.BarButtonItem();
            this.btnNuovoImpiantoAscensore = new DevExpress.XtraEditors.SimpleButton();
            this.tbAggiungiImpiantoAscensori = new DevExpress.XtraBars.BarButtonItem();
            this.btnNuovoImpiantoVentilazione = new DevExpress.XtraEditors.SimpleButton();
            this.tbAggiungiImpiantoVentilazione = new DevExpress.XtraBars.BarButtonItem();
            this.rpImpianti = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpGroupImpianti = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpGTermici = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpGImpiantiAntincendio = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pnlAzioneAntincendio = new DevExpress.XtraEditors.PanelControl();
            this.pnlAzioniTermotecnico = new DevExpress.XtraEditors.PanelControl();
            this.pnlAzioniElettrico = new DevExpress.XtraEditors.PanelControl();
            this.btnNuovoImpiantoGas = new DevExpress.XtraEditors.SimpleButton();
            this.tbAggiungiImpiantoGas = new DevExpress.XtraBars.BarButtonItem();
            this.bsEducational = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.tabLicenzaEducational = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.lblLicenza = new DevExpress.XtraEditors.LabelControl();
            this.lblAzioneAntincendio = new DevExpress.XtraEditors.LabelControl();
            this.lblAzioniTermotecnico = new DevExpress.XtraEditors.LabelControl();
            this.lblAzioniElettrico = new DevExpress.XtraEditors.LabelControl();
            this.btnNuovaRaccoltaR = new DevExpress.XtraEditors.SimpleButton();
            this.tbAggiungiRaccoltaR = new DevExpress.XtraBars.BarButtonItem();
            this.tbArchivioMateriali = new DevExpress.XtraBars.BarButtonItem();
            this.bsAccount = new DevExpress.XtraBars.BarStaticItem();
            this.tabControlNuovo = new DevExpress.XtraTab.XtraTabControl();
            this.tabElettrico = new DevExpress.XtraTab.XtraTabPage();
            this.tabTermotecnico = new DevExpress.XtraTab.XtraTabPage();
            this.tabAntincendio = new DevExpress.XtraTab.XtraTabPage();
            this.tbArchivioSchemi = new DevExpress.XtraBars.BarButtonItem();
            this.tbArchivioCommittenti = new DevExpress.XtraBars.BarButtonItem();
            this.rbArchivi = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbbArchivi = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bsLicenza = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.pnlLicenza = new DevExpress.XtraEditors.PanelControl();
            this.pnlDatiLicenza = new();
            this.lblDatiLicenza = new DevExpress.XtraEditors.LabelControl();
            this.tbSpostaLicenza = new DevExpress.XtraEditors.SimpleButton();
            this.tabSpostaLicenza = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.lblScadenzaLicenzaEducational = new DevExpress.XtraEditors.LabelControl();
            this.lblDescrizioneEducational = new DevExpress.XtraEditors.LabelControl();
            this.pnlLicenzaEducational = new DevExpress.XtraEditors.PanelControl();
            this.pnlLicenzaEducationalContenuto = new DevExpress.XtraEditors.PanelControl();
            this.pnlLicenzaEducationalHomeRight = new DevExpress.XtraEditors.PanelControl();
            this.pnlSpostaLicenzaHomeRight = new DevExpress.XtraEditors.PanelControl();
            this.pnlInfoSistemaHomeRight = new DevExpress.XtraEditors.PanelControl();
            this.pnlApriHomeRight = new DevExpress.XtraEditors.PanelControl();
            this.ctrlHomeRight = new Praticus.UserControls.CtrlsHome.CtrlHomeRight();
            this.pnlNuovoHomeRight = new DevExpress.XtraEditors.PanelControl();
            this.lblSpostaLicenza = new DevExpress.XtraEditors.LabelControl();
            this.rpDebug = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pnlFooter = new DevExpress.XtraEditors.PanelControl();
            this.pictureEditFooter = new DevExpress.XtraEditors.PictureEdit();
            this.barBtnConvertFromDCF = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.tbAggiungiImpiantoRivelatori = new DevExpress.XtraBars.BarButtonItem();
            this.tbArchivioImprese = new DevExpress.XtraBars.BarButtonItem();
            this.bbAggiornaRTF = new DevExpress.XtraBars.BarButtonItem();
            this.ctrlHomeRightCEI = new();
            this.styleLabelStandard = new();
            this.lblLicenzaId = new DevExpress.XtraEditors.LabelControl();
            this.btnNuovoImpiantoVideoSorveglianza = new DevExpress.XtraEditors.SimpleButton();
            this.tbAggiungiImpiantoVideoSorveglianza = new DevExpress.XtraBars.BarButtonItem();
            this.btnArchivioOperatori = new DevExpress.XtraBars.BarButtonItem();
            this.btnArchivoApparecchiature = new DevExpress.XtraBars.BarButtonItem();
            this.tbAggiungi = new DevExpress.XtraBars.BarButtonItem();
            this.tbRimuovi = new DevExpress.XtraBars.BarButtonItem();
            this.tbModifica = new DevExpress.XtraBars.BarButtonItem();
            this.tbEsporta = new DevExpress.XtraBars.BarButtonItem();
            this.rpFGas = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.tbDuplica = new DevExpress.XtraBars.BarButtonItem();
            this.bsFGas = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comunicazioneInterventi = new DevExpress.XtraEditors.SimpleButton();
            this.tabFGas = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.btnNuovoImpiantoClimatizzazione = new DevExpress.XtraEditors.SimpleButton();
            this.tbAggiungiImpiantoClimatizzazione = new DevExpress.XtraBars.BarButtonItem();
            this.ctrlHomeApri = new Praticus.UserControls.CtrlsHome.CtrlHomeApri();
            this.btnArchivioPersonaleCertificato = new DevExpress.XtraBars.BarButtonItem();
            this.btnNuovoImpiantoFotovoltaico = new DevExpress.XtraEditors.SimpleButton();
            this.tbAggiungiImpiantoElettricoCivile = new DevExpress.XtraBars.BarButtonItem();
            this.tbAggiungiImpiantoFotovoltaico = new DevExpress.XtraBars.BarButtonItem();
            this.pnlNuovoHomeRight1 = new DevExpress.XtraEditors.PanelControl();
            this.tbComunicazioneInterventiAcquista = new DevExpress.XtraEditors.SimpleButton();
            this.repositoryItemRibbonSearchEdit1 = new DevExpress.XtraBars.Ribbon.Internal.RepositoryItemRibbonSearchEdit();
            this.btnNuovoDicoImpiantoVuoto = new DevExpress.XtraEditors.SimpleButton();
            this.lblNoteImpiantiDico = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.backStageViewControl)).BeginInit();
            this.backStageViewControl.SuspendLayout();
            this.bsNuovo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlNuovo)).BeginInit();
            this.pnlNuovo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlNuovoContent)).BeginInit();
            this.pnlNuovoContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlNuovo)).BeginInit();
            this.tabControlNuovo.SuspendLayout();
            this.tabTermotecnico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAzioniTermotecnico)).BeginInit();
            this.pnlAzioniTermotecnico.SuspendLayout();
            this.tabElettrico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAzioniElettrico)).BeginInit();
            this.pnlAzioniElettrico.SuspendLayout();
            this.tabAntincendio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAzioneAntincendio)).BeginInit();
            this.pnlAzioneAntincendio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlNuovoHomeRight)).BeginInit();
            this.bsApri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlApri)).BeginInit();
            this.pnlApri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).BeginInit();
            this.pnlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditFooter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlApriHomeRight)).BeginInit();
            this.pnlApriHomeRight.SuspendLayout();
            this.bsFGas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlNuovoHomeRight1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.bsLicenza.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLicenza)).BeginInit();
            this.pnlLicenza.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiLicenza)).BeginInit();
            this.pnlDatiLicenza.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSpostaLicenzaHomeRight)).BeginInit();
            this.bsInfoSistema.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInfoSistema)).BeginInit();
            this.pnlInfoSistema.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInfoSistemaHomeRight)).BeginInit();
            this.bsEducational.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLicenzaEducational)).BeginInit();
            this.pnlLicenzaEducational.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLicenzaEducationalContenuto)).BeginInit();
            this.pnlLicenzaEducationalContenuto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLicenzaEducationalHomeRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRibbonSearchEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // tbNuovo
            // 
            this.tbNuovo.Caption = "Nuovo";
            this.tbNuovo.CategoryGuid = new System.Guid("9b4bc411-619f-4b3f-9d72-5f070beaacb5");
            this.tbNuovo.ImageOptions.Image = global::Praticus.ResToolbar.Nuovo;
            this.tbNuovo.Name = "tbNuovo";
            this.tbNuovo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbNuovo_ItemClick);
            // 
            // tbApri
            // 
            this.tbApri.Caption = "Apri";
            this.tbApri.CategoryGuid = new System.Guid("9b4bc411-619f-4b3f-9d72-5f070beaacb5");
            this.tbApri.ImageOptions.Image = global::Praticus.ResToolbar.Apri;
            this.tbApri.Name = "tbApri";
            this.tbApri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbApri_ItemClick);
            // 
            // menuFile
            // 
            this.menuFile.Caption = "&File";
            this.menuFile.CategoryGuid = new System.Guid("9b4bc411-619f-4b3f-9d72-5f070beaacb5");
            this.menuFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.tbNuovo), new DevExpress.XtraBars.LinkPersistInfo(this.tbApri), new DevExpress.XtraBars.LinkPersistInfo(this.tbSalva), new DevExpress.XtraBars.LinkPersistInfo(this.tbSalvaConNome), new DevExpress.XtraBars.LinkPersistInfo(this.tbChiudi), new DevExpress.XtraBars.LinkPersistInfo(this.tbRecentFile1, true), new DevExpress.XtraBars.LinkPersistInfo(this.tbRecentFile2), new DevExpress.XtraBars.LinkPersistInfo(this.tbRecentFile3), new DevExpress.XtraBars.LinkPersistInfo(this.tbRecentFile4), new DevExpress.XtraBars.LinkPersistInfo(this.tbEsci, true) });
            this.menuFile.Name = "menuFile";
            // 
            // tbEsci
            // 
            this.tbEsci.Caption = "Esci";
            this.tbEsci.CategoryGuid = new System.Guid("9b4bc411-619f-4b3f-9d72-5f070beaacb5");
            this.tbEsci.ImageOptions.Image = global::Praticus.ResToolbar.Esci;
            this.tbEsci.Name = "tbEsci";
            this.tbEsci.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbEsci_ItemClick);
            // 
            // menuDati
            // 
            this.menuDati.Caption = "&Dati";
            this.menuDati.CategoryGuid = new System.Guid("ca03bc1b-d54a-44f0-981b-4a64918ab91d");
            this.menuDati.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.tbUndo), new DevExpress.XtraBars.LinkPersistInfo(this.tbImportaDatiDa, true), new DevExpress.XtraBars.LinkPersistInfo(this.tbCopiaDaSoftwareCYVELIA), new DevExpress.XtraBars.LinkPersistInfo(this.tbEliminaNodo, true), new DevExpress.XtraBars.LinkPersistInfo(this.tbDiagnostica) });
            this.menuDati.Name = "menuDati";
            // 
            // tbEliminaNodo
            // 
            this.tbEliminaNodo.Caption = "Elimina nodo";
            this.tbEliminaNodo.CategoryGuid = new System.Guid("ca03bc1b-d54a-44f0-981b-4a64918ab91d");
            this.tbEliminaNodo.ImageOptions.Image = global::Praticus.ResToolbar.EliminaNodo32;
            this.tbEliminaNodo.Name = "tbEliminaNodo";
            this.tbEliminaNodo.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.tbEliminaNodo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbEliminaNodo_ItemClick);
            // 
            // tbSalva
            // 
            this.tbSalva.Caption = "Salva";
            this.tbSalva.CategoryGuid = new System.Guid("9b4bc411-619f-4b3f-9d72-5f070beaacb5");
            this.tbSalva.ImageOptions.Image = global::Praticus.ResToolbar.Salva;
            this.tbSalva.Name = "tbSalva";
            this.tbSalva.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbSalva_ItemClick);
            // 
            // tbSalvaConNome
            // 
            this.tbSalvaConNome.Caption = "Salva con nome";
            this.tbSalvaConNome.CategoryGuid = new System.Guid("9b4bc411-619f-4b3f-9d72-5f070beaacb5");
            this.tbSalvaConNome.ImageOptions.Image = global::Praticus.ResToolbar.SalvaConNome;
            this.tbSalvaConNome.Name = "tbSalvaConNome";
            this.tbSalvaConNome.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbSalvaConNome_ItemClick);
            // 
            // tbChiudi
            // 
            this.tbChiudi.Caption = "Chiudi";
            this.tbChiudi.CategoryGuid = new System.Guid("9b4bc411-619f-4b3f-9d72-5f070beaacb5");
            this.tbChiudi.ImageOptions.Image = global::Praticus.ResToolbar.Chiudi;
            this.tbChiudi.Name = "tbChiudi";
            this.tbChiudi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbChiudi_ItemClick);
            // 
            // tbRecentFile1
            // 
            this.tbRecentFile1.Caption = "File recente 1";
            this.tbRecentFile1.CategoryGuid = new System.Guid("9b4bc411-619f-4b3f-9d72-5f070beaacb5");
            this.tbRecentFile1.Name = "tbRecentFile1";
            this.tbRecentFile1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbRecentFile_ItemClick);
            // 
            // tbRecentFile2
            // 
            this.tbRecentFile2.Caption = "File recente 2";
            this.tbRecentFile2.CategoryGuid = new System.Guid("9b4bc411-619f-4b3f-9d72-5f070beaacb5");
            this.tbRecentFile2.Name = "tbRecentFile2";
            this.tbRecentFile2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbRecentFile_ItemClick);
            // 
            // tbRecentFile3
            // 
            this.tbRecentFile3.Caption = "File recente 3";
            this.tbRecentFile3.CategoryGuid = new System.Guid("9b4bc411-619f-4b3f-9d72-5f070beaacb5");
            this.tbRecentFile3.Name = "tbRecentFile3";
            this.tbRecentFile3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbRecentFile_ItemClick);
            // 
            // tbRecentFile4
            // 
            this.tbRecentFile4.Caption = "File recente 4";
            this.tbRecentFile4.CategoryGuid = new System.Guid("9b4bc411-619f-4b3f-9d72-5f070beaacb5");
            this.tbRecentFile4.Name = "tbRecentFile4";
            this.tbRecentFile4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbRecentFile_ItemClick);
            // 
            // menuFinestra
            // 
            this.menuFinestra.Caption = "&Finestra";
            this.menuFinestra.CategoryGuid = new System.Guid("adae6493-e2c9-42ab-92a0-003a5b7f759d");
            this.menuFinestra.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.tbSovrapponi), new DevExpress.XtraBars.LinkPersistInfo(this.tbAffiancaOr), new DevExpress.XtraBars.LinkPersistInfo(this.tbAffiancaVer), new DevExpress.XtraBars.LinkPersistInfo(this.tbMinimizza), new DevExpress.XtraBars.LinkPersistInfo(this.tbChiudiTutto), new DevExpress.XtraBars.LinkPersistInfo(this.barMdiChildrenListItem1, true) });
            this.menuFinestra.Name = "menuFinestra";
            // 
            // menuHelp
            // 
            this.menuHelp.Caption = "&?";
            this.menuHelp.CategoryGuid = new System.Guid("10f62f67-3ce0-488d-89b1-71b3f341d0d6");
            this.menuHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.tbHelp), new DevExpress.XtraBars.LinkPersistInfo(this.tbManuale), new DevExpress.XtraBars.LinkPersistInfo(this.tbVideoManuale), new DevExpress.XtraBars.LinkPersistInfo(this.tbAggiornamenti), new DevExpress.XtraBars.LinkPersistInfo(this.tbInformazioni, true) });
            this.menuHelp.Name = "menuHelp";
            // 
            // tbUndo
            // 
            this.tbUndo.Caption = "Annulla";
            this.tbUndo.CategoryGuid = new System.Guid("ca03bc1b-d54a-44f0-981b-4a64918ab91d");
            this.tbUndo.ImageOptions.Image = global::Praticus.ResToolbar.Undo;
            this.tbUndo.Name = "tbUndo";
            this.tbUndo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbUndo_ItemClick);
            // 
            // tbApriArchivio
            // 
            this.tbApriArchivio.Caption = "Apri archivio";
            this.tbApriArchivio.CategoryGuid = new System.Guid("72f15e43-35ce-43aa-bd3b-d857226ddb5d");
            this.tbApriArchivio.ImageOptions.Image = global::Praticus.ResToolbar.Archivio;
            this.tbApriArchivio.Name = "tbApriArchivio";
            // 
            // menuStrumenti
            // 
            this.menuStrumenti.Caption = "&Strumenti";
            this.menuStrumenti.CategoryGuid = new System.Guid("72f15e43-35ce-43aa-bd3b-d857226ddb5d");
            this.menuStrumenti.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.tbOpzioni), new DevExpress.XtraBars.LinkPersistInfo(this.tbApriArchivio, true), new DevExpress.XtraBars.LinkPersistInfo(this.subMenuArchivi) });
            this.menuStrumenti.Name = "menuStrumenti";
            // 
            // barMdiChildrenListItem1
            // 
            this.barMdiChildrenListItem1.Caption = "Finestre aperte";
            this.barMdiChildrenListItem1.CategoryGuid = new System.Guid("adae6493-e2c9-42ab-92a0-003a5b7f759d");
            this.barMdiChildrenListItem1.ImageOptions.Image = global::Praticus.ResToolbar.CambiaFinestra;
            this.barMdiChildrenListItem1.Name = "barMdiChildrenListItem1";
            this.barMdiChildrenListItem1.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barMdiChildrenListItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMdiChildrenListItem1_ItemClick);
            // 
            // tbSovrapponi
            // 
            this.tbSovrapponi.Caption = "Sovrapponi";
            this.tbSovrapponi.CategoryGuid = new System.Guid("adae6493-e2c9-42ab-92a0-003a5b7f759d");
            this.tbSovrapponi.ImageOptions.Image = global::Praticus.ResToolbar.Sovrapponi;
            this.tbSovrapponi.Name = "tbSovrapponi";
            this.tbSovrapponi.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.tbSovrapponi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbSovrapponi_ItemClick);
            // 
            // tbAffiancaOr
            // 
            this.tbAffiancaOr.Caption = "Affianca orizzontalmente";
            this.tbAffiancaOr.CategoryGuid = new System.Guid("adae6493-e2c9-42ab-92a0-003a5b7f759d");
            this.tbAffiancaOr.ImageOptions.Image = global::Praticus.ResToolbar.Affianca_Oriz;
            this.tbAffiancaOr.Name = "tbAffiancaOr";
            this.tbAffiancaOr.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.tbAffiancaOr.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAffiancaOriz_ItemClick);
            // 
            // tbAffiancaVer
            // 
            this.tbAffiancaVer.Caption = "Affianca verticalmente";
            this.tbAffiancaVer.CategoryGuid = new System.Guid("adae6493-e2c9-42ab-92a0-003a5b7f759d");
            this.tbAffiancaVer.ImageOptions.Image = global::Praticus.ResToolbar.Affianca_Vert;
            this.tbAffiancaVer.Name = "tbAffiancaVer";
            this.tbAffiancaVer.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.tbAffiancaVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAffiancaVert_ItemClick);
            // 
            // tbMinimizza
            // 
            this.tbMinimizza.Caption = "Minimizza";
            this.tbMinimizza.CategoryGuid = new System.Guid("adae6493-e2c9-42ab-92a0-003a5b7f759d");
            this.tbMinimizza.ImageOptions.Image = global::Praticus.ResToolbar.Minimizza;
            this.tbMinimizza.Name = "tbMinimizza";
            this.tbMinimizza.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.tbMinimizza.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbMinimizza_ItemClick);
            // 
            // tbChiudiTutto
            // 
            this.tbChiudiTutto.Caption = "Chiudi tutto";
            this.tbChiudiTutto.CategoryGuid = new System.Guid("adae6493-e2c9-42ab-92a0-003a5b7f759d");
            this.tbChiudiTutto.ImageOptions.Image = global::Praticus.ResToolbar.Chiudi32;
            this.tbChiudiTutto.Name = "tbChiudiTutto";
            this.tbChiudiTutto.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.tbChiudiTutto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbChiudiTutto_ItemClick);
            // 
            // tbDiagnostica
            // 
            this.tbDiagnostica.Caption = "Diagnostica";
            this.tbDiagnostica.CategoryGuid = new System.Guid("ca03bc1b-d54a-44f0-981b-4a64918ab91d");
            this.tbDiagnostica.ImageOptions.Image = global::Praticus.ResToolbar.Diagnostica32;
            this.tbDiagnostica.Name = "tbDiagnostica";
            this.tbDiagnostica.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.tbDiagnostica.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbVerifica_ItemClick);
            // 
            // tbHelp
            // 
            this.tbHelp.Caption = "Help";
            this.tbHelp.CategoryGuid = new System.Guid("10f62f67-3ce0-488d-89b1-71b3f341d0d6");
            this.tbHelp.ImageOptions.Image = global::Praticus.ResFrmMain.Help;
            this.tbHelp.Name = "tbHelp";
            this.tbHelp.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.tbHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbHelp_ItemClick);
            // 
            // tbVideoManuale
            // 
            this.tbVideoManuale.Caption = "Video manuale";
            this.tbVideoManuale.CategoryGuid = new System.Guid("10f62f67-3ce0-488d-89b1-71b3f341d0d6");
            this.tbVideoManuale.ImageOptions.Image = global::Praticus.ResFrmMain.VideoTutorial;
            this.tbVideoManuale.Name = "tbVideoManuale";
            this.tbVideoManuale.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.tbVideoManuale.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbVideoManuale_ItemClick);
            // 
            // tbAggiornamenti
            // 
            this.tbAggiornamenti.Caption = "Aggiornamenti";
            this.tbAggiornamenti.CategoryGuid = new System.Guid("10f62f67-3ce0-488d-89b1-71b3f341d0d6");
            this.tbAggiornamenti.ImageOptions.Image = global::Praticus.ResFrmMain.AggiornamentoInternet;
            this.tbAggiornamenti.Name = "tbAggiornamenti";
            this.tbAggiornamenti.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.tbAggiornamenti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAggiornamenti_ItemClick);
            // 
            // tbInformazioni
            // 
            this.tbInformazioni.Caption = "Informazioni";
            this.tbInformazioni.CategoryGuid = new System.Guid("10f62f67-3ce0-488d-89b1-71b3f341d0d6");
            this.tbInformazioni.ImageOptions.Image = global::Praticus.ResFrmMain.Info;
            this.tbInformazioni.Name = "tbInformazioni";
            this.tbInformazioni.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.tbInformazioni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbInformazioni_ItemClick);
            // 
            // tbOpzioni
            // 
            this.tbOpzioni.Caption = "Opzioni";
            this.tbOpzioni.CategoryGuid = new System.Guid("72f15e43-35ce-43aa-bd3b-d857226ddb5d");
            this.tbOpzioni.ImageOptions.Image = global::Praticus.ResToolbar.Opzioni;
            this.tbOpzioni.Name = "tbOpzioni";
            this.tbOpzioni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbOpzioni_ItemClick);
            // 
            // tbImportaDatiDa
            // 
            this.tbImportaDatiDa.Caption = "Importa dati da";
            this.tbImportaDatiDa.CategoryGuid = new System.Guid("ca03bc1b-d54a-44f0-981b-4a64918ab91d");
            this.tbImportaDatiDa.ImageOptions.Image = global::Praticus.ResToolbar.ImportaDaDocumento32;
            this.tbImportaDatiDa.Name = "tbImportaDatiDa";
            this.tbImportaDatiDa.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.tbImportaDatiDa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbImportaDatiDa_ItemClick);
            // 
            // tbCopiaDaSoftwareCYVELIA
            // 
            this.tbCopiaDaSoftwareCYVELIA.Caption = "Copia da software CYVELIA";
            this.tbCopiaDaSoftwareCYVELIA.CategoryGuid = new System.Guid("ca03bc1b-d54a-44f0-981b-4a64918ab91d");
            this.tbCopiaDaSoftwareCYVELIA.ImageOptions.Image = global::Praticus.ResToolbar.ImportaDaAltriProgrammaCyvelia;
            this.tbCopiaDaSoftwareCYVELIA.Name = "tbCopiaDaSoftwareCYVELIA";
            this.tbCopiaDaSoftwareCYVELIA.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.tbCopiaDaSoftwareCYVELIA.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbCopiaDaSoftwareCYVELIA_ItemClick);
            // 
            // menuServizi
            // 
            this.menuServizi.Caption = "Servizi";
            this.menuServizi.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.btnAmicus), new DevExpress.XtraBars.LinkPersistInfo(this.btnCyveliaSoftwareChannel), new DevExpress.XtraBars.LinkPersistInfo(this.btnACCAdemy), new DevExpress.XtraBars.LinkPersistInfo(this.btnMenATNetwork) });
            this.menuServizi.Name = "menuServizi";
            // 
            // btnAmicus
            // 
            this.btnAmicus.Caption = "AmiCus";
            this.btnAmicus.ImageOptions.Image = global::Praticus.ResFrmMain.ServizioAmiCus;
            this.btnAmicus.Name = "btnAmicus";
            this.btnAmicus.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.btnAmicus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAmicus_ItemClick);
            // 
            // btnCyveliaSoftwareChannel
            // 
            this.btnCyveliaSoftwareChannel.Caption = "Software Channel";
            this.btnCyveliaSoftwareChannel.ImageOptions.Image = global::Praticus.ResFrmMain.WebTV;
            this.btnCyveliaSoftwareChannel.Name = "btnCyveliaSoftwareChannel";
            this.btnCyveliaSoftwareChannel.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.btnCyveliaSoftwareChannel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCyveliaSoftwareChannel_ItemClick);
            // 
            // btnACCAdemy
            // 
            this.btnACCAdemy.Caption = "ACCAdemy";
            this.btnACCAdemy.ImageOptions.Image = global::Praticus.ResFrmMain.BuildingAccademy;
            this.btnACCAdemy.Name = "btnACCAdemy";
            this.btnACCAdemy.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.btnACCAdemy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnACCAdemy_ItemClick);
            // 
            // btnMenATNetwork
            // 
            this.btnMenATNetwork.Caption = "MenAT Network";
            this.btnMenATNetwork.Name = "btnMenATNetwork";
            // 
            // tbLibreriaSimboliElettrici
            // 
            this.tbLibreriaSimboliElettrici.Caption = "Libreria simboli elettrici";
            this.tbLibreriaSimboliElettrici.Name = "tbLibreriaSimboliElettrici";
            this.tbLibreriaSimboliElettrici.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbLibreriaSimboliElettrici_ItemClick);
            // 
            // tbLibreriaSimboliGas
            // 
            this.tbLibreriaSimboliGas.Caption = "Libreria simboli gas";
            this.tbLibreriaSimboliGas.Name = "tbLibreriaSimboliGas";
            this.tbLibreriaSimboliGas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbLibreriaSimboliGas_ItemClick);
            // 
            // tbLibreriaSimboliIdraulici
            // 
            this.tbLibreriaSimboliIdraulici.Caption = "Libreria simboli idraulici";
            this.tbLibreriaSimboliIdraulici.Name = "tbLibreriaSimboliIdraulici";
            this.tbLibreriaSimboliIdraulici.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbLibreriaSimboliIdraulici_ItemClick);
            // 
            // tbLibreriaSimboliArchitettonici
            // 
            this.tbLibreriaSimboliArchitettonici.Caption = "Libreria simboli architettonici";
            this.tbLibreriaSimboliArchitettonici.Name = "tbLibreriaSimboliArchitettonici";
            this.tbLibreriaSimboliArchitettonici.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbLibreriaSimboliArchitettonici_ItemClick);
            // 
            // subMenuLibrerieSimboli
            // 
            this.subMenuLibrerieSimboli.Caption = "Librerie simboli";
            this.subMenuLibrerieSimboli.ImageOptions.Image = global::Praticus.Properties.Resources.ArchivioSimboli;
            this.subMenuLibrerieSimboli.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.tbLibreriaSimboliElettrici), new DevExpress.XtraBars.LinkPersistInfo(this.tbLibreriaSimboliGas), new DevExpress.XtraBars.LinkPersistInfo(this.tbLibreriaSimboliIdraulici), new DevExpress.XtraBars.LinkPersistInfo(this.tbLibreriaSimboliAntincendio), new DevExpress.XtraBars.LinkPersistInfo(this.tbLibreriaSimboliArchitettonici, true) });
            this.subMenuLibrerieSimboli.Name = "subMenuLibrerieSimboli";
            this.subMenuLibrerieSimboli.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            // 
            // tbLibreriaSimboliAntincendio
            // 
            this.tbLibreriaSimboliAntincendio.Caption = "Libreria simboli antincendio";
            this.tbLibreriaSimboliAntincendio.Name = "tbLibreriaSimboliAntincendio";
            this.tbLibreriaSimboliAntincendio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbLibreriaSimboliAntincendio_ItemClick);
            // 
            // tabFGas (its other settings are in InitializeComponentPart4)
            // 
            this.tabFGas.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.tbGestioneFGas_ItemClick);
            // 
            // subMenuArchivi (continued in InitializeComponentPart2)
            // 
            this.subMenuArchivi.Caption = "Libreria simboli";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
