/*
 * Builds the data-editing user control for a document: it declares events that other code
 * subscribes to, holds the tree view, toolbar buttons, popup menus and child panels, and keeps
 * state for the tree and the active input section. The constructor first builds the designer
 * controls and hooks their events, then creates the tree manager. It loads the tree icons into the
 * DevExpress image collection and copies them into a WinForms ImageList for the tree view. It then
 * tags each plant-type "add" button with its certification type, enables or disables groups of
 * those buttons from the license flags, and hides a set of them.
 */
#region Using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.WcfLinq.Helpers;
using Praticus;
using Praticus.Biz;
using static Praticus.Biz.DocManager;
using Praticus.Common.Enums;
using Praticus.Event;
using Praticus.Global;
using DevExpress.Data.Async.Helpers;
using DevExpress.Data.Linq.Helpers;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Praticus.UserControls.ArchivioModelli;
using Praticus.Draw;

#endregion

namespace Praticus.UserControls {
    public partial class CtrlDati : UserControl {
        #region Register Event

        /// <summary>
        /// Each event below is paired with a public On method that raises it with this control as
        /// sender; the null-conditional call makes raising a no-op when nothing has subscribed.
        /// </summary>
        public event EventHandler<ModifiedDataEventArgs> ModifiedData;
        public void OnModifiedData(ModifiedDataEventArgs e) {
            ModifiedData?.Invoke(this, e);
        }

        /// <summary>
        /// The remaining events follow the same pattern but use the project's own delegate types
        /// rather than the generic EventHandler.
        /// </summary>
        public event ContextMenuEventHandler ContextMenuEvent;
        public void OnContextMenuEventHandler(ContextMenuEventArgs e) {
            ContextMenuEvent?.Invoke(this, e);
        }

        public event GeneraRelazioneEventHandler GeneraRelazione;
        public void OnGeneraRelazioneEventHandler(GeneraRelazioneEventArgs e) {
            GeneraRelazione?.Invoke(this, e);
        }

        public event NavigatoreEventHandler NavigatoreEvent;
        public void OnNavigatore(NavigatoreEventArgs e) {
            NavigatoreEvent?.Invoke(this, e);
        }

        public event EventHandler<SelectedTreeNodeEventArgs> SelectedNodeEvent;
        public void OnSelectedNode(SelectedTreeNodeEventArgs e) {
            SelectedNodeEvent?.Invoke(this, e);
        }

        public event DropNodeEventHandler DropTreeNodeEvent;
        public void OnDropNode(DropNodeEventArgs e) {
            DropTreeNodeEvent?.Invoke(this, e);
        }

        public event ClipBoardEventHandler ClipBoardEvent;
        public void OnClipBoardEventHandler(ClipBoardEventArgs e) {
            ClipBoardEvent?.Invoke(this, e);
        }
        #endregion

        #region Controls

        /// <summary>
        /// Child controls shown in the main area for the various tree sections; none of them is
        /// created in the constructor body.
        /// </summary>
        private CtrlDatiGenerali ctrlDatiGenerali;
        private CtrlDatiGeneraliImpianto ctrlDatiGeneraliImpianto;
        private CtrlDatiGeneraliRaccoltaR ctrlDatiGeneraliRaccoltaR;
        private GarvaTro.CtrlIntestazionePagina ctrlIntestazionePagine;
        private CtrlStampaDocumento ctrlStampaDocumento;
        private CtrlStampaModello ctrlStampaModello;
        /// <summary>
        /// Created in the constructor after InitializeComponent and InitializeEvents, so it is null
        /// while those two calls run.
        /// </summary>
        private TreeViewManager treeViewManager;
        private CtrlTEModelloRTF ctrlTEModelloRTF;
        private Splitter splitBar;
        private PanelControl pnlMain;
        private PanelControl pnlLeft;
        private TreeView tvDocumento;
        private BarManager barManager;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        /// <summary>
        /// Toolbar and popup-menu items; the constructor later sets the Tag, Enabled and Visibility
        /// of the plant-type "add" buttons among them.
        /// </summary>
        private BarButtonItem tbAggiungiCertificazione;
        private BarButtonItem tbAggiungiTavola;
        private BarButtonItem tbAggiungiQuadro;
        private BarButtonItem tbAggiungiAllegato;
        private BarButtonItem tbEliminaNodo;
        private BarButtonItem tbCreaTavolaDaQuadro;
        private BarSubItem subMenuImpianti;
        private BarButtonItem tbAggiungiTermoidraulico;
        private BarButtonItem tbAggiungiElettricoCivile;
        private BarButtonItem tbAggiungiElettricoIndustriale;
        private BarButtonItem tbAggiungiAntincendio;
        private ImageCollection imageCollection;
        private ToolTipController toolTipController;
        private BarButtonItem tbModuliACIG;
        private PopupMenu menuTavole;
        private PopupMenu menuQuadri;
        private PopupMenu menuModuli;
        private PopupMenu menuAllegati;
        private PopupMenu menuImpianti;
        private PopupMenu menuRappotiRTV;
        private BarButtonItem tbModuliBCIG;
        private BarButtonItem btnRapportiRTV;
        private BarButtonItem btnTrasmissioniInail;
        private PopupMenu menuTrasmissioniInail;
        private BarButtonItem tbAggiungiIdraulico;
        private BarButtonItem tbAggiungiImpiantoAntenneTV;
        private BarButtonItem tbAggiungiImpiantoAscensori;
        private BarButtonItem tbAggiungiImpiantoCancelliAutomatici;
        private BarButtonItem tbAggiungiVentilazione;
        private BarButtonItem tbAggiungiTavolaDaSchema;
        private BarButtonItem tbAggiungiGAS;
        private BarButtonItem tbAggiungiRaccoltaR;
        private PanelControl pnlOnDemand;
        private PictureEdit pictureEditOnDemand;
        private BarButtonItem tbAggiungiRivelatori;
        private BarButtonItem tbDuplicaQuadro;
        private BarButtonItem tbAggiungiImpiantoVideoSorveglianza;
        private BarButtonItem tbAggiungiClimatizzazione;
        private BarButtonItem tbAggiungiFotovoltaico;

