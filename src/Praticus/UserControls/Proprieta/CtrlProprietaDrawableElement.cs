/*
 * A properties-panel user control that keeps typed references to one drawing document and to
 * drawable elements of several kinds, alongside many DevExpress property grids, editor rows and
 * in-cell editors. The constructor first builds the designer layout, then fills a shared image
 * list, then runs the grid setup and subscribes to events of an embedded symbol-list control.
 * Outside code learns of edits and selections through the PropertyUpdated and ObjectSelected
 * events, which are fired through the matching On... methods. The ordering matters because the
 * image list is only populated after InitializeComponent has created it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Tavole;
using Praticus.Disegno.PersonalizzazioniDisegno;
using System.ComponentModel;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using VectorDraw.Professional.vdObjects;

namespace Praticus.UserControls.Proprieta
{
	public partial class CtrlProprietaDrawableElement : CtrlBaseADFPraticus
	{
		/// <summary>
		/// Drawing document the edited elements belong to; it starts as null, so any code that
		/// reads it must cope with no document having been assigned yet.
		/// </summary>
		private vdDocument vdDoc = null;
		/// <summary>
		/// Typed references to the drawable elements this panel can show; each starts as null and
		/// nothing in the constructor assigns them.
		/// </summary>
		private Curva curva = null;
		private Cerchio cerchio = null;
		private Rettangolo rettagolo = null;
		private Testo testo = null;
		private MTesto mtesto = null;
		private FormaGenerica formaGenerica = null;
		private EntitaTavola entitaTavola = null;
		private Quota quota = null;
		private Simbolo simbolo = null;
		private Polilinea polylinea = null;
		private Immagine immagine = null;
		/// <summary>
		/// These helpers are created eagerly, so every instance of the control owns its own manager
		/// objects from construction onward, before any element is loaded.
		/// </summary>
		private MaterialePraticaManager materialePraticaManager = new MaterialePraticaManager();
		private RepositoryManager repositoryManager = new RepositoryManager();
		/// <summary>
		/// Standard designer container for components that must be disposed with the control; it is
		/// null until designer-generated code creates it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Unlike the fields above, these have no initializer and so default to null.
		/// </summary>
		private CertificazioneImpianto certificazioneImpianto;
		private Documento documento;
		/// <summary>
		/// Host panel for the property grids declared below; the grids are laid out inside it by
		/// designer code.
		/// </summary>
		private PanelControl pnlContainer;
		/// <summary>
		/// Each PropertyGridControl groups its EditorRows under CategoryRows, and each EditorRow
		/// edits its value through a RepositoryItem editor such as a color picker, image combo box
		/// or spin box; the rows and repository items that follow are paired in that way.
		/// </summary>
		private PropertyGridControl propCurva;
		private CategoryRow ecLinea;
		private EditorRow erColore;
		private EditorRow erStile;
		private EditorRow erSpessore;
		private RepositoryItemColorEdit repColore;
		/// <summary>
		/// Image combo boxes show an image next to each item, unlike the plain
		/// RepositoryItemComboBox used for lists of text values further down.
		/// </summary>
		private RepositoryItemImageComboBox repSpessore;
		private RepositoryItemImageComboBox repStile;
		private PropertyGridControl propRettangolo;
		private CategoryRow category;
		private EditorRow erColoreRettangolo;
		private EditorRow erSpessoreRettangolo;
		private EditorRow erStileRettangolo;
		private EditorRow erRiempimentoRettangolo;
		private RepositoryItemColorEdit repColoreRettangolo;
		private RepositoryItemImageComboBox repSpessoreRettangolo;
		private RepositoryItemImageComboBox repStileRettangolo;
		private RepositoryItemColorEdit repRiempimento;
		private CategoryRow Sfondo;
		private EditorRow erMotivoRettangolo;
		private EditorRow erColoreSfondoRettangolo;
		private RepositoryItemColorEdit repColoreSfondo;
		private RepositoryItemImageComboBox repMotivo;
		private PropertyGridControl propTesto;
		private RepositoryItemColorEdit repColoreTesto;
		private RepositoryItemSpinEdit repDimensione;
		private CategoryRow catTesto;
		private EditorRow erColoreTesto;
		private EditorRow erDimensioneTesto;
		private PropertyGridControl propImmagine;
		private CategoryRow category3;
		private EditorRow erImmagine;
		private RepositoryItemSpinEdit repdimensioneImmagine;
		private EditorRow erDimensione;
		private RepositoryItemButtonEdit repSelezionaImmagine;
		private PropertyGridControl propSimboli;
		private EditorRow erDisegno;
		private EditorRow erScala;
		private RepositoryItemSpinEdit repScala;
		private PropertyGridControl propOrientamento;
		private RepositoryItemSpinEdit repX;
		private CategoryRow catOrientamento;
		private EditorRow erX;
		private EditorRow erY;
		private EditorRow erScalaOrdinamento;
		private EditorRow erAngolo;
		private RepositoryItemSpinEdit repY;
		private RepositoryItemSpinEdit repScalaOrientamento;
		private RepositoryItemSpinEdit repAngolo;
		private RepositoryItemTextEdit repColoreSfondoCerchio;
		private PropertyGridControl propQuote;
		private CategoryRow catQuota;
		private EditorRow erAltezzaTestoQuote;
		private EditorRow erMisura;
		private RepositoryItemSpinEdit repAltezzaTesto;
		private PropertyGridControl propFormaGenerica;
		private RepositoryItemColorEdit repColoreFormaGenerica;
		private RepositoryItemImageComboBox repSpessoreFormaGenerica;
		private RepositoryItemImageComboBox repStileFormaGenerica;
		private RepositoryItemColorEdit repColoreSfondoFormaGenerica;
		private RepositoryItemImageComboBox repMotivoFormaGenerica;
		private RepositoryItemColorEdit repRiempimentoFormaGenerica;
		private CategoryRow categoryRow2;
		private EditorRow erColoreFormaChiusa;
		private EditorRow erSpessoreFormaChiusa;
		private EditorRow erStileFormaChiusa;
		private CategoryRow catSfondo;
		private EditorRow erColoreSfondoFormaChiusa;
		private EditorRow erMotivoFormaChiusa;
		private EditorRow erRiempimentoFormaChiusa;
		private EditorRow erTestoFormaChiusa;
		private RepositoryItemTextEdit repTestoFormaGenerica;
		private CategoryRow category6;
		private EditorRow erDimensioneTestoFormaChiusa;
		private EditorRow erPerimetroFormaChiusa;
		/// <summary>
		/// Plain combo box holding text choices, with no image per item.
		/// </summary>
		private RepositoryItemComboBox repPerimetro;
		private RepositoryItemSpinEdit repTesto;
		private EditorRow erTesto;
		private RepositoryItemTextEdit repContenutoTesto;
		private RepositoryItemSpinEdit repDimenisoneTesto;
		private RepositoryItemCheckEdit repChkMostraQuote;
		private CategoryRow category1;
		private EditorRow row;
		private CategoryRow crProprieta;
		private EditorRow erCodice;
		private EditorRow erDescrizione;
		private EditorRow erTipoPosa;
		private EditorRow erSigla;
		/// <summary>
		/// Lookup editors pick a value from a bound data source rather than from a fixed item list.
		/// </summary>
		private RepositoryItemLookUpEdit repCodice;
		private RepositoryItemComboBox repTipiPosa;
		private RepositoryItemComboBox repSigle;
		/// <summary>
		/// Panels that group controls outside the property grids, such as the list grid and its add
		/// and remove buttons below.
		/// </summary>
		private PanelControl pnlEntitaTavola;
		private PanelControl pnlElencoFasciCavo;
		private LabelControl labelControl1;
		private SimpleButton btnRem;
		private SimpleButton btnAdd;
		/// <summary>
		/// Standard XtraGrid control with a single visible column, edited through the repFasci
		/// lookup editor declared below.
		/// </summary>
		private DevExpress.XtraGrid.GridControl gridFasciCavo;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewFasciCavo;
		private DevExpress.XtraGrid.Columns.GridColumn gcFascioCavi;
		private RepositoryItemLookUpEdit repFasci;
		private RepositoryItemCheckEdit repVisibilitaQuota;
		private EditorRow erQuota;
		/// <summary>
		/// The grids from here on follow the same category, row and editor pattern as the first
		/// ones.
		/// </summary>
		private PropertyGridControl propEntitaIdroGas;
		private CategoryRow erTubazione;
		private EditorRow erMateriale;
		private EditorRow erPhi;
		private EditorRow erColoreTubazione;
		private EditorRow erDimTestoTubazione;
		private RepositoryItemColorEdit repColoreTubazione;
		private RepositoryItemSpinEdit repDimensioneTestoPercorsi;
		private RepositoryItemImageComboBox repMateriali;
		private RepositoryItemImageComboBox repSpessoreTubazione;
		private EditorRow erSpessoreTubazioneGas;
		private RepositoryItemImageComboBox repStileTubazioneGas;
		private EditorRow erStileTubazioneGas;
		private CategoryRow erEtichette;
		private EditorRow erAngoloEtichetta;
		private PropertyGridControl propEntitaElettrico;
		private RepositoryItemSpinEdit repAngolazioneElettrico;
		private RepositoryItemColorEdit repColoreEntitaElettrica;
		private RepositoryItemSpinEdit repDimTestoElettrico;
		private RepositoryItemImageComboBox repSpessoreEntitaElettrica;
		private RepositoryItemImageComboBox repEntitaElettrica;
		private CategoryRow erEtichetteElettriche;
		private EditorRow erFormazione;
		private EditorRow erDimensioneTestoElettrico;
		private EditorRow erAngolazioneTestoElettrico;
		private CategoryRow erCategoryCavo;
		private EditorRow erColoreEntitaElettrica;
		private EditorRow erSpessoreEntitaElettrica;
		private EditorRow erStileEntitaElettrica;
		private RepositoryItemTextEdit repTxtMatEle;
		private PropertyGridControl propCerchio;
		private RepositoryItemColorEdit repColoreCerchio;
		private RepositoryItemImageComboBox repSpessoreCerchio;
		private RepositoryItemImageComboBox repStileCerchio;
		private RepositoryItemColorEdit repRiempimentoCerchio;
		private RepositoryItemColorEdit repSfondoCerchio;
		private RepositoryItemImageComboBox repMotivoCerchio;
		private CategoryRow categoryRow1;
		private EditorRow erColoreCerchio;
		private EditorRow erSpessoreCerchio;
		private EditorRow erStielCerchio;
		private CategoryRow categoryRow3;
		private EditorRow erColoreSfondo;
		private EditorRow erMotivoCerchio;
		private EditorRow erRiempimento;
		private RepositoryItemSpinEdit repAngoloSimbolo;
		private EditorRow erRotazione;
		private RepositoryItemSpinEdit repNomeBlocco;
		private EditorRow erDN;
		private RepositoryItemTextEdit repDN;
		private PropertyGridControl propEntitaMessaATerra;
		private RepositoryItemTextEdit repTestoMessaATerra;
		private RepositoryItemSpinEdit repSpinMessaATerra;
		private CategoryRow catRowMessaTerra;
		private EditorRow erFormazioneMessaATerra;
		private CategoryRow catCavoMessaTerra;
		private EditorRow erLunghezzaMessaATerra;
		/// <summary>
		/// Combo box of text entries used by the font-family row.
		/// </summary>
		private RepositoryItemComboBox repFontFamily;
		private EditorRow erFontFamily;
		private PanelControl pnlLabel;
		private LabelControl lblProp;
		private LabelControl lblAlert;
		/// <summary>
		/// Image list that the constructor fills with nine images in a fixed order, so the position
		/// of each image in the list is set by that order.
		/// </summary>
		private ImageList imageList;
		private EditorRow erRiferimento;
		private RepositoryItemTextEdit repTxt;
		private PanelControl pnlPropSimboli;
		/// <summary>
		/// Embedded child control whose AggiornaCtrlElencoSimboli and ForceResize events this panel
		/// handles.
		/// </summary>
		private CtrlElencoSimboli ctrlElencoSimboli;
		private EditorRow erEtichetta;
		private EditorRow erRiferimentoIdroGas;
		private EditorRow erComponenteIdroGas;
		private CategoryRow erCatMateriale;
		private EditorRow erComponenteEle;
		private EditorRow erRiferimentoEle;
		private CategoryRow CatMateriale;
		private RepositoryItemSpinEdit repN2;
		private EditorRow erLunghezza;
		private RepositoryItemSpinEdit repLunghezza;
		private RepositoryItemSpinEdit repLunghezzaEntitaElettrica;
		private EditorRow erLunghezzaEntitaElettica;
		private CategoryRow erMaterialeMT;
		private EditorRow erRiferimentoMT;
		private RepositoryItemTextEdit repTxtMat;
		private RepositoryItemImageComboBox repPosizioneInsert;
		private EditorRow erPosizioneInsertPoint;
		/// <summary>
		/// Check editors render boolean rows as check boxes.
		/// </summary>
		private RepositoryItemCheckEdit repCheckEdit;
		private CategoryRow erGiunti;
		private EditorRow erMostraGiunti;
		private CategoryRow erPorpGuaina;
		private EditorRow erColoreGuaina;
		private EditorRow erSpessoreGuaina;
		private EditorRow erStileGuaina;
		private EditorRow erMostraGuaina;
		private EditorRow erColoreGiunti;
		private EditorRow erRaggioGiunti;
		private RepositoryItemCheckEdit repItemCheckEdit;
		private CategoryRow ctGiuntiEle;
		private EditorRow erMostraGiuntiEle;
		private EditorRow erColoreGiuntiEle;
		private EditorRow erRaggioGiuntiEle;
		private CategoryRow ctGuaine;
		private EditorRow erMostraGuainaEle;
		private EditorRow erColoreGuainaEle;
		private EditorRow erSpessoreGuainaEle;
		private EditorRow erStileGuainaEle;
		private RepositoryItemCheckEdit repItemCheckEditCond;
		private RepositoryItemColorEdit repItemColorEdit;
		private CategoryRow ctGiuntiCond;
		private EditorRow eMostraGiuntiCond;
		private EditorRow erColoreGiuntiCond;
		private EditorRow erRaggioGiuntiCond;
		private CategoryRow ctGuaineCond;
		private EditorRow erMostraGuainaCond;
		private EditorRow erColoreGuainaCond;
		private EditorRow erSpessoreGuainaCond;
		private EditorRow erStileGuainaCond;
		private RepositoryItemImageComboBox repSpessoreCond;
		private RepositoryItemImageComboBox repStileCond;
		private PropertyGridControl propLeader;
		private RepositoryItemColorEdit repColoreLeader;
		private RepositoryItemImageComboBox repSpessoreLeader;
		private RepositoryItemImageComboBox repStileLeader;
		private CategoryRow categoryRow4;
		private EditorRow erColoreLeader;
		private EditorRow erSpessoreLeader;
		private EditorRow erStileLeader;
		private RepositoryItemSpinEdit repSpin;
		private EditorRow erDimesioneFreccia;
		private EditorRow erTestoLeader;
		private EditorRow erDimEtichetteMessaATerra;
		private EditorRow erAngoloTestoMessaATerra;
		private EditorRow erColoreMessaATerra;
		private EditorRow erSpessoreMessaATerra;
		private EditorRow erStileMessaATerra;
		private CategoryRow crDatiGenerali;
		private CategoryRow crDatiArticolo;
		private EditorRow erDescrizioneSimbolo;
		private CategoryRow crEtichette;
		private EditorRow erDescrizioneEle;
		private EditorRow erAltriDatiEle;
		private EditorRow erDescrizioneMT;
		private EditorRow erAltriDatiMT;
		private EditorRow erDescrizioneIdroGas;
		private EditorRow erAltriDatiIdroGas;
		private EditorRow erComponentiMT;
		private EditorRow erMaterialeSimbolo;
		private EditorRow erDatiAllegatiCIGSimbolo;
		private EditorRow erEtichettaLegenda;
		private EditorRow erEtichettaLegendaMessaATerra;
		private EditorRow erEtichettaLegendaCavo;
		private RepositoryItemCheckEdit repChk;
		private EditorRow erVisualizzaEtichetta;
		private RepositoryItemCheckEdit repChkGas;
		private EditorRow erEtichettaVisibileGas;
		private RepositoryItemCheckEdit repChkMessaATerra;
		private EditorRow erEtichettaVisibileMessaATerra;
		private RepositoryItemCheckEdit repChkCavo;
		private EditorRow erEtichettaVisibileCavo;
		/// <summary>
		/// Button editors show a text box with a button inside the cell, for values picked through
		/// an extra action.
		/// </summary>
		private RepositoryItemButtonEdit repOpzioniVisualizzazioniIG;
		private RepositoryItemButtonEdit repOpzioniVisualizzazioneMA;
		/// <summary>
		/// Scrollable container, so grids taller than the visible area can still be reached.
		/// </summary>
		private XtraScrollableControl scrollableControl;
		private RepositoryItemButtonEdit repOpzioniVisualizzazioneE;
		private EditorRow erEtichettaLegendaImg;
		/// <summary>
		/// Raised through OnPropertyUpdated so outside listeners can react to edited values.
		/// </summary>
		public event Praticus.Event.PropertyUpdatedHandler PropertyUpdated;

		/// <summary>
		/// Fires PropertyUpdated with this control as the sender and passes the caller's arguments
		/// through unchanged.
		/// </summary>
		public void OnPropertyUpdated(Praticus.Event.PropertyUpdatedEventArgs e)
		{
			// With no subscribers the event field is null, so the check turns the call into a
			// no-op instead of a NullReferenceException.
			if (PropertyUpdated != null)
				PropertyUpdated(this, e);
		}

		/// <summary>
		/// Raised through OnObjectSelected so outside listeners learn which object was chosen.
		/// </summary>
		public event Praticus.Event.ObjectSelectedEventHandler ObjectSelected;

		/// <summary>
		/// Same pattern as OnPropertyUpdated: this control is the sender, and nothing happens when
		/// no handler is attached.
		/// </summary>
		public void OnObjectSelected(Praticus.Event.ObjectSelectedEventArgs e)
		{
			if (ObjectSelected != null)
				ObjectSelected(this, e);
		}

		public CtrlProprietaDrawableElement()
		{
			// Must run first, because it creates imageList, ctrlElencoSimboli and lblProp, which
			// every later line uses; calling them earlier would throw NullReferenceException.
			InitializeComponent();

			// Nine images are appended one after another, so they take indexes 0 to 8 in call
			// order; any editor that refers to them by index depends on this exact sequence.
			imageList.Images.Add(Praticus.Properties.Resources.SinistraAlto);
			imageList.Images.Add(Praticus.Properties.Resources.CentroAlto);
			imageList.Images.Add(Praticus.Properties.Resources.DestraAlto);
			imageList.Images.Add(Praticus.Properties.Resources.CentroSinistra);
			imageList.Images.Add(Praticus.Properties.Resources.Centro);
			imageList.Images.Add(Praticus.Properties.Resources.CentroDestra);
			imageList.Images.Add(Praticus.Properties.Resources.SinistraBasso);
			imageList.Images.Add(Praticus.Properties.Resources.CentroBasso);
			imageList.Images.Add(Praticus.Properties.Resources.DestraBasso);
			// Runs only after the nine images are in the list, so any grid setup that refers to
			// imageList entries finds all nine indexes filled.
			InitializePropertyGrid();
			// The handlers are attached after grid setup, so events the child control raises while
			// it is being configured do not reach this control.
			ctrlElencoSimboli.AggiornaCtrlElencoSimboli += CtrlElencoSimboli_OnAggiornaCtrlElencoSimboli;
			ctrlElencoSimboli.ForceResize += CtrlElencoSimboli_ForceResize;
			// Overrides the label's designer color with a fixed RGB value, where red is 0, green
			// is 126 and blue is 131.
			lblProp.Appearance.ForeColor = Color.FromArgb(0, 126, 131);
		}
	}
}
