using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.IO;
using System.Runtime;
using Praticus.Language;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Serialize;


namespace Praticus.UserControls
{
    public partial class CtrlVectorDraw : CtrlBasePraticus, IDrawableContainer
    {
        private DevExpress.XtraEditors.StyleController styleControllerAppTitoloGrande = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerCampo = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerCampoValore = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerEdit = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerEditObbligatorio = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerEditTitolo = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerInserimento = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerInserimentoInMezzo = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerInserimentoOption = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerObbligatorio = new DevExpress.XtraEditors.StyleController();

        private DevExpress.XtraEditors.StyleController styleControllerNoteOption = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// Designer-generated layout. All bar items share one BarManager. Check buttons with
        /// GroupIndex 1 act as one exclusive tool group, and MaxItemId 212 must stay above every
        /// item Id.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem23 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem24 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem25 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip26 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem26 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem27 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip28 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem28 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip29 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem29 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip30 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem30 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip31 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem31 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip32 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem32 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip33 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem33 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip34 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem34 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip35 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem35 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip36 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem36 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip37 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem37 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip38 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem38 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip39 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem39 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip40 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem40 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip41 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem41 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip42 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem42 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip43 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem43 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip44 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem44 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip45 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem45 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip46 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem46 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip47 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem47 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip48 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem48 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip49 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem49 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip50 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem50 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip51 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem51 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip52 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem52 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip53 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem53 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip54 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem54 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip55 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem55 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip56 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem56 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip57 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem57 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip58 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem58 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip59 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem59 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip60 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem60 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip61 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem61 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip62 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem62 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip63 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem63 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip64 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem64 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip65 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem65 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip66 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem66 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip67 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem67 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip68 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem68 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip69 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem69 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip70 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem70 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip71 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem71 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip72 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem72 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip73 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem73 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip74 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem74 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip75 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem75 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip76 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem76 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip77 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem77 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip78 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem78 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip79 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem79 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip80 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem80 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip81 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem81 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip82 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem82 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlVectorDraw));
            DevExpress.Utils.SuperToolTip superToolTip129 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem129 = new DevExpress.Utils.ToolTipItem();
            this.barManagerDisegno = new DevExpress.XtraBars.BarManager(this.components);
            this.barCoordiate = new DevExpress.XtraBars.Bar();
            this.barTextCoordinate = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticTestoAzione = new DevExpress.XtraBars.BarStaticItem();
            this.barItemProgress = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.barLaterale = new DevExpress.XtraBars.Bar();
            this.tbLinea = new DevExpress.XtraBars.BarButtonItem();
            this.tbRettangolo = new DevExpress.XtraBars.BarButtonItem();
            this.tbPolilinea = new DevExpress.XtraBars.BarButtonItem();
            this.tbFormaGenerica = new DevExpress.XtraBars.BarButtonItem();
            this.tbCerchio = new DevExpress.XtraBars.BarButtonItem();
            this.tbArco = new DevExpress.XtraBars.BarButtonItem();
            this.tbTesto = new DevExpress.XtraBars.BarButtonItem();
            this.tbLeader = new DevExpress.XtraBars.BarButtonItem();
            this.tbInserisciImmagine = new DevExpress.XtraBars.BarButtonItem();
            this.tbQuotaAllineata = new DevExpress.XtraBars.BarButtonItem();
            this.tbQuotaAngolare = new DevExpress.XtraBars.BarButtonItem();
            this.menuRimuoviPreferito = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnRimuoviPreferito = new DevExpress.XtraBars.BarButtonItem();
            this.tbInserisciSimbolo = new DevExpress.XtraBars.BarButtonItem();
            this.subMenuSimboliRecenti = new DevExpress.XtraBars.BarSubItem();
            this.subMenuSimboliPreferiti = new DevExpress.XtraBars.BarSubItem();
            this.tbInserisciCavoElettrico = new DevExpress.XtraBars.BarButtonItem();
            this.tbCondutturaDiTerra = new DevExpress.XtraBars.BarButtonItem();
            this.tbInserisciTuboGas = new DevExpress.XtraBars.BarButtonItem();
            this.tbInserisciTuboIdraulico = new DevExpress.XtraBars.BarButtonItem();
            this.tbTubazioneAntincendio = new DevExpress.XtraBars.BarButtonItem();
            this.tbFlexLine = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl2 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.Disegno = new DevExpress.XtraBars.Bar();
            this.tbSeleziona = new DevExpress.XtraBars.BarButtonItem();
            this.menuZoom = new DevExpress.XtraBars.BarSubItem();
            this.tbZoomIn = new DevExpress.XtraBars.BarButtonItem();
            this.tbZoomOut = new DevExpress.XtraBars.BarButtonItem();
            this.tbZoomFinestra = new DevExpress.XtraBars.BarButtonItem();
            this.tbZoomEsteso = new DevExpress.XtraBars.BarButtonItem();
            this.btnZoomPrecedente = new DevExpress.XtraBars.BarButtonItem();
            this.tbPan = new DevExpress.XtraBars.BarButtonItem();
            this.tbCancella = new DevExpress.XtraBars.BarButtonItem();
            this.tbCaricaSfondo = new DevExpress.XtraBars.BarButtonItem();
            this.tbAnnullaSfondo = new DevExpress.XtraBars.BarButtonItem();
            this.tbLockSfondo = new DevExpress.XtraBars.BarButtonItem();
            this.tbUndo = new DevExpress.XtraBars.BarButtonItem();
            this.tbRedo = new DevExpress.XtraBars.BarButtonItem();
            this.btnSalvaSchema = new DevExpress.XtraBars.BarButtonItem();
            this.tbCopiaProprieta = new DevExpress.XtraBars.BarButtonItem();
            this.tbMostraEtichette = new DevExpress.XtraBars.BarButtonItem();
            this.tbLayers = new DevExpress.XtraBars.BarButtonItem();
            this.tbColori = new DevExpress.XtraBars.BarButtonItem();
            this.btnSelezionaImmagine = new DevExpress.XtraBars.BarButtonItem();
            this.tbEsporta = new DevExpress.XtraBars.BarButtonItem();
            this.tbStampa = new DevExpress.XtraBars.BarButtonItem();
            this.tbSposta = new DevExpress.XtraBars.BarButtonItem();
            this.tbRuota = new DevExpress.XtraBars.BarButtonItem();
            this.tbDuplica = new DevExpress.XtraBars.BarButtonItem();
            this.tbSpecchiaOrizzontalmente = new DevExpress.XtraBars.BarButtonItem();
            this.tbSpecchiaVerticale = new DevExpress.XtraBars.BarButtonItem();
            this.tbSpostaInAlto = new DevExpress.XtraBars.BarButtonItem();
            this.tbSpostaInBasso = new DevExpress.XtraBars.BarButtonItem();
            this.tbSpezzaLinea = new DevExpress.XtraBars.BarButtonItem();
            this.tbLineeDiCostruzione = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl3 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bciGrid = new DevExpress.XtraBars.BarCheckItem();
            this.btnOrto = new DevExpress.XtraBars.BarButtonItem();
            this.btnSnapAssi = new DevExpress.XtraBars.BarButtonItem();
            this.sePrecisioneSnapX = new DevExpress.XtraBars.BarEditItem();
            this.repPrecisioneSnapX = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.sePrecisioneSnapY = new DevExpress.XtraBars.BarEditItem();
            this.repPrecisioneSnapY = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.tbSnapEstremo = new DevExpress.XtraBars.BarButtonItem();
            this.tbSnapMedio = new DevExpress.XtraBars.BarButtonItem();
            this.tbSnapCentro = new DevExpress.XtraBars.BarButtonItem();
            this.tbSnapIntersezione = new DevExpress.XtraBars.BarButtonItem();
            this.tbSnapPerpendicolare = new DevExpress.XtraBars.BarButtonItem();
            this.tbSnapPiuVicino = new DevExpress.XtraBars.BarButtonItem();
            this.tbSnapEstensione = new DevExpress.XtraBars.BarButtonItem();
            this.btnNessuno = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.tbIncolla = new DevExpress.XtraBars.BarButtonItem();
            this.subMenuEtichette = new DevExpress.XtraBars.BarSubItem();
            this.tbEtichetta = new DevExpress.XtraBars.BarButtonItem();
            this.subMenuSnap = new DevExpress.XtraBars.BarSubItem();
            this.tbSpostaSfondo = new DevExpress.XtraBars.BarButtonItem();
            this.tbInserisciTuboIdraulicoConGuaina = new DevExpress.XtraBars.BarButtonItem();
            this.tbInserisciTuboGasConGuaina = new DevExpress.XtraBars.BarButtonItem();
            this.tbLegenda = new DevExpress.XtraBars.BarButtonItem();
            this.tbtubazioneAntincendioGuaina = new DevExpress.XtraBars.BarButtonItem();
            this.btnDaLibreriaUtente = new DevExpress.XtraBars.BarButtonItem();
            this.btnDaLibreriaDocumento = new DevExpress.XtraBars.BarButtonItem();
            this.btnPreferito = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repCartigli = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repScala = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.ctrlWrapperVDraw = new Praticus.UserControls.CtrlWrapperVDraw();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.tbMuovi = new DevExpress.XtraBars.BarButtonItem();
            this.document = new O2S.Components.PDFView4NET.PDFDocument(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCampo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerInserimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerAppTitoloGrande)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCampoValore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditTitolo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditObbligatorio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerObbligatorio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerInserimentoInMezzo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerInserimentoOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNoteOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerDisegno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuRimuoviPreferito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPrecisioneSnapX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPrecisioneSnapY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCartigli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repScala)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.ctrlWrapperVDraw);
            this.pnlMain.Controls.Add(this.standaloneBarDockControl2);
            this.pnlMain.Controls.Add(this.standaloneBarDockControl1);
            this.pnlMain.Controls.Add(this.standaloneBarDockControl3);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(864, 554);
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            // 
            // styleControllerCampo
            // 
            this.styleControllerCampo.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleControllerCampo.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleControllerCampo.Appearance.Options.UseBackColor = true;
            this.styleControllerCampo.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerInserimento
            // 
            this.styleControllerInserimento.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerInserimento.Appearance.Options.UseFont = true;
            this.styleControllerInserimento.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerAppTitoloGrande
            // 
            this.styleControllerAppTitoloGrande.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerAppTitoloGrande.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEdit
            // 
            this.styleControllerEdit.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEdit.Appearance.Options.UseFont = true;
            this.styleControllerEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEdit.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEdit.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEdit.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEdit.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEdit.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEdit.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEdit.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEdit.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEdit.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEdit.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleControllerEdit.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerCampoValore
            // 
            this.styleControllerCampoValore.Appearance.BackColor = System.Drawing.Color.White;
            this.styleControllerCampoValore.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoValore.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleControllerCampoValore.Appearance.Options.UseBackColor = true;
            this.styleControllerCampoValore.Appearance.Options.UseFont = true;
            this.styleControllerCampoValore.Appearance.Options.UseForeColor = true;
            this.styleControllerCampoValore.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerCampoValore.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoValore.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerCampoValore.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerCampoValore.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerCampoValore.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerCampoValore.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoValore.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerCampoValore.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoValore.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerCampoValore.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoValore.AppearanceFocused.Options.UseFont = true;
            this.styleControllerCampoValore.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoValore.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerEditTitolo
            // 
            this.styleControllerEditTitolo.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEditTitolo.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEditTitolo.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEditTitolo.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEditTitolo.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEditTitolo.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerEditObbligatorio
            // 
            this.styleControllerEditObbligatorio.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            this.styleControllerEditObbligatorio.Appearance.Options.UseFont = true;
            this.styleControllerEditObbligatorio.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerObbligatorio
            // 
            this.styleControllerObbligatorio.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerObbligatorio.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerObbligatorio.Appearance.Options.UseFont = true;
            this.styleControllerObbligatorio.Appearance.Options.UseForeColor = true;
            this.styleControllerObbligatorio.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerObbligatorio.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerObbligatorio.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerObbligatorio.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerObbligatorio.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerObbligatorio.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerObbligatorio.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerObbligatorio.AppearanceFocused.Options.UseFont = true;
            this.styleControllerObbligatorio.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerObbligatorio.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerInserimentoInMezzo
            // 
            this.styleControllerInserimentoInMezzo.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerInserimentoInMezzo.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerInserimentoOption
            // 
            this.styleControllerInserimentoOption.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleControllerInserimentoOption.Appearance.Options.UseFont = true;
            this.styleControllerInserimentoOption.Appearance.Options.UseForeColor = true;
            // 
            // barManagerDisegno
            // 
            this.barManagerDisegno.AllowCustomization = false;
            this.barManagerDisegno.AllowMoveBarOnToolbar = false;
            this.barManagerDisegno.AllowQuickCustomization = false;
            this.barManagerDisegno.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barCoordiate,
            this.barLaterale,
            this.Disegno,
            this.bar1});
            this.barManagerDisegno.Controller = this.barAndDockingController1;
            this.barManagerDisegno.DockControls.Add(this.barDockControlTop);
            this.barManagerDisegno.DockControls.Add(this.barDockControlBottom);
            this.barManagerDisegno.DockControls.Add(this.barDockControlLeft);
            this.barManagerDisegno.DockControls.Add(this.barDockControlRight);
            this.barManagerDisegno.DockControls.Add(this.standaloneBarDockControl1);
            this.barManagerDisegno.DockControls.Add(this.standaloneBarDockControl2);
            this.barManagerDisegno.DockControls.Add(this.standaloneBarDockControl3);
            this.barManagerDisegno.Form = this;
            this.barManagerDisegno.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.tbZoomIn,
            this.tbZoomOut,
            this.tbZoomEsteso,
            this.tbZoomFinestra,
            this.tbCancella,
            this.tbIncolla,
            this.tbPan,
            this.tbRuota,
            this.tbSpecchiaOrizzontalmente,
            this.subMenuEtichette,
            this.tbEtichetta,
            this.tbEsporta,
            this.tbLayers,
            this.tbCaricaSfondo,
            this.tbAnnullaSfondo,
            this.barTextCoordinate,
            this.subMenuSnap,
            this.tbSnapEstremo,
            this.tbSnapMedio,
            this.tbSnapCentro,
            this.btnNessuno,
            this.btnOrto,
            this.tbSnapPerpendicolare,
            this.barStaticTestoAzione,
            this.tbSeleziona,
            this.btnSnapAssi,
            this.barItemProgress,
            this.tbSpostaSfondo,
            this.tbStampa,
            this.menuZoom,
            this.tbSnapPiuVicino,
            this.tbLinea,
            this.tbRettangolo,
            this.tbTesto,
            this.tbArco,
            this.tbQuotaAllineata,
            this.tbInserisciCavoElettrico,
            this.tbInserisciTuboIdraulico,
            this.tbQuotaAngolare,
            this.tbCondutturaDiTerra,
            this.tbFormaGenerica,
            this.btnZoomPrecedente,
            this.tbInserisciTuboGas,
            this.tbInserisciTuboIdraulicoConGuaina,
            this.tbInserisciTuboGasConGuaina,
            this.tbLegenda,
            this.tbSpecchiaVerticale,
            this.tbTubazioneAntincendio,
            this.tbtubazioneAntincendioGuaina,
            this.tbPolilinea,
            this.tbDuplica,
            this.tbSposta,
            this.tbInserisciImmagine,
            this.tbCerchio,
            this.tbSnapIntersezione,
            this.tbSpostaInBasso,
            this.tbSpostaInAlto,
            this.tbUndo,
            this.tbRedo,
            this.tbSpezzaLinea,
            this.tbColori,
            this.btnDaLibreriaUtente,
            this.btnDaLibreriaDocumento,
            this.tbInserisciSimbolo,
            this.sePrecisioneSnapX,
            this.tbSnapEstensione,
            this.tbLineeDiCostruzione,
            this.subMenuSimboliRecenti,
            this.sePrecisioneSnapY,
            this.btnPreferito,
            this.tbFlexLine,
            this.tbLeader,
            this.subMenuSimboliPreferiti,
            this.btnSalvaSchema,
            this.tbCopiaProprieta,
            this.btnRimuoviPreferito,
            this.tbLockSfondo,
            this.tbMostraEtichette,
            this.bciGrid,
            this.btnSelezionaImmagine});
            this.barManagerDisegno.MaxItemId = 212;
            this.barManagerDisegno.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1,
            this.repositoryItemComboBox1,
            this.repositoryItemButtonEdit1,
            this.repCartigli,
            this.repScala,
            this.repositoryItemTextEdit1,
            this.repPrecisioneSnapX,
            this.repPrecisioneSnapY});
            // 
            // barCoordiate
            // 
            this.barCoordiate.BarName = "Barra di stato";
            this.barCoordiate.DockCol = 0;
            this.barCoordiate.DockRow = 0;
            this.barCoordiate.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barCoordiate.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barTextCoordinate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticTestoAzione, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barItemProgress, Praticus.Language.StringheLayer.Layer0, true, true, true, 185)});
            this.barCoordiate.OptionsBar.AllowQuickCustomization = false;
            this.barCoordiate.OptionsBar.DisableClose = true;
            this.barCoordiate.OptionsBar.DisableCustomization = true;
            this.barCoordiate.OptionsBar.DrawDragBorder = false;
            this.barCoordiate.OptionsBar.UseWholeRow = true;
            this.barCoordiate.Text = "Barra di stato";
            // 
            // barTextCoordinate
            // 
            this.barTextCoordinate.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.barTextCoordinate.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barTextCoordinate.Caption = "Coordinate";
            this.barTextCoordinate.Id = 56;
            this.barTextCoordinate.Name = "barTextCoordinate";
            this.barTextCoordinate.Size = new System.Drawing.Size(128, 0);
            this.barTextCoordinate.Width = 128;
            // 
            // barStaticTestoAzione
            // 
            this.barStaticTestoAzione.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.barStaticTestoAzione.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticTestoAzione.Caption = "Tavola";
            this.barStaticTestoAzione.Id = 80;
            this.barStaticTestoAzione.Name = "barStaticTestoAzione";
            this.barStaticTestoAzione.Size = new System.Drawing.Size(248, 0);
            this.barStaticTestoAzione.Width = 248;
            // 
            // barItemProgress
            // 
            this.barItemProgress.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barItemProgress.Caption = "Stato avanzamento";
            this.barItemProgress.Edit = this.repositoryItemProgressBar1;
            this.barItemProgress.EditHeight = 20;
            this.barItemProgress.Id = 86;
            this.barItemProgress.Name = "barItemProgress";
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.repositoryItemProgressBar1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.repositoryItemProgressBar1.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.repositoryItemProgressBar1.StartColor = System.Drawing.Color.White;
            // 
            // barLaterale
            // 
            this.barLaterale.BarName = "BarraLaterale";
            this.barLaterale.DockCol = 0;
            this.barLaterale.DockRow = 0;
            this.barLaterale.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.barLaterale.FloatLocation = new System.Drawing.Point(56, 204);
            this.barLaterale.FloatSize = new System.Drawing.Size(32, 513);
            this.barLaterale.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbLinea),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbRettangolo),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbPolilinea),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbFormaGenerica),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbCerchio, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbArco),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbTesto),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbLeader),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbInserisciImmagine),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbQuotaAllineata),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbQuotaAngolare),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbInserisciSimbolo, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.subMenuSimboliRecenti, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.subMenuSimboliPreferiti, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbInserisciCavoElettrico, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbCondutturaDiTerra),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbInserisciTuboGas),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbInserisciTuboIdraulico),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbTubazioneAntincendio),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbFlexLine)});
            this.barLaterale.OptionsBar.AllowQuickCustomization = false;
            this.barLaterale.OptionsBar.DisableClose = true;
            this.barLaterale.OptionsBar.DisableCustomization = true;
            this.barLaterale.OptionsBar.DrawDragBorder = false;
            this.barLaterale.OptionsBar.UseWholeRow = true;
            this.barLaterale.StandaloneBarDockControl = this.standaloneBarDockControl2;
            this.barLaterale.Text = "BarraLaterale";
            // 
            // tbLinea
            // 
            this.tbLinea.Border = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.tbLinea.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbLinea.Caption = "Linea";
            this.tbLinea.GroupIndex = 1;
            this.tbLinea.Id = 134;
            this.tbLinea.ImageOptions.Image = ResCAD.Linea;
            this.tbLinea.Name = "tbLinea";
            toolTipItem19.Text = "Linea";
            superToolTip19.Items.Add(toolTipItem19);
            this.tbLinea.SuperTip = superToolTip19;
            this.tbLinea.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbGenerico_ItemClick);
            // 
            // tbRettangolo
            // 
            this.tbRettangolo.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbRettangolo.Caption = "Rettangolo";
            this.tbRettangolo.GroupIndex = 1;
            this.tbRettangolo.Id = 135;
            this.tbRettangolo.ImageOptions.Image = ResCAD.Rettangolo;
            this.tbRettangolo.Name = "tbRettangolo";
            toolTipItem20.Text = "Rettangolo";
            superToolTip20.Items.Add(toolTipItem20);
            this.tbRettangolo.SuperTip = superToolTip20;
            this.tbRettangolo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbGenerico_ItemClick);
            // 
            // tbPolilinea
            // 
            this.tbPolilinea.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbPolilinea.Caption = "&Polilinea";
            this.tbPolilinea.GroupIndex = 1;
            this.tbPolilinea.Id = 170;
            this.tbPolilinea.ImageOptions.Image = ResCAD.Polyline;
            this.tbPolilinea.Name = "tbPolilinea";
            toolTipItem21.Text = "Polilinea";
            superToolTip21.Items.Add(toolTipItem21);
            this.tbPolilinea.SuperTip = superToolTip21;
            this.tbPolilinea.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbGenerico_ItemClick);
            // 
            // tbFormaGenerica
            // 
            this.tbFormaGenerica.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbFormaGenerica.Caption = "Forma generica";
            this.tbFormaGenerica.GroupIndex = 1;
            this.tbFormaGenerica.Id = 158;
            this.tbFormaGenerica.ImageOptions.Image = global::Praticus.Properties.Resources.FormaGenerica;
            this.tbFormaGenerica.Name = "tbFormaGenerica";
            toolTipItem22.Text = "Forma chiusa";
            superToolTip22.Items.Add(toolTipItem22);
            this.tbFormaGenerica.SuperTip = superToolTip22;
            this.tbFormaGenerica.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbGenerico_ItemClick);
            // 
            // tbCerchio
            // 
            this.tbCerchio.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbCerchio.Caption = "Cerchio";
            this.tbCerchio.GroupIndex = 1;
            this.tbCerchio.Id = 178;
            this.tbCerchio.ImageOptions.Image = global::Praticus.Properties.Resources.Cerchio;
            this.tbCerchio.Name = "tbCerchio";
            toolTipItem23.Text = "Cerchio";
            superToolTip23.Items.Add(toolTipItem23);
            this.tbCerchio.SuperTip = superToolTip23;
            this.tbCerchio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbGenerico_ItemClick);
            // 
            // tbArco
            // 
            this.tbArco.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbArco.Caption = "Arco";
            this.tbArco.GroupIndex = 1;
            this.tbArco.Id = 138;
            this.tbArco.ImageOptions.Image = ResCAD.Arco;
            this.tbArco.Name = "tbArco";
            toolTipItem24.Text = "Arco";
            superToolTip24.Items.Add(toolTipItem24);
            this.tbArco.SuperTip = superToolTip24;
            this.tbArco.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbGenerico_ItemClick);
            // 
            // tbTesto
            // 
            this.tbTesto.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbTesto.Caption = "Testo";
            this.tbTesto.GroupIndex = 1;
            this.tbTesto.Id = 136;
            this.tbTesto.ImageOptions.Image = ResCAD.Testo;
            this.tbTesto.Name = "tbTesto";
            toolTipItem25.Text = "Testo";
            superToolTip25.Items.Add(toolTipItem25);
            this.tbTesto.SuperTip = superToolTip25;
            this.tbTesto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbGenerico_ItemClick);
            // 
            // tbLeader
            // 
            this.tbLeader.Caption = "Dettaglio";
            this.tbLeader.GroupIndex = 1;
            this.tbLeader.Id = 202;
            this.tbLeader.ImageOptions.Image = global::Praticus.Properties.Resources.Leader;
            this.tbLeader.Name = "tbLeader";
            toolTipItem26.Text = "Inserisci un\' etichetta con puntatore ";
            superToolTip26.Items.Add(toolTipItem26);
            this.tbLeader.SuperTip = superToolTip26;
            this.tbLeader.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbGenerico_ItemClick);
            // 
            // tbInserisciImmagine
            // 
            this.tbInserisciImmagine.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbInserisciImmagine.Caption = "&Immagine";
            this.tbInserisciImmagine.GroupIndex = 1;
            this.tbInserisciImmagine.Id = 177;
            this.tbInserisciImmagine.ImageOptions.Image = ResCAD.ImmagineAdd;
            this.tbInserisciImmagine.Name = "tbInserisciImmagine";
            toolTipItem27.Text = "Immagine";
            superToolTip27.Items.Add(toolTipItem27);
            this.tbInserisciImmagine.SuperTip = superToolTip27;
            this.tbInserisciImmagine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbGenerico_ItemClick);
            // 
            // tbQuotaAllineata
            // 
            this.tbQuotaAllineata.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbQuotaAllineata.Caption = "Quota allineata";
            this.tbQuotaAllineata.GroupIndex = 1;
            this.tbQuotaAllineata.Id = 139;
            this.tbQuotaAllineata.ImageOptions.Image = ResCAD.QuotaAllineata;
            this.tbQuotaAllineata.Name = "tbQuotaAllineata";
            toolTipItem28.Text = "Quota allineata";
            superToolTip28.Items.Add(toolTipItem28);
            this.tbQuotaAllineata.SuperTip = superToolTip28;
            this.tbQuotaAllineata.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbGenerico_ItemClick);
            // 
            // tbQuotaAngolare
            // 
            this.tbQuotaAngolare.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbQuotaAngolare.Caption = "Quota angolare";
            this.tbQuotaAngolare.DropDownControl = this.menuRimuoviPreferito;
            this.tbQuotaAngolare.GroupIndex = 1;
            this.tbQuotaAngolare.Id = 156;
            this.tbQuotaAngolare.ImageOptions.Image = ResCAD.QuotaAngolare;
            this.tbQuotaAngolare.Name = "tbQuotaAngolare";
            toolTipItem29.Text = "Quota angolare";
            superToolTip29.Items.Add(toolTipItem29);
            this.tbQuotaAngolare.SuperTip = superToolTip29;
            this.tbQuotaAngolare.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbGenerico_ItemClick);
            // 
            // menuRimuoviPreferito
            // 
            this.menuRimuoviPreferito.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRimuoviPreferito)});
            this.menuRimuoviPreferito.Manager = this.barManagerDisegno;
            this.menuRimuoviPreferito.Name = "menuRimuoviPreferito";
            // 
            // btnRimuoviPreferito
            // 
            this.btnRimuoviPreferito.Caption = "Rimuovi preferito";
            this.btnRimuoviPreferito.Id = 207;
            this.btnRimuoviPreferito.ImageOptions.Image = global::Praticus.Properties.Resources.EliminaPreferiti;
            this.btnRimuoviPreferito.Name = "btnRimuoviPreferito";
            this.btnRimuoviPreferito.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbRimuoviPreferito_ItemClick);
            // 
            // tbInserisciSimbolo
            // 
            this.tbInserisciSimbolo.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbInserisciSimbolo.Caption = "Disegna simbolo";
            this.tbInserisciSimbolo.GroupIndex = 1;
            this.tbInserisciSimbolo.Id = 191;
            this.tbInserisciSimbolo.ImageOptions.Image = ResCAD.InserisciSimbolo;
            this.tbInserisciSimbolo.Name = "tbInserisciSimbolo";
            toolTipItem30.Text = "Inserisci simboli grafici";
            superToolTip30.Items.Add(toolTipItem30);
            this.tbInserisciSimbolo.SuperTip = superToolTip30;
            this.tbInserisciSimbolo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbGenerico_ItemClick);
            // 
            // subMenuSimboliRecenti
            // 
            this.subMenuSimboliRecenti.Caption = "Simboli recenti";
            this.subMenuSimboliRecenti.Id = 195;
            this.subMenuSimboliRecenti.ImageOptions.Image = global::Praticus.Properties.Resources.SimboliRecenti;
            this.subMenuSimboliRecenti.Name = "subMenuSimboliRecenti";
            toolTipItem31.Text = "Simboli grafici recenti";
            superToolTip31.Items.Add(toolTipItem31);
            this.subMenuSimboliRecenti.SuperTip = superToolTip31;
            // 
            // subMenuSimboliPreferiti
            // 
            this.subMenuSimboliPreferiti.Caption = "Simboli preferiti";
            this.subMenuSimboliPreferiti.Id = 204;
            this.subMenuSimboliPreferiti.ImageOptions.Image = ResCAD.SimboliPreferiti;
            this.subMenuSimboliPreferiti.Name = "subMenuSimboliPreferiti";
            toolTipItem32.Text = "Simboli grafici preferiti";
            superToolTip32.Items.Add(toolTipItem32);
            this.subMenuSimboliPreferiti.SuperTip = superToolTip32;
            // 
            // tbInserisciCavoElettrico
            // 
            this.tbInserisciCavoElettrico.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbInserisciCavoElettrico.Caption = "&Conduttura e fasci";
            this.tbInserisciCavoElettrico.GroupIndex = 1;
            this.tbInserisciCavoElettrico.Id = 144;
            this.tbInserisciCavoElettrico.ImageOptions.Image = ResCAD.FascioCavi;
            this.tbInserisciCavoElettrico.Name = "tbInserisciCavoElettrico";
            toolTipItem33.Text = "Conduttura e fasci";
            superToolTip33.Items.Add(toolTipItem33);
            this.tbInserisciCavoElettrico.SuperTip = superToolTip33;
            this.tbInserisciCavoElettrico.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbGenerico_ItemClick);
            // 
            // tbCondutturaDiTerra
            // 
            this.tbCondutturaDiTerra.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbCondutturaDiTerra.Caption = "C&onduttura di terra";
            this.tbCondutturaDiTerra.GroupIndex = 1;
            this.tbCondutturaDiTerra.Id = 157;
            this.tbCondutturaDiTerra.ImageOptions.Image = ResCAD.ConduttorePE;
            this.tbCondutturaDiTerra.Name = "tbCondutturaDiTerra";
            toolTipItem34.Text = "Conduttura di terra";
            superToolTip34.Items.Add(toolTipItem34);
            this.tbCondutturaDiTerra.SuperTip = superToolTip34;
            this.tbCondutturaDiTerra.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbGenerico_ItemClick);
            // 
            // tbInserisciTuboGas
            // 
            this.tbInserisciTuboGas.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbInserisciTuboGas.Caption = "Tratto di tubazione gas";
            this.tbInserisciTuboGas.GroupIndex = 1;
            this.tbInserisciTuboGas.Id = 161;
            this.tbInserisciTuboGas.ImageOptions.Image = ResCAD.TubazioniGuainaGas;
            this.tbInserisciTuboGas.Name = "tbInserisciTuboGas";
            toolTipItem35.Text = "Inserisci un tratto di tubazione per impianti gas";
            superToolTip35.Items.Add(toolTipItem35);
            this.tbInserisciTuboGas.SuperTip = superToolTip35;
            this.tbInserisciTuboGas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbGenerico_ItemClick);
            // 
            // tbInserisciTuboIdraulico
            // 
            this.tbInserisciTuboIdraulico.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbInserisciTuboIdraulico.Caption = "Tratto di tubazione idraulica";
            this.tbInserisciTuboIdraulico.GroupIndex = 1;
            this.tbInserisciTuboIdraulico.Id = 146;
            this.tbInserisciTuboIdraulico.ImageOptions.Image = ResCAD.TubazioniGuainaIdrico;
            this.tbInserisciTuboIdraulico.Name = "tbInserisciTuboIdraulico";
            toolTipItem36.Text = "Inserisci un tratto di tubazione per impianti idraulici";
            superToolTip36.Items.Add(toolTipItem36);
            this.tbInserisciTuboIdraulico.SuperTip = superToolTip36;
            this.tbInserisciTuboIdraulico.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbGenerico_ItemClick);
            // 
            // tbTubazioneAntincendio
            // 
            this.tbTubazioneAntincendio.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbTubazioneAntincendio.Caption = "Tratto di tubazione antincendio";
            this.tbTubazioneAntincendio.GroupIndex = 1;
            this.tbTubazioneAntincendio.Id = 168;
            this.tbTubazioneAntincendio.ImageOptions.Image = ResCAD.TubazioniGuainaAntincendio;
            this.tbTubazioneAntincendio.Name = "tbTubazioneAntincendio";
            toolTipItem37.Text = "Inserisci un tratto di tubazione per impianti di antincendio";
            superToolTip37.Items.Add(toolTipItem37);
            this.tbTubazioneAntincendio.SuperTip = superToolTip37;
            this.tbTubazioneAntincendio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbGenerico_ItemClick);
            // 
            // tbFlexLine
            // 
            this.tbFlexLine.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbFlexLine.Caption = "Tubo flessibilie";
            this.tbFlexLine.GroupIndex = 1;
            this.tbFlexLine.Id = 201;
            this.tbFlexLine.ImageOptions.Image = global::Praticus.Properties.Resources.FlexLine;
            this.tbFlexLine.Name = "tbFlexLine";
            toolTipItem38.Text = "Tubo flessibile";
            superToolTip38.Items.Add(toolTipItem38);
            this.tbFlexLine.SuperTip = superToolTip38;
            this.tbFlexLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbGenerico_ItemClick);
            // 
            // standaloneBarDockControl2
            // 
            this.standaloneBarDockControl2.CausesValidation = false;
            this.standaloneBarDockControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.standaloneBarDockControl2.IsVertical = true;
            this.standaloneBarDockControl2.Location = new System.Drawing.Point(0, 58);
            this.standaloneBarDockControl2.Manager = this.barManagerDisegno;
            this.standaloneBarDockControl2.Name = "standaloneBarDockControl2";
            this.standaloneBarDockControl2.Size = new System.Drawing.Size(35, 496);
            this.standaloneBarDockControl2.Text = "standaloneBarDockControl2";
            // 
            // Disegno
            // 
            this.Disegno.BarName = "Disegno";
            this.Disegno.DockCol = 0;
            this.Disegno.DockRow = 0;
            this.Disegno.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.Disegno.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbSeleziona),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuZoom),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbPan, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbCancella),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbCaricaSfondo, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbAnnullaSfondo),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbLockSfondo),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbUndo, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbRedo),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSalvaSchema, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbCopiaProprieta, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbMostraEtichette, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbLayers),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbColori),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnSelezionaImmagine, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbEsporta, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbStampa),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbSposta, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbRuota),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbDuplica),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbSpecchiaOrizzontalmente),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbSpecchiaVerticale),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbSpostaInAlto),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbSpostaInBasso),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbSpezzaLinea),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbLineeDiCostruzione, true)});
            this.Disegno.OptionsBar.AllowQuickCustomization = false;
            this.Disegno.OptionsBar.DisableClose = true;
            this.Disegno.OptionsBar.DisableCustomization = true;
            this.Disegno.OptionsBar.DrawDragBorder = false;
            this.Disegno.OptionsBar.UseWholeRow = true;
            this.Disegno.StandaloneBarDockControl = this.standaloneBarDockControl3;
            this.Disegno.Text = "Disegno";
            // 
            // tbSeleziona
            // 
            this.tbSeleziona.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbSeleziona.Caption = "Puntatore";
            this.tbSeleziona.GroupIndex = 1;
            this.tbSeleziona.Id = 81;
            this.tbSeleziona.ImageOptions.Image = ResCAD.Seleziona;
            this.tbSeleziona.Name = "tbSeleziona";
            toolTipItem39.Text = "Puntatore";
            superToolTip39.Items.Add(toolTipItem39);
            this.tbSeleziona.SuperTip = superToolTip39;
            this.tbSeleziona.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbIdle_ItemClick);
            // 
            // menuZoom
            // 
            this.menuZoom.Caption = "Zoom";
            this.menuZoom.Id = 130;
            this.menuZoom.ImageOptions.Image = ResCAD.Zoom;
            this.menuZoom.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbZoomIn),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbZoomOut),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbZoomFinestra),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbZoomEsteso),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnZoomPrecedente)});
            this.menuZoom.Name = "menuZoom";
            this.menuZoom.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipItem40.Text = "Zoom";
            superToolTip40.Items.Add(toolTipItem40);
            this.menuZoom.SuperTip = superToolTip40;
            // 
            // tbZoomIn
            // 
            this.tbZoomIn.Caption = "Zoom In [+]";
            this.tbZoomIn.Description = "Zoom In";
            this.tbZoomIn.Id = 6;
            this.tbZoomIn.ImageOptions.Image = ResCAD.ZoomIn;
            this.tbZoomIn.Name = "tbZoomIn";
            toolTipItem41.Text = "Zoom In";
            superToolTip41.Items.Add(toolTipItem41);
            this.tbZoomIn.SuperTip = superToolTip41;
            this.tbZoomIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbZoomIn_ItemClick);
            // 
            // tbZoomOut
            // 
            this.tbZoomOut.Caption = "Zoom Out [-]";
            this.tbZoomOut.Description = "Zoom Out";
            this.tbZoomOut.Id = 7;
            this.tbZoomOut.ImageOptions.Image = ResCAD.ZoomOut;
            this.tbZoomOut.Name = "tbZoomOut";
            toolTipItem42.Text = "Zoom Out";
            superToolTip42.Items.Add(toolTipItem42);
            this.tbZoomOut.SuperTip = superToolTip42;
            this.tbZoomOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbZoomOut_ItemClick);
            // 
            // tbZoomFinestra
            // 
            this.tbZoomFinestra.Caption = "Zoom Finestra [F3]";
            this.tbZoomFinestra.Description = "Zoom Finestra";
            this.tbZoomFinestra.Id = 9;
            this.tbZoomFinestra.ImageOptions.Image = ResCAD.ZoomFinestra;
            this.tbZoomFinestra.Name = "tbZoomFinestra";
            toolTipItem43.Text = "Zoom Finestra";
            superToolTip43.Items.Add(toolTipItem43);
            this.tbZoomFinestra.SuperTip = superToolTip43;
            this.tbZoomFinestra.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbZoomFinestra_ItemClick);
            // 
            // tbZoomEsteso
            // 
            this.tbZoomEsteso.Caption = "Zoom Esteso [F5]";
            this.tbZoomEsteso.Description = "Zoom Estensioni";
            this.tbZoomEsteso.Id = 8;
            this.tbZoomEsteso.ImageOptions.Image = ResCAD.ZoomEstensione;
            this.tbZoomEsteso.Name = "tbZoomEsteso";
            toolTipItem44.Text = "Zoom Estensioni";
            superToolTip44.Items.Add(toolTipItem44);
            this.tbZoomEsteso.SuperTip = superToolTip44;
            this.tbZoomEsteso.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbZoomEsteso_ItemClick);
            // 
            // btnZoomPrecedente
            // 
            this.btnZoomPrecedente.Caption = "Zoom Precedente [F4]";
            this.btnZoomPrecedente.Id = 159;
            this.btnZoomPrecedente.ImageOptions.Image = ResCAD.ZoomP;
            this.btnZoomPrecedente.Name = "btnZoomPrecedente";
            this.btnZoomPrecedente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnZoomPrecedente_ItemClick);
            // 
            // tbPan
            // 
            this.tbPan.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbPan.Caption = "Pan";
            this.tbPan.Description = "Pan";
            this.tbPan.GroupIndex = 1;
            this.tbPan.Id = 20;
            this.tbPan.ImageOptions.Image = ResCAD.Pan;
            this.tbPan.Name = "tbPan";
            toolTipItem45.Text = "Pan";
            superToolTip45.Items.Add(toolTipItem45);
            this.tbPan.SuperTip = superToolTip45;
            this.tbPan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbPan_ItemClick);
            // 
            // tbCancella
            // 
            this.tbCancella.Caption = "Cancella";
            this.tbCancella.Description = "Cancella";
            this.tbCancella.Enabled = false;
            this.tbCancella.GroupIndex = 1;
            this.tbCancella.Id = 17;
            this.tbCancella.ImageOptions.Image = ResCAD.Elimina;
            this.tbCancella.Name = "tbCancella";
            toolTipItem46.Text = "Cancella";
            superToolTip46.Items.Add(toolTipItem46);
            this.tbCancella.SuperTip = superToolTip46;
            this.tbCancella.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbCancella_ItemClick);
            // 
            // tbCaricaSfondo
            // 
            this.tbCaricaSfondo.Caption = "&Carica sfondo DXF/DWG...";
            this.tbCaricaSfondo.Description = "Carica sfondo DXF/DWG...";
            this.tbCaricaSfondo.Id = 54;
            this.tbCaricaSfondo.ImageOptions.Image = ResCAD.CaricaDxf;
            this.tbCaricaSfondo.Name = "tbCaricaSfondo";
            toolTipItem47.Text = "Carica sfondo DXF/DWG/PDF";
            superToolTip47.Items.Add(toolTipItem47);
            this.tbCaricaSfondo.SuperTip = superToolTip47;
            this.tbCaricaSfondo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbCaricaSfondo_ItemClick);
            // 
            // tbAnnullaSfondo
            // 
            this.tbAnnullaSfondo.Caption = "Elimina &sfondo";
            this.tbAnnullaSfondo.Description = "Elimina sfondo";
            this.tbAnnullaSfondo.Id = 55;
            this.tbAnnullaSfondo.ImageOptions.Image = ResCAD.EliminaSfondo;
            this.tbAnnullaSfondo.Name = "tbAnnullaSfondo";
            toolTipItem48.Text = "Elimina sfondo";
            superToolTip48.Items.Add(toolTipItem48);
            this.tbAnnullaSfondo.SuperTip = superToolTip48;
            this.tbAnnullaSfondo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAnnullaSfondo_ItemClick);
            // 
            // tbLockSfondo
            // 
            this.tbLockSfondo.Caption = " Sblocca sfondo";
            this.tbLockSfondo.Description = "Sblocca sfondo";
            this.tbLockSfondo.Enabled = false;
            this.tbLockSfondo.Id = 208;
            this.tbLockSfondo.ImageOptions.Image = global::Praticus.Properties.Resources.BloccaSfondo;
            this.tbLockSfondo.Name = "tbLockSfondo";
            toolTipItem49.Text = "Sblocca sfondo";
            superToolTip49.Items.Add(toolTipItem49);
            this.tbLockSfondo.SuperTip = superToolTip49;
            this.tbLockSfondo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbLockSfondo_ItemClick);
            // 
            // tbUndo
            // 
            this.tbUndo.Caption = "Undo";
            this.tbUndo.Id = 182;
            this.tbUndo.ImageOptions.Image = ResCAD.UndoDisegno;
            this.tbUndo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z));
            this.tbUndo.Name = "tbUndo";
            toolTipItem50.Text = "Annulla";
            superToolTip50.Items.Add(toolTipItem50);
            this.tbUndo.SuperTip = superToolTip50;
            this.tbUndo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbUndo_ItemClick);
            // 
            // tbRedo
            // 
            this.tbRedo.Caption = "Redo";
            this.tbRedo.Id = 183;
            this.tbRedo.ImageOptions.Image = ResCAD.RedoDisegno;
            this.tbRedo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y));
            this.tbRedo.Name = "tbRedo";
            toolTipItem51.Text = "Ripeti ultima operazione";
            superToolTip51.Items.Add(toolTipItem51);
            this.tbRedo.SuperTip = superToolTip51;
            this.tbRedo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbRedo_ItemClick);
            // 
            // btnSalvaSchema
            // 
            this.btnSalvaSchema.Caption = "Aggiungi schema in archivio schemi ";
            this.btnSalvaSchema.Id = 205;
            this.btnSalvaSchema.ImageOptions.Image = global::Praticus.Properties.Resources.SalvaTavola;
            this.btnSalvaSchema.Name = "btnSalvaSchema";
            toolTipItem52.Text = "Aggiungi schema in archivio schemi ";
            superToolTip52.Items.Add(toolTipItem52);
            this.btnSalvaSchema.SuperTip = superToolTip52;
            this.btnSalvaSchema.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.salvaTavola_ItemClick);
            // 
            // tbCopiaProprieta
            // 
            this.tbCopiaProprieta.Caption = "Copia proprietà";
            this.tbCopiaProprieta.GroupIndex = 1;
            this.tbCopiaProprieta.Id = 206;
            this.tbCopiaProprieta.ImageOptions.Image = global::Praticus.Properties.Resources.IncollaProprieta;
            this.tbCopiaProprieta.Name = "tbCopiaProprieta";
            toolTipItem53.Text = "Copia proprietà";
            superToolTip53.Items.Add(toolTipItem53);
            this.tbCopiaProprieta.SuperTip = superToolTip53;
            this.tbCopiaProprieta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbCopiaProprieta_ItemClick);
            // 
            // tbMostraEtichette
            // 
            this.tbMostraEtichette.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbMostraEtichette.Id = 209;
            this.tbMostraEtichette.ImageOptions.Image = global::Praticus.Properties.Resources.MostraEtichette;
            this.tbMostraEtichette.Name = "tbMostraEtichette";
            this.tbMostraEtichette.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbMostraEtichette_ItemClick);
            // 
            // tbLayers
            // 
            this.tbLayers.Caption = "Layers...";
            this.tbLayers.Description = "Modifica la visualizzazione dei layers del CAD";
            this.tbLayers.Id = 44;
            this.tbLayers.ImageOptions.Image = ResCAD.Layers;
            this.tbLayers.Name = "tbLayers";
            toolTipItem54.Text = "Layers";
            superToolTip54.Items.Add(toolTipItem54);
            this.tbLayers.SuperTip = superToolTip54;
            this.tbLayers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbLayers_ItemClick);
            // 
            // tbColori
            // 
            this.tbColori.Caption = "Personalizza colori...";
            this.tbColori.Description = "Personalizza i colori dei layers";
            this.tbColori.Id = 185;
            this.tbColori.ImageOptions.Image = ResToolbar.ColoriPersonalizzazione;
            this.tbColori.Name = "tbColori";
            toolTipItem55.Text = "Personalizza colori...";
            superToolTip55.Items.Add(toolTipItem55);
            this.tbColori.SuperTip = superToolTip55;
            this.tbColori.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.tbColori.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbColori_ItemClick);
            // 
            // btnSelezionaImmagine
            // 
            this.btnSelezionaImmagine.Caption = "Segnaletica antincendio";
            this.btnSelezionaImmagine.Description = "Segnaletica antincendio";
            this.btnSelezionaImmagine.Id = 211;
            this.btnSelezionaImmagine.ImageOptions.Image = global::Praticus.Properties.Resources.ApriDisegno;
            this.btnSelezionaImmagine.Name = "btnSelezionaImmagine";
            toolTipItem56.Text = "Segnaletica antincendio";
            superToolTip56.Items.Add(toolTipItem56);
            this.btnSelezionaImmagine.SuperTip = superToolTip56;
            this.btnSelezionaImmagine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSelezionaImmagine_ItemClick);
            // 
            // tbEsporta
            // 
            this.tbEsporta.Caption = "Esporta";
            this.tbEsporta.Description = "Esporta la tavola";
            this.tbEsporta.Id = 42;
            this.tbEsporta.ImageOptions.Image = ResCAD.SalvaDxf;
            this.tbEsporta.Name = "tbEsporta";
            toolTipItem57.Text = "Esporta la tavola";
            superToolTip57.Items.Add(toolTipItem57);
            this.tbEsporta.SuperTip = superToolTip57;
            this.tbEsporta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbEsporta_ItemClick);
            // 
            // tbStampa
            // 
            this.tbStampa.Caption = "Stampa";
            this.tbStampa.Id = 121;
            this.tbStampa.ImageOptions.Image = ResToolbar.Stampe;
            this.tbStampa.Name = "tbStampa";
            toolTipItem58.Text = "Stampa la tavola grafica";
            superToolTip58.Items.Add(toolTipItem58);
            this.tbStampa.SuperTip = superToolTip58;
            this.tbStampa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbStampa_ItemClick);
            // 
            // tbSposta
            // 
            this.tbSposta.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbSposta.Caption = "Sposta";
            this.tbSposta.Enabled = false;
            this.tbSposta.GroupIndex = 1;
            this.tbSposta.Id = 172;
            this.tbSposta.ImageOptions.Image = ResCAD.Sposta;
            this.tbSposta.Name = "tbSposta";
            toolTipItem59.Text = "Sposta";
            superToolTip59.Items.Add(toolTipItem59);
            this.tbSposta.SuperTip = superToolTip59;
            this.tbSposta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbGenerico_ItemClick);
            // 
            // tbRuota
            // 
            this.tbRuota.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbRuota.Caption = "Ruota";
            this.tbRuota.Description = "Ruota";
            this.tbRuota.Enabled = false;
            this.tbRuota.GroupIndex = 1;
            this.tbRuota.Id = 21;
            this.tbRuota.ImageOptions.Image = ResCAD.ruota;
            this.tbRuota.Name = "tbRuota";
            toolTipItem60.Text = "Ruota";
            superToolTip60.Items.Add(toolTipItem60);
            this.tbRuota.SuperTip = superToolTip60;
            this.tbRuota.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbGenerico_ItemClick);
            // 
            // tbDuplica
            // 
            this.tbDuplica.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbDuplica.Caption = "tbDuplica";
            this.tbDuplica.Enabled = false;
            this.tbDuplica.GroupIndex = 1;
            this.tbDuplica.Id = 171;
            this.tbDuplica.ImageOptions.Image = ResCAD.Duplica;
            this.tbDuplica.Name = "tbDuplica";
            toolTipItem61.Text = "Copia";
            superToolTip61.Items.Add(toolTipItem61);
            this.tbDuplica.SuperTip = superToolTip61;
            this.tbDuplica.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbGenerico_ItemClick);
            // 
            // tbSpecchiaOrizzontalmente
            // 
            this.tbSpecchiaOrizzontalmente.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbSpecchiaOrizzontalmente.Caption = "Ribalta a destra";
            this.tbSpecchiaOrizzontalmente.Enabled = false;
            this.tbSpecchiaOrizzontalmente.GroupIndex = 1;
            this.tbSpecchiaOrizzontalmente.Id = 22;
            this.tbSpecchiaOrizzontalmente.ImageOptions.Image = ResCAD.specchiaorizzontale;
            this.tbSpecchiaOrizzontalmente.Name = "tbSpecchiaOrizzontalmente";
            toolTipItem62.Text = "Specchia verticale";
            superToolTip62.Items.Add(toolTipItem62);
            this.tbSpecchiaOrizzontalmente.SuperTip = superToolTip62;
            this.tbSpecchiaOrizzontalmente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbGenerico_ItemClick);
            // 
            // tbSpecchiaVerticale
            // 
            this.tbSpecchiaVerticale.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbSpecchiaVerticale.Caption = "Specchia orizzontale";
            this.tbSpecchiaVerticale.Enabled = false;
            this.tbSpecchiaVerticale.GroupIndex = 1;
            this.tbSpecchiaVerticale.Id = 165;
            this.tbSpecchiaVerticale.ImageOptions.Image = ResCAD.specchiaverticale;
            this.tbSpecchiaVerticale.Name = "tbSpecchiaVerticale";
            toolTipItem63.Text = "Specchia orizzontale";
            superToolTip63.Items.Add(toolTipItem63);
            this.tbSpecchiaVerticale.SuperTip = superToolTip63;
            this.tbSpecchiaVerticale.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbGenerico_ItemClick);
            // 
            // tbSpostaInAlto
            // 
            this.tbSpostaInAlto.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbSpostaInAlto.Description = "Porta in primo piano";
            this.tbSpostaInAlto.Enabled = false;
            this.tbSpostaInAlto.GroupIndex = 1;
            this.tbSpostaInAlto.Hint = "Porta in primo piano";
            this.tbSpostaInAlto.Id = 181;
            this.tbSpostaInAlto.ImageOptions.Image = ResCAD.Forward;
            this.tbSpostaInAlto.Name = "tbSpostaInAlto";
            toolTipItem64.Text = "Porta in primo piano";
            superToolTip64.Items.Add(toolTipItem64);
            this.tbSpostaInAlto.SuperTip = superToolTip64;
            this.tbSpostaInAlto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbGenerico_ItemClick);
            // 
            // tbSpostaInBasso
            // 
            this.tbSpostaInBasso.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbSpostaInBasso.Description = "Porta in secondo piano";
            this.tbSpostaInBasso.Enabled = false;
            this.tbSpostaInBasso.GroupIndex = 1;
            this.tbSpostaInBasso.Hint = "Porta in secondo piano";
            this.tbSpostaInBasso.Id = 180;
            this.tbSpostaInBasso.ImageOptions.Image = ResCAD.Backward;
            this.tbSpostaInBasso.Name = "tbSpostaInBasso";
            this.tbSpostaInBasso.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbGenerico_ItemClick);
            // 
            // tbSpezzaLinea
            // 
            this.tbSpezzaLinea.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbSpezzaLinea.Description = "Spezza linea";
            this.tbSpezzaLinea.Enabled = false;
            this.tbSpezzaLinea.GroupIndex = 1;
            this.tbSpezzaLinea.Hint = "Spezza linea";
            this.tbSpezzaLinea.Id = 184;
            this.tbSpezzaLinea.ImageOptions.Image = ResCAD.SpezzaLinea;
            this.tbSpezzaLinea.Name = "tbSpezzaLinea";
            this.tbSpezzaLinea.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbGenerico_ItemClick);
            // 
            // tbLineeDiCostruzione
            // 
            this.tbLineeDiCostruzione.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbLineeDiCostruzione.Caption = "Linee di costruzione";
            this.tbLineeDiCostruzione.Id = 194;
            this.tbLineeDiCostruzione.ImageOptions.Image = global::Praticus.Properties.Resources.LineeCostruzione;
            this.tbLineeDiCostruzione.Name = "tbLineeDiCostruzione";
            toolTipItem65.Text = "Nascondi linee di costruzione";
            superToolTip65.Items.Add(toolTipItem65);
            this.tbLineeDiCostruzione.SuperTip = superToolTip65;
            this.tbLineeDiCostruzione.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbLineeDiCostruzione_ItemClick);
            // 
            // standaloneBarDockControl3
            // 
            this.standaloneBarDockControl3.CausesValidation = false;
            this.standaloneBarDockControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.standaloneBarDockControl3.Location = new System.Drawing.Point(0, 0);
            this.standaloneBarDockControl3.Manager = this.barManagerDisegno;
            this.standaloneBarDockControl3.Name = "standaloneBarDockControl3";
            this.standaloneBarDockControl3.Size = new System.Drawing.Size(864, 32);
            this.standaloneBarDockControl3.Text = "standaloneBarDockControl3";
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 5";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.FloatLocation = new System.Drawing.Point(513, 361);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bciGrid),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOrto, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSnapAssi),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width, this.sePrecisioneSnapX, "", true, true, true, 61, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.sePrecisioneSnapY, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbSnapEstremo, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbSnapMedio),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbSnapCentro),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbSnapIntersezione),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbSnapPerpendicolare),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbSnapPiuVicino),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbSnapEstensione),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNessuno)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.bar1.Text = "Custom 5";
            // 
            // bciGrid
            // 
            this.bciGrid.Caption = "Grid";
            this.bciGrid.Description = "Attiva/Disattiva la griglia [Ctrl + G]";
            this.bciGrid.Id = 210;
            this.bciGrid.ImageOptions.Image = ResCAD.Griglia;
            this.bciGrid.Name = "bciGrid";
            toolTipItem66.Text = "Attiva/Disattiva la griglia [Ctrl + G]";
            superToolTip66.Items.Add(toolTipItem66);
            this.bciGrid.SuperTip = superToolTip66;
            this.bciGrid.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.bciGrid_CheckedChanged);
            // 
            // btnOrto
            // 
            this.btnOrto.Border = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnOrto.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnOrto.Caption = "Ort&ho OFF";
            this.btnOrto.Description = "Attiva/Disattiva modalità ORTHO [F7]";
            this.btnOrto.Id = 73;
            this.btnOrto.ImageOptions.Image = ResCAD.orto;
            this.btnOrto.Name = "btnOrto";
            toolTipItem67.Text = "Attiva/Disattiva modalità ORTHO [F7]";
            superToolTip67.Items.Add(toolTipItem67);
            this.btnOrto.SuperTip = superToolTip67;
            this.btnOrto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbOrtogonale_ItemClick);
            // 
            // btnSnapAssi
            // 
            this.btnSnapAssi.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnSnapAssi.Caption = "S&nap OFF";
            this.btnSnapAssi.Description = "Attiva/Disattiva gli SNAP [F8]";
            this.btnSnapAssi.Id = 83;
            this.btnSnapAssi.ImageOptions.Image = ResCAD.SnapAssi;
            this.btnSnapAssi.Name = "btnSnapAssi";
            toolTipItem68.Text = "Attiva/Disattiva gli SNAP [F8]";
            superToolTip68.Items.Add(toolTipItem68);
            this.btnSnapAssi.SuperTip = superToolTip68;
            this.btnSnapAssi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbSnap_ItemClick);
            // 
            // sePrecisioneSnapX
            // 
            this.sePrecisioneSnapX.Caption = "Snap X";
            this.sePrecisioneSnapX.Edit = this.repPrecisioneSnapX;
            this.sePrecisioneSnapX.Id = 192;
            this.sePrecisioneSnapX.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
            this.sePrecisioneSnapX.Name = "sePrecisioneSnapX";
            toolTipItem69.Text = "Regola precisione allineamento su X";
            superToolTip69.Items.Add(toolTipItem69);
            this.sePrecisioneSnapX.SuperTip = superToolTip69;
            this.sePrecisioneSnapX.EditValueChanged += new System.EventHandler(this.SePrecisioneSnapX_EditValueChanged);
            // 
            // repPrecisioneSnapX
            // 
            this.repPrecisioneSnapX.AutoHeight = false;
            this.repPrecisioneSnapX.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repPrecisioneSnapX.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.repPrecisioneSnapX.Mask.EditMask = "N1";
            this.repPrecisioneSnapX.Mask.UseMaskAsDisplayFormat = true;
            this.repPrecisioneSnapX.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.repPrecisioneSnapX.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.repPrecisioneSnapX.Name = "repPrecisioneSnapX";
            // 
            // sePrecisioneSnapY
            // 
            this.sePrecisioneSnapY.Caption = "Snap Y";
            this.sePrecisioneSnapY.Edit = this.repPrecisioneSnapY;
            this.sePrecisioneSnapY.Id = 197;
            this.sePrecisioneSnapY.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
            this.sePrecisioneSnapY.Name = "sePrecisioneSnapY";
            toolTipItem70.Text = "Regola precisione allineamento su Y";
            superToolTip70.Items.Add(toolTipItem70);
            this.sePrecisioneSnapY.SuperTip = superToolTip70;
            this.sePrecisioneSnapY.EditValueChanged += new System.EventHandler(this.sePrecisioneSnapY_EditValueChanged);
            // 
            // repPrecisioneSnapY
            // 
            this.repPrecisioneSnapY.AutoHeight = false;
            this.repPrecisioneSnapY.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repPrecisioneSnapY.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.repPrecisioneSnapY.Mask.EditMask = "N1";
            this.repPrecisioneSnapY.Mask.UseMaskAsDisplayFormat = true;
            this.repPrecisioneSnapY.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.repPrecisioneSnapY.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.repPrecisioneSnapY.Name = "repPrecisioneSnapY";
            // 
            // tbSnapEstremo
            // 
            this.tbSnapEstremo.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbSnapEstremo.Caption = "&Estremo";
            this.tbSnapEstremo.Id = 69;
            this.tbSnapEstremo.ImageOptions.Image = ResCAD.SnapEstremo;
            this.tbSnapEstremo.Name = "tbSnapEstremo";
            toolTipItem71.Text = "Estremo";
            superToolTip71.Items.Add(toolTipItem71);
            this.tbSnapEstremo.SuperTip = superToolTip71;
            this.tbSnapEstremo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbEstremo_ItemClick);
            // 
            // tbSnapMedio
            // 
            this.tbSnapMedio.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbSnapMedio.Caption = "&Medio";
            this.tbSnapMedio.Id = 70;
            this.tbSnapMedio.ImageOptions.Image = ResCAD.SnapMedio;
            this.tbSnapMedio.Name = "tbSnapMedio";
            toolTipItem72.Text = "Medio";
            superToolTip72.Items.Add(toolTipItem72);
            this.tbSnapMedio.SuperTip = superToolTip72;
            this.tbSnapMedio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbMedio_ItemClick);
            // 
            // tbSnapCentro
            // 
            this.tbSnapCentro.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbSnapCentro.Caption = "&Centro";
            this.tbSnapCentro.Id = 71;
            this.tbSnapCentro.ImageOptions.Image = ResCAD.SnapCentro;
            this.tbSnapCentro.Name = "tbSnapCentro";
            toolTipItem73.Text = "Centro";
            superToolTip73.Items.Add(toolTipItem73);
            this.tbSnapCentro.SuperTip = superToolTip73;
            this.tbSnapCentro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbCentro_ItemClick);
            // 
            // tbSnapIntersezione
            // 
            this.tbSnapIntersezione.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbSnapIntersezione.Caption = "Intersezione";
            this.tbSnapIntersezione.Id = 179;
            this.tbSnapIntersezione.ImageOptions.Image = ResCAD.SnapIntersezione;
            this.tbSnapIntersezione.Name = "tbSnapIntersezione";
            toolTipItem74.Text = "Intersezione";
            superToolTip74.Items.Add(toolTipItem74);
            this.tbSnapIntersezione.SuperTip = superToolTip74;
            this.tbSnapIntersezione.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbIntersezione_ItemClick);
            // 
            // tbSnapPerpendicolare
            // 
            this.tbSnapPerpendicolare.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbSnapPerpendicolare.Caption = "&Perpendicolare";
            this.tbSnapPerpendicolare.Id = 74;
            this.tbSnapPerpendicolare.ImageOptions.Image = ResCAD.SnapPerpendicolare;
            this.tbSnapPerpendicolare.Name = "tbSnapPerpendicolare";
            toolTipItem75.Text = "Perpendicolare";
            superToolTip75.Items.Add(toolTipItem75);
            this.tbSnapPerpendicolare.SuperTip = superToolTip75;
            this.tbSnapPerpendicolare.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbPerpendicolare_ItemClick);
            // 
            // tbSnapPiuVicino
            // 
            this.tbSnapPiuVicino.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbSnapPiuVicino.Caption = "Più vicino";
            this.tbSnapPiuVicino.Id = 133;
            this.tbSnapPiuVicino.ImageOptions.Image = ResCAD.SnapVicino;
            this.tbSnapPiuVicino.Name = "tbSnapPiuVicino";
            toolTipItem76.Text = "Più vicino";
            superToolTip76.Items.Add(toolTipItem76);
            this.tbSnapPiuVicino.SuperTip = superToolTip76;
            this.tbSnapPiuVicino.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbPiuVicino_ItemClick);
            // 
            // tbSnapEstensione
            // 
            this.tbSnapEstensione.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbSnapEstensione.Caption = "&Estensione";
            this.tbSnapEstensione.Id = 193;
            this.tbSnapEstensione.ImageOptions.Image = global::Praticus.Properties.Resources.SnapEstensione;
            this.tbSnapEstensione.Name = "tbSnapEstensione";
            toolTipItem77.Text = "Estensione";
            superToolTip77.Items.Add(toolTipItem77);
            this.tbSnapEstensione.SuperTip = superToolTip77;
            this.tbSnapEstensione.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbSnapEstensione_ItemClick);
            // 
            // btnNessuno
            // 
            this.btnNessuno.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnNessuno.Caption = "&Nessuno";
            this.btnNessuno.Id = 72;
            this.btnNessuno.ImageOptions.Image = ResCAD.SnapNessuno;
            this.btnNessuno.Name = "btnNessuno";
            toolTipItem78.Text = "Nessuno";
            superToolTip78.Items.Add(toolTipItem78);
            this.btnNessuno.SuperTip = superToolTip78;
            this.btnNessuno.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbReset_ItemClick);
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.AutoSize = true;
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(0, 32);
            this.standaloneBarDockControl1.Manager = this.barManagerDisegno;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(864, 26);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.AppearancesBar.StatusBarAppearance.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.barAndDockingController1.PaintStyleName = "Skin";
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManagerDisegno;
            this.barDockControlTop.Size = new System.Drawing.Size(864, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 554);
            this.barDockControlBottom.Manager = this.barManagerDisegno;
            this.barDockControlBottom.Size = new System.Drawing.Size(864, 20);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManagerDisegno;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 554);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(864, 0);
            this.barDockControlRight.Manager = this.barManagerDisegno;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 554);
            // 
            // tbIncolla
            // 
            this.tbIncolla.Caption = "Incolla";
            this.tbIncolla.Description = "Incolla";
            this.tbIncolla.Id = 19;
            this.tbIncolla.ImageOptions.ImageIndex = 5;
            this.tbIncolla.Name = "tbIncolla";
            toolTipItem79.Text = "Incolla";
            superToolTip79.Items.Add(toolTipItem79);
            this.tbIncolla.SuperTip = superToolTip79;
            this.tbIncolla.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            // 
            // subMenuEtichette
            // 
            this.subMenuEtichette.Caption = "E&tichette";
            this.subMenuEtichette.Id = 39;
            this.subMenuEtichette.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbEtichetta)});
            this.subMenuEtichette.Name = "subMenuEtichette";
            // 
            // tbEtichetta
            // 
            this.tbEtichetta.Caption = "Etichetta";
            this.tbEtichetta.Id = 40;
            this.tbEtichetta.Name = "tbEtichetta";
            // 
            // subMenuSnap
            // 
            this.subMenuSnap.Caption = "&Osnap";
            this.subMenuSnap.Description = "Attiva gli SNAP";
            this.subMenuSnap.Id = 68;
            this.subMenuSnap.Name = "subMenuSnap";
            toolTipItem80.Text = "Attiva gli SNAP";
            superToolTip80.Items.Add(toolTipItem80);
            this.subMenuSnap.SuperTip = superToolTip80;
            // 
            // tbSpostaSfondo
            // 
            this.tbSpostaSfondo.Caption = "Sposta sfondo";
            this.tbSpostaSfondo.Description = "Sposta sfondo";
            this.tbSpostaSfondo.Id = 119;
            this.tbSpostaSfondo.ImageOptions.Image = ResCAD.SpostaDisegno;
            this.tbSpostaSfondo.Name = "tbSpostaSfondo";
            toolTipItem81.Text = "Sposta sfondo";
            superToolTip81.Items.Add(toolTipItem81);
            this.tbSpostaSfondo.SuperTip = superToolTip81;
            this.tbSpostaSfondo.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.tbSpostaSfondo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbSpostaSfondo_ItemClick);
            // 
            // tbInserisciTuboIdraulicoConGuaina
            // 
            this.tbInserisciTuboIdraulicoConGuaina.Caption = "Tratto di tubazione con guaina";
            this.tbInserisciTuboIdraulicoConGuaina.GroupIndex = 1;
            this.tbInserisciTuboIdraulicoConGuaina.Id = 162;
            this.tbInserisciTuboIdraulicoConGuaina.ImageOptions.Image = ResCAD.TubazioniGuainaIdrico;
            this.tbInserisciTuboIdraulicoConGuaina.Name = "tbInserisciTuboIdraulicoConGuaina";
            // 
            // tbInserisciTuboGasConGuaina
            // 
            this.tbInserisciTuboGasConGuaina.Caption = "Tratto di tubazione con guaina";
            this.tbInserisciTuboGasConGuaina.GroupIndex = 1;
            this.tbInserisciTuboGasConGuaina.Id = 163;
            this.tbInserisciTuboGasConGuaina.ImageOptions.Image = ResCAD.TubazioniGuainaGas;
            this.tbInserisciTuboGasConGuaina.Name = "tbInserisciTuboGasConGuaina";
            // 
            // tbLegenda
            // 
            this.tbLegenda.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbLegenda.Caption = "Legenda";
            this.tbLegenda.Description = "Legenda";
            this.tbLegenda.Id = 164;
            this.tbLegenda.ImageOptions.Image = global::Praticus.Properties.Resources.Legenda;
            this.tbLegenda.Name = "tbLegenda";
            toolTipItem82.Text = "Legenda";
            superToolTip82.Items.Add(toolTipItem82);
            this.tbLegenda.SuperTip = superToolTip82;
            // 
            // tbtubazioneAntincendioGuaina
            // 
            this.tbtubazioneAntincendioGuaina.Caption = "Tratto di tubazione con guaina";
            this.tbtubazioneAntincendioGuaina.GroupIndex = 1;
            this.tbtubazioneAntincendioGuaina.Id = 169;
            this.tbtubazioneAntincendioGuaina.ImageOptions.Image = ResCAD.TubazioniGuainaAntincendio;
            this.tbtubazioneAntincendioGuaina.Name = "tbtubazioneAntincendioGuaina";
            // 
            // btnDaLibreriaUtente
            // 
            this.btnDaLibreriaUtente.Caption = "da libreria utente";
            this.btnDaLibreriaUtente.Id = 188;
            this.btnDaLibreriaUtente.Name = "btnDaLibreriaUtente";
            // 
            // btnDaLibreriaDocumento
            // 
            this.btnDaLibreriaDocumento.Caption = "da libreria documento";
            this.btnDaLibreriaDocumento.Id = 189;
            this.btnDaLibreriaDocumento.Name = "btnDaLibreriaDocumento";
            // 
            // btnPreferito
            // 
            this.btnPreferito.Caption = "Salva come preferito";
            this.btnPreferito.Id = 198;
            this.btnPreferito.Name = "btnPreferito";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // repCartigli
            // 
            this.repCartigli.AutoHeight = false;
            this.repCartigli.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCartigli.DropDownRows = 14;
            this.repCartigli.Items.AddRange(new object[] {
            "A4 Orizzontale",
            "A4 Verticale",
            "A3 Orizzontale",
            "A3 Verticale",
            "A2 Orizzontale",
            "A2 Verticale",
            "A1 Orizzontale",
            "A1 Verticale",
            "A0 Orizzontale",
            "A0 Verticale",
            "Nessuno"});
            this.repCartigli.Name = "repCartigli";
            this.repCartigli.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repScala
            // 
            this.repScala.AutoHeight = false;
            this.repScala.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repScala.DropDownRows = 4;
            this.repScala.Items.AddRange(new object[] {
            "Adatta\t",
            "1 : 50",
            "1 : 100",
            "1 : 200"});
            this.repScala.Name = "repScala";
            this.repScala.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "file_cad";
            this.openFileDialog.Filter = "Tutti i file CAD (*.dxf,*.dwg)|*.dxf;*.dwg|File DWG (*.dwg)|*.dwg|File DXF (*.dxf" +
    ")|*.dxf|File PDF (*.pdf)|*.pdf";
            this.openFileDialog.RestoreDirectory = true;
            this.openFileDialog.Title = "Seleziona il file CAD per la tavola";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileName = "Tavola";
            this.saveFileDialog1.Filter = resources.GetString("saveFileDialog1.Filter");
            this.saveFileDialog1.RestoreDirectory = true;
            this.saveFileDialog1.Title = "Esporta la tavola su file";
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbPan),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbZoomIn, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbZoomOut),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbZoomEsteso),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbZoomFinestra),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbIncolla),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbCancella),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbRuota, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbSpecchiaOrizzontalmente)});
            this.popupMenu.Manager = this.barManagerDisegno;
            this.popupMenu.Name = "popupMenu";
            // 
            // ctrlWrapperVDraw
            // 
            this.ctrlWrapperVDraw.AllowDrop = true;
            this.ctrlWrapperVDraw.AutoScroll = true;
            this.ctrlWrapperVDraw.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlWrapperVDraw.DisabilitaHistory = false;
            this.ctrlWrapperVDraw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlWrapperVDraw.HeaderVisible = false;
            this.ctrlWrapperVDraw.Location = new System.Drawing.Point(35, 58);
            this.ctrlWrapperVDraw.Name = "ctrlWrapperVDraw";
            this.ctrlWrapperVDraw.ReadOnly = false;
            this.ctrlWrapperVDraw.Size = new System.Drawing.Size(829, 496);
            this.ctrlWrapperVDraw.TabIndex = 0;
            this.ctrlWrapperVDraw.Titolo = "Empty";
            this.ctrlWrapperVDraw.Enter += new System.EventHandler(this.ctrlWrapperVDraw_Enter);
            // 
            // tbMuovi
            // 
            this.tbMuovi.Caption = "Muovi Elemento";
            this.tbMuovi.Description = "Muovi Elemento";
            this.tbMuovi.Id = 29;
            this.tbMuovi.Name = "tbMuovi";
            toolTipItem129.Text = "Muovi Elemento";
            superToolTip129.Items.Add(toolTipItem129);
            this.tbMuovi.SuperTip = superToolTip129;
            this.tbMuovi.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            // 
            // document
            // 
            this.document.PageLayout = O2S.Components.PDFView4NET.PDFPageLayout.SinglePage;
            this.document.PageMode = O2S.Components.PDFView4NET.PDFPageMode.None;
            this.document.SerialNumber = "PDFVW-XXXXX-XXXXX-XXXXX-XXXXX-XXXXX";
            // 
            // CtrlVectorDraw
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.HeaderVisible = false;
            this.Name = "CtrlVectorDraw";
            this.Size = new System.Drawing.Size(864, 574);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.CtrlVectorDraw_HelpRequested);
            this.Leave += new System.EventHandler(this.CtrlVectorDraw_Leave);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.ctrlHeader1, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCampo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerInserimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerAppTitoloGrande)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCampoValore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditTitolo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditObbligatorio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerObbligatorio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerInserimentoInMezzo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerInserimentoOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNoteOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerDisegno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuRimuoviPreferito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPrecisioneSnapX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPrecisioneSnapY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCartigli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repScala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