        #endregion

        /// <summary>
        /// Starts null and is not set anywhere in this control's constructor, so code that reads it
        /// must handle the null case.
        /// </summary>
        private DocManager docManager = null;
        private GruppoPerReplicaSelectedTabEventHandler gruppoPerReplicaSelectedTabEvent;
        /// <summary>
        /// List of input-section controls and the one currently active; the list starts empty and
        /// no section is active until one is chosen.
        /// </summary>
        private List<CtrlSezioneDatiInput> categorieCtrl = new List<CtrlSezioneDatiInput>();
        private CtrlSezioneDatiInput categoriaAttiva = null;
        /// <summary>
        /// State flags with their starting values: the tree is not full screen, no switch is in
        /// progress, and both node selection and its effect are enabled.
        /// </summary>
        private bool treeviewFullScreen = false;
        private bool isSwitching = false;
        private bool selectNodeEnabled = true;
        private bool effectSelection = true;
        /// <summary>
        /// References to specific tree nodes; they start null until the tree is filled.
        /// </summary>
        private TreeNode nodeImpianti = null;
        private TreeNode nodo3708 = null;
        private TreeNode nodoRaccoltaR = null;
        private UserControl currentControl = null;
        /// <summary>
        /// Field initialisers run before the constructor body, so the factory already exists when
        /// InitializeComponent is called.
        /// </summary>
        private UserControlFactory ucFactory = new UserControlFactory();
        /// <summary>
        /// InitializeComponent has to run first, because every later step reads designer-created
        /// fields such as imageCollection, tvDocumento and the bar buttons, and those would still
        /// be null otherwise.
        /// </summary>
        public CtrlDati() {
            InitializeComponent();
            InitializeEvents();
            treeViewManager = new TreeViewManager();

            // Aggiungi le icone dell'Albero
            int IconaDatiGenerali = imageCollection.Images.Add(ResTreeView.DatiGenerali);
            // Images.Add appends and returns the new image's position, so each local holds the
            // index that image gets. For example, if the collection starts empty, the data-general
            // icon gets 0, this one 1 and the next one 2. Any images already in the collection
            // push every index up by that many.
            int IconaCommittente = imageCollection.Images.Add(ResTreeView.Committente);
            int IconaTecnico = imageCollection.Images.Add(ResTreeView.Tecnico);
            int IconaImpresa = imageCollection.Images.Add(ResTreeView.Impresa);
            int IconaSito = imageCollection.Images.Add(ResTreeView.Edificio);
            int IconaImpiantoGenerico = imageCollection.Images.Add(ResTreeView.ImpiantoGenerico);
            int IconaImpiantoElettrico = imageCollection.Images.Add(ResTreeView.ImpiantoElettrico);
            int IconaImpiantoGas = imageCollection.Images.Add(ResTreeView.ImpiantoGas);
            int IconaImpiantoTermoidraulico = imageCollection.Images.Add(ResTreeView.ImpiantoTermotecnico);
            int IconaSezioniDati = imageCollection.Images.Add(ResTreeView.SezioniDati);
            int IconaAllegato = imageCollection.Images.Add(ResTreeView.Allegato);
            int IconaTavola = imageCollection.Images.Add(ResTreeView.Tavola);
            int IconaModelli = imageCollection.Images.Add(ResTreeView.Modello);
            int IconaDocumenti = imageCollection.Images.Add(ResTreeView.Documenti);
            int IconaStampa = imageCollection.Images.Add(ResTreeView.Stampa);
            int IconaNormativa = imageCollection.Images.Add(ResTreeView.Normativa);
            int IconaPrestazioni = imageCollection.Images.Add(ResTreeView.PrestazioniV3);
            int IconaQuadri = imageCollection.Images.Add(ResTreeView.Quadri);
            int IconaConformitaQuadri = imageCollection.Images.Add(ResTreeView.ConformitaQuadri);
            int IconaConformitaQuadro = imageCollection.Images.Add(ResTreeView.ConformitaQuadro);
            int IconaTrasmissioniInail = imageCollection.Images.Add(ResTreeView.TrasmissioniINAIL);
            int IconaTrasmissioneInail = imageCollection.Images.Add(ResTreeView.TrasmissioneINAIL);
            int IconaCategorie = imageCollection.Images.Add(ResTreeView.Modelli);
            int IconaAntincendio = imageCollection.Images.Add(ResTreeView.ImpiantoAntincendio);
            int IconaIdraulico = imageCollection.Images.Add(ResTreeView.ImpiantoIdraulico);
            int IconaVentilazione = imageCollection.Images.Add(ResTreeView.ImpiantoVentilazione);
            int IconaImpiantoAscensori = imageCollection.Images.Add(ResTreeView.ImpiantoAscensori);
            int IconaImpiantoCancelliAutomatici = imageCollection.Images.Add(ResTreeView.ImpiantoCancelliAutomatici);
            int IconaImpiantoTelecomunicazioni= imageCollection.Images.Add(ResTreeView.ImpiantoAntenne);
            int IconaTavolaFolder = imageCollection.Images.Add(ResTreeView.TavoleFolder);
            int IconaAllegatiFolder = imageCollection.Images.Add(ResTreeView.Allegati);
            int IconaAllegatiRelazioneV3 = imageCollection.Images.Add(ResTreeView.RelazioneV3);
            int IconaImpiantoNonDisponibile = imageCollection.Images.Add(ResTreeView.ImpiantoNonDisponibile);
            int IconaFileModulo = imageCollection.Images.Add(ResTreeView.ACIG);
            int IconaRapportoV1 = imageCollection.Images.Add(ResTreeView.BCIG);
            int IconaRTV = imageCollection.Images.Add(ResTreeView.RTV);
            int IconaDocumentiRTF = imageCollection.Images.Add(ResTreeView.ImpiantoRilevatori);
            int IconaRaccoltaR = imageCollection.Images.Add(ResTreeView.RaccoltaR);
            int IconaImpiantoVideosorveglianza = imageCollection.Images.Add(ResTreeView.ImpiantoVideosorveglianza);
            int IconaImpiantoClimatizzazione = imageCollection.Images.Add(ResTreeView.ImpiantoClimatizzazione);
            int IconaImpiantoFotovoltaico = imageCollection.Images.Add(ResTreeView.ImpiantoFotovoltaico);

            // TreeView.ImageList needs a System.Windows.Forms.ImageList, not a DevExpress
            // collection, so the images are copied one by one in the same order. Keeping that
            // order means an index returned by Add above points to the same picture in this list.
            ImageList list = new ImageList();
            foreach (Image icon in imageCollection.Images) {
                list.Images.Add(icon);
            }

            // Assigning the list lets tree nodes pick their icon by ImageIndex, using the indices
            // computed above.
            tvDocumento.ImageList = list;

            // Tags
            tbAggiungiAntincendio.Tag = TipoCertificazione.IMPIANTO_ANTINCENDIO;
            // The Tag links each "add" button to the TipoCertificazione it creates, so a shared
            // click handler can read the type from the clicked item. The industrial electrical
            // button gets no tag here.
            tbAggiungiTermoidraulico.Tag = TipoCertificazione.IMPIANTO_TERMOIDRAULICO;
            tbAggiungiElettricoCivile.Tag = TipoCertificazione.IMPIANTO_ELETTRICO;
            tbAggiungiClimatizzazione.Tag = TipoCertificazione.IMPIANTO_CLIMATIZZAZIONE;
            tbAggiungiIdraulico.Tag = TipoCertificazione.IMPIANTO_IDROSANITARIO;
            tbAggiungiImpiantoAntenneTV.Tag = TipoCertificazione.IMPIANTO_ANTENNE_TV;
            tbAggiungiImpiantoAscensori.Tag = TipoCertificazione.IMPIANTO_SOLLEVAMENTO;
            tbAggiungiImpiantoCancelliAutomatici.Tag = TipoCertificazione.IMPIANTO_CANCELLO_BARRIERE;
            tbAggiungiVentilazione.Tag = TipoCertificazione.IMPIANTO_VENTILAZIONE;
            tbAggiungiGAS.Tag = TipoCertificazione.IMPIANTO_GAS;
            tbAggiungiRaccoltaR.Tag = TipoCertificazione.RACCOLTA_R;
            tbAggiungiRivelatori.Tag = TipoCertificazione.IMPIANTO_RIVELATORI;
            tbAggiungiImpiantoVideoSorveglianza.Tag = TipoCertificazione.IMPIANTO_VIDEOSORVEGLIAZA;
            tbAggiungiFotovoltaico.Tag = TipoCertificazione.IMPIANTO_FOTOVOLTAICO;


            // Licenze Impianti
            if (!Praticus.Global.Core.License.IsModuloImpiantoElettricoAttivo) {
                // The license flags are checked only once, during construction; if a license
                // changes later, these buttons keep the state they got here until another instance
                // is created. When the electrical module is off, seven buttons are disabled: both
                // electrical types, TV antennas, lifts, automatic gates, photovoltaic and video
                // surveillance.
                tbAggiungiElettricoCivile.Enabled
                    = tbAggiungiElettricoIndustriale.Enabled
                    = tbAggiungiImpiantoAntenneTV.Enabled
                    = tbAggiungiImpiantoAscensori.Enabled
                    = tbAggiungiImpiantoCancelliAutomatici.Enabled
                    = tbAggiungiFotovoltaico.Enabled
                    = tbAggiungiImpiantoVideoSorveglianza.Enabled = false;
            }
            else {
                // When the electrical module is on, the listed buttons are enabled. Video
                // surveillance is not in this list, so it keeps whatever Enabled value it had
                // after InitializeComponent.
                tbAggiungiElettricoCivile.Enabled
                    = tbAggiungiElettricoIndustriale.Enabled
                    = tbAggiungiImpiantoAntenneTV.Enabled
                    = tbAggiungiImpiantoAscensori.Enabled
                    = tbAggiungiImpiantoCancelliAutomatici.Enabled
                    = tbAggiungiFotovoltaico.Enabled = true;
            }

            // The thermo-hydraulic license controls six buttons together: gas, water,
            // thermo-hydraulic, ventilation, air conditioning and the R collection.
            if (!Praticus.Global.Core.License.IsModuloImpiantoTermoidraulicoAttivo) {
                tbAggiungiGAS.Enabled
                    = tbAggiungiIdraulico.Enabled
                    = tbAggiungiTermoidraulico.Enabled
                    = tbAggiungiVentilazione.Enabled
                    = tbAggiungiClimatizzazione.Enabled
                    = tbAggiungiRaccoltaR.Enabled = false;
            }
            else {
                // When the thermo-hydraulic license is on, all six of those buttons are enabled.
                tbAggiungiGAS.Enabled
                    = tbAggiungiIdraulico.Enabled
                    = tbAggiungiTermoidraulico.Enabled
                    = tbAggiungiVentilazione.Enabled
                    = tbAggiungiClimatizzazione.Enabled
                    = tbAggiungiRaccoltaR.Enabled = true;
            }

            // The fire-protection license controls two buttons together: fire protection and
            // detectors.
            if (!Praticus.Global.Core.License.IsModuloImpiantoAntincendioAttivo) {
                tbAggiungiAntincendio.Enabled = tbAggiungiRivelatori.Enabled = false;
            }
            else {
                tbAggiungiAntincendio.Enabled = tbAggiungiRivelatori.Enabled = true;
            }

            // Licenze on demand
            tbAggiungiGAS.Visibility = BarItemVisibility.Never;
            // These eight buttons are hidden whatever their license state. Visibility Never
            // removes an item from the bar, while Enabled only greys it out, so the Enabled values
            // set above are kept but have no visible effect. They would matter only if some later
            // code makes these items visible again.
            tbAggiungiTermoidraulico.Visibility = BarItemVisibility.Never;
            tbAggiungiIdraulico.Visibility = BarItemVisibility.Never;
            tbAggiungiVentilazione.Visibility = BarItemVisibility.Never;
            tbAggiungiRaccoltaR.Visibility = BarItemVisibility.Never;
            tbAggiungiAntincendio.Visibility = BarItemVisibility.Never;
            tbAggiungiRivelatori.Visibility = BarItemVisibility.Never;
            // This is the last constructor step. The Tag values set earlier stay on these buttons
            // even though the buttons are now hidden.
            tbAggiungiClimatizzazione.Visibility = BarItemVisibility.Never;
        }
    }
}
