using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using System.ComponentModel;
using TitledPanel = App.Panels.TitledPanel;

namespace Praticus.UserControls.Termoidraulico
{
    public partial class CtrlDatiRapportoTecnicoVerifica
    {
        private DevExpress.XtraEditors.StyleController styleCollegamento = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleEditor = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleEditorEvidenziato = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleEditorGrassetto = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleEditorGrigioGrassetto = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleTestoGrigioSemplice = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleTitolo = new DevExpress.XtraEditors.StyleController();
        #region Components

        private XtraTabControl tabControl;
        private XtraTabPage tabDatiInformazioniImpianto;
        private TitledPanel pnlDatiImpianto;
        private LabelControl lblAltriDatiUtili;
        private TextEdit txtMatricolaContatore;
        private LabelControl labelControl15;
        private LabelControl labelControl16;
        private ComboBoxEdit txtTipoUtilizzoImpianto;
        private ComboBoxEdit txtAlimentatoDa;
        private TextEdit txtCodicePuntoRiconsegna;
        private LabelControl lblCodicePuntoRiconsegna;
        private LabelControl lblCombustibile;
        private ComboBoxEdit cmbCombustibile;
        private XtraTabPage tabApparecchiInstallati;
        private TitledPanel pnlApparecchiInstallati;
        private XtraTabPage tabSchemaImpianto;
        private XtraTabPage tabSezioni_2_1_3;
        private XtraTabPage tabSezioni_2_1_1;
        private TitledPanel pnlUtilizzatore;
        private LabelControl lblInQualitaDi;
        private TextEdit txtNomeUtilizzatore;
        private TextEdit txtCognomeUtilizzatore;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private TitledPanel pnlDocumetanzioneDisponibile;
        private SimpleButton btnCopia;
        private CheckEdit chkNessunDocumento;
        private TextEdit txtAltroDatiImpianto;
        private TextEdit txtSchedaPresentazioneRisultati;
        private TextEdit txtDichiarazioneRispondenzaConAlOb;
        private TextEdit txtDichiarazioneConformitaNoAlOb;
        private TextEdit txtDichiarazioneConformitaConAlOb;
        private TextEdit txtDatiProgetto;
        private TextEdit txtAnnoInstallazione;
        private CheckEdit chkConformitaConAllegati;
        private CheckEdit chkAltro;
        private CheckEdit chkSchedaRisultati;
        private CheckEdit chkRispondenzaConAllegati;
        private CheckEdit chkConformitaSenzaAllegati;
        private CheckEdit chkProgetto;
        private CheckEdit chkAnno;
        private XtraTabPage tabApparecchiSottoposti;
        private TitledPanel pnlApparecchiSottopostiAVerifica;
        private ComboBoxEdit cmbQualitaUtilizzatore;
        private XtraTabPage tabSezioni_2_2_4;
        private XtraTabPage tabSezioni_2_2_1;
        private XtraTabPage tabSezioni_2_2_7;
        private TitledPanel pnlGiudizioComplessivo;
        private XtraTabPage tabGiudizioRTV;
        private LookUpEdit cmbComuneDittaOperatore;
        private TextEdit txtNumeroCivicoOperatore;
        private LabelControl labelControl5;
        private TextEdit txtIndirizzoOperatore;
        private LabelControl lblIndirizzoOperatore;
        private TextEdit txtFaxOperatore;
        private LabelControl lblFaxOperatore;
        private TextEdit txtTelefonoOperatore;
        private LabelControl lblTelefonoOperatore;
        private TextEdit txtPartitaIvaOperatore;
        private LabelControl lblPartitaIva;
        private TextEdit txtCodiceFiscaleOperatore;
        private TextEdit txtRagioneSocialeOperatore;
        private LabelControl lblRagioneSociale;
        private TextEdit txtNomeOperatore;
        private TextEdit txtCognomeOperatore;
        private LabelControl labelControl2;
        private LabelControl lblNomeOperatore;
        private LabelControl labelControl1;
        private TextEdit txtCellulareOperatore;
        private LabelControl lblCellulare;
        private TextEdit txtProvinciaOperatore;
        private LabelControl lblProvinciaOperatore;
        private LabelControl lblComune;
        private LabelControl lblNoteIngrative;
        private LabelControl lblGiudizioConclusivo;
        private MemoEdit memoNoteIntegrative;
        private ImageComboBoxEdit cmbEsitoControlli;
        private XtraTabPage tabSezioni_2_2_6;
        private XtraTabPage tabSezioni_2_3;
        private XtraTabPage tabSezioni_2_3_5;
        private XtraTabPage tabSezioni_2_3_3;
        private XtraTabPage tabSezioni_2_3_7;
        private CheckEdit chkApparecchiDiTipoBCMunitiVentilatore;
        private CheckEdit chkApparecchiTipoBATiraggioNaturale;
        private GridControl gridCtrlApparecchiInstallati;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewApparecchiInstallati;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroIdentificativoApparecchi;
        private DevExpress.XtraGrid.Columns.GridColumn colSelezionatoApparecchiInstallati;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizioneApparecchio;
        private DevExpress.XtraGrid.Columns.GridColumn colMarcaEModelloApparecchiInstallati;
        private DevExpress.XtraGrid.Columns.GridColumn colPortataTermicaApparecchiInstallati;
        private DevExpress.XtraGrid.Columns.GridColumn colUbicazioneApparecchiInstallati;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repSelezionato;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repN2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repDescrizioneSuPiuRighe;
        private LabelControl lblNotaA;
        private CtrlSezioneVociControlloRTV ctrlSezioni_2_1_1;
        private XtraTabPage tabSintesiRisultati;
        private TitledPanel pnlDatiInformativi;
        private LabelControl lblDatiInformativi;
        private GridControl gridCtrlDatiInformativi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDatiInformativi;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizioneDatiInformativi;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroIdentificativo;
        private DevExpress.XtraGrid.Columns.GridColumn colTipDatiInformativi;
        private DevExpress.XtraGrid.Columns.GridColumn colPortataDatiInformativi;
        private TextEdit txtAltreEventualiInformazioni;
        private LabelControl lblAltreEventualiInformazioni;
        private TitledPanel pnlControlOperatore;
        private SimpleButton btnSalvaOperatore;
        private SimpleButton btnRimuoviDatiInformativi;
        private SimpleButton btnAggiungiDatiInformativi;
        private CtrlSchemaImpianto ctrlSchemaImpianto;
        private CtrlSezioneVociControlloRTV ctrlSezione_2_1_2;
        private CtrlSezioneVociControlloRTV ctrlSezione_2_1_3;
        private CtrlSezioneVociControlloRTV ctrlSezione_2_1_4;
        private CtrlMetodoDiControllo ctrlMetodoDiControllo;
        private CtrlSezioneVociControlloRTV ctrlSezione_2_2_4;
        private CtrlSezioneVociControlloRTV ctrlSezione_2_2_5;
        private CtrlSezioneVociControlloRTV ctrlSezione_2_2_6;
        private CtrlSezioneVociControlloRTV ctrlSezione_2_2_7;
        private CtrlSezioneVociControlloRTV ctrlSezione_2_3_2;
        private CtrlSezioneVociControlloRTV ctrlSezione_2_3_1;
        private CtrlSezioneVociControlloRTV ctrlSezione_2_3_4;
        private CtrlSezioneVociControlloRTV ctrlSezione_2_3_3_a;
        private CtrlSezioneVociControlloRTV ctrlSezione_2_3_3_b;
        private CtrlSezioneVociControlloRTV ctrlSezione_2_3_6;
        private CtrlSezioneVociControlloRTV ctrlSezione_2_3_5;
        private LabelControl labelControl13;
        private SpinEdit seValoreMisuratoC02;
        private LabelControl labelControl17;
        private SpinEdit seValoreMisuraPa;
        private LabelControl labelControl20;
        private CtrlSezioneVociControlloRTV ctrlSezione_2_3_7;
        private SpinEdit seValoreRifeimentoC02;
        private CtrlSezioneVociControlloRTV ctrlSezione_2_3_8;
        private DevExpress.XtraGrid.GridControl gridCtrlApparecchiAVerifica;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewApparecchiAVerifica;
        private DevExpress.XtraGrid.Columns.GridColumn colIdentificativoAV;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizioneAV;
        private DevExpress.XtraGrid.Columns.GridColumn colAltreInformazioniAV;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private SimpleButton btnAddAV;
        private SimpleButton btnModifyAV;
        private SimpleButton btnRemAV;
        private SimpleButton btnDuplicateAV;

        #endregion Components

