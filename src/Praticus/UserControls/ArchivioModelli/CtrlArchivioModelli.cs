/*
 * Shows the print-template archive as a tree beside an editor pane, and lets the user add,
 * duplicate and delete user templates. InitTreeView, or InitTreeViewSpecifico for a single
 * subcategory, rebuilds the tree from DataStoreManager.ArchivioModelliAll. The tree has two roots,
 * Default and Personalizzati, each holding certification nodes. The CreaStruttura helpers fill
 * those nodes, and every one of them ends in CreaSottoCategorieModelli. Selecting a node commits
 * the editor, records the node's data in oggettoCorrente and swaps the centre pane and the toolbar
 * states. Each command changes ArchivioModelliUtente, refreshes the merged archive, rebuilds the
 * tree and reselects the affected node through FindNode.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using Praticus.Draw;
using BaseTreeNode = App.Forms.BaseTreeNode;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Praticus.Biz;
using Praticus.Common.ArchivioModelli;
using Praticus.Common.Enums;
using Praticus.Common.Antincendio;
using Praticus.Common.Elettrico;
using Praticus.Common.Termoidraulico;
using Praticus.Event;

namespace Praticus.UserControls.ArchivioModelli
{
    public class CtrlArchivioModelli : CtrlBaseADFPraticus
    {
        #region Fields

        /// <summary>
        /// Creates, finds and removes nodes for tvDocumento. Every tree-building and lookup path in
        /// this control goes through this one instance, which the constructor creates right after
        /// InitializeComponent and before any tree method can run.
        /// </summary>
        private TreeViewManagerArchivioModelli treeViewManagerArchivioModelli;
        private BarManager barManager;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl pnlLeft;
        /// <summary>
        /// Sits between pnlLeft and pnlCenter inside pnlMain, so the width of the tree column can
        /// be dragged.
        /// </summary>
        private System.Windows.Forms.Splitter splitter;
        private DevExpress.XtraEditors.PanelControl pnlCenter;
        private BarButtonItem barButtonItem2;
        /// <summary>
        /// Left-hand tree. The handlers cast its nodes to BaseTreeNode and read Data, so a node
        /// added without the manager would make that cast throw. Data holds a
        /// SuperCategoriaModelli, a certification, a SottoCategoriaModello or a ModelloPerStampa.
        /// </summary>
        private TreeView tvDocumento;
        /// <summary>
        /// Filled first from the designer resource stream in InitializeComponent, then extended in
        /// the constructor. The tree never uses this collection directly, only a copy of it.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollection;
        private BarButtonItem tbDuplicaModello;
        /// <summary>
        /// Right-click menu built from the same three BarButtonItems as the toolbar bar, so
        /// enabling or disabling an item changes it in both places at once.
        /// </summary>
        private PopupMenu menuModello;
        /// <summary>
        /// Editor for one template. It shares pnlCenter bounds with ctrlArchiviModelli. Each
        /// selection path and InitializeCtrl sets one of the two visible and the other hidden.
        /// </summary>
        private CtrlModelloPerStampa ctrlModelloPerStampa;
        /// <summary>
        /// Overview pane, shown whenever the current node is a subcategory, a root or a
        /// certification rather than a model.
        /// </summary>
        private CtrlArchiviModelli ctrlArchiviModelli;
        private BarButtonItem tbEliminaModello;
        /// <summary>
        /// Hosts the toolbar bar at the top of pnlLeft, above the tree, instead of docking it to
        /// the edges of the whole control.
        /// </summary>
        private StandaloneBarDockControl standaloneBarDockControl1;
        private Bar bar;
        private BarButtonItem tbNuovoModello;
        /// <summary>
        /// Data of the node being selected, set only in tvDocumento_BeforeSelect. It stays null
        /// until the first selection, and a tree rebuild leaves it pointing at the old object until
        /// the next selection. NuovoModello, DuplicaPersonalizzaModello and GetModelloSelezionato
        /// all read it.
        /// </summary>
        private object oggettoCorrente = null;
        /// <summary>
        /// Created by the field initializers so they already exist when InitializeComponent calls
        /// BeginInit on them and sets their appearances.
        /// </summary>
        private StyleController sceLabel = new StyleController(), sceLabelNoWrap = new StyleController(), scePanel = new StyleController(), sceLabelTitolo = new StyleController(), sceComboBoxEdit = new StyleController(), sceTextEdit = new StyleController(), sceGroupControl = new StyleController(), sceGroupControlHelp = new StyleController(), sceButton = new StyleController(), linkLavoro = new StyleController();
        /// <summary>
        /// Container that InitializeComponent creates first and passes to barManager,
        /// imageCollection and menuModello. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
                
        #endregion

        #region Constructors

        /// <summary>
        /// Order matters: InitializeComponent creates every control used below. The tree stays
        /// empty after construction, because no tree-building method runs until a caller invokes
        /// InitTreeView or InitTreeViewSpecifico.
        /// </summary>
        public CtrlArchivioModelli()            
        {
            InitializeComponent();

            this.treeViewManagerArchivioModelli = new TreeViewManagerArchivioModelli();

            // These images are appended after those already loaded from the designer resource
            // stream. Their indices therefore follow the stream's images, and the order of these
            // calls fixes each icon's index.
            int cartellaStampaIndex = this.imageCollection.Images.Add(ResTreeView.Stampa);
            int documentoIndex = this.imageCollection.Images.Add(ResTreeView.Documenti);
            int documentoLockIndex = this.imageCollection.Images.Add(ResTreeView.DocumentoLock);
            int folderLockIndex = this.imageCollection.Images.Add(ResTreeView.FolderLock);
            int impiantoAntincendioi = this.imageCollection.Images.Add(ResTreeView.ImpiantoAntincendio);
            int impiantoGasIndex = this.imageCollection.Images.Add(ResTreeView.ImpiantoGas);
            int impiantoIdraulicoIndex = this.imageCollection.Images.Add(ResTreeView.ImpiantoIdraulico);
            int impiantoElettricoIndex = this.imageCollection.Images.Add(ResTreeView.ImpiantoElettrico);
            int impiantoAntenneIndex = this.imageCollection.Images.Add(ResTreeView.ImpiantoAntenne);
            int impiantoAscensoriIndex = this.imageCollection.Images.Add(ResTreeView.ImpiantoAscensori);
            int impiantoVentilazioneIndex = this.imageCollection.Images.Add(ResTreeView.ImpiantoVentilazione);
            int impiantoCancelliIndex = this.imageCollection.Images.Add(ResTreeView.ImpiantoCancelliAutomatici);
            int impiantoRilevatoriIndex = this.imageCollection.Images.Add(ResTreeView.ImpiantoRilevatori);
            int impiantoRaccoltaRIndex = this.imageCollection.Images.Add(ResTreeView.RaccoltaR);
            int impiantoVideosorvegliaIndex = this.imageCollection.Images.Add(ResTreeView.ImpiantoVideosorveglianza);
            int impiantoClimatizzazioneIndex = this.imageCollection.Images.Add(ResTreeView.ImpiantoClimatizzazione);
            int impiantoFotovoltaicoIndex = this.imageCollection.Images.Add(ResTreeView.ImpiantoFotovoltaico);
            int impiantoTermotecnicoIndex = this.imageCollection.Images.Add(ResTreeView.ImpiantoTermotecnico);

            // The WinForms TreeView takes only a System.Windows.Forms.ImageList. The DevExpress
            // collection is copied image by image in the same order, so indices stay the same in
            // both lists.
            System.Windows.Forms.ImageList list = new System.Windows.Forms.ImageList();
            // The ImageList keeps its default image size of 16 by 16 pixels, so any icon of
            // another size is scaled as it is added.
            foreach (System.Drawing.Image image in this.imageCollection.Images)
            {
                list.Images.Add(image);
            }            

            this.tvDocumento.ImageList = list;

            // Set after InitializeComponent, which assigns false. Setting it earlier would be
            // overwritten.
            this.ctrlModelloPerStampa.ArchivioMode = true;
            // Title edits made in the editor reach the tree label through
            // CtrlModelloPerStampa_ModifyModelloEvent, without a rebuild.
            this.ctrlModelloPerStampa.ModifyModelloEvent += new ModifyModelloPerStampaHandler(CtrlModelloPerStampa_ModifyModelloEvent);
            // The editor's customise request for a read-only built-in model is routed to
            // DuplicaPersonalizzaModello through CtrlModelloPerStampa_Event.
            this.ctrlModelloPerStampa.Event += new EventHandler(CtrlModelloPerStampa_Event);
                        
            // Starts with all three commands disabled and the archive overview showing. This is
            // the same state used later when a root or certification node is selected.
            this.InitializeCtrl();
            // Both editors share the same bounds in pnlCenter. Bringing the archive control to the
            // front makes it the visible one until a model is selected.
            this.ctrlArchiviModelli.BringToFront();
        }

        #endregion

        #region Events
        #endregion

        #region Methods
        
        /// <summary>
        /// Rebuilds the whole tree from ArchivioModelliAll. Every certification is added under both
        /// Default and Personalizzati, and only the modules enabled by the licence are included.
        /// Any existing selection and node expansion are discarded.
        /// </summary>
        public void InitTreeView()
        {
            // The editor is returned to editable before the tree is cleared. Read-only is set
            // again only when a built-in model is selected.
            this.ctrlModelloPerStampa.UnSetReadOnly();
            
            // Clearing the nodes does not reset oggettoCorrente, which keeps the object of the
            // last selection until the next BeforeSelect.
            this.tvDocumento.Nodes.Clear();
            var superCategoriaDefault = new SuperCategoriaModelli { TipoModello = SuperCategoriaModelloPerStampa.Default, };
            var superCategoriaPersonalizzati = new SuperCategoriaModelli { TipoModello = SuperCategoriaModelloPerStampa.Personalizzati, };

            // Default is added first, so it is always the top root and Personalizzati the second.
            var nodeDefault = this.treeViewManagerArchivioModelli.AddNode(this.tvDocumento, superCategoriaDefault);
            var nodePersonalizzati = this.treeViewManagerArchivioModelli.AddNode(this.tvDocumento, superCategoriaPersonalizzati);

            #region Antincendio

            // Each module block adds a certification node under both roots, fills both, then
            // prunes the Personalizzati copy. A module disabled by the licence adds nothing, and
            // with all three modules disabled only the two empty roots remain.
            if (Global.Core.License.IsModuloImpiantoAntincendioAttivo)
            {
                // Here the two branches get separate certification instances whose
                // TipoCertificazione is not set. CreaStrutturaAntincendio receives the type as an
                // explicit argument instead.
                var nodeAntincendio = this.treeViewManagerArchivioModelli.AddNode(nodeDefault, new CertificazioneImpiantoAntincendio());
                var nodeAntincendioPersonalizzati = this.treeViewManagerArchivioModelli.AddNode(nodePersonalizzati, new CertificazioneImpiantoAntincendio());

                this.CreaStrutturaAntincendio(nodeAntincendio, nodeAntincendioPersonalizzati, TipoCertificazione.IMPIANTO_ANTINCENDIO);
                this.RipulisciPersonalizzati(nodeAntincendioPersonalizzati);

                // Detector systems reuse the same five fire-protection subcategories, but with
                // TipoCertificazione.IMPIANTO_RIVELATORI and their own certification class.
                var nodeRilevatori = this.treeViewManagerArchivioModelli.AddNode(nodeDefault, new CertificazioneImpiantoRivelatori());
                var nodeRilevatoriPersonalizzati = this.treeViewManagerArchivioModelli.AddNode(nodePersonalizzati, new CertificazioneImpiantoRivelatori());

                this.CreaStrutturaAntincendio(nodeRilevatori, nodeRilevatoriPersonalizzati, TipoCertificazione.IMPIANTO_RIVELATORI);
                this.RipulisciPersonalizzati(nodeRilevatoriPersonalizzati);
            }

            #endregion

            #region Termoidraulico

            if (Global.Core.License.IsModuloImpiantoTermoidraulicoAttivo)
            {
                // Six certifications follow: gas with its own eleven subcategories, four systems
                // that go through CreaStrutturaImpianto, and Raccolta R with a single subcategory.
                var certificazioneGas = new CertificazioneImpiantoTermoidraulico() { TipoCertificazione = TipoCertificazione.IMPIANTO_GAS, };
                var imNode = this.treeViewManagerArchivioModelli.AddNode(nodeDefault, certificazioneGas);
                // The same certification instance is data for both the Default and the
                // Personalizzati node.
                var imNodePersonalizzati = this.treeViewManagerArchivioModelli.AddNode(nodePersonalizzati, certificazioneGas);
                this.CreaStrutturaGas(imNode, imNodePersonalizzati);
                this.RipulisciPersonalizzati(imNodePersonalizzati);

                var certificazioneTermoidraulico = new CertificazioneImpiantoTermoidraulico() { TipoCertificazione = TipoCertificazione.IMPIANTO_TERMOIDRAULICO, };
                var imNode1 = this.treeViewManagerArchivioModelli.AddNode(nodeDefault, certificazioneTermoidraulico);
                var imNodePersonalizzati1 = this.treeViewManagerArchivioModelli.AddNode(nodePersonalizzati, certificazioneTermoidraulico);
                // For IMPIANTO_TERMOIDRAULICO, CreaStrutturaImpianto loads six subcategories: the
                // five common ones plus LibrettoImpianto. The idrosanitario, ventilazione and
                // climatizzazione certifications that follow get only the five.
                this.CreaStrutturaImpianto(
                    imNode1, imNodePersonalizzati1, CategoriaModelloPerStampa.TermoIdraulico, TipoCertificazione.IMPIANTO_TERMOIDRAULICO);
                this.RipulisciPersonalizzati(imNodePersonalizzati1);

                var certificazioneIdrosanitario = new CertificazioneImpiantoTermoidraulico() { TipoCertificazione = TipoCertificazione.IMPIANTO_IDROSANITARIO, };
                var imNode2 = this.treeViewManagerArchivioModelli.AddNode(nodeDefault, certificazioneIdrosanitario);
                var imNodePersonalizzati2 = this.treeViewManagerArchivioModelli.AddNode(nodePersonalizzati, certificazioneIdrosanitario);
                this.CreaStrutturaImpianto(
                    imNode2, imNodePersonalizzati2, CategoriaModelloPerStampa.TermoIdraulico, TipoCertificazione.IMPIANTO_IDROSANITARIO);
                this.RipulisciPersonalizzati(imNodePersonalizzati2);

                var certificazioneVentilazione = new CertificazioneImpiantoTermoidraulico() { TipoCertificazione = TipoCertificazione.IMPIANTO_VENTILAZIONE, };
                var imNode3 = this.treeViewManagerArchivioModelli.AddNode(nodeDefault, certificazioneVentilazione);
                var imNodePersonalizzati3 = this.treeViewManagerArchivioModelli.AddNode(nodePersonalizzati, certificazioneVentilazione);
                this.CreaStrutturaImpianto(
                    imNode3, imNodePersonalizzati3, CategoriaModelloPerStampa.TermoIdraulico, TipoCertificazione.IMPIANTO_VENTILAZIONE);
                this.RipulisciPersonalizzati(imNodePersonalizzati3);

                var certificazioneClimatizzazione = new CertificazioneImpiantoTermoidraulico() { TipoCertificazione = TipoCertificazione.IMPIANTO_CLIMATIZZAZIONE, };
                var imNode4 = this.treeViewManagerArchivioModelli.AddNode(nodeDefault, certificazioneClimatizzazione);
                var imNodePersonalizzati4 = this.treeViewManagerArchivioModelli.AddNode(nodePersonalizzati, certificazioneClimatizzazione);
                this.CreaStrutturaImpianto(
                    imNode4, imNodePersonalizzati4, CategoriaModelloPerStampa.TermoIdraulico, TipoCertificazione.IMPIANTO_CLIMATIZZAZIONE);
                this.RipulisciPersonalizzati(imNodePersonalizzati4);

                var certificazioneRaccoltaR = new CertificazioneImpiantoTermoidraulico() { TipoCertificazione = TipoCertificazione.RACCOLTA_R, };
                var imNode5 = this.treeViewManagerArchivioModelli.AddNode(nodeDefault, certificazioneRaccoltaR);
                var imNodePersonalizzati5 = this.treeViewManagerArchivioModelli.AddNode(nodePersonalizzati, certificazioneRaccoltaR);
                // RaccoltaR has a single subcategory, so this certification node under
                // Personalizzati survives pruning only if the user has at least one Raccolta R
                // template.
                this.CreaStrutturaRaccoltaR(imNode5, imNodePersonalizzati5, CategoriaModelloPerStampa.TermoIdraulico, TipoCertificazione.RACCOLTA_R);
                this.RipulisciPersonalizzati(imNodePersonalizzati5);
            }

            #endregion

            #region Elettrico

            if (Global.Core.License.IsModuloImpiantoElettricoAttivo)
            {
                // Each of the six electrical certifications gets the five common subcategories
                // plus AttestazioneBandaUltraLarga. That is six CreaSottoCategorieModelli calls
                // per certification, and thirty-six for the whole block.
                var certificazioneElettrico = new CertificazioneImpiantoElettrico() { TipoCertificazione = TipoCertificazione.IMPIANTO_ELETTRICO, };
                var imNode = this.treeViewManagerArchivioModelli.AddNode(nodeDefault, certificazioneElettrico);
                var imNodePersonalizzati = this.treeViewManagerArchivioModelli.AddNode(nodePersonalizzati, certificazioneElettrico);
                this.CreaStrutturaImpianto(imNode, imNodePersonalizzati, CategoriaModelloPerStampa.Elettrico, TipoCertificazione.IMPIANTO_ELETTRICO);
                this.RipulisciPersonalizzati(imNodePersonalizzati);

                var certificazioneAntenne = new CertificazioneImpiantoElettrico() { TipoCertificazione = TipoCertificazione.IMPIANTO_ANTENNE_TV, };
                var imNode1 = this.treeViewManagerArchivioModelli.AddNode(nodeDefault, certificazioneAntenne);
                var imNodePersonalizzati1 = this.treeViewManagerArchivioModelli.AddNode(nodePersonalizzati, certificazioneAntenne);
                this.CreaStrutturaImpianto(imNode1, imNodePersonalizzati1, CategoriaModelloPerStampa.Elettrico, TipoCertificazione.IMPIANTO_ANTENNE_TV);
                this.RipulisciPersonalizzati(imNodePersonalizzati1);

                var certificazioneCancello = new CertificazioneImpiantoElettrico() { TipoCertificazione = TipoCertificazione.IMPIANTO_CANCELLO_BARRIERE, };
                var imNode2 = this.treeViewManagerArchivioModelli.AddNode(nodeDefault, certificazioneCancello);
                var imNodePersonalizzati2 = this.treeViewManagerArchivioModelli.AddNode(nodePersonalizzati, certificazioneCancello);
                this.CreaStrutturaImpianto(imNode2, imNodePersonalizzati2, CategoriaModelloPerStampa.Elettrico, TipoCertificazione.IMPIANTO_CANCELLO_BARRIERE);
                this.RipulisciPersonalizzati(imNodePersonalizzati2);

                var certificazioneSollevamento = new CertificazioneImpiantoElettrico() { TipoCertificazione = TipoCertificazione.IMPIANTO_SOLLEVAMENTO, };
                var imNode3 = this.treeViewManagerArchivioModelli.AddNode(nodeDefault, certificazioneSollevamento);
                var imNodePersonalizzati3 = this.treeViewManagerArchivioModelli.AddNode(nodePersonalizzati, certificazioneSollevamento);
                this.CreaStrutturaImpianto(imNode3, imNodePersonalizzati3, CategoriaModelloPerStampa.Elettrico, TipoCertificazione.IMPIANTO_SOLLEVAMENTO);
                this.RipulisciPersonalizzati(imNodePersonalizzati3);

                var certificazioneVideosorveglianza = new CertificazioneImpiantoElettrico() { TipoCertificazione = TipoCertificazione.IMPIANTO_VIDEOSORVEGLIAZA, };
                var imNode4 = this.treeViewManagerArchivioModelli.AddNode(nodeDefault, certificazioneVideosorveglianza);
                var imNodePersonalizzati4 = this.treeViewManagerArchivioModelli.AddNode(nodePersonalizzati, certificazioneVideosorveglianza);
                this.CreaStrutturaImpianto(imNode4, imNodePersonalizzati4, CategoriaModelloPerStampa.Elettrico, TipoCertificazione.IMPIANTO_VIDEOSORVEGLIAZA);
                this.RipulisciPersonalizzati(imNodePersonalizzati4);

                var certificazioneFotovoltaico = new CertificazioneImpiantoElettrico() { TipoCertificazione = TipoCertificazione.IMPIANTO_FOTOVOLTAICO, };
                var imNode5 = this.treeViewManagerArchivioModelli.AddNode(nodeDefault, certificazioneFotovoltaico);
                var imNodePersonalizzati5 = this.treeViewManagerArchivioModelli.AddNode(nodePersonalizzati, certificazioneFotovoltaico);
                this.CreaStrutturaImpianto(imNode5, imNodePersonalizzati5, CategoriaModelloPerStampa.Elettrico, TipoCertificazione.IMPIANTO_FOTOVOLTAICO);
                this.RipulisciPersonalizzati(imNodePersonalizzati5);
            }

            #endregion
        }

        /// <summary>
        /// Shows only one subcategory of one certification, fully expanded. A categoria outside the
        /// three handled values leaves just the two root nodes.
        /// </summary>
        public void InitTreeViewSpecifico(SuperCategoriaModelli superCategoria ,CategoriaModelloPerStampa categoria, SottoCategoriaModelloPerStampa sottoCategoria, TipoCertificazione tipoCertificazione)
        {
            // Same reset as in InitTreeView, so a read-only state left by an earlier built-in
            // model does not carry over into the narrowed tree.
            this.ctrlModelloPerStampa.UnSetReadOnly();

            this.tvDocumento.Nodes.Clear();
            var superCategoriaDefault = new SuperCategoriaModelli { TipoModello = SuperCategoriaModelloPerStampa.Default, };
            var superCategoriaPersonalizzati = new SuperCategoriaModelli { TipoModello = SuperCategoriaModelloPerStampa.Personalizzati, };
            var nodeDefault = this.treeViewManagerArchivioModelli.AddNode(this.tvDocumento, superCategoriaDefault);
            var nodePersonalizzati = this.treeViewManagerArchivioModelli.AddNode(this.tvDocumento, superCategoriaPersonalizzati);

            // The certification nodes here get separate instances, with TipoCertificazione taken
            // from the parameter. Only the one requested subcategory is loaded, instead of the
            // full structure.
            if (categoria == CategoriaModelloPerStampa.Antincendio)
            {
                var nodeAntincendio1 = this.treeViewManagerArchivioModelli.AddNode(
                    nodeDefault, new CertificazioneImpiantoAntincendio() { TipoCertificazione = tipoCertificazione });
                var nodeAntincendioPersonalizzati1 = this.treeViewManagerArchivioModelli.AddNode(
                    nodePersonalizzati, new CertificazioneImpiantoAntincendio() { TipoCertificazione = tipoCertificazione });
                this.CreaSottoCategorieModelli(nodeAntincendio1, nodeAntincendioPersonalizzati1, categoria, sottoCategoria, tipoCertificazione);
                // If the subcategory has no user templates, CreaSottoCategorieModelli added no
                // child here. The node is then removed, and the Personalizzati root is left with
                // no children.
                this.RipulisciPersonalizzati(nodeAntincendioPersonalizzati1);
                // ExpandAll runs only inside a handled branch, so for an unhandled categoria the
                // two roots stay collapsed.
                this.tvDocumento.ExpandAll();
            }
            else if (categoria == CategoriaModelloPerStampa.TermoIdraulico)
            {
                var nodeTermoIdraulico = this.treeViewManagerArchivioModelli.AddNode(
                    nodeDefault, new CertificazioneImpiantoTermoidraulico() { TipoCertificazione = tipoCertificazione });
                var nodeTermoIdraulicoPersonalizzati = this.treeViewManagerArchivioModelli.AddNode(
                    nodePersonalizzati, new CertificazioneImpiantoTermoidraulico() { TipoCertificazione = tipoCertificazione });
                this.CreaSottoCategorieModelli(nodeTermoIdraulico, nodeTermoIdraulicoPersonalizzati, categoria, sottoCategoria, tipoCertificazione);
                this.RipulisciPersonalizzati(nodeTermoIdraulicoPersonalizzati);
                this.tvDocumento.ExpandAll();
            }
            else if (categoria == CategoriaModelloPerStampa.Elettrico)
            {
                var nodeElettrico = this.treeViewManagerArchivioModelli.AddNode(
                    nodeDefault, new CertificazioneImpiantoElettrico() { TipoCertificazione = tipoCertificazione });
                var nodeElettricoPersonalizzati = this.treeViewManagerArchivioModelli.AddNode(
                    nodePersonalizzati, new CertificazioneImpiantoElettrico() { TipoCertificazione = tipoCertificazione });
                this.CreaSottoCategorieModelli(nodeElettrico, nodeElettricoPersonalizzati, categoria, sottoCategoria, tipoCertificazione);
                this.RipulisciPersonalizzati(nodeElettricoPersonalizzati);
                this.tvDocumento.ExpandAll();
            }
        }

        /// <summary>
        /// Saves the editor's pending changes into the model it holds. tvDocumento_BeforeSelect
        /// calls it before every selection change.
        /// </summary>
        public override void Commit()
        {
            this.ctrlModelloPerStampa.Commit();
        }

        /// <summary>
        /// Returns null unless the current tree object is a model.
        /// </summary>
        public ModelloPerStampa GetModelloSelezionato()
        {
            return this.oggettoCorrente as ModelloPerStampa;
        }

        /// <summary>
        /// Removes a certification node under Personalizzati that ended up with no children. This
        /// keeps the user branch free of empty certification folders. It must run after every
        /// CreaStruttura call for that node, or the count is taken too early.
        /// </summary>
        private void RipulisciPersonalizzati(BaseTreeNode node)
        {
            // Only direct children are counted. Example: a Personalizzati certification node for
            // which no subcategory produced a user model has zero children and is removed. A
            // single user model in any of its subcategories keeps it, through that subcategory's
            // folder node.
            if (node.Nodes.Count < 1)
                this.treeViewManagerArchivioModelli.RemoveNode(node);
        }

        /// <summary>
        /// Loads the models of one subcategory. Defaults go under nodeRiservati and user models go
        /// under a subcategory node in nodePersonalizzati.
        /// </summary>
        private void CreaSottoCategorieModelli(
            BaseTreeNode nodeRiservati,
            BaseTreeNode nodePersonalizzati,
            CategoriaModelloPerStampa categoria,
            SottoCategoriaModelloPerStampa sottoCategoria,
            TipoCertificazione tipoCertificazione)
        {
            // The list holds every model GetModelli returns for this category, subcategory and
            // certification, defaults included. This same object becomes the Data of the
            // Personalizzati subcategory node when one is created.
            var sottoCategoria1 = new SottoCategoriaModello
            {
                CategoriaModelloStampa = categoria,
                SottoCategoriaModelloStampa = sottoCategoria,
                TipoCertificazioneImpianto = tipoCertificazione,
                ModelliPerStampa = DataStoreManager.ArchivioModelliAll.GetModelli(categoria, sottoCategoria, tipoCertificazione),
            };

            // The user's subcategory node is created lazily, on the first non-default model. A
            // subcategory with no user templates therefore adds nothing under the Personalizzati
            // branch. Default models, by contrast, hang directly off the certification node, with
            // no subcategory node between them.
            BaseTreeNode nodePersonalizzati2 = null;            
            // Nodes keep the order of the list, and defaults from successive calls pile up under
            // the same certification node. Example: CreaStrutturaImpianto loads
            // DichiarazioneConformita first, so its defaults are the first children, followed by
            // those of RelazioneTipologica.
            foreach (ModelloPerStampa modello in sottoCategoria1.ModelliPerStampa)
            {
                if (modello.Proprieta.IsDefault)
                {
                    this.treeViewManagerArchivioModelli.AddNode(nodeRiservati, modello);
                }
                else
                {
                    if (nodePersonalizzati2 == null)
                        nodePersonalizzati2 = this.treeViewManagerArchivioModelli.AddNode(nodePersonalizzati, sottoCategoria1);
                    var nodeStandard = this.treeViewManagerArchivioModelli.AddNode(nodePersonalizzati2, modello);
                }
            }
        }

        /// <summary>
        /// Loads five fire-protection subcategories in a fixed order. The call order becomes the
        /// sibling order in both branches. It is used for both IMPIANTO_ANTINCENDIO and
        /// IMPIANTO_RIVELATORI.
        /// </summary>
        private void CreaStrutturaAntincendio(
            BaseTreeNode nodeImpiantoRiservati,
            BaseTreeNode nodeImpiantoPersonalizzati,
            TipoCertificazione tipoCertificazione)
        {
            CreaSottoCategorieModelli(
                nodeImpiantoRiservati,
                nodeImpiantoPersonalizzati,
                CategoriaModelloPerStampa.Antincendio,
                SottoCategoriaModelloPerStampa.DichiarazioneConformita,
                tipoCertificazione);
            CreaSottoCategorieModelli(
                nodeImpiantoRiservati,
                nodeImpiantoPersonalizzati,
                CategoriaModelloPerStampa.Antincendio,
                SottoCategoriaModelloPerStampa.RelazioneTipologica,
                tipoCertificazione);
            CreaSottoCategorieModelli(
                nodeImpiantoRiservati,
                nodeImpiantoPersonalizzati,
                CategoriaModelloPerStampa.Antincendio,
                SottoCategoriaModelloPerStampa.RelazioneTecnica,
                tipoCertificazione);
            CreaSottoCategorieModelli(
                nodeImpiantoRiservati,
                nodeImpiantoPersonalizzati,
                CategoriaModelloPerStampa.Antincendio,
                SottoCategoriaModelloPerStampa.VerificheEProve,
                tipoCertificazione);
            CreaSottoCategorieModelli(
                nodeImpiantoRiservati,
                nodeImpiantoPersonalizzati,
                CategoriaModelloPerStampa.Antincendio,
                SottoCategoriaModelloPerStampa.LibrettoUsoManutenzione,
                tipoCertificazione);
        }

        /// <summary>
        /// Gas-specific structure with eleven subcategories, all for
        /// TipoCertificazione.IMPIANTO_GAS under the TermoIdraulico category. It does not go
        /// through CreaStrutturaImpianto.
        /// </summary>
        private void CreaStrutturaGas(
            BaseTreeNode nodeImpiantoRiservati,
            BaseTreeNode nodeImpiantoPersonalizzati)
        {
            CreaSottoCategorieModelli(
                nodeImpiantoRiservati,
                nodeImpiantoPersonalizzati,
                CategoriaModelloPerStampa.TermoIdraulico,
                SottoCategoriaModelloPerStampa.DichiarazioneConformita,
                TipoCertificazione.IMPIANTO_GAS);
            CreaSottoCategorieModelli(
                nodeImpiantoRiservati,
                nodeImpiantoPersonalizzati,
                CategoriaModelloPerStampa.TermoIdraulico,
                SottoCategoriaModelloPerStampa.RelazioneTipologica,
                TipoCertificazione.IMPIANTO_GAS);
            CreaSottoCategorieModelli(
                nodeImpiantoRiservati,
                nodeImpiantoPersonalizzati,
                CategoriaModelloPerStampa.TermoIdraulico,
                SottoCategoriaModelloPerStampa.RelazioneTipologicaDescrittiva,
                TipoCertificazione.IMPIANTO_GAS);
            CreaSottoCategorieModelli(
                nodeImpiantoRiservati,
                nodeImpiantoPersonalizzati,
                CategoriaModelloPerStampa.TermoIdraulico,
                SottoCategoriaModelloPerStampa.AllegatiCIG,
                TipoCertificazione.IMPIANTO_GAS);
            CreaSottoCategorieModelli(
                nodeImpiantoRiservati,
                nodeImpiantoPersonalizzati,
                CategoriaModelloPerStampa.TermoIdraulico,
                SottoCategoriaModelloPerStampa.DichiarazioneProgettista,
                TipoCertificazione.IMPIANTO_GAS);
            CreaSottoCategorieModelli(
                nodeImpiantoRiservati,
                nodeImpiantoPersonalizzati,
                CategoriaModelloPerStampa.TermoIdraulico,
                SottoCategoriaModelloPerStampa.RapportoTecnicaCompatibilita,
                TipoCertificazione.IMPIANTO_GAS);
            CreaSottoCategorieModelli(
                nodeImpiantoRiservati,
                nodeImpiantoPersonalizzati,
                CategoriaModelloPerStampa.TermoIdraulico,
                SottoCategoriaModelloPerStampa.AllegatiAEEG,
                TipoCertificazione.IMPIANTO_GAS);
            CreaSottoCategorieModelli(
                nodeImpiantoRiservati,
                nodeImpiantoPersonalizzati,
                CategoriaModelloPerStampa.TermoIdraulico,
                SottoCategoriaModelloPerStampa.RelazioneTecnica,
                TipoCertificazione.IMPIANTO_GAS);
            CreaSottoCategorieModelli(
                nodeImpiantoRiservati,
                nodeImpiantoPersonalizzati,
                CategoriaModelloPerStampa.TermoIdraulico,
                SottoCategoriaModelloPerStampa.LibrettoUsoManutenzione,
                TipoCertificazione.IMPIANTO_GAS);
            CreaSottoCategorieModelli(
                nodeImpiantoRiservati,
                nodeImpiantoPersonalizzati,
                CategoriaModelloPerStampa.TermoIdraulico,
                SottoCategoriaModelloPerStampa.VerificheEProve,
                TipoCertificazione.IMPIANTO_GAS);
            CreaSottoCategorieModelli(
                nodeImpiantoRiservati,
                nodeImpiantoPersonalizzati,
                CategoriaModelloPerStampa.TermoIdraulico,
                SottoCategoriaModelloPerStampa.LibrettoImpianto,
                TipoCertificazione.IMPIANTO_GAS);
        }

        /// <summary>
        /// Common structure for the thermo-hydraulic certifications other than gas and Raccolta R,
        /// and for every electrical one. Five subcategories are always loaded, with one more for
        /// Elettrico or for IMPIANTO_TERMOIDRAULICO, so each certification gets five or six.
        /// </summary>
        private void CreaStrutturaImpianto(
            BaseTreeNode nodeImpiantoRiservati,
            BaseTreeNode nodeImpiantoPersonalizzati,
            CategoriaModelloPerStampa categoria,
            TipoCertificazione tipoCertificazione)
        {
            CreaSottoCategorieModelli(
                nodeImpiantoRiservati,
                nodeImpiantoPersonalizzati,
                categoria,
                SottoCategoriaModelloPerStampa.DichiarazioneConformita,
                tipoCertificazione);
            CreaSottoCategorieModelli(
                nodeImpiantoRiservati,
                nodeImpiantoPersonalizzati,
                categoria,
                SottoCategoriaModelloPerStampa.RelazioneTipologica,
                tipoCertificazione);
            CreaSottoCategorieModelli(
                nodeImpiantoRiservati,
                nodeImpiantoPersonalizzati,
                categoria,
                SottoCategoriaModelloPerStampa.RelazioneTecnica,
                tipoCertificazione);
            CreaSottoCategorieModelli(
                 nodeImpiantoRiservati,
                 nodeImpiantoPersonalizzati,
                 categoria,
                 SottoCategoriaModelloPerStampa.LibrettoUsoManutenzione,
                 tipoCertificazione);
            CreaSottoCategorieModelli(
                nodeImpiantoRiservati,
                nodeImpiantoPersonalizzati,
                categoria,
                SottoCategoriaModelloPerStampa.VerificheEProve,
                tipoCertificazione);
            // Ultra-broadband attestation applies to every electrical certification.
            if (categoria == CategoriaModelloPerStampa.Elettrico)
                this.CreaSottoCategorieModelli(
                    nodeImpiantoRiservati,
                    nodeImpiantoPersonalizzati,
                    categoria,
                    SottoCategoriaModelloPerStampa.AttestazioneBandaUltraLarga,
                    tipoCertificazione);
            // LibrettoImpianto is added only for IMPIANTO_TERMOIDRAULICO. Gas gets it separately
            // in CreaStrutturaGas.
            if (tipoCertificazione == TipoCertificazione.IMPIANTO_TERMOIDRAULICO)
                this.CreaSottoCategorieModelli(
                    nodeImpiantoRiservati,
                    nodeImpiantoPersonalizzati,
                    categoria,
                    SottoCategoriaModelloPerStampa.LibrettoImpianto,
                    tipoCertificazione);
        }
        
        /// <summary>
        /// Loads only the RaccoltaR subcategory for the given category and certification.
        /// </summary>
        private void CreaStrutturaRaccoltaR(
            BaseTreeNode nodeImpiantoRiservati,
            BaseTreeNode nodeImpiantoPersonalizzati,
            CategoriaModelloPerStampa categoria,
            TipoCertificazione tipoCertificazione)
        {            
            this.CreaSottoCategorieModelli(
                nodeImpiantoRiservati,
                nodeImpiantoPersonalizzati,
                categoria,
                SottoCategoriaModelloPerStampa.RaccoltaR,
                tipoCertificazione);
        }

        /// <summary>
        /// Acts on the current object. A model or a subcategory gives a new user template, while
        /// any other node, or no selection, does nothing. The empty ModelloPerStampa created first
        /// is replaced in both branches.
        /// </summary>
        private void NuovoModello()
        {
            ModelloPerStampa modello = new ModelloPerStampa(); 
            if (this.oggettoCorrente is ModelloPerStampa)
            {
                var modelloCorrente = this.oggettoCorrente as ModelloPerStampa;
                // The new model starts from a clone of the default model for the same category,
                // type and certification. It is not a clone of the selected model. The clone gets
                // a fresh Guid so that FindNode and Remove can tell it apart from its source.
                modello = DataStoreManager.ArchivioModelliAll.GetDefault(
                    modelloCorrente.Proprieta.CategoriaModello, modelloCorrente.Proprieta.TipoModello, modelloCorrente.Proprieta.TipoCertificazione).Clone() as ModelloPerStampa;
                
                // A default must exist for this category, type and certification. If GetDefault
                // returned null, Clone would throw before anything is added to the archive.
                modello.Id = Guid.NewGuid().ToString();
                modello.Proprieta.CategoriaModello = modelloCorrente.Proprieta.CategoriaModello;
                modello.Proprieta.TipoModello = modelloCorrente.Proprieta.TipoModello;
                modello.Proprieta.TipoCertificazione = modelloCorrente.Proprieta.TipoCertificazione;
                modello.Proprieta.SuperCategoriaModello = SuperCategoriaModelloPerStampa.Personalizzati;
                // IsDefault false is what CreaSottoCategorieModelli checks to file the clone in
                // the Personalizzati subcategory folder, rather than directly under the Default
                // certification node.
                modello.Proprieta.IsDefault = false;
                // Emptied so the new template starts with no body, while keeping the other
                // properties of the default.
                modello.Rtf = string.Empty;

                // Add to the user archive, then refresh the merged archive, then rebuild the tree.
                // This order matters because InitTreeView reads ArchivioModelliAll. Without the
                // refresh, the new model would not appear and FindNode would return null.
                DataStoreManager.ArchivioModelliUtente.Modelli.Add(modello);
                DataStoreManager.RefreshArchivioModelliAll();

                // The rebuild collapses the tree and drops the selection, so the new node has to
                // be found again among the fresh nodes.
                this.InitTreeView();
                // Setting SelectedNode fires tvDocumento_BeforeSelect, which commits the editor,
                // makes the new model current and loads it into the editor.
                var node = this.treeViewManagerArchivioModelli.FindNode(modello, this.tvDocumento.Nodes);
                if (node != null)
                    this.tvDocumento.SelectedNode = node;
            }
            else if (this.oggettoCorrente is SottoCategoriaModello)
            {
                // The personalised subcategory key for the selected subcategory, whichever branch
                // it was selected in.
                var sottoCategoriaModello = this.oggettoCorrente as SottoCategoriaModello;
                // Built only as a lookup key for FindNodeSuperCategoria, with the Personalizzati
                // super category and the selected subcategory's values. It never becomes a tree
                // node.
                var superCategoria = new SottoCategoriaModello
                {
                    SuperCategoriaModelloStampa = SuperCategoriaModelloPerStampa.Personalizzati,
                    CategoriaModelloStampa = sottoCategoriaModello.CategoriaModelloStampa,
                    SottoCategoriaModelloStampa = sottoCategoriaModello.SottoCategoriaModelloStampa,
                    TipoCertificazioneImpianto = sottoCategoriaModello.TipoCertificazioneImpianto,
                };
                var node = this.treeViewManagerArchivioModelli.FindNodeSuperCategoria(superCategoria, this.tvDocumento.Nodes);

                var modelloCorrente = this.oggettoCorrente as ModelloPerStampa;
                // A blank model with placeholder texts, filed as a user model in the selected
                // subcategory.
                modello = new ModelloPerStampa { Id = Guid.NewGuid().ToString(), };
                modello.Proprieta.Titolo = "Nuovo modello";
                modello.Proprieta.Descrizione = "Nuovo modello";
                modello.Descrizione = "Nuovo modello";
                modello.Proprieta.CategoriaModello = sottoCategoriaModello.CategoriaModelloStampa;
                // TipoModello holds the subcategory value. This is the same field that GetDefault
                // receives as its second argument in the model branch above.
                modello.Proprieta.TipoModello = sottoCategoriaModello.SottoCategoriaModelloStampa;
                modello.Proprieta.TipoCertificazione = sottoCategoriaModello.TipoCertificazioneImpianto;
                modello.Proprieta.SuperCategoriaModello = SuperCategoriaModelloPerStampa.Personalizzati;
                modello.Proprieta.IsDefault = false;
                modello.Rtf = string.Empty;

                DataStoreManager.ArchivioModelliUtente.Modelli.Add(modello);
                DataStoreManager.RefreshArchivioModelliAll();

                // Same add, refresh, rebuild and reselect sequence as the model branch, so the
                // blank model appears in its subcategory's user folder.
                this.InitTreeView();
                var modelloNode = this.treeViewManagerArchivioModelli.FindNode(modello, this.tvDocumento.Nodes);
                if (modelloNode != null)
                    this.tvDocumento.SelectedNode = modelloNode;
            }
        }


        /// <summary>
        /// Clones the default model of the selected model's category, type and certification,
        /// keeping its Rtf. The result is stored as a user model with a new Guid and IsDefault set
        /// to false.
        /// </summary>
        private void DuplicaPersonalizzaModello()
        {
            // Acts only when a model is current. For a subcategory or any other node it returns
            // without changing the archive or the tree.
            ModelloPerStampa modello = new ModelloPerStampa();
            if (this.oggettoCorrente is ModelloPerStampa)
            {
                var modelloCorrente = this.oggettoCorrente as ModelloPerStampa;
                modello = DataStoreManager.ArchivioModelliAll.GetDefault(
                    modelloCorrente.Proprieta.CategoriaModello, modelloCorrente.Proprieta.TipoModello, modelloCorrente.Proprieta.TipoCertificazione).Clone() as ModelloPerStampa;
                
                modello.Id = Guid.NewGuid().ToString();
                modello.Proprieta.CategoriaModello = modelloCorrente.Proprieta.CategoriaModello;
                modello.Proprieta.TipoModello = modelloCorrente.Proprieta.TipoModello;
                modello.Proprieta.TipoCertificazione = modelloCorrente.Proprieta.TipoCertificazione;
                modello.Proprieta.SuperCategoriaModello = SuperCategoriaModelloPerStampa.Personalizzati;
                modello.Proprieta.IsDefault = false;

                // As in NuovoModello, the merged archive must be refreshed before InitTreeView, or
                // FindNode would not find the copy in the rebuilt tree.
                DataStoreManager.ArchivioModelliUtente.Modelli.Add(modello);
                DataStoreManager.RefreshArchivioModelliAll();

                this.InitTreeView();
                var node = this.treeViewManagerArchivioModelli.FindNode(modello, this.tvDocumento.Nodes);
                if (node != null)
                    this.tvDocumento.SelectedNode = node;
            }
        }

        #endregion

        #region EventHandlers

        /// <summary>
        /// Bound to tbDuplicaModello, which appears both in the toolbar and in menuModello.
        /// </summary>
        private void btnDuplicaPersonalizzaModello_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DuplicaPersonalizzaModello();
        }

        /// <summary>
        /// The handler never sets e.Cancel, so every selection change goes through. The cast below
        /// expects each node to be a BaseTreeNode.
        /// </summary>
        private void tvDocumento_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            this.Commit();

            // Save pending edits to the outgoing model before the current object changes.
            // BeforeSelect fires while the old node is still selected, so this is the last point
            // where the editor still holds the previous model.
            this.oggettoCorrente = ((BaseTreeNode)e.Node).Data;
            // At most one of these two casts succeeds. When neither does, the node is a root or a
            // certification node, and the last branch handles it.
            SottoCategoriaModello sottoCategorieModelli = this.oggettoCorrente as SottoCategoriaModello;
            ModelloPerStampa modello = this.oggettoCorrente as ModelloPerStampa;
            if (modello != null)
            {
                this.ctrlModelloPerStampa.Visible = true;
                this.ctrlArchiviModelli.Visible = false;
                this.ctrlModelloPerStampa.SetData(modello);

                // Built-in templates are read-only unless the application allows the program
                // archive to be edited. In that case the editor offers the customise button
                // instead, which raises the Event handled by CtrlModelloPerStampa_Event.
                if (modello.Proprieta.IsDefault && !Global.Core.ApplicationInfo.IsArchivioProgrammaEditabile)
                {
                    // SetBtnPersonalizzaModello is called only in this read-only case. In the
                    // editable branch the customise button is not set.
                    this.ctrlModelloPerStampa.SetReadOnly();
                    this.ctrlModelloPerStampa.SetBtnPersonalizzaModello();
                    this.tbDuplicaModello.Enabled = true;
                    this.tbNuovoModello.Enabled = true;
                }
                else
                {
                    this.ctrlModelloPerStampa.UnSetReadOnly();
                    this.tbDuplicaModello.Enabled = true;
                    this.tbNuovoModello.Enabled = true;
                }

                // Deleting is allowed only for user models, even when built-ins are editable.
                this.tbEliminaModello.Enabled = !modello.Proprieta.IsDefault;
            }
            else if(sottoCategorieModelli != null)
            {                
                // A subcategory counts as the user's own when it is empty or its first model is
                // not a default. Only then can an existing model be duplicated from it. This
                // relies on each subcategory list holding either only defaults or only user
                // models, as CreaSottoCategorieModelli builds them.
                if(sottoCategorieModelli.ModelliPerStampa.Count == 0 || !sottoCategorieModelli.ModelliPerStampa[0].Proprieta.IsDefault)
                {
                    // For a user subcategory, the duplicate command is enabled.
                    // DuplicaPersonalizzaModello itself only acts while a model is current, so
                    // from a subcategory it changes nothing.
                    this.tbDuplicaModello.Enabled = true;
                    this.tbNuovoModello.Enabled = true;
                    this.tbEliminaModello.Enabled = false;
                }
                else
                {
                    // A subcategory whose first model is a default allows only a new model.
                    // tbNuovoModello is enabled in both branches.
                    this.tbDuplicaModello.Enabled = false;
                    this.tbEliminaModello.Enabled = false;
                    this.tbNuovoModello.Enabled = true;
                }

                // The overview replaces the editor for every subcategory, whichever branch it sits
                // in.
                this.ctrlModelloPerStampa.Visible = false;
                this.ctrlArchiviModelli.Visible = true;              
            }
            else
            {
                // Root and certification nodes fall back to the initial state, with every command
                // disabled.
                this.InitializeCtrl();
            }
        }
        /// <summary>
        /// State used when nothing, or a root or certification node, is selected. All commands are
        /// disabled and the archive overview is shown.
        /// </summary>
        private void InitializeCtrl()
        {
            this.tbDuplicaModello.Enabled = false;
            this.tbEliminaModello.Enabled = false;
            this.tbNuovoModello.Enabled = false;
            this.ctrlModelloPerStampa.Visible = false;
            this.ctrlArchiviModelli.Visible = true;            
        }

        /// <summary>
        /// Only right clicks act here. A left click is handled by the TreeView's own selection,
        /// which fires BeforeSelect.
        /// </summary>
        private void tvDocumento_MouseUp(object sender, MouseEventArgs e)
        {
            System.Windows.Forms.TreeNode node;
            // MouseUp can arrive outside the client area after a drag, and those events are
            // ignored.
            var rect = this.tvDocumento.ClientRectangle;
            if (!rect.Contains(e.X, e.Y))
                return;

            // GetNodeAt returns null over empty space below the last node, and nothing then
            // happens.
            node = this.tvDocumento.GetNodeAt(e.X, e.Y);
            if (node != null)
            {
                // Selecting the node first fires BeforeSelect. That commits the previous model and
                // sets oggettoCorrente, so the menu commands act on the clicked node.
                if ((e.Button & MouseButtons.Right) != 0)
                {
                    this.tvDocumento.SelectedNode = node;
                    var comp = this.tvDocumento.SelectedNode as BaseTreeNode;
                    var modello = comp.Data as ModelloPerStampa;

                    // Only model nodes open the menu. A right click on a subcategory still selects
                    // it but shows no menu.
                    if (modello != null)
                    {
                        this.menuModello.ShowPopup(Control.MousePosition);
                        // The enabled states are reapplied here because the menu shares its items
                        // with the toolbar.
                        this.tbEliminaModello.Enabled = !modello.Proprieta.IsDefault;
                        this.tbDuplicaModello.Enabled = true;
                        this.tbNuovoModello.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the tree label in step with the title being edited, without rebuilding the tree.
        /// </summary>
        private void CtrlModelloPerStampa_ModifyModelloEvent(object sender, ModifyModelloPerStampaEventArgs e)
        {
            // FindNode walks from the root collection. When the edited model has no node in the
            // current tree, the label update is skipped.
            var nodo = this.treeViewManagerArchivioModelli.FindNode(e.ModelloPerStampa, this.tvDocumento.Nodes);
            if (nodo != null)
                nodo.Text = e.Titolo;
        }

        private void tbElimina_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reads the tree's selected node rather than oggettoCorrente, and only a node whose
            // Data is a model goes on to the confirmation.
            var command = this.tvDocumento.SelectedNode as BaseTreeNode;
            if (command != null && command.Data is ModelloPerStampa)
            {
                if (MessageHelper.ShowQuestion("Eliminare il modello selezionato?", false) == DialogResult.Yes)
                {
                    var model = command.Data as ModelloPerStampa;
                    if (model != null)
                    {
                        // The tree is rebuilt from the refreshed merged archive. The selection is
                        // lost afterwards, and an emptied user folder disappears through
                        // RipulisciPersonalizzati.
                        bool delModel = DataStoreManager.ArchivioModelliUtente.Modelli.Remove(model);

                        DataStoreManager.RefreshArchivioModelliAll();

                        // No node is reselected afterwards, and oggettoCorrente still refers to
                        // the removed model until the next selection.
                        this.InitTreeView();
                    }
                }
            }
        }

        /// <summary>
        /// Raised by the editor for a read-only built-in model. It duplicates that model into the
        /// user archive and returns focus to the tree.
        /// </summary>
        private void CtrlModelloPerStampa_Event(object sender, EventArgs e)
        {
            // oggettoCorrente is the model shown in the editor, since BeforeSelect set both. The
            // copy is therefore built from that model's category, type and certification.
            this.DuplicaPersonalizzaModello();
            // Focus returns to the tree, where the copy is now selected if FindNode found it.
            this.tvDocumento.Focus();
        }

        private void tbNuovoModello_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Works on oggettoCorrente, so the new template is filed under the user folder that
            // matches the current model or subcategory.
            this.NuovoModello();
            this.tvDocumento.Focus();
        }
        #endregion
        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container owns barManager, imageCollection and menuModello, so disposing it
            // releases them together.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs last, after the components owned by this control.
            base.Dispose(disposing);
        }

        #region CtrlArchivioModelli

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {            
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlArchivioModelli));
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar = new DevExpress.XtraBars.Bar();
            this.tbNuovoModello = new DevExpress.XtraBars.BarButtonItem();
            this.tbDuplicaModello = new DevExpress.XtraBars.BarButtonItem();
            this.tbEliminaModello = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.pnlLeft = new DevExpress.XtraEditors.PanelControl();
            this.tvDocumento = new System.Windows.Forms.TreeView();
            this.splitter = new System.Windows.Forms.Splitter();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.ctrlModelloPerStampa = new CtrlModelloPerStampa();
            this.ctrlArchiviModelli = new CtrlArchiviModelli();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.menuModello = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sceLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sceLabelNoWrap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scePanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sceLabelTitolo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sceComboBoxEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sceTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sceGroupControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sceGroupControlHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sceButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLavoro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).BeginInit();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuModello)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlCenter);
            this.pnlMain.Controls.Add(this.splitter);
            this.pnlMain.Controls.Add(this.pnlLeft);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlMain.Location = new System.Drawing.Point(0, 31);
            this.pnlMain.Size = new System.Drawing.Size(1188, 597);
            // 
            // sceLabel
            // 
            this.sceLabel.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.sceLabel.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.sceLabel.Appearance.Options.UseBackColor = true;
            this.sceLabel.Appearance.Options.UseForeColor = true;
            // 
            // sceLabelNoWrap
            // 
            this.sceLabelNoWrap.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.sceLabelNoWrap.Appearance.Options.UseForeColor = true;
            // 
            // scePanel
            // 
            this.scePanel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.scePanel.Appearance.Options.UseForeColor = true;
            // 
            // sceLabelTitolo
            // 
            this.sceLabelTitolo.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sceLabelTitolo.Appearance.Options.UseFont = true;
            this.sceLabelTitolo.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.sceLabelTitolo.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sceLabelTitolo.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.sceLabelTitolo.AppearanceDisabled.Options.UseBackColor = true;
            this.sceLabelTitolo.AppearanceDisabled.Options.UseFont = true;
            this.sceLabelTitolo.AppearanceDisabled.Options.UseForeColor = true;
            this.sceLabelTitolo.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sceLabelTitolo.AppearanceDropDown.Options.UseFont = true;
            this.sceLabelTitolo.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sceLabelTitolo.AppearanceDropDownHeader.Options.UseFont = true;
            this.sceLabelTitolo.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sceLabelTitolo.AppearanceFocused.Options.UseFont = true;
            this.sceLabelTitolo.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.sceLabelTitolo.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sceLabelTitolo.AppearanceReadOnly.Options.UseBackColor = true;
            this.sceLabelTitolo.AppearanceReadOnly.Options.UseFont = true;
            // 
            // sceComboBoxEdit
            // 
            this.sceComboBoxEdit.Appearance.BackColor = System.Drawing.Color.White;
            this.sceComboBoxEdit.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sceComboBoxEdit.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.sceComboBoxEdit.Appearance.Options.UseBackColor = true;
            this.sceComboBoxEdit.Appearance.Options.UseFont = true;
            this.sceComboBoxEdit.Appearance.Options.UseForeColor = true;
            this.sceComboBoxEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.sceComboBoxEdit.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sceComboBoxEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.sceComboBoxEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.sceComboBoxEdit.AppearanceDisabled.Options.UseFont = true;
            this.sceComboBoxEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.sceComboBoxEdit.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sceComboBoxEdit.AppearanceDropDown.Options.UseFont = true;
            this.sceComboBoxEdit.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sceComboBoxEdit.AppearanceDropDownHeader.Options.UseFont = true;
            this.sceComboBoxEdit.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sceComboBoxEdit.AppearanceFocused.Options.UseFont = true;
            this.sceComboBoxEdit.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sceComboBoxEdit.AppearanceReadOnly.Options.UseFont = true;
            // 
            // sceTextEdit
            // 
            this.sceTextEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.sceTextEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.sceTextEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.sceTextEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.sceTextEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.sceTextEdit.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // sceGroupControl
            // 
            this.sceGroupControl.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.sceGroupControl.Appearance.Options.UseFont = true;
            this.sceGroupControl.Appearance.Options.UseForeColor = true;
            // 
            // sceGroupControlHelp
            // 
            this.sceGroupControlHelp.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sceGroupControlHelp.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.sceGroupControlHelp.Appearance.Options.UseFont = true;
            this.sceGroupControlHelp.Appearance.Options.UseForeColor = true;
            this.sceGroupControlHelp.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sceGroupControlHelp.AppearanceDisabled.Options.UseFont = true;
            this.sceGroupControlHelp.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sceGroupControlHelp.AppearanceDropDown.Options.UseFont = true;
            this.sceGroupControlHelp.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sceGroupControlHelp.AppearanceDropDownHeader.Options.UseFont = true;
            this.sceGroupControlHelp.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sceGroupControlHelp.AppearanceFocused.Options.UseFont = true;
            this.sceGroupControlHelp.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sceGroupControlHelp.AppearanceReadOnly.Options.UseFont = true;
            // 
            // sceButton
            // 
            this.sceButton.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.sceButton.Appearance.Options.UseForeColor = true;
            // 
            // linkLavoro
            // 
            this.linkLavoro.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.linkLavoro.Appearance.Options.UseFont = true;
            this.linkLavoro.Appearance.Options.UseForeColor = true;
            // 
            // barManager
            // 

            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.tbDuplicaModello,
            this.tbEliminaModello,
            this.tbNuovoModello});
            this.barManager.MaxItemId = 27;
            // 
            // bar
            // 
            this.bar.BarName = "PersonalizzaModelli";
            this.bar.DockCol = 0;
            this.bar.DockRow = 0;
            this.bar.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar.FloatLocation = new System.Drawing.Point(390, 159);
            this.bar.FloatSize = new System.Drawing.Size(46, 29);
            this.bar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbNuovoModello),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbDuplicaModello),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbEliminaModello, true)});
            this.bar.OptionsBar.AllowQuickCustomization = false;
            this.bar.OptionsBar.DrawDragBorder = false;
            this.bar.OptionsBar.UseWholeRow = true;
            this.bar.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.bar.Text = "Personalizza modelli";

            // 
            // tbNuovoModello
            // 
            this.tbNuovoModello.Caption = "Nuovo modello";
            this.tbNuovoModello.Id = 26;
            this.tbNuovoModello.ImageOptions.Image = global::Praticus.Properties.Resources.AggiungiModello1;
            this.tbNuovoModello.Name = "tbNuovoModello";
            this.tbNuovoModello.ItemClick += new ItemClickEventHandler(this.tbNuovoModello_ItemClick);
            // 
            // tbDuplicaModello
            // 
            this.tbDuplicaModello.Caption = "Duplica e personalizza modello";
            this.tbDuplicaModello.Id = 24;
            this.tbDuplicaModello.ImageOptions.Image = global::Praticus.Properties.Resources.DuplicaModello;
            this.tbDuplicaModello.Name = "tbDuplicaModello";
            this.tbDuplicaModello.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDuplicaPersonalizzaModello_ItemClick);
            // 
            // tbEliminaModello
            // 
            this.tbEliminaModello.Caption = "Elimina modello";
            this.tbEliminaModello.Id = 25;
            this.tbEliminaModello.ImageOptions.Image = global::Praticus.Properties.Resources.EliminaModello;
            this.tbEliminaModello.Name = "tbEliminaModello";
            this.tbEliminaModello.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbElimina_ItemClick);
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(2, 2);
            this.standaloneBarDockControl1.Manager = this.barManager;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(292, 33);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";            
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1188, 0);            
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 628);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1188, 0);           
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 628);            
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1188, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 628);            
            //
            // pnlLeft            
            // 
            this.pnlLeft.Controls.Add(this.tvDocumento);
            this.pnlLeft.Controls.Add(this.standaloneBarDockControl1);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(296, 597);
            this.pnlLeft.TabIndex = 0;
            // 
            // tvDocumento
            // 
            this.tvDocumento.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvDocumento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvDocumento.FullRowSelect = true;
            this.tvDocumento.HideSelection = false;
            this.tvDocumento.ItemHeight = 20;
            this.tvDocumento.Location = new System.Drawing.Point(2, 35);
            this.tvDocumento.Name = "tvDocumento";
            this.tvDocumento.Size = new System.Drawing.Size(292, 560);
            this.tvDocumento.TabIndex = 2;
            this.tvDocumento.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvDocumento_BeforeSelect);
            this.tvDocumento.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tvDocumento_MouseUp);
            //
            // splitter
            //
            this.splitter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.splitter.Location = new System.Drawing.Point(296, 0);
            this.splitter.Name = "splitter";
            this.splitter.Size = new System.Drawing.Size(2, 597);
            this.splitter.TabIndex = 2;
            this.splitter.TabStop = false;
            // 
            // pnlCenter            
            // 
            this.pnlCenter.Controls.Add(this.ctrlModelloPerStampa);
            this.pnlCenter.Controls.Add(this.ctrlArchiviModelli);
            this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCenter.Location = new System.Drawing.Point(298, 0);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(890, 597);
            this.pnlCenter.TabIndex = 1;
            // 
            // ctrlModelloPerStampa
            // 
            this.ctrlModelloPerStampa.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlModelloPerStampa.ArchivioMode = false;
            this.ctrlModelloPerStampa.AutoScroll = true;
            this.ctrlModelloPerStampa.AutoScrollMinSize = new Size(400, 208);
            this.ctrlModelloPerStampa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlModelloPerStampa.HeaderVisible = false;
            this.ctrlModelloPerStampa.Location = new System.Drawing.Point(3, 3);
            this.ctrlModelloPerStampa.Name = "ctrlModelloPerStampa";
            this.ctrlModelloPerStampa.ReadOnly = false;
            this.ctrlModelloPerStampa.Size = new System.Drawing.Size(883, 590);
            this.ctrlModelloPerStampa.StampaDocumento = null;
            this.ctrlModelloPerStampa.TabIndex = 4;
            this.ctrlModelloPerStampa.Titolo = "Empty";            
            // 
            // ctrlArchiviModelli
            // 
            this.ctrlArchiviModelli.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlArchiviModelli.AutoScroll = true;
            this.ctrlArchiviModelli.AutoScrollMinSize = new Size(800, 608);
            this.ctrlArchiviModelli.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlArchiviModelli.HeaderVisible = false;
            this.ctrlArchiviModelli.Location = new System.Drawing.Point(3, 3);
            this.ctrlArchiviModelli.Name = "ctrlArchiviModelli";
            this.ctrlArchiviModelli.ReadOnly = false;
            this.ctrlArchiviModelli.Size = new System.Drawing.Size(883, 590);
            this.ctrlArchiviModelli.TabIndex = 8;
            this.ctrlArchiviModelli.Titolo = "Archivio modelli";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Riduci";
            this.barButtonItem2.Id = 13;
            this.barButtonItem2.ImageOptions.Image = ResArchivioSimboli.RiduciDimensione;
            this.barButtonItem2.Name = "barButtonItem2";
            toolTipItem1.Text = "Zoom in dell\'anteprima della categoria";
            superToolTip1.Items.Add(toolTipItem1);
            this.barButtonItem2.SuperTip = superToolTip1;            
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            // 
            // menuModello
            // 
            this.menuModello.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbNuovoModello),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbDuplicaModello),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbEliminaModello, true)});
            this.menuModello.Manager = this.barManager;
            this.menuModello.Name = "menuModello";
            // 
            // CtrlArchivioModelli
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new Size(400, 400);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CtrlArchivioModelli";          
            this.Size = new System.Drawing.Size(1188, 628);
            this.Titolo = "Archivio modelli ";
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);            
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sceLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sceLabelNoWrap)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.scePanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sceLabelTitolo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sceComboBoxEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sceTextEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sceGroupControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sceGroupControlHelp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sceButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linkLavoro)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuModello)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
        #endregion
    }
}
