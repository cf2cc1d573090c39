/*
 * Builds the element property panel: a white main panel holds a fill-docked container that stacks
 * many fill-docked property grids, one per drawable element kind, plus an alert label and a header
 * label panel. Editors on the electrical grid report edits through the shared
 * repSpin_EditValueChanged and repItemCheckEdit_EditValueChanged handlers. Setup continues in the
 * numbered part methods.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace Praticus.UserControls.Proprieta
{
    public partial class CtrlProprietaDrawableElement : CtrlBaseADFPraticus
    {
        /// <summary>
        /// Style controllers are created at field initialization so they already exist when
        /// InitializeComponent calls BeginInit on them.
        /// </summary>
        private DevExpress.XtraEditors.StyleController AdvBandedStyleController1 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController ButtonEditStyleController1 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController DataNavigatorEditorStyleController1 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController GridEditorStyleController1 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController StyleController1 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController StyleController2 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController StyleController3 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController StyleController4 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController StyleController5 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController TemplateStyleController1 = new DevExpress.XtraEditors.StyleController();

        private DevExpress.XtraEditors.StyleController StyleController6 = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// All components are created before any is configured. BeginInit and SuspendLayout then
        /// run on every one, so property changes don't trigger layout or editor updates halfway
        /// through setup.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pnlContainer = new DevExpress.XtraEditors.PanelControl();
            propEntitaElettrico = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            repAngolazioneElettrico = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            repColoreEntitaElettrica = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            repDimTestoElettrico = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            repSpessoreEntitaElettrica = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            repEntitaElettrica = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            repTxtMatEle = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repLunghezzaEntitaElettrica = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            repItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            repChkCavo = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            repOpzioniVisualizzazioneE = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            erEtichetteElettriche = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erFormazione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erDimensioneTestoElettrico = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erAngolazioneTestoElettrico = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erLunghezzaEntitaElettica = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erEtichettaLegendaCavo = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erEtichettaVisibileCavo = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erCategoryCavo = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erColoreEntitaElettrica = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erSpessoreEntitaElettrica = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erStileEntitaElettrica = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erCatMateriale = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erComponenteEle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erDescrizioneEle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erAltriDatiEle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erRiferimentoEle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ctGiuntiEle = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erMostraGiuntiEle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erColoreGiuntiEle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erRaggioGiuntiEle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ctGuaine = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erMostraGuainaEle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erColoreGuainaEle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erSpessoreGuainaEle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erStileGuainaEle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            propImmagine = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            repdimensioneImmagine = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            repSelezionaImmagine = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            category3 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erDimensione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erImmagine = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erEtichettaLegendaImg = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            propRettangolo = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            repColoreRettangolo = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            repSpessoreRettangolo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            repStileRettangolo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            repRiempimento = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            repColoreSfondo = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            repMotivo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            category = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erColoreRettangolo = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erSpessoreRettangolo = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erStileRettangolo = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            Sfondo = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erColoreSfondoRettangolo = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erMotivoRettangolo = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erRiempimentoRettangolo = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            pnlPropSimboli = new DevExpress.XtraEditors.PanelControl();
            ctrlElencoSimboli = new CtrlElencoSimboli();
            propSimboli = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            repScala = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            repAngoloSimbolo = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            repNomeBlocco = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            repTxt = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repPosizioneInsert = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            imageList = new System.Windows.Forms.ImageList(components);
            repChk = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            crDatiGenerali = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erDisegno = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erScala = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erRotazione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erPosizioneInsertPoint = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            crDatiArticolo = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erMaterialeSimbolo = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erDescrizioneSimbolo = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erDatiAllegatiCIGSimbolo = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erRiferimento = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erVisualizzaEtichetta = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            crEtichette = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erEtichetta = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            propTesto = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            repColoreTesto = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            repDimensione = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            repContenutoTesto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repFontFamily = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            catTesto = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erColoreTesto = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erDimensioneTesto = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erTesto = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erFontFamily = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            propEntitaIdroGas = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            repColoreTubazione = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            repDimensioneTestoPercorsi = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            repMateriali = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            repSpessoreTubazione = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            repStileTubazioneGas = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            repDN = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repN2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            repTxtMat = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repLunghezza = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            repCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            repChkGas = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            repOpzioniVisualizzazioniIG = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            erEtichette = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erMateriale = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erDimTestoTubazione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erAngoloEtichetta = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erPhi = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erDN = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erLunghezza = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erEtichettaLegenda = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erEtichettaVisibileGas = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erTubazione = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erColoreTubazione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erSpessoreTubazioneGas = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erStileTubazioneGas = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            CatMateriale = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erComponenteIdroGas = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erDescrizioneIdroGas = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erAltriDatiIdroGas = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erRiferimentoIdroGas = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erGiunti = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erMostraGiunti = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erColoreGiunti = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erRaggioGiunti = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erPorpGuaina = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erMostraGuaina = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erColoreGuaina = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erSpessoreGuaina = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erStileGuaina = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            pnlEntitaTavola = new DevExpress.XtraEditors.PanelControl();
            pnlElencoFasciCavo = new DevExpress.XtraEditors.PanelControl();
            btnRem = new DevExpress.XtraEditors.SimpleButton();
            btnAdd = new DevExpress.XtraEditors.SimpleButton();
            gridFasciCavo = new DevExpress.XtraGrid.GridControl();
            gridViewFasciCavo = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcFascioCavi = new DevExpress.XtraGrid.Columns.GridColumn();
            repFasci = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            propQuote = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            repAltezzaTesto = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            repTesto = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            catQuota = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erAltezzaTestoQuote = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erMisura = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            propEntitaMessaATerra = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            repTestoMessaATerra = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repSpinMessaATerra = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            repItemCheckEditCond = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            repItemColorEdit = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            repSpessoreCond = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            repStileCond = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            repChkMessaATerra = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            repOpzioniVisualizzazioneMA = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            catRowMessaTerra = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erFormazioneMessaATerra = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erDimEtichetteMessaATerra = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erAngoloTestoMessaATerra = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erLunghezzaMessaATerra = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erEtichettaLegendaMessaATerra = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erEtichettaVisibileMessaATerra = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            catCavoMessaTerra = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erColoreMessaATerra = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erSpessoreMessaATerra = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erStileMessaATerra = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erMaterialeMT = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erComponentiMT = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erDescrizioneMT = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erAltriDatiMT = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erRiferimentoMT = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ctGiuntiCond = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            eMostraGiuntiCond = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erColoreGiuntiCond = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erRaggioGiuntiCond = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ctGuaineCond = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erMostraGuainaCond = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erColoreGuainaCond = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erSpessoreGuainaCond = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erStileGuainaCond = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            propCurva = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            repColore = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            repSpessore = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            repStile = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ecLinea = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erColore = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erSpessore = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erStile = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            propFormaGenerica = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            repColoreFormaGenerica = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            repSpessoreFormaGenerica = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            repStileFormaGenerica = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            repColoreSfondoFormaGenerica = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            repMotivoFormaGenerica = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            repRiempimentoFormaGenerica = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            repTestoFormaGenerica = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repPerimetro = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            repDimenisoneTesto = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            repChkMostraQuote = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            categoryRow2 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erColoreFormaChiusa = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erSpessoreFormaChiusa = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erStileFormaChiusa = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            catSfondo = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erColoreSfondoFormaChiusa = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erMotivoFormaChiusa = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erRiempimentoFormaChiusa = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erPerimetroFormaChiusa = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            category6 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erTestoFormaChiusa = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erDimensioneTestoFormaChiusa = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            category1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            propLeader = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            repColoreLeader = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            repSpessoreLeader = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            repStileLeader = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            repSpin = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            categoryRow4 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erTestoLeader = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erDimesioneFreccia = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erColoreLeader = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erSpessoreLeader = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erStileLeader = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            lblAlert = new DevExpress.XtraEditors.LabelControl();
            propCerchio = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            repColoreCerchio = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            repSpessoreCerchio = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            repStileCerchio = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            repRiempimentoCerchio = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            repSfondoCerchio = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            repMotivoCerchio = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            categoryRow1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erColoreCerchio = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erSpessoreCerchio = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erStielCerchio = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            categoryRow3 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erColoreSfondo = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erMotivoCerchio = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erRiempimento = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            propOrientamento = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            repX = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            repY = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            repScalaOrientamento = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            repAngolo = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            repColoreSfondoCerchio = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            catOrientamento = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erX = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erY = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erScalaOrdinamento = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erAngolo = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            repCodice = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repTipiPosa = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            repSigle = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            repVisibilitaQuota = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            crProprieta = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            erCodice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erDescrizione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erTipoPosa = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erSigla = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            erQuota = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            pnlLabel = new DevExpress.XtraEditors.PanelControl();
            lblProp = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)pnlMain).BeginInit();
            pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)StyleController1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AdvBandedStyleController1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TemplateStyleController1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DataNavigatorEditorStyleController1)
            .BeginInit();
            ((System.ComponentModel.ISupportInitialize)ButtonEditStyleController1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridEditorStyleController1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)StyleController2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)StyleController3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)StyleController4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)StyleController5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)StyleController6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlContainer).BeginInit();
            pnlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)propEntitaElettrico).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repAngolazioneElettrico).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repColoreEntitaElettrica).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repDimTestoElettrico).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repSpessoreEntitaElettrica).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repEntitaElettrica).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repTxtMatEle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repLunghezzaEntitaElettrica)
            .BeginInit();
            ((System.ComponentModel.ISupportInitialize)repItemCheckEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repChkCavo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repOpzioniVisualizzazioneE).BeginInit();
            ((System.ComponentModel.ISupportInitialize)propImmagine).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repdimensioneImmagine).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repSelezionaImmagine).BeginInit();
            ((System.ComponentModel.ISupportInitialize)propRettangolo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repColoreRettangolo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repSpessoreRettangolo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repStileRettangolo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repRiempimento).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repColoreSfondo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repMotivo).BeginInit();
            scrollableControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlPropSimboli).BeginInit();
            pnlPropSimboli.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)propSimboli).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repScala).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repAngoloSimbolo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repNomeBlocco).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repTxt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repPosizioneInsert).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repChk).BeginInit();
            ((System.ComponentModel.ISupportInitialize)propTesto).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repColoreTesto).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repDimensione).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repContenutoTesto).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repFontFamily).BeginInit();
            ((System.ComponentModel.ISupportInitialize)propEntitaIdroGas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repColoreTubazione).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repDimensioneTestoPercorsi)
            .BeginInit();
            ((System.ComponentModel.ISupportInitialize)repMateriali).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repSpessoreTubazione).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repStileTubazioneGas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repDN).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repN2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repTxtMat).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repLunghezza).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repCheckEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repChkGas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repOpzioniVisualizzazioniIG).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlEntitaTavola).BeginInit();
            pnlEntitaTavola.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlElencoFasciCavo).BeginInit();
            pnlElencoFasciCavo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridFasciCavo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewFasciCavo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repFasci).BeginInit();
            ((System.ComponentModel.ISupportInitialize)propQuote).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repAltezzaTesto).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repTesto).BeginInit();
            ((System.ComponentModel.ISupportInitialize)propEntitaMessaATerra)
            .BeginInit();
            ((System.ComponentModel.ISupportInitialize)repTestoMessaATerra).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repSpinMessaATerra).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repItemCheckEditCond)
            .BeginInit();
            ((System.ComponentModel.ISupportInitialize)repItemColorEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repSpessoreCond).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repStileCond).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repChkMessaATerra).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repOpzioniVisualizzazioneMA)
            .BeginInit();
            ((System.ComponentModel.ISupportInitialize)propCurva).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repColore).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repSpessore).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repStile).BeginInit();
            ((System.ComponentModel.ISupportInitialize)propFormaGenerica).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repColoreFormaGenerica)
            .BeginInit();
            ((System.ComponentModel.ISupportInitialize)repSpessoreFormaGenerica).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repStileFormaGenerica).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repColoreSfondoFormaGenerica)
            .BeginInit();
            ((System.ComponentModel.ISupportInitialize)repMotivoFormaGenerica).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repRiempimentoFormaGenerica).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repTestoFormaGenerica).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repPerimetro).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repDimenisoneTesto).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repChkMostraQuote).BeginInit();
            ((System.ComponentModel.ISupportInitialize)propLeader).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repColoreLeader).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repSpessoreLeader).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repStileLeader).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repSpin).BeginInit();
            ((System.ComponentModel.ISupportInitialize)propCerchio).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repColoreCerchio).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repSpessoreCerchio).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repStileCerchio).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repRiempimentoCerchio)
            .BeginInit();
            ((System.ComponentModel.ISupportInitialize)repSfondoCerchio).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repMotivoCerchio).BeginInit();
            ((System.ComponentModel.ISupportInitialize)propOrientamento).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repX).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repY).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repScalaOrientamento).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repAngolo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repColoreSfondoCerchio)
            .BeginInit();
            ((System.ComponentModel.ISupportInitialize)repCodice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repTipiPosa).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repSigle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repVisibilitaQuota).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlLabel).BeginInit();
            pnlLabel.SuspendLayout();
            SuspendLayout();
            // 
            // pnlMain
            // 
            pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            pnlMain.Appearance.Options.UseBackColor = true;
            pnlMain.Controls.Add(pnlContainer);
            pnlMain.Controls.Add(pnlLabel);
            pnlMain.Location = new System.Drawing.Point(0, 0);
            pnlMain.Size = new System.Drawing.Size(280, 510);
            // 
            // ctrlHeader1
            // 
            ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            ctrlHeader1.Appearance.Options.UseBackColor = true;
            // 
            // StyleController1
            // 
            StyleController1.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            StyleController1.Appearance.ForeColor = System.Drawing.Color.Navy;
            StyleController1.Appearance.Options.UseBackColor = true;
            StyleController1.Appearance.Options.UseForeColor = true;
            // 
            // AdvBandedStyleController1
            // 
            AdvBandedStyleController1.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            AdvBandedStyleController1.Appearance.Options.UseFont = true;
            AdvBandedStyleController1.Appearance.Options.UseForeColor = true;
            // 
            // TemplateStyleController1
            // 
            TemplateStyleController1.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            TemplateStyleController1.Appearance.Options.UseForeColor = true;
            // 
            // DataNavigatorEditorStyleController1
            // 
            DataNavigatorEditorStyleController1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            DataNavigatorEditorStyleController1.Appearance.Options.UseFont = true;
            DataNavigatorEditorStyleController1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            DataNavigatorEditorStyleController1.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            DataNavigatorEditorStyleController1.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            DataNavigatorEditorStyleController1.AppearanceDisabled.Options.UseBackColor = true;
            DataNavigatorEditorStyleController1.AppearanceDisabled.Options.UseFont = true;
            DataNavigatorEditorStyleController1.AppearanceDisabled.Options.UseForeColor = true;
            DataNavigatorEditorStyleController1.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            DataNavigatorEditorStyleController1.AppearanceDropDown.Options.UseFont = true;
            DataNavigatorEditorStyleController1.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            DataNavigatorEditorStyleController1.AppearanceDropDownHeader.Options.UseFont = true;
            DataNavigatorEditorStyleController1.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            DataNavigatorEditorStyleController1.AppearanceFocused.Options.UseFont = true;
            DataNavigatorEditorStyleController1.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            DataNavigatorEditorStyleController1.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            DataNavigatorEditorStyleController1.AppearanceReadOnly.Options.UseBackColor = true;
            DataNavigatorEditorStyleController1.AppearanceReadOnly.Options.UseFont = true;
            // 
            // ButtonEditStyleController1
            // 
            ButtonEditStyleController1.Appearance.BackColor = System.Drawing.Color.White;
            ButtonEditStyleController1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            ButtonEditStyleController1.Appearance.ForeColor = System.Drawing.Color.Maroon;
            ButtonEditStyleController1.Appearance.Options.UseBackColor = true;
            ButtonEditStyleController1.Appearance.Options.UseFont = true;
            ButtonEditStyleController1.Appearance.Options.UseForeColor = true;
            ButtonEditStyleController1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            ButtonEditStyleController1.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            ButtonEditStyleController1.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            ButtonEditStyleController1.AppearanceDisabled.Options.UseBackColor = true;
            ButtonEditStyleController1.AppearanceDisabled.Options.UseFont = true;
            ButtonEditStyleController1.AppearanceDisabled.Options.UseForeColor = true;
            ButtonEditStyleController1.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            ButtonEditStyleController1.AppearanceDropDown.Options.UseFont = true;
            ButtonEditStyleController1.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            ButtonEditStyleController1.AppearanceDropDownHeader.Options.UseFont = true;
            ButtonEditStyleController1.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            ButtonEditStyleController1.AppearanceFocused.Options.UseFont = true;
            ButtonEditStyleController1.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            ButtonEditStyleController1.AppearanceReadOnly.Options.UseFont = true;
            // 
            // GridEditorStyleController1
            // 
            GridEditorStyleController1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            GridEditorStyleController1.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            GridEditorStyleController1.AppearanceDisabled.Options.UseBackColor = true;
            GridEditorStyleController1.AppearanceDisabled.Options.UseForeColor = true;
            GridEditorStyleController1.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            GridEditorStyleController1.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // StyleController2
            // 
            StyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            StyleController2.Appearance.Options.UseFont = true;
            StyleController2.Appearance.Options.UseForeColor = true;
            // 
            // StyleController3
            // 
            StyleController3.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            StyleController3.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            StyleController3.Appearance.Options.UseFont = true;
            StyleController3.Appearance.Options.UseForeColor = true;
            StyleController3.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            StyleController3.AppearanceDisabled.Options.UseFont = true;
            StyleController3.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            StyleController3.AppearanceDropDown.Options.UseFont = true;
            StyleController3.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            StyleController3.AppearanceDropDownHeader.Options.UseFont = true;
            StyleController3.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            StyleController3.AppearanceFocused.Options.UseFont = true;
            StyleController3.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            StyleController3.AppearanceReadOnly.Options.UseFont = true;
            // 
            // StyleController4
            // 
            StyleController4.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            StyleController4.Appearance.Options.UseForeColor = true;
            // 
            // StyleController5
            // 
            StyleController5.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            StyleController5.Appearance.Options.UseFont = true;
            StyleController5.Appearance.Options.UseForeColor = true;
            // 
            // pnlContainer
            // 
            pnlContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlContainer.Controls.Add(propEntitaElettrico);
            pnlContainer.Controls.Add(propImmagine);
            pnlContainer.Controls.Add(propRettangolo);
            pnlContainer.Controls.Add(scrollableControl);
            pnlContainer.Controls.Add(propTesto);
            pnlContainer.Controls.Add(propEntitaIdroGas);
            pnlContainer.Controls.Add(pnlEntitaTavola);
            pnlContainer.Controls.Add(propQuote);
            pnlContainer.Controls.Add(propEntitaMessaATerra);
            pnlContainer.Controls.Add(propCurva);
            pnlContainer.Controls.Add(propFormaGenerica);
            pnlContainer.Controls.Add(propLeader);
            pnlContainer.Controls.Add(lblAlert);
            pnlContainer.Controls.Add(propCerchio);
            pnlContainer.Controls.Add(propOrientamento);
            pnlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlContainer.Location = new System.Drawing.Point(0, 24);
            pnlContainer.Name = "pnlContainer";
            pnlContainer.Size = new System.Drawing.Size(280, 486);
            pnlContainer.TabIndex = 3;
            // 
            // propEntitaElettrico
            // 
            propEntitaElettrico.Cursor = System.Windows.Forms.Cursors.Default;
            propEntitaElettrico.Dock = System.Windows.Forms.DockStyle.Fill;
            propEntitaElettrico.Location = new System.Drawing.Point(0, 0);
            propEntitaElettrico.Name = "propEntitaElettrico";
            propEntitaElettrico.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            propEntitaElettrico.OptionsBehavior.ResizeHeaderPanel = false;
            propEntitaElettrico.OptionsBehavior.ResizeRowHeaders = false;
            propEntitaElettrico.OptionsBehavior.ResizeRowValues = false;
            propEntitaElettrico.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            propEntitaElettrico.OptionsView.LevelIndent = 2;
            propEntitaElettrico.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repAngolazioneElettrico, repColoreEntitaElettrica, repDimTestoElettrico, repSpessoreEntitaElettrica, repEntitaElettrica, repTxtMatEle, repLunghezzaEntitaElettrica, repItemCheckEdit, repChkCavo, repOpzioniVisualizzazioneE });
            propEntitaElettrico.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { erEtichetteElettriche, erCategoryCavo, erCatMateriale, ctGiuntiEle, ctGuaine });
            propEntitaElettrico.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowForFocusedRow;
            propEntitaElettrico.Size = new System.Drawing.Size(280, 486);
            propEntitaElettrico.TabIndex = 14;
            // 
            // repAngolazioneElettrico
            // 
            repAngolazioneElettrico.AutoHeight = false;
            repAngolazioneElettrico.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            repAngolazioneElettrico.Mask.EditMask = "N2";
            repAngolazioneElettrico.Mask.UseMaskAsDisplayFormat = true;
            repAngolazioneElettrico.MaxValue = new decimal(new int[] { 1000, 0, 0, 0 });
            repAngolazioneElettrico.Name = "repAngolazioneElettrico";
            repAngolazioneElettrico.EditValueChanged += repSpin_EditValueChanged;
            // 
            // repColoreEntitaElettrica
            // 
            repColoreEntitaElettrica.Appearance.Options.UseTextOptions = true;
            repColoreEntitaElettrica.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            repColoreEntitaElettrica.AutoHeight = false;
            repColoreEntitaElettrica.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repColoreEntitaElettrica.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            repColoreEntitaElettrica.Name = "repColoreEntitaElettrica";
            repColoreEntitaElettrica.NullColor = System.Drawing.Color.Empty;
            repColoreEntitaElettrica.EditValueChanged += repSpin_EditValueChanged;
            // 
            // repDimTestoElettrico
            // 
            repDimTestoElettrico.AutoHeight = false;
            repDimTestoElettrico.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            repDimTestoElettrico.Mask.EditMask = "N2";
            repDimTestoElettrico.Mask.UseMaskAsDisplayFormat = true;
            repDimTestoElettrico.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            repDimTestoElettrico.Name = "repDimTestoElettrico";
            repDimTestoElettrico.EditValueChanged += repSpin_EditValueChanged;
            // 
            // repSpessoreEntitaElettrica
            // 
            repSpessoreEntitaElettrica.AutoHeight = false;
            repSpessoreEntitaElettrica.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repSpessoreEntitaElettrica.DropDownRows = 5;
            repSpessoreEntitaElettrica.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Minima_0", 4, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Minima", 0, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Sottile", 1, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Media", 2, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Spessa", 3, -1) });
            repSpessoreEntitaElettrica.Name = "repSpessoreEntitaElettrica";
            repSpessoreEntitaElettrica.EditValueChanged += repItemCheckEdit_EditValueChanged;
            // 
            // repEntitaElettrica
            // 
            repEntitaElettrica.AutoHeight = false;
            repEntitaElettrica.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repEntitaElettrica.DropDownRows = 4;
            repEntitaElettrica.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Continua", 0, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tratteggiata", 1, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Punti", 2, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("TratteggiataPunto", 3, -1) });
            repEntitaElettrica.Name = "repEntitaElettrica";
            repEntitaElettrica.EditValueChanged += repItemCheckEdit_EditValueChanged;
            // 
            // repTxtMatEle
            // 
            repTxtMatEle.AutoHeight = false;
            repTxtMatEle.Name = "repTxtMatEle";
            // 
            // repLunghezzaEntitaElettrica
            // 
            repLunghezzaEntitaElettrica.AutoHeight = false;
            repLunghezzaEntitaElettrica.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            repLunghezzaEntitaElettrica.Mask.EditMask = "N2";
            repLunghezzaEntitaElettrica.Mask.UseMaskAsDisplayFormat = true;
            repLunghezzaEntitaElettrica.Name = "repLunghezzaEntitaElettrica";
            repLunghezzaEntitaElettrica.EditValueChanged += repSpin_EditValueChanged;
            // 
            // repItemCheckEdit
            // 
            repItemCheckEdit.AutoHeight = false;
            repItemCheckEdit.Name = "repItemCheckEdit";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