        #region Private Methods

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabDatiInformazioniImpianto = new DevExpress.XtraTab.XtraTabPage();
            this.pnlUtilizzatore = new TitledPanel(this.components);
            this.lblInQualitaDi = new DevExpress.XtraEditors.LabelControl();
            this.btnCopia = new DevExpress.XtraEditors.SimpleButton();
            this.cmbQualitaUtilizzatore = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtNomeUtilizzatore = new DevExpress.XtraEditors.TextEdit();
            this.txtCognomeUtilizzatore = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.pnlDocumetanzioneDisponibile = new TitledPanel(this.components);
            this.chkNessunDocumento = new DevExpress.XtraEditors.CheckEdit();
            this.txtAltroDatiImpianto = new DevExpress.XtraEditors.TextEdit();
            this.txtSchedaPresentazioneRisultati = new DevExpress.XtraEditors.TextEdit();
            this.txtDichiarazioneRispondenzaConAlOb = new DevExpress.XtraEditors.TextEdit();
            this.txtDichiarazioneConformitaNoAlOb = new DevExpress.XtraEditors.TextEdit();
            this.txtDichiarazioneConformitaConAlOb = new DevExpress.XtraEditors.TextEdit();
            this.txtDatiProgetto = new DevExpress.XtraEditors.TextEdit();
            this.txtAnnoInstallazione = new DevExpress.XtraEditors.TextEdit();
            this.chkConformitaConAllegati = new DevExpress.XtraEditors.CheckEdit();
            this.chkAltro = new DevExpress.XtraEditors.CheckEdit();
            this.chkSchedaRisultati = new DevExpress.XtraEditors.CheckEdit();
            this.chkRispondenzaConAllegati = new DevExpress.XtraEditors.CheckEdit();
            this.chkConformitaSenzaAllegati = new DevExpress.XtraEditors.CheckEdit();
            this.chkProgetto = new DevExpress.XtraEditors.CheckEdit();
            this.chkAnno = new DevExpress.XtraEditors.CheckEdit();
            this.pnlDatiImpianto = new TitledPanel(this.components);
            this.txtCodicePuntoRiconsegna = new DevExpress.XtraEditors.TextEdit();
            this.lblCodicePuntoRiconsegna = new DevExpress.XtraEditors.LabelControl();
            this.lblCombustibile = new DevExpress.XtraEditors.LabelControl();
            this.cmbCombustibile = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtMatricolaContatore = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.lblAltriDatiUtili = new DevExpress.XtraEditors.LabelControl();
            this.txtTipoUtilizzoImpianto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtAlimentatoDa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tabApparecchiInstallati = new DevExpress.XtraTab.XtraTabPage();
            this.pnlApparecchiInstallati = new TitledPanel(this.components);
            this.lblNotaA = new DevExpress.XtraEditors.LabelControl();
            this.gridCtrlApparecchiInstallati = new DevExpress.XtraGrid.GridControl();
            this.gridViewApparecchiInstallati = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumeroIdentificativoApparecchi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelezionatoApparecchiInstallati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repSelezionato = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colDescrizioneApparecchio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repDescrizioneSuPiuRighe = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colMarcaEModelloApparecchiInstallati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortataTermicaApparecchiInstallati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repN2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colUbicazioneApparecchiInstallati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabSchemaImpianto = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlSchemaImpianto = new Praticus.UserControls.Termoidraulico.CtrlSchemaImpianto();
            this.tabSezioni_2_1_1 = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlSezione_2_1_2 = new Praticus.UserControls.Termoidraulico.CtrlSezioneVociControlloRTV();
            this.ctrlSezioni_2_1_1 = new Praticus.UserControls.Termoidraulico.CtrlSezioneVociControlloRTV();
            this.tabSezioni_2_1_3 = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlMetodoDiControllo = new Praticus.UserControls.Termoidraulico.CtrlMetodoDiControllo();
            this.ctrlSezione_2_1_4 = new Praticus.UserControls.Termoidraulico.CtrlSezioneVociControlloRTV();
            this.ctrlSezione_2_1_3 = new Praticus.UserControls.Termoidraulico.CtrlSezioneVociControlloRTV();
            this.tabSezioni_2_2_1 = new DevExpress.XtraTab.XtraTabPage();
            this.pnlApparecchiSottopostiAVerifica = new TitledPanel(this.components);
            this.btnDuplicateAV = new DevExpress.XtraEditors.SimpleButton();
            this.btnModifyAV = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemAV = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddAV = new DevExpress.XtraEditors.SimpleButton();
            this.gridCtrlApparecchiAVerifica = new DevExpress.XtraGrid.GridControl();
            this.gridViewApparecchiAVerifica = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdentificativoAV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizioneAV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAltreInformazioniAV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.tabSezioni_2_2_4 = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlSezione_2_2_5 = new Praticus.UserControls.Termoidraulico.CtrlSezioneVociControlloRTV();
            this.ctrlSezione_2_2_4 = new Praticus.UserControls.Termoidraulico.CtrlSezioneVociControlloRTV();
            this.tabSezioni_2_2_7 = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlSezione_2_2_7 = new Praticus.UserControls.Termoidraulico.CtrlSezioneVociControlloRTV();
            this.ctrlSezione_2_2_6 = new Praticus.UserControls.Termoidraulico.CtrlSezioneVociControlloRTV();
            this.tabSezioni_2_3 = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlSezione_2_3_1 = new Praticus.UserControls.Termoidraulico.CtrlSezioneVociControlloRTV();
            this.ctrlSezione_2_3_2 = new Praticus.UserControls.Termoidraulico.CtrlSezioneVociControlloRTV();
            this.tabSezioni_2_3_3 = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlSezione_2_3_4 = new Praticus.UserControls.Termoidraulico.CtrlSezioneVociControlloRTV();
            this.chkApparecchiDiTipoBCMunitiVentilatore = new DevExpress.XtraEditors.CheckEdit();
            this.chkApparecchiTipoBATiraggioNaturale = new DevExpress.XtraEditors.CheckEdit();
            this.ctrlSezione_2_3_3_a = new Praticus.UserControls.Termoidraulico.CtrlSezioneVociControlloRTV();
            this.ctrlSezione_2_3_3_b = new Praticus.UserControls.Termoidraulico.CtrlSezioneVociControlloRTV();
            this.tabSezioni_2_3_5 = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlSezione_2_3_6 = new Praticus.UserControls.Termoidraulico.CtrlSezioneVociControlloRTV();
            this.ctrlSezione_2_3_5 = new Praticus.UserControls.Termoidraulico.CtrlSezioneVociControlloRTV();
            this.tabSezioni_2_3_7 = new DevExpress.XtraTab.XtraTabPage();
            this.seValoreRifeimentoC02 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.seValoreMisuratoC02 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.seValoreMisuraPa = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.ctrlSezione_2_3_7 = new Praticus.UserControls.Termoidraulico.CtrlSezioneVociControlloRTV();
            this.ctrlSezione_2_3_8 = new Praticus.UserControls.Termoidraulico.CtrlSezioneVociControlloRTV();
            this.tabSintesiRisultati = new DevExpress.XtraTab.XtraTabPage();
            this.pnlDatiInformativi = new TitledPanel(this.components);
            this.btnRimuoviDatiInformativi = new DevExpress.XtraEditors.SimpleButton();
            this.btnAggiungiDatiInformativi = new DevExpress.XtraEditors.SimpleButton();
            this.lblDatiInformativi = new DevExpress.XtraEditors.LabelControl();
            this.gridCtrlDatiInformativi = new DevExpress.XtraGrid.GridControl();
            this.gridViewDatiInformativi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescrizioneDatiInformativi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroIdentificativo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipDatiInformativi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortataDatiInformativi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtAltreEventualiInformazioni = new DevExpress.XtraEditors.TextEdit();
            this.lblAltreEventualiInformazioni = new DevExpress.XtraEditors.LabelControl();
            this.pnlControlOperatore = new TitledPanel(this.components);
            this.btnSalvaOperatore = new DevExpress.XtraEditors.SimpleButton();
            this.cmbComuneDittaOperatore = new DevExpress.XtraEditors.LookUpEdit();
            this.lblComune = new DevExpress.XtraEditors.LabelControl();
            this.txtProvinciaOperatore = new DevExpress.XtraEditors.TextEdit();
            this.lblProvinciaOperatore = new DevExpress.XtraEditors.LabelControl();
            this.txtCellulareOperatore = new DevExpress.XtraEditors.TextEdit();
            this.lblCellulare = new DevExpress.XtraEditors.LabelControl();
            this.txtNumeroCivicoOperatore = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtIndirizzoOperatore = new DevExpress.XtraEditors.TextEdit();
            this.lblIndirizzoOperatore = new DevExpress.XtraEditors.LabelControl();
            this.txtFaxOperatore = new DevExpress.XtraEditors.TextEdit();
            this.lblFaxOperatore = new DevExpress.XtraEditors.LabelControl();
            this.txtTelefonoOperatore = new DevExpress.XtraEditors.TextEdit();
            this.lblTelefonoOperatore = new DevExpress.XtraEditors.LabelControl();
            this.txtPartitaIvaOperatore = new DevExpress.XtraEditors.TextEdit();
            this.lblPartitaIva = new DevExpress.XtraEditors.LabelControl();
            this.txtCodiceFiscaleOperatore = new DevExpress.XtraEditors.TextEdit();
            this.txtRagioneSocialeOperatore = new DevExpress.XtraEditors.TextEdit();
            this.lblRagioneSociale = new DevExpress.XtraEditors.LabelControl();
            this.txtNomeOperatore = new DevExpress.XtraEditors.TextEdit();
            this.txtCognomeOperatore = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblNomeOperatore = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tabGiudizioRTV = new DevExpress.XtraTab.XtraTabPage();
            this.pnlGiudizioComplessivo = new TitledPanel(this.components);
            this.memoNoteIntegrative = new DevExpress.XtraEditors.MemoEdit();
            this.lblNoteIngrative = new DevExpress.XtraEditors.LabelControl();
            this.lblGiudizioConclusivo = new DevExpress.XtraEditors.LabelControl();
            this.cmbEsitoControlli = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleTitolo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleTestoGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleTestoGrigioSemplice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditorGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditorEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleTestoMagenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditorGrigioGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEtichetta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCollegamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabDatiInformazioniImpianto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUtilizzatore)).BeginInit();
            this.pnlUtilizzatore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualitaUtilizzatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeUtilizzatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCognomeUtilizzatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocumetanzioneDisponibile)).BeginInit();
            this.pnlDocumetanzioneDisponibile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNessunDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAltroDatiImpianto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSchedaPresentazioneRisultati.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDichiarazioneRispondenzaConAlOb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDichiarazioneConformitaNoAlOb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDichiarazioneConformitaConAlOb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatiProgetto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnnoInstallazione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConformitaConAllegati.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAltro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSchedaRisultati.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRispondenzaConAllegati.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConformitaSenzaAllegati.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProgetto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAnno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiImpianto)).BeginInit();
            this.pnlDatiImpianto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodicePuntoRiconsegna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCombustibile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMatricolaContatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoUtilizzoImpianto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlimentatoDa.Properties)).BeginInit();
            this.tabApparecchiInstallati.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlApparecchiInstallati)).BeginInit();
            this.pnlApparecchiInstallati.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlApparecchiInstallati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewApparecchiInstallati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSelezionato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDescrizioneSuPiuRighe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repN2)).BeginInit();
            this.tabSchemaImpianto.SuspendLayout();
            this.tabSezioni_2_1_1.SuspendLayout();
            this.tabSezioni_2_1_3.SuspendLayout();
            this.tabSezioni_2_2_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlApparecchiSottopostiAVerifica)).BeginInit();
            this.pnlApparecchiSottopostiAVerifica.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlApparecchiAVerifica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewApparecchiAVerifica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            this.tabSezioni_2_2_4.SuspendLayout();
            this.tabSezioni_2_2_7.SuspendLayout();
            this.tabSezioni_2_3.SuspendLayout();
            this.tabSezioni_2_3_3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkApparecchiDiTipoBCMunitiVentilatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApparecchiTipoBATiraggioNaturale.Properties)).BeginInit();
            this.tabSezioni_2_3_5.SuspendLayout();
            this.tabSezioni_2_3_7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seValoreRifeimentoC02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seValoreMisuratoC02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seValoreMisuraPa.Properties)).BeginInit();
            this.tabSintesiRisultati.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiInformativi)).BeginInit();
            this.pnlDatiInformativi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlDatiInformativi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDatiInformativi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAltreEventualiInformazioni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlControlOperatore)).BeginInit();
            this.pnlControlOperatore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComuneDittaOperatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProvinciaOperatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCellulareOperatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroCivicoOperatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndirizzoOperatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaxOperatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefonoOperatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartitaIvaOperatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceFiscaleOperatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRagioneSocialeOperatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeOperatore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCognomeOperatore.Properties)).BeginInit();
            this.tabGiudizioRTV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGiudizioComplessivo)).BeginInit();
            this.pnlGiudizioComplessivo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoNoteIntegrative.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEsitoControlli.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.tabControl);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(800, 584);
            this.pnlMain.TabIndex = 0;
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            this.ctrlHeader1.Titolo = "Rapporto tecnico di verifica";
            // 
            // styleTitolo
            // 
            this.styleTitolo.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleTitolo.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleTitolo.Appearance.Options.UseBackColor = true;
            this.styleTitolo.Appearance.Options.UseForeColor = true;
            // 
            // styleTestoGrigio
            // 
            this.styleTestoGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleTestoGrigio.Appearance.Options.UseFont = true;
            this.styleTestoGrigio.Appearance.Options.UseForeColor = true;
            // 
            // styleTestoGrigioSemplice
            // 
            this.styleTestoGrigioSemplice.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleTestoGrigioSemplice.Appearance.Options.UseForeColor = true;
            // 
            // styleEditorGrassetto
            // 
            this.styleEditorGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrassetto.Appearance.Options.UseFont = true;
            this.styleEditorGrassetto.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditorGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrassetto.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditorGrassetto.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditorGrassetto.AppearanceDisabled.Options.UseFont = true;
            this.styleEditorGrassetto.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditorGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrassetto.AppearanceDropDown.Options.UseFont = true;
            this.styleEditorGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditorGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrassetto.AppearanceFocused.Options.UseFont = true;
            this.styleEditorGrassetto.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditorGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrassetto.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleEditorGrassetto.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleEditorEvidenziato
            // 
            this.styleEditorEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
            this.styleEditorEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleEditorEvidenziato.Appearance.Options.UseBackColor = true;
            this.styleEditorEvidenziato.Appearance.Options.UseFont = true;
            this.styleEditorEvidenziato.Appearance.Options.UseForeColor = true;
            this.styleEditorEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditorEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditorEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditorEvidenziato.AppearanceDisabled.Options.UseFont = true;
            this.styleEditorEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditorEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorEvidenziato.AppearanceDropDown.Options.UseFont = true;
            this.styleEditorEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditorEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorEvidenziato.AppearanceFocused.Options.UseFont = true;
            this.styleEditorEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorEvidenziato.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleEditor
            // 
            this.styleEditor.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditor.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditor.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditor.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditor.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditor.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleTestoMagenta
            // 
            this.styleTestoMagenta.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleTestoMagenta.Appearance.Options.UseFont = true;
            this.styleTestoMagenta.Appearance.Options.UseForeColor = true;
            // 
            // styleEditorGrigioGrassetto
            // 
            this.styleEditorGrigioGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrigioGrassetto.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleEditorGrigioGrassetto.Appearance.Options.UseFont = true;
            this.styleEditorGrigioGrassetto.Appearance.Options.UseForeColor = true;
            this.styleEditorGrigioGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrigioGrassetto.AppearanceDisabled.Options.UseFont = true;
            this.styleEditorGrigioGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrigioGrassetto.AppearanceDropDown.Options.UseFont = true;
            this.styleEditorGrigioGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrigioGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditorGrigioGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrigioGrassetto.AppearanceFocused.Options.UseFont = true;
            this.styleEditorGrigioGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrigioGrassetto.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleEtichetta
            // 
            this.styleEtichetta.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleEtichetta.Appearance.Options.UseForeColor = true;
            // 
            // styleCollegamento
            // 
            this.styleCollegamento.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleCollegamento.Appearance.Options.UseFont = true;
            this.styleCollegamento.Appearance.Options.UseForeColor = true;
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tabControl.Location = new System.Drawing.Point(8, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabDatiInformazioniImpianto;
            this.tabControl.Size = new System.Drawing.Size(784, 568);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDatiInformazioniImpianto,
            this.tabApparecchiInstallati,
            this.tabSchemaImpianto,
            this.tabSezioni_2_1_1,
            this.tabSezioni_2_1_3,
            this.tabSezioni_2_2_1,
            this.tabSezioni_2_2_4,
            this.tabSezioni_2_2_7,
            this.tabSezioni_2_3,
            this.tabSezioni_2_3_3,
            this.tabSezioni_2_3_5,
            this.tabSezioni_2_3_7,
            this.tabSintesiRisultati,
            this.tabGiudizioRTV});
            // 
            // tabDatiInformazioniImpianto
            // 
            this.tabDatiInformazioniImpianto.Controls.Add(this.pnlUtilizzatore);
            this.tabDatiInformazioniImpianto.Controls.Add(this.pnlDocumetanzioneDisponibile);
            this.tabDatiInformazioniImpianto.Controls.Add(this.pnlDatiImpianto);
            this.tabDatiInformazioniImpianto.Name = "tabDatiInformazioniImpianto";
            this.tabDatiInformazioniImpianto.Size = new System.Drawing.Size(782, 543);
            this.tabDatiInformazioniImpianto.Text = "Sezione 1 - Dati impianto";
            // 
            // pnlUtilizzatore
            // 
            this.pnlUtilizzatore.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlUtilizzatore.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlUtilizzatore.Controls.Add(this.lblInQualitaDi);
            this.pnlUtilizzatore.Controls.Add(this.btnCopia);
            this.pnlUtilizzatore.Controls.Add(this.cmbQualitaUtilizzatore);
            this.pnlUtilizzatore.Controls.Add(this.txtNomeUtilizzatore);
            this.pnlUtilizzatore.Controls.Add(this.txtCognomeUtilizzatore);
            this.pnlUtilizzatore.Controls.Add(this.labelControl3);
            this.pnlUtilizzatore.Controls.Add(this.labelControl4);
            this.pnlUtilizzatore.Location = new System.Drawing.Point(10, 169);
            this.pnlUtilizzatore.Name = "pnlUtilizzatore";
            this.pnlUtilizzatore.PanelLineStyleController = null;
            this.pnlUtilizzatore.Size = new System.Drawing.Size(760, 72);
            this.pnlUtilizzatore.TabIndex = 2;
            this.pnlUtilizzatore.Title = "Dati anagrafici dell\'utilizzatore/persona maggiorenne presente alla verifica";
            this.pnlUtilizzatore.TitleStyleController = null;
            this.pnlUtilizzatore.UseDefaultStyle = true;
            // 
            // lblInQualitaDi
            // 
            this.lblInQualitaDi.Appearance.Options.UseTextOptions = true;
            this.lblInQualitaDi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblInQualitaDi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblInQualitaDi.Location = new System.Drawing.Point(32, 48);
            this.lblInQualitaDi.Name = "lblInQualitaDi";
            this.lblInQualitaDi.Size = new System.Drawing.Size(208, 20);
            this.lblInQualitaDi.StyleController = this.styleEtichetta;
            this.lblInQualitaDi.TabIndex = 52;
            this.lblInQualitaDi.Text = "In qualità di";
            // 
            // btnCopia
            // 
            this.btnCopia.ImageOptions.Image = global::Praticus.Properties.Resources.CopiaDati;
            this.btnCopia.Location = new System.Drawing.Point(727, 21);
            this.btnCopia.Name = "btnCopia";
            this.btnCopia.Size = new System.Drawing.Size(24, 23);
            this.btnCopia.TabIndex = 59;
            this.btnCopia.Text = "Copia";
            this.btnCopia.ToolTip = "Copia i dati dal proprietario come utilizzatore";
            this.btnCopia.Click += new System.EventHandler(this.btnCopiaDaProprietarioComeUtilizzatore_Click);
            // 
            // cmbQualitaUtilizzatore
            // 
            this.cmbQualitaUtilizzatore.Location = new System.Drawing.Point(248, 48);
            this.cmbQualitaUtilizzatore.Name = "cmbQualitaUtilizzatore";
            this.cmbQualitaUtilizzatore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbQualitaUtilizzatore.Properties.Items.AddRange(new object[] {
            "occupante",
            "proprietario"});
            this.cmbQualitaUtilizzatore.Size = new System.Drawing.Size(208, 20);
            this.cmbQualitaUtilizzatore.TabIndex = 51;
            this.cmbQualitaUtilizzatore.ToolTip = "Qualifica utilizzatore";
            // 
            // txtNomeUtilizzatore
            // 
            this.txtNomeUtilizzatore.Location = new System.Drawing.Point(584, 24);
            this.txtNomeUtilizzatore.Name = "txtNomeUtilizzatore";
            this.txtNomeUtilizzatore.Properties.Mask.ShowPlaceHolders = false;
            this.txtNomeUtilizzatore.Size = new System.Drawing.Size(136, 20);
            this.txtNomeUtilizzatore.StyleController = this.styleEditor;
            this.txtNomeUtilizzatore.TabIndex = 2;
            this.txtNomeUtilizzatore.ToolTip = "Nome utilizzatore";
            // 
            // txtCognomeUtilizzatore
            // 
            this.txtCognomeUtilizzatore.Location = new System.Drawing.Point(248, 24);
            this.txtCognomeUtilizzatore.Name = "txtCognomeUtilizzatore";
            this.txtCognomeUtilizzatore.Properties.Mask.ShowPlaceHolders = false;
            this.txtCognomeUtilizzatore.Size = new System.Drawing.Size(208, 20);
            this.txtCognomeUtilizzatore.StyleController = this.styleEditor;
            this.txtCognomeUtilizzatore.TabIndex = 1;
            this.txtCognomeUtilizzatore.ToolTip = "Cognome utilizzatore";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(104, 24);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(136, 20);
            this.labelControl3.StyleController = this.styleEtichetta;
            this.labelControl3.TabIndex = 17;
            this.labelControl3.Text = "Cognome";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.Location = new System.Drawing.Point(472, 24);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(104, 20);
            this.labelControl4.StyleController = this.styleEtichetta;
            this.labelControl4.TabIndex = 16;
            this.labelControl4.Text = "Nome";
            // 
            // pnlDocumetanzioneDisponibile
            // 
            this.pnlDocumetanzioneDisponibile.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlDocumetanzioneDisponibile.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDocumetanzioneDisponibile.Controls.Add(this.chkNessunDocumento);
            this.pnlDocumetanzioneDisponibile.Controls.Add(this.txtAltroDatiImpianto);
            this.pnlDocumetanzioneDisponibile.Controls.Add(this.txtSchedaPresentazioneRisultati);
            this.pnlDocumetanzioneDisponibile.Controls.Add(this.txtDichiarazioneRispondenzaConAlOb);
            this.pnlDocumetanzioneDisponibile.Controls.Add(this.txtDichiarazioneConformitaNoAlOb);
            this.pnlDocumetanzioneDisponibile.Controls.Add(this.txtDichiarazioneConformitaConAlOb);
            this.pnlDocumetanzioneDisponibile.Controls.Add(this.txtDatiProgetto);
            this.pnlDocumetanzioneDisponibile.Controls.Add(this.txtAnnoInstallazione);
            this.pnlDocumetanzioneDisponibile.Controls.Add(this.chkConformitaConAllegati);
            this.pnlDocumetanzioneDisponibile.Controls.Add(this.chkAltro);
            this.pnlDocumetanzioneDisponibile.Controls.Add(this.chkSchedaRisultati);
            this.pnlDocumetanzioneDisponibile.Controls.Add(this.chkRispondenzaConAllegati);
            this.pnlDocumetanzioneDisponibile.Controls.Add(this.chkConformitaSenzaAllegati);
            this.pnlDocumetanzioneDisponibile.Controls.Add(this.chkProgetto);
            this.pnlDocumetanzioneDisponibile.Controls.Add(this.chkAnno);
            this.pnlDocumetanzioneDisponibile.Location = new System.Drawing.Point(10, 248);
            this.pnlDocumetanzioneDisponibile.Name = "pnlDocumetanzioneDisponibile";
            this.pnlDocumetanzioneDisponibile.PanelLineStyleController = null;
            this.pnlDocumetanzioneDisponibile.Size = new System.Drawing.Size(760, 216);
            this.pnlDocumetanzioneDisponibile.TabIndex = 3;
            this.pnlDocumetanzioneDisponibile.Title = "Documentazione disponibile";
            this.pnlDocumetanzioneDisponibile.TitleStyleController = null;
            this.pnlDocumetanzioneDisponibile.UseDefaultStyle = true;
            // 
            // chkNessunDocumento
            // 
            this.chkNessunDocumento.Location = new System.Drawing.Point(16, 192);
            this.chkNessunDocumento.Name = "chkNessunDocumento";
            this.chkNessunDocumento.Properties.Appearance.Options.UseTextOptions = true;
            this.chkNessunDocumento.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkNessunDocumento.Properties.Caption = "Nessun documento disponibile";
            this.chkNessunDocumento.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkNessunDocumento.Size = new System.Drawing.Size(224, 20);
            this.chkNessunDocumento.StyleController = this.styleEtichetta;
            this.chkNessunDocumento.TabIndex = 14;
            this.chkNessunDocumento.CheckedChanged += new System.EventHandler(this.chkNessunDocumento_CheckedChanged);
            // 
            // txtAltroDatiImpianto
            // 
            this.txtAltroDatiImpianto.Enabled = false;
            this.txtAltroDatiImpianto.Location = new System.Drawing.Point(248, 168);
            this.txtAltroDatiImpianto.Name = "txtAltroDatiImpianto";
            this.txtAltroDatiImpianto.Properties.Mask.ShowPlaceHolders = false;
            this.txtAltroDatiImpianto.Size = new System.Drawing.Size(504, 20);
            this.txtAltroDatiImpianto.StyleController = this.styleEditor;
            this.txtAltroDatiImpianto.TabIndex = 13;
            this.txtAltroDatiImpianto.ToolTip = "Altra documentazione da specificare";
            this.txtAltroDatiImpianto.EditValueChanged += new System.EventHandler(this.txtAltroDatiImpianto_EditValueChanged);
            // 
            // txtSchedaPresentazioneRisultati
            // 
            this.txtSchedaPresentazioneRisultati.Enabled = false;
            this.txtSchedaPresentazioneRisultati.Location = new System.Drawing.Point(248, 144);
            this.txtSchedaPresentazioneRisultati.Name = "txtSchedaPresentazioneRisultati";
            this.txtSchedaPresentazioneRisultati.Properties.Mask.ShowPlaceHolders = false;
            this.txtSchedaPresentazioneRisultati.Size = new System.Drawing.Size(504, 20);
            this.txtSchedaPresentazioneRisultati.StyleController = this.styleEditor;
            this.txtSchedaPresentazioneRisultati.TabIndex = 11;
            this.txtSchedaPresentazioneRisultati.ToolTip = "Scheda di presentazione dei risultati";
            this.txtSchedaPresentazioneRisultati.EditValueChanged += new System.EventHandler(this.txtSchedaPresentazioneRisultati_EditValueChanged);
            // 
            // txtDichiarazioneRispondenzaConAlOb
            // 
            this.txtDichiarazioneRispondenzaConAlOb.Enabled = false;
            this.txtDichiarazioneRispondenzaConAlOb.Location = new System.Drawing.Point(248, 120);
            this.txtDichiarazioneRispondenzaConAlOb.Name = "txtDichiarazioneRispondenzaConAlOb";
            this.txtDichiarazioneRispondenzaConAlOb.Properties.Mask.ShowPlaceHolders = false;
            this.txtDichiarazioneRispondenzaConAlOb.Size = new System.Drawing.Size(504, 20);
            this.txtDichiarazioneRispondenzaConAlOb.StyleController = this.styleEditor;
            this.txtDichiarazioneRispondenzaConAlOb.TabIndex = 9;
            this.txtDichiarazioneRispondenzaConAlOb.ToolTip = "Rispondenza con allegati obbligatori";
            this.txtDichiarazioneRispondenzaConAlOb.EditValueChanged += new System.EventHandler(this.txtDichiarazioneRispondenzaConAlOb_EditValueChanged);
            // 
            // txtDichiarazioneConformitaNoAlOb
            // 
            this.txtDichiarazioneConformitaNoAlOb.Enabled = false;
            this.txtDichiarazioneConformitaNoAlOb.Location = new System.Drawing.Point(248, 96);
            this.txtDichiarazioneConformitaNoAlOb.Name = "txtDichiarazioneConformitaNoAlOb";
            this.txtDichiarazioneConformitaNoAlOb.Properties.Mask.ShowPlaceHolders = false;
            this.txtDichiarazioneConformitaNoAlOb.Size = new System.Drawing.Size(504, 20);
            this.txtDichiarazioneConformitaNoAlOb.StyleController = this.styleEditor;
            this.txtDichiarazioneConformitaNoAlOb.TabIndex = 7;
            this.txtDichiarazioneConformitaNoAlOb.ToolTip = "Conformità senza allegati obbligatori";
            this.txtDichiarazioneConformitaNoAlOb.EditValueChanged += new System.EventHandler(this.txtDichiarazioneConformitaNoAlOb_EditValueChanged);
            // 
            // txtDichiarazioneConformitaConAlOb
            // 
            this.txtDichiarazioneConformitaConAlOb.Enabled = false;
            this.txtDichiarazioneConformitaConAlOb.Location = new System.Drawing.Point(248, 72);
            this.txtDichiarazioneConformitaConAlOb.Name = "txtDichiarazioneConformitaConAlOb";
            this.txtDichiarazioneConformitaConAlOb.Properties.Mask.ShowPlaceHolders = false;
            this.txtDichiarazioneConformitaConAlOb.Size = new System.Drawing.Size(504, 20);
            this.txtDichiarazioneConformitaConAlOb.StyleController = this.styleEditor;
            this.txtDichiarazioneConformitaConAlOb.TabIndex = 5;
            this.txtDichiarazioneConformitaConAlOb.ToolTip = "Conformità con allegati obbligatori";
            this.txtDichiarazioneConformitaConAlOb.EditValueChanged += new System.EventHandler(this.txtDichiarazioneConformitaConAlOb_EditValueChanged);
            // 
            // txtDatiProgetto
            // 
            this.txtDatiProgetto.Enabled = false;
            this.txtDatiProgetto.Location = new System.Drawing.Point(248, 48);
            this.txtDatiProgetto.Name = "txtDatiProgetto";
            this.txtDatiProgetto.Properties.Mask.ShowPlaceHolders = false;
            this.txtDatiProgetto.Size = new System.Drawing.Size(504, 20);
            this.txtDatiProgetto.StyleController = this.styleEditor;
            this.txtDatiProgetto.TabIndex = 3;
            this.txtDatiProgetto.ToolTip = "Dati di progetto";
            this.txtDatiProgetto.EditValueChanged += new System.EventHandler(this.txtDatiProgetto_EditValueChanged);
            // 
            // txtAnnoInstallazione
            // 
            this.txtAnnoInstallazione.Enabled = false;
            this.txtAnnoInstallazione.Location = new System.Drawing.Point(248, 24);
            this.txtAnnoInstallazione.Name = "txtAnnoInstallazione";
            this.txtAnnoInstallazione.Properties.Mask.ShowPlaceHolders = false;
            this.txtAnnoInstallazione.Size = new System.Drawing.Size(48, 20);
            this.txtAnnoInstallazione.StyleController = this.styleEditor;
            this.txtAnnoInstallazione.TabIndex = 2;
            this.txtAnnoInstallazione.ToolTip = "Anno di installazione";
            this.txtAnnoInstallazione.EditValueChanged += new System.EventHandler(this.txtAnnoInstallazione_EditValueChanged);
            // 
            // chkConformitaConAllegati
            // 
            this.chkConformitaConAllegati.Location = new System.Drawing.Point(16, 72);
            this.chkConformitaConAllegati.Name = "chkConformitaConAllegati";
            this.chkConformitaConAllegati.Properties.Appearance.Options.UseTextOptions = true;
            this.chkConformitaConAllegati.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkConformitaConAllegati.Properties.Caption = "Conformità con allegati obbligatori";
            this.chkConformitaConAllegati.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkConformitaConAllegati.Size = new System.Drawing.Size(224, 20);
            this.chkConformitaConAllegati.StyleController = this.styleEtichetta;
            this.chkConformitaConAllegati.TabIndex = 5;
            this.chkConformitaConAllegati.CheckedChanged += new System.EventHandler(this.chkConformitaConAllegati_CheckedChanged);
            // 
            // chkAltro
            // 
            this.chkAltro.Location = new System.Drawing.Point(16, 168);
            this.chkAltro.Name = "chkAltro";
            this.chkAltro.Properties.Appearance.Options.UseTextOptions = true;
            this.chkAltro.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkAltro.Properties.Caption = "Altro (specificare)";
            this.chkAltro.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkAltro.Size = new System.Drawing.Size(224, 20);
            this.chkAltro.StyleController = this.styleEtichetta;
            this.chkAltro.TabIndex = 12;
            this.chkAltro.CheckedChanged += new System.EventHandler(this.chkAltro_CheckedChanged);
            // 
            // chkSchedaRisultati
            // 
            this.chkSchedaRisultati.Location = new System.Drawing.Point(16, 144);
            this.chkSchedaRisultati.Name = "chkSchedaRisultati";
            this.chkSchedaRisultati.Properties.Appearance.Options.UseTextOptions = true;
            this.chkSchedaRisultati.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkSchedaRisultati.Properties.Caption = "Scheda presentazione risultati";
            this.chkSchedaRisultati.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkSchedaRisultati.Size = new System.Drawing.Size(224, 20);
            this.chkSchedaRisultati.StyleController = this.styleEtichetta;
            this.chkSchedaRisultati.TabIndex = 10;
            this.chkSchedaRisultati.CheckedChanged += new System.EventHandler(this.chkSchedaRisultati_CheckedChanged);
            // 
            // chkRispondenzaConAllegati
            // 
            this.chkRispondenzaConAllegati.Location = new System.Drawing.Point(16, 120);
            this.chkRispondenzaConAllegati.Name = "chkRispondenzaConAllegati";
            this.chkRispondenzaConAllegati.Properties.Appearance.Options.UseTextOptions = true;
            this.chkRispondenzaConAllegati.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkRispondenzaConAllegati.Properties.Caption = "Rispondenza con allegati obbligatori";
            this.chkRispondenzaConAllegati.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkRispondenzaConAllegati.Size = new System.Drawing.Size(224, 20);
            this.chkRispondenzaConAllegati.StyleController = this.styleEtichetta;
            this.chkRispondenzaConAllegati.TabIndex = 8;
            this.chkRispondenzaConAllegati.CheckedChanged += new System.EventHandler(this.chkRispondenzaConAllegati_CheckedChanged);
            // 
            // chkConformitaSenzaAllegati
            // 
            this.chkConformitaSenzaAllegati.Location = new System.Drawing.Point(16, 95);
            this.chkConformitaSenzaAllegati.Name = "chkConformitaSenzaAllegati";
            this.chkConformitaSenzaAllegati.Properties.Appearance.Options.UseTextOptions = true;
            this.chkConformitaSenzaAllegati.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkConformitaSenzaAllegati.Properties.Caption = "Conformità senza allegati obbligatori";
            this.chkConformitaSenzaAllegati.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkConformitaSenzaAllegati.Size = new System.Drawing.Size(224, 20);
            this.chkConformitaSenzaAllegati.StyleController = this.styleEtichetta;
            this.chkConformitaSenzaAllegati.TabIndex = 6;
            this.chkConformitaSenzaAllegati.CheckedChanged += new System.EventHandler(this.chkConformitaSenzaAllegati_CheckedChanged);
            // 
            // chkProgetto
            // 
            this.chkProgetto.Location = new System.Drawing.Point(16, 48);
            this.chkProgetto.Name = "chkProgetto";
            this.chkProgetto.Properties.Appearance.Options.UseTextOptions = true;
            this.chkProgetto.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkProgetto.Properties.Caption = "Progetto";
            this.chkProgetto.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkProgetto.Size = new System.Drawing.Size(224, 20);
            this.chkProgetto.StyleController = this.styleEtichetta;
            this.chkProgetto.TabIndex = 2;
            this.chkProgetto.CheckedChanged += new System.EventHandler(this.chkProgetto_CheckedChanged);
            // 
            // chkAnno
            // 
            this.chkAnno.Location = new System.Drawing.Point(16, 24);
            this.chkAnno.Name = "chkAnno";
            this.chkAnno.Properties.Appearance.Options.UseTextOptions = true;
            this.chkAnno.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkAnno.Properties.Caption = "Anno di installazione dell\'impianto ";
            this.chkAnno.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkAnno.Size = new System.Drawing.Size(224, 20);
            this.chkAnno.StyleController = this.styleEtichetta;
            this.chkAnno.TabIndex = 0;
            this.chkAnno.CheckedChanged += new System.EventHandler(this.chkAnno_CheckedChanged);
            // 
            // pnlDatiImpianto
            // 
            this.pnlDatiImpianto.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlDatiImpianto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDatiImpianto.Controls.Add(this.txtCodicePuntoRiconsegna);
            this.pnlDatiImpianto.Controls.Add(this.lblCodicePuntoRiconsegna);
            this.pnlDatiImpianto.Controls.Add(this.lblCombustibile);
            this.pnlDatiImpianto.Controls.Add(this.cmbCombustibile);
            this.pnlDatiImpianto.Controls.Add(this.txtMatricolaContatore);
            this.pnlDatiImpianto.Controls.Add(this.labelControl15);
            this.pnlDatiImpianto.Controls.Add(this.labelControl16);
            this.pnlDatiImpianto.Controls.Add(this.lblAltriDatiUtili);
            this.pnlDatiImpianto.Controls.Add(this.txtTipoUtilizzoImpianto);
            this.pnlDatiImpianto.Controls.Add(this.txtAlimentatoDa);
            this.pnlDatiImpianto.Location = new System.Drawing.Point(10, 49);
            this.pnlDatiImpianto.Name = "pnlDatiImpianto";
            this.pnlDatiImpianto.PanelLineStyleController = null;
            this.pnlDatiImpianto.Size = new System.Drawing.Size(760, 112);
            this.pnlDatiImpianto.TabIndex = 0;
            this.pnlDatiImpianto.Title = "Dati e informazioni sull\'impianto";
            this.pnlDatiImpianto.TitleStyleController = null;
            this.pnlDatiImpianto.UseDefaultStyle = true;
            // 
            // txtCodicePuntoRiconsegna
            // 
            this.txtCodicePuntoRiconsegna.Location = new System.Drawing.Point(584, 32);
            this.txtCodicePuntoRiconsegna.Name = "txtCodicePuntoRiconsegna";
            this.txtCodicePuntoRiconsegna.Size = new System.Drawing.Size(168, 20);
            this.txtCodicePuntoRiconsegna.StyleController = this.styleEditor;
            this.txtCodicePuntoRiconsegna.TabIndex = 9;
            // 
            // lblCodicePuntoRiconsegna
            // 
            this.lblCodicePuntoRiconsegna.Appearance.Options.UseTextOptions = true;
            this.lblCodicePuntoRiconsegna.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCodicePuntoRiconsegna.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblCodicePuntoRiconsegna.Location = new System.Drawing.Point(472, 32);
            this.lblCodicePuntoRiconsegna.Name = "lblCodicePuntoRiconsegna";
            this.lblCodicePuntoRiconsegna.Size = new System.Drawing.Size(104, 20);
            this.lblCodicePuntoRiconsegna.StyleController = this.styleEtichetta;
            this.lblCodicePuntoRiconsegna.TabIndex = 52;
            this.lblCodicePuntoRiconsegna.Text = "Punto di riconsegna";
            // 
            // lblCombustibile
            // 
            this.lblCombustibile.Appearance.Options.UseTextOptions = true;
            this.lblCombustibile.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCombustibile.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblCombustibile.Location = new System.Drawing.Point(32, 80);
            this.lblCombustibile.Name = "lblCombustibile";
            this.lblCombustibile.Size = new System.Drawing.Size(208, 20);
            this.lblCombustibile.StyleController = this.styleEtichetta;
            this.lblCombustibile.TabIndex = 50;
            this.lblCombustibile.Text = "Combustibile";
            // 
            // cmbCombustibile
            // 
            this.cmbCombustibile.Location = new System.Drawing.Point(248, 80);
            this.cmbCombustibile.Name = "cmbCombustibile";
            this.cmbCombustibile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCombustibile.Properties.Items.AddRange(new object[] {
            "Gas naturale",
            "GPL"});
            this.cmbCombustibile.Size = new System.Drawing.Size(208, 20);
            this.cmbCombustibile.TabIndex = 11;
            // 
            // txtMatricolaContatore
            // 
            this.txtMatricolaContatore.Location = new System.Drawing.Point(248, 32);
            this.txtMatricolaContatore.Name = "txtMatricolaContatore";
            this.txtMatricolaContatore.Size = new System.Drawing.Size(208, 20);
            this.txtMatricolaContatore.StyleController = this.styleEditor;
            this.txtMatricolaContatore.TabIndex = 7;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl15.Location = new System.Drawing.Point(496, 56);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(80, 20);
            this.labelControl15.StyleController = this.styleEtichetta;
            this.labelControl15.TabIndex = 45;
            this.labelControl15.Text = "Alimentazione";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl16.Location = new System.Drawing.Point(32, 56);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(208, 20);
            this.labelControl16.StyleController = this.styleEtichetta;
            this.labelControl16.TabIndex = 44;
            this.labelControl16.Text = "Utilizzo impianto";
            // 
            // lblAltriDatiUtili
            // 
            this.lblAltriDatiUtili.Appearance.Options.UseTextOptions = true;
            this.lblAltriDatiUtili.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAltriDatiUtili.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAltriDatiUtili.Location = new System.Drawing.Point(32, 32);
            this.lblAltriDatiUtili.Name = "lblAltriDatiUtili";
            this.lblAltriDatiUtili.Size = new System.Drawing.Size(208, 20);
            this.lblAltriDatiUtili.StyleController = this.styleEtichetta;
            this.lblAltriDatiUtili.TabIndex = 43;
            this.lblAltriDatiUtili.Text = "Matricola contatore";
            // 
            // txtTipoUtilizzoImpianto
            // 
            this.txtTipoUtilizzoImpianto.Location = new System.Drawing.Point(248, 56);
            this.txtTipoUtilizzoImpianto.Name = "txtTipoUtilizzoImpianto";
            this.txtTipoUtilizzoImpianto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTipoUtilizzoImpianto.Properties.Items.AddRange(new object[] {
            "cottura e a.c.s.",
            "riscaldamento",
            "promiscuo"});
            this.txtTipoUtilizzoImpianto.Size = new System.Drawing.Size(208, 20);
            this.txtTipoUtilizzoImpianto.TabIndex = 9;
            this.txtTipoUtilizzoImpianto.EditValueChanged += new System.EventHandler(this.txtUtilizzoImpianto_EditValueChanged);
            // 
            // txtAlimentatoDa
            // 
            this.txtAlimentatoDa.Location = new System.Drawing.Point(584, 56);
            this.txtAlimentatoDa.Name = "txtAlimentatoDa";
            this.txtAlimentatoDa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAlimentatoDa.Properties.Items.AddRange(new object[] {
            "rete di distribuzione",
            "serbatoio individuale",
            "bombole"});
            this.txtAlimentatoDa.Size = new System.Drawing.Size(168, 20);
            this.txtAlimentatoDa.TabIndex = 11;
            this.txtAlimentatoDa.EditValueChanged += new System.EventHandler(this.txtAlimentatoDa_EditValueChanged);
            // 
            // tabApparecchiInstallati
            // 
            this.tabApparecchiInstallati.Controls.Add(this.pnlApparecchiInstallati);
            this.tabApparecchiInstallati.Name = "tabApparecchiInstallati";
            this.tabApparecchiInstallati.Size = new System.Drawing.Size(782, 543);
            this.tabApparecchiInstallati.Text = "Apparecchi installati";
            // 
            // pnlApparecchiInstallati
            // 
            this.pnlApparecchiInstallati.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlApparecchiInstallati.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlApparecchiInstallati.Controls.Add(this.lblNotaA);
            this.pnlApparecchiInstallati.Controls.Add(this.gridCtrlApparecchiInstallati);
            this.pnlApparecchiInstallati.Location = new System.Drawing.Point(18, 17);
            this.pnlApparecchiInstallati.Name = "pnlApparecchiInstallati";
            this.pnlApparecchiInstallati.PanelLineStyleController = null;
            this.pnlApparecchiInstallati.Size = new System.Drawing.Size(744, 504);
            this.pnlApparecchiInstallati.TabIndex = 1;
            this.pnlApparecchiInstallati.Title = "Apparecchi installati";
            this.pnlApparecchiInstallati.TitleStyleController = null;
            this.pnlApparecchiInstallati.UseDefaultStyle = true;
            // 
            // lblNotaA
            // 
            this.lblNotaA.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.lblNotaA.Appearance.Options.UseForeColor = true;
            this.lblNotaA.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblNotaA.Location = new System.Drawing.Point(8, 400);
            this.lblNotaA.Name = "lblNotaA";
            this.lblNotaA.Size = new System.Drawing.Size(728, 32);
            this.lblNotaA.TabIndex = 10;
            this.lblNotaA.Text = "a) Numerare gli apparecchi per identificarli nel proseguo del documento\r\nb) Se d" +
    "isponibili";
            // 
            // gridCtrlApparecchiInstallati
            // 
            this.gridCtrlApparecchiInstallati.Location = new System.Drawing.Point(8, 24);
            this.gridCtrlApparecchiInstallati.MainView = this.gridViewApparecchiInstallati;
            this.gridCtrlApparecchiInstallati.Name = "gridCtrlApparecchiInstallati";
            this.gridCtrlApparecchiInstallati.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repSelezionato,
            this.repN2,
            this.repDescrizioneSuPiuRighe});
            this.gridCtrlApparecchiInstallati.Size = new System.Drawing.Size(728, 368);
            this.gridCtrlApparecchiInstallati.TabIndex = 9;
            this.gridCtrlApparecchiInstallati.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewApparecchiInstallati});
            // 
            // gridViewApparecchiInstallati
            // 
            this.gridViewApparecchiInstallati.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewApparecchiInstallati.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewApparecchiInstallati.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumeroIdentificativoApparecchi,
            this.colSelezionatoApparecchiInstallati,
            this.colDescrizioneApparecchio,
            this.colMarcaEModelloApparecchiInstallati,
            this.colPortataTermicaApparecchiInstallati,
            this.colUbicazioneApparecchiInstallati});
            this.gridViewApparecchiInstallati.GridControl = this.gridCtrlApparecchiInstallati;
            this.gridViewApparecchiInstallati.Name = "gridViewApparecchiInstallati";
            this.gridViewApparecchiInstallati.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewApparecchiInstallati.OptionsCustomization.AllowGroup = false;
            this.gridViewApparecchiInstallati.OptionsCustomization.AllowSort = false;
            this.gridViewApparecchiInstallati.OptionsView.RowAutoHeight = true;
            this.gridViewApparecchiInstallati.OptionsView.ShowGroupPanel = false;
            this.gridViewApparecchiInstallati.OptionsView.ShowIndicator = false;
            this.gridViewApparecchiInstallati.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewApparecchiInstallati_FocusedRowChanged);
            this.gridViewApparecchiInstallati.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewApparecchiInstallati_CellValueChanged);
            // 
            // colNumeroIdentificativoApparecchi
            // 
            this.colNumeroIdentificativoApparecchi.Caption = "N°";
            this.colNumeroIdentificativoApparecchi.FieldName = "Identificativo";
            this.colNumeroIdentificativoApparecchi.Name = "colNumeroIdentificativoApparecchi";
            this.colNumeroIdentificativoApparecchi.OptionsColumn.AllowEdit = false;
            this.colNumeroIdentificativoApparecchi.Visible = true;
            this.colNumeroIdentificativoApparecchi.VisibleIndex = 0;
            this.colNumeroIdentificativoApparecchi.Width = 43;
            // 
            // colSelezionatoApparecchiInstallati
            // 
            this.colSelezionatoApparecchiInstallati.Caption = " ";
            this.colSelezionatoApparecchiInstallati.ColumnEdit = this.repSelezionato;
            this.colSelezionatoApparecchiInstallati.FieldName = "Selezionato";
            this.colSelezionatoApparecchiInstallati.Name = "colSelezionatoApparecchiInstallati";
            this.colSelezionatoApparecchiInstallati.Visible = true;
            this.colSelezionatoApparecchiInstallati.VisibleIndex = 1;
            this.colSelezionatoApparecchiInstallati.Width = 31;
            // 
            // repSelezionato
            // 
            this.repSelezionato.AutoHeight = false;
            this.repSelezionato.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repSelezionato.ImageOptions.ImageChecked = global::Praticus.Properties.Resources.Selezionato;
            this.repSelezionato.ImageOptions.ImageUnchecked = global::Praticus.Properties.Resources.DeSelezionato;
            this.repSelezionato.Name = "repSelezionato";
            // 
            // colDescrizioneApparecchio
            // 
            this.colDescrizioneApparecchio.Caption = "Apparecchi (a)";
            this.colDescrizioneApparecchio.ColumnEdit = this.repDescrizioneSuPiuRighe;
            this.colDescrizioneApparecchio.FieldName = "Descrizione";
            this.colDescrizioneApparecchio.Name = "colDescrizioneApparecchio";
            this.colDescrizioneApparecchio.Visible = true;
            this.colDescrizioneApparecchio.VisibleIndex = 2;
            this.colDescrizioneApparecchio.Width = 282;
            // 
            // repDescrizioneSuPiuRighe
            // 
            this.repDescrizioneSuPiuRighe.Name = "repDescrizioneSuPiuRighe";
            this.repDescrizioneSuPiuRighe.ValidateOnEnterKey = true;
            // 
            // colMarcaEModelloApparecchiInstallati
            // 
            this.colMarcaEModelloApparecchiInstallati.Caption = "Marca e modello (b)";
            this.colMarcaEModelloApparecchiInstallati.ColumnEdit = this.repDescrizioneSuPiuRighe;
            this.colMarcaEModelloApparecchiInstallati.FieldName = "MarcaEModello";
            this.colMarcaEModelloApparecchiInstallati.Name = "colMarcaEModelloApparecchiInstallati";
            this.colMarcaEModelloApparecchiInstallati.Visible = true;
            this.colMarcaEModelloApparecchiInstallati.VisibleIndex = 3;
            this.colMarcaEModelloApparecchiInstallati.Width = 155;
            // 
            // colPortataTermicaApparecchiInstallati
            // 
            this.colPortataTermicaApparecchiInstallati.AppearanceCell.Options.UseTextOptions = true;
            this.colPortataTermicaApparecchiInstallati.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPortataTermicaApparecchiInstallati.Caption = "Port. Ter. (kW)";
            this.colPortataTermicaApparecchiInstallati.ColumnEdit = this.repN2;
            this.colPortataTermicaApparecchiInstallati.FieldName = "Portata";
            this.colPortataTermicaApparecchiInstallati.Name = "colPortataTermicaApparecchiInstallati";
            this.colPortataTermicaApparecchiInstallati.Visible = true;
            this.colPortataTermicaApparecchiInstallati.VisibleIndex = 4;
            this.colPortataTermicaApparecchiInstallati.Width = 97;
            // 
            // repN2
            // 
            this.repN2.Appearance.Options.UseTextOptions = true;
            this.repN2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repN2.AutoHeight = false;
            this.repN2.Mask.EditMask = "N2";
            this.repN2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repN2.Mask.UseMaskAsDisplayFormat = true;
            this.repN2.Name = "repN2";
            this.repN2.ValidateOnEnterKey = true;
            // 
            // colUbicazioneApparecchiInstallati
            // 
            this.colUbicazioneApparecchiInstallati.Caption = "Ubicazione";
            this.colUbicazioneApparecchiInstallati.ColumnEdit = this.repDescrizioneSuPiuRighe;
            this.colUbicazioneApparecchiInstallati.FieldName = "Ubicazione";
            this.colUbicazioneApparecchiInstallati.Name = "colUbicazioneApparecchiInstallati";
            this.colUbicazioneApparecchiInstallati.Visible = true;
            this.colUbicazioneApparecchiInstallati.VisibleIndex = 5;
            this.colUbicazioneApparecchiInstallati.Width = 118;
            // 
            // tabSchemaImpianto
            // 
            this.tabSchemaImpianto.Controls.Add(this.ctrlSchemaImpianto);
            this.tabSchemaImpianto.Name = "tabSchemaImpianto";
            this.tabSchemaImpianto.Size = new System.Drawing.Size(782, 543);
            this.tabSchemaImpianto.Text = "Schema impianto";
            // 
            // ctrlSchemaImpianto
            // 
            this.ctrlSchemaImpianto.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctrlSchemaImpianto.AutoScroll = true;
            this.ctrlSchemaImpianto.AutoScrollMinSize = new System.Drawing.Size(560, 500);
            this.ctrlSchemaImpianto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlSchemaImpianto.HeaderVisible = false;
            this.ctrlSchemaImpianto.Location = new System.Drawing.Point(10, 9);
            this.ctrlSchemaImpianto.Name = "ctrlSchemaImpianto";
            this.ctrlSchemaImpianto.ReadOnly = false;
            this.ctrlSchemaImpianto.Size = new System.Drawing.Size(760, 512);
            this.ctrlSchemaImpianto.TabIndex = 0;
            this.ctrlSchemaImpianto.Titolo = "Allegato";
            // 
            // tabSezioni_2_1_1
            // 
            this.tabSezioni_2_1_1.Controls.Add(this.ctrlSezione_2_1_2);
            this.tabSezioni_2_1_1.Controls.Add(this.ctrlSezioni_2_1_1);
            this.tabSezioni_2_1_1.Name = "tabSezioni_2_1_1";
            this.tabSezioni_2_1_1.Size = new System.Drawing.Size(782, 543);
            this.tabSezioni_2_1_1.Text = "Sezioni 2.1.1 - 2.1.2";
            // 
            // ctrlSezione_2_1_2
            // 
            this.ctrlSezione_2_1_2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctrlSezione_2_1_2.AutoScroll = true;
            this.ctrlSezione_2_1_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlSezione_2_1_2.HeaderVisible = false;
            this.ctrlSezione_2_1_2.Location = new System.Drawing.Point(10, 209);
            this.ctrlSezione_2_1_2.Name = "ctrlSezione_2_1_2";
            this.ctrlSezione_2_1_2.ReadOnly = false;
            this.ctrlSezione_2_1_2.Size = new System.Drawing.Size(744, 294);
            this.ctrlSezione_2_1_2.TabIndex = 1;
            this.ctrlSezione_2_1_2.Titolo = "Empty";
            // 
            // ctrlSezioni_2_1_1
            // 
            this.ctrlSezioni_2_1_1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctrlSezioni_2_1_1.AutoScroll = true;
            this.ctrlSezioni_2_1_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlSezioni_2_1_1.HeaderVisible = false;
            this.ctrlSezioni_2_1_1.Location = new System.Drawing.Point(10, 1);
            this.ctrlSezioni_2_1_1.Name = "ctrlSezioni_2_1_1";
            this.ctrlSezioni_2_1_1.ReadOnly = false;
            this.ctrlSezioni_2_1_1.Size = new System.Drawing.Size(744, 224);
            this.ctrlSezioni_2_1_1.TabIndex = 0;
            this.ctrlSezioni_2_1_1.Titolo = "Empty";
            // 
            // tabSezioni_2_1_3
            // 
            this.tabSezioni_2_1_3.Controls.Add(this.ctrlMetodoDiControllo);
            this.tabSezioni_2_1_3.Controls.Add(this.ctrlSezione_2_1_4);
            this.tabSezioni_2_1_3.Controls.Add(this.ctrlSezione_2_1_3);
            this.tabSezioni_2_1_3.Name = "tabSezioni_2_1_3";
            this.tabSezioni_2_1_3.Size = new System.Drawing.Size(782, 543);
            this.tabSezioni_2_1_3.Text = "Sezioni 2.1.3-2.1.4";
            // 
            // ctrlMetodoDiControllo
            // 
            this.ctrlMetodoDiControllo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctrlMetodoDiControllo.AutoScroll = true;
            this.ctrlMetodoDiControllo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlMetodoDiControllo.HeaderVisible = false;
            this.ctrlMetodoDiControllo.Location = new System.Drawing.Point(18, 337);
            this.ctrlMetodoDiControllo.Name = "ctrlMetodoDiControllo";
            this.ctrlMetodoDiControllo.ReadOnly = false;
            this.ctrlMetodoDiControllo.Size = new System.Drawing.Size(762, 176);
            this.ctrlMetodoDiControllo.TabIndex = 3;
            this.ctrlMetodoDiControllo.Titolo = "Empty";
            // 
            // ctrlSezione_2_1_4
            // 
            this.ctrlSezione_2_1_4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctrlSezione_2_1_4.AutoScroll = true;
            this.ctrlSezione_2_1_4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlSezione_2_1_4.HeaderVisible = false;
            this.ctrlSezione_2_1_4.Location = new System.Drawing.Point(18, 193);
            this.ctrlSezione_2_1_4.Name = "ctrlSezione_2_1_4";
            this.ctrlSezione_2_1_4.ReadOnly = false;
            this.ctrlSezione_2_1_4.Size = new System.Drawing.Size(760, 160);
            this.ctrlSezione_2_1_4.TabIndex = 2;
            this.ctrlSezione_2_1_4.Titolo = "Empty";
            // 
            // ctrlSezione_2_1_3
            // 
            this.ctrlSezione_2_1_3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctrlSezione_2_1_3.AutoScroll = true;
            this.ctrlSezione_2_1_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlSezione_2_1_3.HeaderVisible = false;
            this.ctrlSezione_2_1_3.Location = new System.Drawing.Point(15, 1);
            this.ctrlSezione_2_1_3.Name = "ctrlSezione_2_1_3";
            this.ctrlSezione_2_1_3.ReadOnly = false;
            this.ctrlSezione_2_1_3.Size = new System.Drawing.Size(760, 200);
            this.ctrlSezione_2_1_3.TabIndex = 1;
            this.ctrlSezione_2_1_3.Titolo = "Empty";
            // 
            // tabSezioni_2_2_1
            // 
            this.tabSezioni_2_2_1.Controls.Add(this.pnlApparecchiSottopostiAVerifica);
            this.tabSezioni_2_2_1.Name = "tabSezioni_2_2_1";
            this.tabSezioni_2_2_1.Size = new System.Drawing.Size(782, 543);
            this.tabSezioni_2_2_1.Text = "Sezioni 2.2.1-2.2.3";
            // 
            // pnlApparecchiSottopostiAVerifica
            // 
            this.pnlApparecchiSottopostiAVerifica.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlApparecchiSottopostiAVerifica.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlApparecchiSottopostiAVerifica.Controls.Add(this.btnDuplicateAV);
            this.pnlApparecchiSottopostiAVerifica.Controls.Add(this.btnModifyAV);
            this.pnlApparecchiSottopostiAVerifica.Controls.Add(this.btnRemAV);
            this.pnlApparecchiSottopostiAVerifica.Controls.Add(this.btnAddAV);
            this.pnlApparecchiSottopostiAVerifica.Controls.Add(this.gridCtrlApparecchiAVerifica);
            this.pnlApparecchiSottopostiAVerifica.Location = new System.Drawing.Point(18, 17);
            this.pnlApparecchiSottopostiAVerifica.Name = "pnlApparecchiSottopostiAVerifica";
            this.pnlApparecchiSottopostiAVerifica.PanelLineStyleController = null;
            this.pnlApparecchiSottopostiAVerifica.Size = new System.Drawing.Size(744, 504);
            this.pnlApparecchiSottopostiAVerifica.TabIndex = 2;
            this.pnlApparecchiSottopostiAVerifica.Title = "Apparecchi sottoposti a verifica";
            this.pnlApparecchiSottopostiAVerifica.TitleStyleController = null;
            this.pnlApparecchiSottopostiAVerifica.UseDefaultStyle = true;
            // 
            // btnDuplicateAV
            // 
            this.btnDuplicateAV.ImageOptions.Image = global::Praticus.Properties.Resources.DuplicaNodo;
            this.btnDuplicateAV.Location = new System.Drawing.Point(712, 120);
            this.btnDuplicateAV.Name = "btnDuplicateAV";
            this.btnDuplicateAV.Size = new System.Drawing.Size(24, 23);
            this.btnDuplicateAV.TabIndex = 13;
            this.btnDuplicateAV.Text = "Duplica";
            this.btnDuplicateAV.ToolTip = "Duplica";
            this.btnDuplicateAV.Click += new System.EventHandler(this.btnDuplicateAV_Click);
            // 
            // btnModifyAV
            // 
            this.btnModifyAV.ImageOptions.Image = global::Praticus.Properties.Resources.Dettagli;
            this.btnModifyAV.Location = new System.Drawing.Point(712, 88);
            this.btnModifyAV.Name = "btnModifyAV";
            this.btnModifyAV.Size = new System.Drawing.Size(24, 23);
            this.btnModifyAV.TabIndex = 12;
            this.btnModifyAV.Text = "Modifica";
            this.btnModifyAV.ToolTip = "Modifica";
            this.btnModifyAV.Click += new System.EventHandler(this.btnModifyAV_Click);
            // 
            // btnRemAV
            // 
            this.btnRemAV.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnRemAV.Location = new System.Drawing.Point(712, 56);
            this.btnRemAV.Name = "btnRemAV";
            this.btnRemAV.Size = new System.Drawing.Size(24, 25);
            this.btnRemAV.TabIndex = 11;
            this.btnRemAV.Text = "Rimuovi";
            this.btnRemAV.ToolTip = "Rimuovi";
            this.btnRemAV.Click += new System.EventHandler(this.btnRemAV_Click);
            // 
            // btnAddAV
            // 
            this.btnAddAV.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnAddAV.Location = new System.Drawing.Point(712, 24);
            this.btnAddAV.Name = "btnAddAV";
            this.btnAddAV.Size = new System.Drawing.Size(24, 23);
            this.btnAddAV.TabIndex = 10;
            this.btnAddAV.Text = "Aggiungi";
            this.btnAddAV.ToolTip = "Aggiungi";
            this.btnAddAV.Click += new System.EventHandler(this.btnAddAV_Click);
            // 
            // gridCtrlApparecchiAVerifica
            // 
            this.gridCtrlApparecchiAVerifica.Location = new System.Drawing.Point(8, 24);
            this.gridCtrlApparecchiAVerifica.MainView = this.gridViewApparecchiAVerifica;
            this.gridCtrlApparecchiAVerifica.Name = "gridCtrlApparecchiAVerifica";
            this.gridCtrlApparecchiAVerifica.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemMemoEdit1});
            this.gridCtrlApparecchiAVerifica.Size = new System.Drawing.Size(696, 472);
            this.gridCtrlApparecchiAVerifica.TabIndex = 9;
            this.gridCtrlApparecchiAVerifica.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewApparecchiAVerifica});
            // 
            // gridViewApparecchiAVerifica
            // 
            this.gridViewApparecchiAVerifica.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewApparecchiAVerifica.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewApparecchiAVerifica.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdentificativoAV,
            this.colDescrizioneAV,
            this.colAltreInformazioniAV});
            this.gridViewApparecchiAVerifica.GridControl = this.gridCtrlApparecchiAVerifica;
            this.gridViewApparecchiAVerifica.Name = "gridViewApparecchiAVerifica";
            this.gridViewApparecchiAVerifica.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewApparecchiAVerifica.OptionsCustomization.AllowGroup = false;
            this.gridViewApparecchiAVerifica.OptionsCustomization.AllowSort = false;
            this.gridViewApparecchiAVerifica.OptionsView.RowAutoHeight = true;
            this.gridViewApparecchiAVerifica.OptionsView.ShowGroupPanel = false;
            this.gridViewApparecchiAVerifica.OptionsView.ShowIndicator = false;
            // 
            // colIdentificativoAV
            // 
            this.colIdentificativoAV.Caption = "N°";
            this.colIdentificativoAV.FieldName = "Identificativo";
            this.colIdentificativoAV.Name = "colIdentificativoAV";
            this.colIdentificativoAV.OptionsColumn.AllowEdit = false;
            this.colIdentificativoAV.Visible = true;
            this.colIdentificativoAV.VisibleIndex = 0;
            this.colIdentificativoAV.Width = 67;
            // 
            // colDescrizioneAV
            // 
            this.colDescrizioneAV.Caption = "Descrizione apparecchio";
            this.colDescrizioneAV.FieldName = "Tipo";
            this.colDescrizioneAV.Name = "colDescrizioneAV";
            this.colDescrizioneAV.OptionsColumn.AllowEdit = false;
            this.colDescrizioneAV.Visible = true;
            this.colDescrizioneAV.VisibleIndex = 1;
            this.colDescrizioneAV.Width = 312;
            // 
            // colAltreInformazioniAV
            // 
            this.colAltreInformazioniAV.Caption = "Altre informazioni";
            this.colAltreInformazioniAV.FieldName = "LocaleEsternoTxt";
            this.colAltreInformazioniAV.Name = "colAltreInformazioniAV";
            this.colAltreInformazioniAV.OptionsColumn.AllowEdit = false;
            this.colAltreInformazioniAV.Visible = true;
            this.colAltreInformazioniAV.VisibleIndex = 2;
            this.colAltreInformazioniAV.Width = 279;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit1.ImageOptions.ImageChecked = global::Praticus.Properties.Resources.Selezionato;
            this.repositoryItemCheckEdit1.ImageOptions.ImageUnchecked = global::Praticus.Properties.Resources.DeselezionaTutto;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemTextEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "N2";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.ValidateOnEnterKey = true;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.repositoryItemMemoEdit1.ValidateOnEnterKey = true;
            // 
            // tabSezioni_2_2_4
            // 
            this.tabSezioni_2_2_4.Controls.Add(this.ctrlSezione_2_2_5);
            this.tabSezioni_2_2_4.Controls.Add(this.ctrlSezione_2_2_4);
            this.tabSezioni_2_2_4.Name = "tabSezioni_2_2_4";
            this.tabSezioni_2_2_4.Size = new System.Drawing.Size(782, 543);
            this.tabSezioni_2_2_4.Text = "Sezioni 2.2.4-2.2.5";
            // 
            // ctrlSezione_2_2_5
            // 
            this.ctrlSezione_2_2_5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctrlSezione_2_2_5.AutoScroll = true;
            this.ctrlSezione_2_2_5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlSezione_2_2_5.HeaderVisible = false;
            this.ctrlSezione_2_2_5.Location = new System.Drawing.Point(10, 185);
            this.ctrlSezione_2_2_5.Name = "ctrlSezione_2_2_5";
            this.ctrlSezione_2_2_5.ReadOnly = false;
            this.ctrlSezione_2_2_5.Size = new System.Drawing.Size(760, 257);
            this.ctrlSezione_2_2_5.TabIndex = 3;
            this.ctrlSezione_2_2_5.Titolo = "Empty";
            // 
            // ctrlSezione_2_2_4
            // 
            this.ctrlSezione_2_2_4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctrlSezione_2_2_4.AutoScroll = true;
            this.ctrlSezione_2_2_4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlSezione_2_2_4.HeaderVisible = false;
            this.ctrlSezione_2_2_4.Location = new System.Drawing.Point(10, 1);
            this.ctrlSezione_2_2_4.Name = "ctrlSezione_2_2_4";
            this.ctrlSezione_2_2_4.ReadOnly = false;
            this.ctrlSezione_2_2_4.Size = new System.Drawing.Size(760, 194);
            this.ctrlSezione_2_2_4.TabIndex = 2;
            this.ctrlSezione_2_2_4.Titolo = "Empty";
            // 
            // tabSezioni_2_2_7
            // 
            this.tabSezioni_2_2_7.Controls.Add(this.ctrlSezione_2_2_7);
            this.tabSezioni_2_2_7.Controls.Add(this.ctrlSezione_2_2_6);
            this.tabSezioni_2_2_7.Name = "tabSezioni_2_2_7";
            this.tabSezioni_2_2_7.Size = new System.Drawing.Size(782, 543);
            this.tabSezioni_2_2_7.Text = "Sezioni 2.2.6-2.2.7";
            // 
            // ctrlSezione_2_2_7
            // 
            this.ctrlSezione_2_2_7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctrlSezione_2_2_7.AutoScroll = true;
            this.ctrlSezione_2_2_7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlSezione_2_2_7.HeaderVisible = false;
            this.ctrlSezione_2_2_7.Location = new System.Drawing.Point(10, 177);
            this.ctrlSezione_2_2_7.Name = "ctrlSezione_2_2_7";
            this.ctrlSezione_2_2_7.ReadOnly = false;
            this.ctrlSezione_2_2_7.Size = new System.Drawing.Size(760, 179);
            this.ctrlSezione_2_2_7.TabIndex = 5;
            this.ctrlSezione_2_2_7.Titolo = "Empty";
            // 
            // ctrlSezione_2_2_6
            // 
            this.ctrlSezione_2_2_6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctrlSezione_2_2_6.AutoScroll = true;
            this.ctrlSezione_2_2_6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlSezione_2_2_6.HeaderVisible = false;
            this.ctrlSezione_2_2_6.Location = new System.Drawing.Point(10, 9);
            this.ctrlSezione_2_2_6.Name = "ctrlSezione_2_2_6";
            this.ctrlSezione_2_2_6.ReadOnly = false;
            this.ctrlSezione_2_2_6.Size = new System.Drawing.Size(760, 180);
            this.ctrlSezione_2_2_6.TabIndex = 4;
            this.ctrlSezione_2_2_6.Titolo = "Empty";
            // 
            // tabSezioni_2_3
            // 
            this.tabSezioni_2_3.Controls.Add(this.ctrlSezione_2_3_1);
            this.tabSezioni_2_3.Controls.Add(this.ctrlSezione_2_3_2);
            this.tabSezioni_2_3.Name = "tabSezioni_2_3";
            this.tabSezioni_2_3.Size = new System.Drawing.Size(782, 543);
            this.tabSezioni_2_3.Text = "Sezioni 2.3.1-2.3.2";
            // 
            // ctrlSezione_2_3_1
            // 
            this.ctrlSezione_2_3_1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctrlSezione_2_3_1.AutoScroll = true;
            this.ctrlSezione_2_3_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlSezione_2_3_1.HeaderVisible = false;
            this.ctrlSezione_2_3_1.Location = new System.Drawing.Point(10, 1);
            this.ctrlSezione_2_3_1.Name = "ctrlSezione_2_3_1";
            this.ctrlSezione_2_3_1.ReadOnly = false;
            this.ctrlSezione_2_3_1.Size = new System.Drawing.Size(760, 208);
            this.ctrlSezione_2_3_1.TabIndex = 4;
            this.ctrlSezione_2_3_1.Titolo = "Empty";
            // 
            // ctrlSezione_2_3_2
            // 
            this.ctrlSezione_2_3_2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctrlSezione_2_3_2.AutoScroll = true;
            this.ctrlSezione_2_3_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlSezione_2_3_2.HeaderVisible = false;
            this.ctrlSezione_2_3_2.Location = new System.Drawing.Point(11, 201);
            this.ctrlSezione_2_3_2.Name = "ctrlSezione_2_3_2";
            this.ctrlSezione_2_3_2.ReadOnly = false;
            this.ctrlSezione_2_3_2.Size = new System.Drawing.Size(760, 208);
            this.ctrlSezione_2_3_2.TabIndex = 5;
            this.ctrlSezione_2_3_2.Titolo = "Empty";
            // 
            // tabSezioni_2_3_3
            // 
            this.tabSezioni_2_3_3.Controls.Add(this.ctrlSezione_2_3_4);
            this.tabSezioni_2_3_3.Controls.Add(this.chkApparecchiDiTipoBCMunitiVentilatore);
            this.tabSezioni_2_3_3.Controls.Add(this.chkApparecchiTipoBATiraggioNaturale);
            this.tabSezioni_2_3_3.Controls.Add(this.ctrlSezione_2_3_3_a);
            this.tabSezioni_2_3_3.Controls.Add(this.ctrlSezione_2_3_3_b);
            this.tabSezioni_2_3_3.Name = "tabSezioni_2_3_3";
            this.tabSezioni_2_3_3.Size = new System.Drawing.Size(782, 543);
            this.tabSezioni_2_3_3.Text = "Sezioni 2.3.3-2.3.4";
            // 
            // ctrlSezione_2_3_4
            // 
            this.ctrlSezione_2_3_4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctrlSezione_2_3_4.AutoScroll = true;
            this.ctrlSezione_2_3_4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlSezione_2_3_4.HeaderVisible = false;
            this.ctrlSezione_2_3_4.Location = new System.Drawing.Point(10, 337);
            this.ctrlSezione_2_3_4.Name = "ctrlSezione_2_3_4";
            this.ctrlSezione_2_3_4.ReadOnly = false;
            this.ctrlSezione_2_3_4.Size = new System.Drawing.Size(744, 176);
            this.ctrlSezione_2_3_4.TabIndex = 7;
            this.ctrlSezione_2_3_4.Titolo = "Empty";
            // 
            // chkApparecchiDiTipoBCMunitiVentilatore
            // 
            this.chkApparecchiDiTipoBCMunitiVentilatore.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkApparecchiDiTipoBCMunitiVentilatore.Location = new System.Drawing.Point(746, 160);
            this.chkApparecchiDiTipoBCMunitiVentilatore.Name = "chkApparecchiDiTipoBCMunitiVentilatore";
            this.chkApparecchiDiTipoBCMunitiVentilatore.Properties.Caption = "";
            this.chkApparecchiDiTipoBCMunitiVentilatore.Size = new System.Drawing.Size(24, 20);
            this.chkApparecchiDiTipoBCMunitiVentilatore.TabIndex = 9;
            this.chkApparecchiDiTipoBCMunitiVentilatore.ToolTip = "Spuntare per inserire apprecchi di Tipo B muniti di ventilatore";
            this.chkApparecchiDiTipoBCMunitiVentilatore.CheckedChanged += new System.EventHandler(this.chkApparecchiDiTipoBCMunitiVentilatore_CheckedChanged);
            // 
            // chkApparecchiTipoBATiraggioNaturale
            // 
            this.chkApparecchiTipoBATiraggioNaturale.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkApparecchiTipoBATiraggioNaturale.Location = new System.Drawing.Point(746, 8);
            this.chkApparecchiTipoBATiraggioNaturale.Name = "chkApparecchiTipoBATiraggioNaturale";
            this.chkApparecchiTipoBATiraggioNaturale.Properties.Caption = "";
            this.chkApparecchiTipoBATiraggioNaturale.Size = new System.Drawing.Size(24, 20);
            this.chkApparecchiTipoBATiraggioNaturale.TabIndex = 8;
            this.chkApparecchiTipoBATiraggioNaturale.ToolTip = "Spuntare per inserire gli apparecchi di tipo B a tiraggio naturale";
            this.chkApparecchiTipoBATiraggioNaturale.CheckedChanged += new System.EventHandler(this.chkApparecchiTipoBATiraggioNaturale_CheckedChanged);
            // 
            // ctrlSezione_2_3_3_a
            // 
            this.ctrlSezione_2_3_3_a.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctrlSezione_2_3_3_a.AutoScroll = true;
            this.ctrlSezione_2_3_3_a.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlSezione_2_3_3_a.HeaderVisible = false;
            this.ctrlSezione_2_3_3_a.Location = new System.Drawing.Point(10, 1);
            this.ctrlSezione_2_3_3_a.Name = "ctrlSezione_2_3_3_a";
            this.ctrlSezione_2_3_3_a.ReadOnly = false;
            this.ctrlSezione_2_3_3_a.Size = new System.Drawing.Size(744, 161);
            this.ctrlSezione_2_3_3_a.TabIndex = 5;
            this.ctrlSezione_2_3_3_a.Titolo = "Empty";
            // 
            // ctrlSezione_2_3_3_b
            // 
            this.ctrlSezione_2_3_3_b.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctrlSezione_2_3_3_b.AutoScroll = true;
            this.ctrlSezione_2_3_3_b.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlSezione_2_3_3_b.HeaderVisible = false;
            this.ctrlSezione_2_3_3_b.Location = new System.Drawing.Point(10, 153);
            this.ctrlSezione_2_3_3_b.Name = "ctrlSezione_2_3_3_b";
            this.ctrlSezione_2_3_3_b.ReadOnly = false;
            this.ctrlSezione_2_3_3_b.Size = new System.Drawing.Size(744, 199);
            this.ctrlSezione_2_3_3_b.TabIndex = 6;
            this.ctrlSezione_2_3_3_b.Titolo = "Empty";
            // 
            // tabSezioni_2_3_5
            // 
            this.tabSezioni_2_3_5.Controls.Add(this.ctrlSezione_2_3_6);
            this.tabSezioni_2_3_5.Controls.Add(this.ctrlSezione_2_3_5);
            this.tabSezioni_2_3_5.Name = "tabSezioni_2_3_5";
            this.tabSezioni_2_3_5.Size = new System.Drawing.Size(782, 543);
            this.tabSezioni_2_3_5.Text = "Sezioni 2.3.5-2.3.6";
            // 
            // ctrlSezione_2_3_6
            // 
            this.ctrlSezione_2_3_6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctrlSezione_2_3_6.AutoScroll = true;
            this.ctrlSezione_2_3_6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlSezione_2_3_6.HeaderVisible = false;
            this.ctrlSezione_2_3_6.Location = new System.Drawing.Point(11, 201);
            this.ctrlSezione_2_3_6.Name = "ctrlSezione_2_3_6";
            this.ctrlSezione_2_3_6.ReadOnly = false;
            this.ctrlSezione_2_3_6.Size = new System.Drawing.Size(744, 208);
            this.ctrlSezione_2_3_6.TabIndex = 4;
            this.ctrlSezione_2_3_6.Titolo = "Empty";
            // 
            // ctrlSezione_2_3_5
            // 
            this.ctrlSezione_2_3_5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctrlSezione_2_3_5.AutoScroll = true;
            this.ctrlSezione_2_3_5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlSezione_2_3_5.HeaderVisible = false;
            this.ctrlSezione_2_3_5.Location = new System.Drawing.Point(10, 1);
            this.ctrlSezione_2_3_5.Name = "ctrlSezione_2_3_5";
            this.ctrlSezione_2_3_5.ReadOnly = false;
            this.ctrlSezione_2_3_5.Size = new System.Drawing.Size(744, 218);
            this.ctrlSezione_2_3_5.TabIndex = 3;
            this.ctrlSezione_2_3_5.Titolo = "Empty";
            // 
            // tabSezioni_2_3_7
            // 
            this.tabSezioni_2_3_7.Controls.Add(this.seValoreRifeimentoC02);
            this.tabSezioni_2_3_7.Controls.Add(this.labelControl13);
            this.tabSezioni_2_3_7.Controls.Add(this.seValoreMisuratoC02);
            this.tabSezioni_2_3_7.Controls.Add(this.labelControl17);
            this.tabSezioni_2_3_7.Controls.Add(this.seValoreMisuraPa);
            this.tabSezioni_2_3_7.Controls.Add(this.labelControl20);
            this.tabSezioni_2_3_7.Controls.Add(this.ctrlSezione_2_3_7);
            this.tabSezioni_2_3_7.Controls.Add(this.ctrlSezione_2_3_8);
            this.tabSezioni_2_3_7.Name = "tabSezioni_2_3_7";
            this.tabSezioni_2_3_7.Size = new System.Drawing.Size(782, 543);
            this.tabSezioni_2_3_7.Text = "Sezioni 2.3.7-2.3.8";
            // 
            // seValoreRifeimentoC02
            // 
            this.seValoreRifeimentoC02.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.seValoreRifeimentoC02.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seValoreRifeimentoC02.Location = new System.Drawing.Point(650, 185);
            this.seValoreRifeimentoC02.Name = "seValoreRifeimentoC02";
            this.seValoreRifeimentoC02.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seValoreRifeimentoC02.Size = new System.Drawing.Size(100, 20);
            this.seValoreRifeimentoC02.TabIndex = 20;
            // 
            // labelControl13
            // 
            this.labelControl13.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl13.Location = new System.Drawing.Point(426, 185);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(216, 24);
            this.labelControl13.TabIndex = 19;
            this.labelControl13.Text = "Valore calcolato di riferimento (%C02)";
            // 
            // seValoreMisuratoC02
            // 
            this.seValoreMisuratoC02.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.seValoreMisuratoC02.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seValoreMisuratoC02.Location = new System.Drawing.Point(314, 185);
            this.seValoreMisuratoC02.Name = "seValoreMisuratoC02";
            this.seValoreMisuratoC02.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seValoreMisuratoC02.Size = new System.Drawing.Size(100, 20);
            this.seValoreMisuratoC02.TabIndex = 18;
            // 
            // labelControl17
            // 
            this.labelControl17.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl17.Location = new System.Drawing.Point(90, 185);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(216, 24);
            this.labelControl17.TabIndex = 16;
            this.labelControl17.Text = "Metodo indiretto: Valore misurato (%C02)";
            // 
            // seValoreMisuraPa
            // 
            this.seValoreMisuraPa.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.seValoreMisuraPa.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seValoreMisuraPa.Location = new System.Drawing.Point(314, 161);
            this.seValoreMisuraPa.Name = "seValoreMisuraPa";
            this.seValoreMisuraPa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seValoreMisuraPa.Size = new System.Drawing.Size(100, 20);
            this.seValoreMisuraPa.TabIndex = 17;
            // 
            // labelControl20
            // 
            this.labelControl20.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl20.Appearance.Options.UseTextOptions = true;
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl20.Location = new System.Drawing.Point(114, 161);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(192, 24);
            this.labelControl20.TabIndex = 15;
            this.labelControl20.Text = "Metodo diretto: Valore misurato (Pa)";
            // 
            // ctrlSezione_2_3_7
            // 
            this.ctrlSezione_2_3_7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctrlSezione_2_3_7.AutoScroll = true;
            this.ctrlSezione_2_3_7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlSezione_2_3_7.HeaderVisible = false;
            this.ctrlSezione_2_3_7.Location = new System.Drawing.Point(10, 1);
            this.ctrlSezione_2_3_7.Name = "ctrlSezione_2_3_7";
            this.ctrlSezione_2_3_7.ReadOnly = false;
            this.ctrlSezione_2_3_7.Size = new System.Drawing.Size(760, 176);
            this.ctrlSezione_2_3_7.TabIndex = 6;
            this.ctrlSezione_2_3_7.Titolo = "Empty";
            // 
            // ctrlSezione_2_3_8
            // 
            this.ctrlSezione_2_3_8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctrlSezione_2_3_8.AutoScroll = true;
            this.ctrlSezione_2_3_8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlSezione_2_3_8.HeaderVisible = false;
            this.ctrlSezione_2_3_8.Location = new System.Drawing.Point(11, 217);
            this.ctrlSezione_2_3_8.Name = "ctrlSezione_2_3_8";
            this.ctrlSezione_2_3_8.ReadOnly = false;
            this.ctrlSezione_2_3_8.Size = new System.Drawing.Size(759, 208);
            this.ctrlSezione_2_3_8.TabIndex = 8;
            this.ctrlSezione_2_3_8.Titolo = "Empty";
            // 
            // tabSintesiRisultati
            // 
            this.tabSintesiRisultati.Controls.Add(this.pnlDatiInformativi);
            this.tabSintesiRisultati.Controls.Add(this.pnlControlOperatore);
            this.tabSintesiRisultati.Name = "tabSintesiRisultati";
            this.tabSintesiRisultati.Size = new System.Drawing.Size(782, 543);
            this.tabSintesiRisultati.Text = "Sezione 3 - Sintesi dei risultati";
            // 
            // pnlDatiInformativi
            // 
            this.pnlDatiInformativi.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlDatiInformativi.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDatiInformativi.Controls.Add(this.btnRimuoviDatiInformativi);
            this.pnlDatiInformativi.Controls.Add(this.btnAggiungiDatiInformativi);
            this.pnlDatiInformativi.Controls.Add(this.lblDatiInformativi);
            this.pnlDatiInformativi.Controls.Add(this.gridCtrlDatiInformativi);
            this.pnlDatiInformativi.Controls.Add(this.txtAltreEventualiInformazioni);
            this.pnlDatiInformativi.Controls.Add(this.lblAltreEventualiInformazioni);
            this.pnlDatiInformativi.Location = new System.Drawing.Point(10, 217);
            this.pnlDatiInformativi.Name = "pnlDatiInformativi";
            this.pnlDatiInformativi.PanelLineStyleController = null;
            this.pnlDatiInformativi.Size = new System.Drawing.Size(760, 224);
            this.pnlDatiInformativi.TabIndex = 1;
            this.pnlDatiInformativi.Title = "Dati informativi e riepilogativi relativi all\'impianto sottoposto a verifica";
            this.pnlDatiInformativi.TitleStyleController = null;
            this.pnlDatiInformativi.UseDefaultStyle = true;
            // 
            // btnRimuoviDatiInformativi
            // 
            this.btnRimuoviDatiInformativi.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnRimuoviDatiInformativi.Location = new System.Drawing.Point(704, 56);
            this.btnRimuoviDatiInformativi.Name = "btnRimuoviDatiInformativi";
            this.btnRimuoviDatiInformativi.Size = new System.Drawing.Size(24, 25);
            this.btnRimuoviDatiInformativi.TabIndex = 35;
            this.btnRimuoviDatiInformativi.Text = "Rimuovi";
            this.btnRimuoviDatiInformativi.ToolTip = "Rimuovi";
            this.btnRimuoviDatiInformativi.Click += new System.EventHandler(this.BtnRimuoviDatiInformativi_Click);
            // 
            // btnAggiungiDatiInformativi
            // 
            this.btnAggiungiDatiInformativi.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnAggiungiDatiInformativi.Location = new System.Drawing.Point(704, 24);
            this.btnAggiungiDatiInformativi.Name = "btnAggiungiDatiInformativi";
            this.btnAggiungiDatiInformativi.Size = new System.Drawing.Size(24, 23);
            this.btnAggiungiDatiInformativi.TabIndex = 34;
            this.btnAggiungiDatiInformativi.Text = "Aggiungi";
            this.btnAggiungiDatiInformativi.ToolTip = "Aggiungi";
            this.btnAggiungiDatiInformativi.Click += new System.EventHandler(this.btnAggiungiDatiInformativi_Click);
            // 
            // lblDatiInformativi
            // 
            this.lblDatiInformativi.Appearance.Options.UseTextOptions = true;
            this.lblDatiInformativi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDatiInformativi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDatiInformativi.Location = new System.Drawing.Point(72, 24);
            this.lblDatiInformativi.Name = "lblDatiInformativi";
            this.lblDatiInformativi.Size = new System.Drawing.Size(136, 24);
            this.lblDatiInformativi.StyleController = this.styleEtichetta;
            this.lblDatiInformativi.TabIndex = 33;
            this.lblDatiInformativi.Text = "Dati informativi";
            // 
            // gridCtrlDatiInformativi
            // 
            this.gridCtrlDatiInformativi.Location = new System.Drawing.Point(216, 24);
            this.gridCtrlDatiInformativi.MainView = this.gridViewDatiInformativi;
            this.gridCtrlDatiInformativi.Name = "gridCtrlDatiInformativi";
            this.gridCtrlDatiInformativi.Size = new System.Drawing.Size(480, 156);
            this.gridCtrlDatiInformativi.TabIndex = 32;
            this.gridCtrlDatiInformativi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDatiInformativi});
            // 
            // gridViewDatiInformativi
            // 
            this.gridViewDatiInformativi.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewDatiInformativi.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewDatiInformativi.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescrizioneDatiInformativi,
            this.colNumeroIdentificativo,
            this.colTipDatiInformativi,
            this.colPortataDatiInformativi});
            this.gridViewDatiInformativi.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewDatiInformativi.GridControl = this.gridCtrlDatiInformativi;
            this.gridViewDatiInformativi.Name = "gridViewDatiInformativi";
            this.gridViewDatiInformativi.OptionsCustomization.AllowGroup = false;
            this.gridViewDatiInformativi.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewDatiInformativi.OptionsView.ShowDetailButtons = false;
            this.gridViewDatiInformativi.OptionsView.ShowGroupPanel = false;
            this.gridViewDatiInformativi.OptionsView.ShowIndicator = false;
            this.gridViewDatiInformativi.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewDatiInformativi_FocusedRowChanged);
            this.gridViewDatiInformativi.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewDatiInformativi_CellValueChanged);
            // 
            // colDescrizioneDatiInformativi
            // 
            this.colDescrizioneDatiInformativi.Caption = "Descrizione";
            this.colDescrizioneDatiInformativi.FieldName = "Descrizione";
            this.colDescrizioneDatiInformativi.Name = "colDescrizioneDatiInformativi";
            this.colDescrizioneDatiInformativi.OptionsColumn.AllowEdit = false;
            this.colDescrizioneDatiInformativi.Visible = true;
            this.colDescrizioneDatiInformativi.VisibleIndex = 0;
            this.colDescrizioneDatiInformativi.Width = 152;
            // 
            // colNumeroIdentificativo
            // 
            this.colNumeroIdentificativo.Caption = "N° identificativo";
            this.colNumeroIdentificativo.FieldName = "Identificativo";
            this.colNumeroIdentificativo.Name = "colNumeroIdentificativo";
            this.colNumeroIdentificativo.Visible = true;
            this.colNumeroIdentificativo.VisibleIndex = 1;
            this.colNumeroIdentificativo.Width = 102;
            // 
            // colTipDatiInformativi
            // 
            this.colTipDatiInformativi.Caption = "Tipo";
            this.colTipDatiInformativi.FieldName = "Tipo";
            this.colTipDatiInformativi.Name = "colTipDatiInformativi";
            this.colTipDatiInformativi.Visible = true;
            this.colTipDatiInformativi.VisibleIndex = 2;
            this.colTipDatiInformativi.Width = 102;
            // 
            // colPortataDatiInformativi
            // 
            this.colPortataDatiInformativi.Caption = "Portata (kW)";
            this.colPortataDatiInformativi.FieldName = "Portata";
            this.colPortataDatiInformativi.Name = "colPortataDatiInformativi";
            this.colPortataDatiInformativi.Visible = true;
            this.colPortataDatiInformativi.VisibleIndex = 3;
            this.colPortataDatiInformativi.Width = 106;
            // 
            // txtAltreEventualiInformazioni
            // 
            this.txtAltreEventualiInformazioni.EditValue = "";
            this.txtAltreEventualiInformazioni.Location = new System.Drawing.Point(216, 192);
            this.txtAltreEventualiInformazioni.Name = "txtAltreEventualiInformazioni";
            this.txtAltreEventualiInformazioni.Properties.Mask.ShowPlaceHolders = false;
            this.txtAltreEventualiInformazioni.Size = new System.Drawing.Size(480, 20);
            this.txtAltreEventualiInformazioni.StyleController = this.styleEditor;
            this.txtAltreEventualiInformazioni.TabIndex = 0;
            this.txtAltreEventualiInformazioni.ToolTip = "Altre eventuali informazioni";
            // 
            // lblAltreEventualiInformazioni
            // 
            this.lblAltreEventualiInformazioni.Appearance.Options.UseTextOptions = true;
            this.lblAltreEventualiInformazioni.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAltreEventualiInformazioni.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAltreEventualiInformazioni.Location = new System.Drawing.Point(72, 192);
            this.lblAltreEventualiInformazioni.Name = "lblAltreEventualiInformazioni";
            this.lblAltreEventualiInformazioni.Size = new System.Drawing.Size(136, 24);
            this.lblAltreEventualiInformazioni.StyleController = this.styleEtichetta;
            this.lblAltreEventualiInformazioni.TabIndex = 31;
            this.lblAltreEventualiInformazioni.Text = "Altre eventuali informazioni";
            // 
            // pnlControlOperatore
            // 
            this.pnlControlOperatore.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlControlOperatore.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlControlOperatore.Controls.Add(this.btnSalvaOperatore);
            this.pnlControlOperatore.Controls.Add(this.cmbComuneDittaOperatore);
            this.pnlControlOperatore.Controls.Add(this.lblComune);
            this.pnlControlOperatore.Controls.Add(this.txtProvinciaOperatore);
            this.pnlControlOperatore.Controls.Add(this.lblProvinciaOperatore);
            this.pnlControlOperatore.Controls.Add(this.txtCellulareOperatore);
            this.pnlControlOperatore.Controls.Add(this.lblCellulare);
            this.pnlControlOperatore.Controls.Add(this.txtNumeroCivicoOperatore);
            this.pnlControlOperatore.Controls.Add(this.labelControl5);
            this.pnlControlOperatore.Controls.Add(this.txtIndirizzoOperatore);
            this.pnlControlOperatore.Controls.Add(this.lblIndirizzoOperatore);
            this.pnlControlOperatore.Controls.Add(this.txtFaxOperatore);
            this.pnlControlOperatore.Controls.Add(this.lblFaxOperatore);
            this.pnlControlOperatore.Controls.Add(this.txtTelefonoOperatore);
            this.pnlControlOperatore.Controls.Add(this.lblTelefonoOperatore);
            this.pnlControlOperatore.Controls.Add(this.txtPartitaIvaOperatore);
            this.pnlControlOperatore.Controls.Add(this.lblPartitaIva);
            this.pnlControlOperatore.Controls.Add(this.txtCodiceFiscaleOperatore);
            this.pnlControlOperatore.Controls.Add(this.txtRagioneSocialeOperatore);
            this.pnlControlOperatore.Controls.Add(this.lblRagioneSociale);
            this.pnlControlOperatore.Controls.Add(this.txtNomeOperatore);
            this.pnlControlOperatore.Controls.Add(this.txtCognomeOperatore);
            this.pnlControlOperatore.Controls.Add(this.labelControl2);
            this.pnlControlOperatore.Controls.Add(this.lblNomeOperatore);
            this.pnlControlOperatore.Controls.Add(this.labelControl1);
            this.pnlControlOperatore.Location = new System.Drawing.Point(10, 17);
            this.pnlControlOperatore.Name = "pnlControlOperatore";
            this.pnlControlOperatore.PanelLineStyleController = null;
            this.pnlControlOperatore.Size = new System.Drawing.Size(760, 200);
            this.pnlControlOperatore.TabIndex = 0;
            this.pnlControlOperatore.Title = "Anagrafica operatore";
            this.pnlControlOperatore.TitleStyleController = null;
            this.pnlControlOperatore.UseDefaultStyle = true;
            // 
            // btnSalvaOperatore
            // 
            this.btnSalvaOperatore.ImageOptions.Image = global::Praticus.ResTreeView.Tecnico;
            this.btnSalvaOperatore.Location = new System.Drawing.Point(704, 24);
            this.btnSalvaOperatore.Name = "btnSalvaOperatore";
            this.btnSalvaOperatore.Size = new System.Drawing.Size(24, 23);
            this.btnSalvaOperatore.TabIndex = 36;
            this.btnSalvaOperatore.Text = "Operatore";
            this.btnSalvaOperatore.ToolTip = "Salva dati operatore";
            this.btnSalvaOperatore.Click += new System.EventHandler(this.btnSalvaOperatore_Click);
            // 
            // cmbComuneDittaOperatore
            // 
            this.cmbComuneDittaOperatore.Location = new System.Drawing.Point(216, 120);
            this.cmbComuneDittaOperatore.Name = "cmbComuneDittaOperatore";
            this.cmbComuneDittaOperatore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbComuneDittaOperatore.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Provincia", "Provincia", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Regione", "Regione", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cmbComuneDittaOperatore.Properties.DisplayMember = "Nome";
            this.cmbComuneDittaOperatore.Properties.NullText = "";
            this.cmbComuneDittaOperatore.Properties.PopupWidth = 300;
            this.cmbComuneDittaOperatore.Size = new System.Drawing.Size(176, 20);
            this.cmbComuneDittaOperatore.StyleController = this.styleEditor;
            superToolTip1.Items.Add(toolTipItem1);
            toolTipItem1.Text = "Comune";
            this.cmbComuneDittaOperatore.SuperTip = superToolTip1;
            this.cmbComuneDittaOperatore.TabIndex = 9;
            this.cmbComuneDittaOperatore.EditValueChanged += new System.EventHandler(this.cmbComuneDittaOperatore_EditValueChanged);
            // 
            // lblComune
            // 
            this.lblComune.Appearance.Options.UseTextOptions = true;
            this.lblComune.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblComune.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblComune.Location = new System.Drawing.Point(72, 120);
            this.lblComune.Name = "lblComune";
            this.lblComune.Size = new System.Drawing.Size(136, 24);
            this.lblComune.StyleController = this.styleEtichetta;
            this.lblComune.TabIndex = 35;
            this.lblComune.Text = "Comune";
            // 
            // txtProvinciaOperatore
            // 
            this.txtProvinciaOperatore.Location = new System.Drawing.Point(624, 120);
            this.txtProvinciaOperatore.Name = "txtProvinciaOperatore";
            this.txtProvinciaOperatore.Properties.MaskSettings.Set("showPlaceholders", false);
            this.txtProvinciaOperatore.Properties.ReadOnly = true;
            this.txtProvinciaOperatore.Size = new System.Drawing.Size(72, 20);
            this.txtProvinciaOperatore.StyleController = this.styleEditor;
            this.txtProvinciaOperatore.TabIndex = 10;
            this.txtProvinciaOperatore.ToolTip = "Provincia";
            // 
            // lblProvinciaOperatore
            // 
            this.lblProvinciaOperatore.Appearance.Options.UseTextOptions = true;
            this.lblProvinciaOperatore.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblProvinciaOperatore.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblProvinciaOperatore.Location = new System.Drawing.Point(568, 120);
            this.lblProvinciaOperatore.Name = "lblProvinciaOperatore";
            this.lblProvinciaOperatore.Size = new System.Drawing.Size(48, 24);
            this.lblProvinciaOperatore.StyleController = this.styleEtichetta;
            this.lblProvinciaOperatore.TabIndex = 33;
            this.lblProvinciaOperatore.Text = "Provincia";
            // 
            // txtCellulareOperatore
            // 
            this.txtCellulareOperatore.Location = new System.Drawing.Point(216, 144);
            this.txtCellulareOperatore.Name = "txtCellulareOperatore";
            this.txtCellulareOperatore.Properties.Mask.ShowPlaceHolders = false;
            this.txtCellulareOperatore.Size = new System.Drawing.Size(176, 20);
            this.txtCellulareOperatore.StyleController = this.styleEditor;
            this.txtCellulareOperatore.TabIndex = 12;
            this.txtCellulareOperatore.ToolTip = "Cellulare";
            // 
            // lblCellulare
            // 
            this.lblCellulare.Appearance.Options.UseTextOptions = true;
            this.lblCellulare.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCellulare.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblCellulare.Location = new System.Drawing.Point(96, 144);
            this.lblCellulare.Name = "lblCellulare";
            this.lblCellulare.Size = new System.Drawing.Size(112, 24);
            this.lblCellulare.StyleController = this.styleEtichetta;
            this.lblCellulare.TabIndex = 31;
            this.lblCellulare.Text = "Cellulare";
            // 
            // txtNumeroCivicoOperatore
            // 
            this.txtNumeroCivicoOperatore.Location = new System.Drawing.Point(624, 96);
            this.txtNumeroCivicoOperatore.Name = "txtNumeroCivicoOperatore";
            this.txtNumeroCivicoOperatore.Properties.Mask.ShowPlaceHolders = false;
            this.txtNumeroCivicoOperatore.Size = new System.Drawing.Size(72, 20);
            this.txtNumeroCivicoOperatore.StyleController = this.styleEditor;
            this.txtNumeroCivicoOperatore.TabIndex = 8;
            this.txtNumeroCivicoOperatore.ToolTip = "N° civico";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl5.Location = new System.Drawing.Point(568, 96);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 24);
            this.labelControl5.StyleController = this.styleEtichetta;
            this.labelControl5.TabIndex = 27;
            this.labelControl5.Text = "N° civico";
            // 
            // txtIndirizzoOperatore
            // 
            this.txtIndirizzoOperatore.Location = new System.Drawing.Point(216, 96);
            this.txtIndirizzoOperatore.Name = "txtIndirizzoOperatore";
            this.txtIndirizzoOperatore.Properties.Mask.ShowPlaceHolders = false;
            this.txtIndirizzoOperatore.Size = new System.Drawing.Size(304, 20);
            this.txtIndirizzoOperatore.StyleController = this.styleEditor;
            this.txtIndirizzoOperatore.TabIndex = 7;
            this.txtIndirizzoOperatore.ToolTip = "Indirizzo";
            // 
            // lblIndirizzoOperatore
            // 
            this.lblIndirizzoOperatore.Appearance.Options.UseTextOptions = true;
            this.lblIndirizzoOperatore.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblIndirizzoOperatore.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblIndirizzoOperatore.Location = new System.Drawing.Point(72, 96);
            this.lblIndirizzoOperatore.Name = "lblIndirizzoOperatore";
            this.lblIndirizzoOperatore.Size = new System.Drawing.Size(136, 24);
            this.lblIndirizzoOperatore.StyleController = this.styleEtichetta;
            this.lblIndirizzoOperatore.TabIndex = 25;
            this.lblIndirizzoOperatore.Text = "Indirizzo";
            // 
            // txtFaxOperatore
            // 
            this.txtFaxOperatore.Location = new System.Drawing.Point(520, 168);
            this.txtFaxOperatore.Name = "txtFaxOperatore";
            this.txtFaxOperatore.Properties.Mask.ShowPlaceHolders = false;
            this.txtFaxOperatore.Size = new System.Drawing.Size(176, 20);
            this.txtFaxOperatore.StyleController = this.styleEditor;
            this.txtFaxOperatore.TabIndex = 6;
            this.txtFaxOperatore.ToolTip = "Fax";
            // 
            // lblFaxOperatore
            // 
            this.lblFaxOperatore.Appearance.Options.UseTextOptions = true;
            this.lblFaxOperatore.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblFaxOperatore.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblFaxOperatore.Location = new System.Drawing.Point(424, 168);
            this.lblFaxOperatore.Name = "lblFaxOperatore";
            this.lblFaxOperatore.Size = new System.Drawing.Size(88, 24);
            this.lblFaxOperatore.StyleController = this.styleEtichetta;
            this.lblFaxOperatore.TabIndex = 23;
            this.lblFaxOperatore.Text = "Fax";
            // 
            // txtTelefonoOperatore
            // 
            this.txtTelefonoOperatore.Location = new System.Drawing.Point(216, 168);
            this.txtTelefonoOperatore.Name = "txtTelefonoOperatore";
            this.txtTelefonoOperatore.Properties.Mask.ShowPlaceHolders = false;
            this.txtTelefonoOperatore.Size = new System.Drawing.Size(176, 20);
            this.txtTelefonoOperatore.StyleController = this.styleEditor;
            this.txtTelefonoOperatore.TabIndex = 5;
            this.txtTelefonoOperatore.ToolTip = "Telefono";
            // 
            // lblTelefonoOperatore
            // 
            this.lblTelefonoOperatore.Appearance.Options.UseTextOptions = true;
            this.lblTelefonoOperatore.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTelefonoOperatore.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTelefonoOperatore.Location = new System.Drawing.Point(72, 168);
            this.lblTelefonoOperatore.Name = "lblTelefonoOperatore";
            this.lblTelefonoOperatore.Size = new System.Drawing.Size(136, 24);
            this.lblTelefonoOperatore.StyleController = this.styleEtichetta;
            this.lblTelefonoOperatore.TabIndex = 21;
            this.lblTelefonoOperatore.Text = "Telefono";
            // 
            // txtPartitaIvaOperatore
            // 
            this.txtPartitaIvaOperatore.Location = new System.Drawing.Point(520, 72);
            this.txtPartitaIvaOperatore.Name = "txtPartitaIvaOperatore";
            this.txtPartitaIvaOperatore.Properties.Mask.ShowPlaceHolders = false;
            this.txtPartitaIvaOperatore.Size = new System.Drawing.Size(176, 20);
            this.txtPartitaIvaOperatore.StyleController = this.styleEditor;
            this.txtPartitaIvaOperatore.TabIndex = 4;
            this.txtPartitaIvaOperatore.ToolTip = "Codice fiscale";
            // 
            // lblPartitaIva
            // 
            this.lblPartitaIva.Appearance.Options.UseTextOptions = true;
            this.lblPartitaIva.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPartitaIva.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblPartitaIva.Location = new System.Drawing.Point(424, 72);
            this.lblPartitaIva.Name = "lblPartitaIva";
            this.lblPartitaIva.Size = new System.Drawing.Size(88, 24);
            this.lblPartitaIva.StyleController = this.styleEtichetta;
            this.lblPartitaIva.TabIndex = 19;
            this.lblPartitaIva.Text = "P.IVA.";
            // 
            // txtCodiceFiscaleOperatore
            // 
            this.txtCodiceFiscaleOperatore.Location = new System.Drawing.Point(216, 72);
            this.txtCodiceFiscaleOperatore.Name = "txtCodiceFiscaleOperatore";
            this.txtCodiceFiscaleOperatore.Properties.Mask.ShowPlaceHolders = false;
            this.txtCodiceFiscaleOperatore.Size = new System.Drawing.Size(176, 20);
            this.txtCodiceFiscaleOperatore.StyleController = this.styleEditor;
            this.txtCodiceFiscaleOperatore.TabIndex = 3;
            this.txtCodiceFiscaleOperatore.ToolTip = "Codice fiscale";
            // 
            // txtRagioneSocialeOperatore
            // 
            this.txtRagioneSocialeOperatore.Location = new System.Drawing.Point(216, 48);
            this.txtRagioneSocialeOperatore.Name = "txtRagioneSocialeOperatore";
            this.txtRagioneSocialeOperatore.Properties.Mask.ShowPlaceHolders = false;
            this.txtRagioneSocialeOperatore.Size = new System.Drawing.Size(176, 20);
            this.txtRagioneSocialeOperatore.StyleController = this.styleEditor;
            this.txtRagioneSocialeOperatore.TabIndex = 2;
            this.txtRagioneSocialeOperatore.ToolTip = "Ragione sociale";
            // 
            // lblRagioneSociale
            // 
            this.lblRagioneSociale.Appearance.Options.UseTextOptions = true;
            this.lblRagioneSociale.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblRagioneSociale.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblRagioneSociale.Location = new System.Drawing.Point(72, 48);
            this.lblRagioneSociale.Name = "lblRagioneSociale";
            this.lblRagioneSociale.Size = new System.Drawing.Size(136, 24);
            this.lblRagioneSociale.StyleController = this.styleEtichetta;
            this.lblRagioneSociale.TabIndex = 16;
            this.lblRagioneSociale.Text = "Ragione sociale";
            // 
            // txtNomeOperatore
            // 
            this.txtNomeOperatore.Location = new System.Drawing.Point(520, 24);
            this.txtNomeOperatore.Name = "txtNomeOperatore";
            this.txtNomeOperatore.Properties.Mask.ShowPlaceHolders = false;
            this.txtNomeOperatore.Size = new System.Drawing.Size(176, 20);
            this.txtNomeOperatore.StyleController = this.styleEditor;
            this.txtNomeOperatore.TabIndex = 1;
            this.txtNomeOperatore.ToolTip = "Nome operatore";
            // 
            // txtCognomeOperatore
            // 
            this.txtCognomeOperatore.Location = new System.Drawing.Point(216, 24);
            this.txtCognomeOperatore.Name = "txtCognomeOperatore";
            this.txtCognomeOperatore.Properties.Mask.ShowPlaceHolders = false;
            this.txtCognomeOperatore.Size = new System.Drawing.Size(176, 20);
            this.txtCognomeOperatore.StyleController = this.styleEditor;
            this.txtCognomeOperatore.TabIndex = 0;
            this.txtCognomeOperatore.ToolTip = "Cognome operatore";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(72, 24);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(136, 24);
            this.labelControl2.StyleController = this.styleEtichetta;
            this.labelControl2.TabIndex = 13;
            this.labelControl2.Text = "Cognome";
            // 
            // lblNomeOperatore
            // 
            this.lblNomeOperatore.Appearance.Options.UseTextOptions = true;
            this.lblNomeOperatore.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNomeOperatore.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblNomeOperatore.Location = new System.Drawing.Point(408, 24);
            this.lblNomeOperatore.Name = "lblNomeOperatore";
            this.lblNomeOperatore.Size = new System.Drawing.Size(104, 24);
            this.lblNomeOperatore.StyleController = this.styleEtichetta;
            this.lblNomeOperatore.TabIndex = 8;
            this.lblNomeOperatore.Text = "Nome";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(72, 72);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(136, 24);
            this.labelControl1.StyleController = this.styleEtichetta;
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Codice fiscale";
            // 
            // tabGiudizioRTV
            // 
            this.tabGiudizioRTV.Controls.Add(this.pnlGiudizioComplessivo);
            this.tabGiudizioRTV.Name = "tabGiudizioRTV";
            this.tabGiudizioRTV.Size = new System.Drawing.Size(782, 543);
            this.tabGiudizioRTV.Text = "GIUDIZIO CONCLUSIVO";
            // 
            // pnlGiudizioComplessivo
            // 
            this.pnlGiudizioComplessivo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlGiudizioComplessivo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlGiudizioComplessivo.Controls.Add(this.memoNoteIntegrative);
            this.pnlGiudizioComplessivo.Controls.Add(this.lblNoteIngrative);
            this.pnlGiudizioComplessivo.Controls.Add(this.lblGiudizioConclusivo);
            this.pnlGiudizioComplessivo.Controls.Add(this.cmbEsitoControlli);
            this.pnlGiudizioComplessivo.Location = new System.Drawing.Point(18, 9);
            this.pnlGiudizioComplessivo.Name = "pnlGiudizioComplessivo";
            this.pnlGiudizioComplessivo.PanelLineStyleController = null;
            this.pnlGiudizioComplessivo.Size = new System.Drawing.Size(744, 224);
            this.pnlGiudizioComplessivo.TabIndex = 0;
            this.pnlGiudizioComplessivo.Title = "Giudizio conclusivo";
            this.pnlGiudizioComplessivo.TitleStyleController = null;
            this.pnlGiudizioComplessivo.UseDefaultStyle = true;
            // 
            // memoNoteIntegrative
            // 
            this.memoNoteIntegrative.Location = new System.Drawing.Point(216, 48);
            this.memoNoteIntegrative.Name = "memoNoteIntegrative";
            this.memoNoteIntegrative.Size = new System.Drawing.Size(504, 160);
            this.memoNoteIntegrative.StyleController = this.styleEditor;
            this.memoNoteIntegrative.TabIndex = 11;
            this.memoNoteIntegrative.ToolTip = "Note integrative alla mancata idoneità o all\'idoneità temporanea";
            // 
            // lblNoteIngrative
            // 
            this.lblNoteIngrative.Appearance.Options.UseTextOptions = true;
            this.lblNoteIngrative.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNoteIngrative.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblNoteIngrative.Location = new System.Drawing.Point(16, 48);
            this.lblNoteIngrative.Name = "lblNoteIngrative";
            this.lblNoteIngrative.Size = new System.Drawing.Size(192, 24);
            this.lblNoteIngrative.StyleController = this.styleEtichetta;
            this.lblNoteIngrative.TabIndex = 10;
            this.lblNoteIngrative.Text = "Note integrative al giudizio";
            // 
            // lblGiudizioConclusivo
            // 
            this.lblGiudizioConclusivo.Appearance.Options.UseTextOptions = true;
            this.lblGiudizioConclusivo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGiudizioConclusivo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblGiudizioConclusivo.Location = new System.Drawing.Point(72, 24);
            this.lblGiudizioConclusivo.Name = "lblGiudizioConclusivo";
            this.lblGiudizioConclusivo.Size = new System.Drawing.Size(136, 24);
            this.lblGiudizioConclusivo.StyleController = this.styleEtichetta;
            this.lblGiudizioConclusivo.TabIndex = 8;
            this.lblGiudizioConclusivo.Text = "Giudizio conclusivo";
            // 
            // cmbEsitoControlli
            // 
            this.cmbEsitoControlli.Location = new System.Drawing.Point(216, 24);
            this.cmbEsitoControlli.Name = "cmbEsitoControlli";
            this.cmbEsitoControlli.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEsitoControlli.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Idoneo", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Idoneo temporaneamente", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non idoneo", 3, -1)});
            this.cmbEsitoControlli.Size = new System.Drawing.Size(176, 20);
            this.cmbEsitoControlli.StyleController = this.styleEditor;
            this.cmbEsitoControlli.TabIndex = 9;
            this.cmbEsitoControlli.EditValueChanged += new System.EventHandler(this.cmbEsitoControlli_EditValueChanged);
            // 
            // CtrlDatiRapportoTecnicoVerifica
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScrollMinSize = new System.Drawing.Size(782, 568);
            this.HeaderVisible = false;
            this.Name = "CtrlDatiRapportoTecnicoVerifica";
            this.Size = new System.Drawing.Size(800, 584);
            this.Titolo = "Rapporto tecnico di verifica";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleTitolo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleTestoGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleTestoGrigioSemplice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditorGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditorEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleTestoMagenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditorGrigioGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEtichetta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCollegamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabDatiInformazioniImpianto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlUtilizzatore)).EndInit();
            this.pnlUtilizzatore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualitaUtilizzatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeUtilizzatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCognomeUtilizzatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocumetanzioneDisponibile)).EndInit();
            this.pnlDocumetanzioneDisponibile.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkNessunDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAltroDatiImpianto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSchedaPresentazioneRisultati.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDichiarazioneRispondenzaConAlOb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDichiarazioneConformitaNoAlOb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDichiarazioneConformitaConAlOb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatiProgetto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnnoInstallazione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConformitaConAllegati.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAltro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSchedaRisultati.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRispondenzaConAllegati.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConformitaSenzaAllegati.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProgetto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAnno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiImpianto)).EndInit();
            this.pnlDatiImpianto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCodicePuntoRiconsegna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCombustibile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMatricolaContatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoUtilizzoImpianto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlimentatoDa.Properties)).EndInit();
            this.tabApparecchiInstallati.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlApparecchiInstallati)).EndInit();
            this.pnlApparecchiInstallati.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlApparecchiInstallati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewApparecchiInstallati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSelezionato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDescrizioneSuPiuRighe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repN2)).EndInit();
            this.tabSchemaImpianto.ResumeLayout(false);
            this.tabSezioni_2_1_1.ResumeLayout(false);
            this.tabSezioni_2_1_3.ResumeLayout(false);
            this.tabSezioni_2_2_1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlApparecchiSottopostiAVerifica)).EndInit();
            this.pnlApparecchiSottopostiAVerifica.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlApparecchiAVerifica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewApparecchiAVerifica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.tabSezioni_2_2_4.ResumeLayout(false);
            this.tabSezioni_2_2_7.ResumeLayout(false);
            this.tabSezioni_2_3.ResumeLayout(false);
            this.tabSezioni_2_3_3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkApparecchiDiTipoBCMunitiVentilatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApparecchiTipoBATiraggioNaturale.Properties)).EndInit();
            this.tabSezioni_2_3_5.ResumeLayout(false);
            this.tabSezioni_2_3_7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seValoreRifeimentoC02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seValoreMisuratoC02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seValoreMisuraPa.Properties)).EndInit();
            this.tabSintesiRisultati.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiInformativi)).EndInit();
            this.pnlDatiInformativi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlDatiInformativi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDatiInformativi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAltreEventualiInformazioni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlControlOperatore)).EndInit();
            this.pnlControlOperatore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbComuneDittaOperatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProvinciaOperatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCellulareOperatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroCivicoOperatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndirizzoOperatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaxOperatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefonoOperatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartitaIvaOperatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceFiscaleOperatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRagioneSocialeOperatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeOperatore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCognomeOperatore.Properties)).EndInit();
            this.tabGiudizioRTV.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGiudizioComplessivo)).EndInit();
            this.pnlGiudizioComplessivo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoNoteIntegrative.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEsitoControlli.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Private Methods
    }
}
