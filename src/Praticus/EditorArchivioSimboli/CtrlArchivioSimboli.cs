/*
 * Lets the user browse and pick a drawing symbol from up to three sources: the program archive,
 * the user archive and, when a document is supplied, the document's own archive, all of one kind
 * (electrical, gas, plumbing, architectural or fire protection). SetData must run first: it picks
 * the two static archives for the kind, and through LoadData it gets the VectorDraw forms that
 * hold the symbol drawings, clones every block into the preview drawing, fills the three block
 * lists and shows the tab pages. The selection is kept in bloccoDescrittivoCorrente, which
 * ValidateData checks and GetBloccoSelezionato returns. Commit and Rollback both clear the preview
 * and write the user archive to its VDCL and XML files, and CopiaBlocco copies the selection into
 * the document archive and saves that archive.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Solrozo.ControlStyles;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using VectorDraw.Actions;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdConstants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Geometry;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.Global;
using Praticus.Language;
using Praticus.UserControls;
using Praticus.Utility;

namespace Praticus.EditorArchivioSimboli
{
    public partial class CtrlArchivioSimboli : CtrlBaseADFPraticus
    {
        private BarManager barManager;
        private Bar barTreeList;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private StandaloneBarDockControl standaloneTop;
        private BarButtonItem barBtnApri;
        private CtrlVDraw ctrlVDrawAnteprima;
        private OpenFileDialog openFileDialog;
        private PanelControl pnlLeft;
        private TreeList treeListBlocchiArchivioUtente;
        private TreeListColumn colNomeBloccoUtente;
        private RepositoryItemTextEdit riTxtUtente;
        private Splitter splitter;
        private BarButtonItem barBtnElimina;
        private ImageList imageList;
        private BarButtonItem barBtnAggiungiCategoria;
        private BarButtonItem barBtnRinominaCategoria;
        private PopupMenu popupMenu;
        private PanelControl pnlCenter;
        private SimpleButton btnSuccessivo;
        private SimpleButton btnPrecedente;
        private PanelControl pnlNext;
        private PanelControl pnlPrevius;
        private StandaloneBarDockControl standaloneAnteprima;
        private Bar barAnteprima;
        private BarButtonItem tbRiduciDimensioni;
        private BarButtonItem tbAumentaDimensione;
        private TreeList treeListBlocchiArchivioDocumento;
        private TreeListColumn conNomeBloccoDocumento;
        private RepositoryItemTextEdit riTxtDocumento;
        private XtraTabControl xtraTabControlArchiviSimboli;
        private XtraTabPage xtraTabPageDocumento;
        private XtraTabPage xtraTabPageUtente;
        private BarButtonItem btnCopiaInArchivioUtente;
        private BarButtonItem btnCopiaInArchivioDocumento;
        private PanelControl pnlWarning;
        private LabelControl lblWarning;
        private XtraTabPage xtraTabPageProgramma;
        private TreeList treeListBlocchiArchivioProgramma;
        private TreeListColumn colNomeBloccoProgramma;
        private RepositoryItemTextEdit riTxtProgramma;
        private BarEditItem barSearchTextItem;
        private RepositoryItemTextEdit riCercaItem;
        private BarButtonItem tbCercaItem;
        private BarButtonItem barBtnEspandi;
        private BarButtonItem barBtnCollassa;
        private FolderBrowserDialog folderBrowserDialog;
        private BarButtonItem barButtonItem1;
        private BarButtonItem tbImporta;
        private BarButtonItem barButtonItem2;
        private PanelControl pnlVDraw;

        /// <summary>
        /// Side of the preview grid; the constructor derives deltaCurrentIndexBloc from it as 3 * 3
        /// - 1 = 8.
        /// </summary>
        private int dimensioneAnteprima = 3;
        private double percentualeCorrente = 0;

        /// <summary>
        /// Filled by LoadData from archivioProgramma; unlike the user and document lists, nothing
        /// in this class appends to it afterwards.
        /// </summary>
        private List<Blocco> listaBlocchiProgramma = new List<Blocco>();
        /// <summary>
        /// Filled by LoadData from archivioUtente and extended by AggiungiBloccoDescrittivo, which
        /// also adds the same Blocco to archivioUtente.Blocchi so both stay in step.
        /// </summary>
        private List<Blocco> listaBlocchiUtente = new List<Blocco>();
        /// <summary>
        /// Only filled when a document exists; CopiaBlocco takes the ID of its first entry as the
        /// parent for copied blocks.
        /// </summary>
        private List<Blocco> listaBlocchiDocumento = new List<Blocco>();

        private string filePathDaImportare = String.Empty;
        /// <summary>
        /// Set by AggiungiBloccoDescrittivo to the name of the block it just added, and exposed
        /// through NomeBloccoSelezionato.
        /// </summary>
        private string nomeBloccoSelezionato = String.Empty;
        /// <summary>
        /// Null means no document archive: its tab stays hidden, frmArchivioDocumento is never
        /// loaded and CopiaBlocco does nothing.
        /// </summary>
        private Documento documento = null;

        /// <summary>
        /// Starts as UTENTE; SetData switches it to DOCUMENTO when a document is given. LoadData
        /// uses it to choose the first tab, and CopiaBlocco uses it to choose which drawing to copy
        /// from.
        /// </summary>
        private ArchivioOrigine archivioCorrente = ArchivioOrigine.UTENTE;
        /// <summary>
        /// The three forms are fetched by LoadData from FrmVdrawManager; the save methods write
        /// their active documents, so they must be loaded before Commit, Rollback or CopiaBlocco
        /// run.
        /// </summary>
        private FrmVDraw frmArchivioDocumento = null;
        private FrmVDraw frmArchivioProgramma = null;
        private FrmVDraw frmArchivioUtente = null;

        /// <summary>
        /// May be null or a category node; ValidateData rejects both, while GetBloccoSelezionato
        /// returns it unchecked.
        /// </summary>
        private Blocco bloccoDescrittivoCorrente = null;
        /// <summary>
        /// Reset to 0 by LoadDisegno each time a category is shown, before
        /// DrawCategoriaAndSetCurrentIndexBloc runs.
        /// </summary>
        private int currentIndexBloc = 0;
        /// <summary>
        /// The 15 here is replaced in the constructor by dimensioneAnteprima squared minus one, 8
        /// with the default size.
        /// </summary>
        private int deltaCurrentIndexBloc = 15;

        /// <summary>
        /// Starts as a new TreeList that is not one of the three archive trees;
        /// AggiungiBloccoDescrittivo looks up the new node in whatever tree this field references
        /// at that moment.
        /// </summary>
        private TreeList treeListCorrente = new TreeList();

        /// <summary>
        /// Both archives are assigned by SetData from DataStoreManager according to tipoArchivio;
        /// LoadData enumerates them, so SetData has to assign them before it calls LoadData.
        /// </summary>
        ArchivioBlocchi archivioProgramma = null;
        ArchivioBlocchi archivioUtente = null;

        /// <summary>
        /// Chooses the archives, VectorDraw forms, document archive and file paths used by every
        /// switch in this class; SetData overwrites this default.
        /// </summary>
        TipoArchivio tipoArchivio = TipoArchivio.ELETTRICO;

        string stringaRicercaCorrente = string.Empty;
        int indiceRicercaCorrente = -1;
        List<Blocco> collectionRicercaCorrente = null;



        #region Costruttore

        /// <summary>
        /// InitializeComponent has to come first because it creates imageList and the trees that
        /// the next steps use. After the image list, the grid step is recomputed (8 for a 3x3
        /// preview), then the help file is set and the graphics are refreshed before any events are
        /// wired.
        /// </summary>
        public CtrlArchivioSimboli()
        {
            // Inizializziamo componenti GUI col metodo proprio di .net
            this.InitializeComponent();

            // Inizializza ImageList degli oggetti TreeList
            this.InitializeImageList();

            // Ricalcoliamo variabili
            deltaCurrentIndexBloc = dimensioneAnteprima * dimensioneAnteprima - 1;

            // Assegnamento file di help           
            HelpFile = Praticus.Resources.HelpFiles.CtrlArchivioSimboli;

            // Aggiorniamo grafica
            this.AggiornaGrafica();

            // Event Binding
            this.treeListBlocchiArchivioProgramma.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListCorrente_FocusedNodeChanged);
            this.treeListBlocchiArchivioProgramma.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.treeListCorrente_GetStateImage);
            this.treeListBlocchiArchivioProgramma.BeforeDragNode += new DevExpress.XtraTreeList.BeforeDragNodeEventHandler(this.treeListCorrente_BeforeDragNode);
            this.treeListBlocchiArchivioProgramma.DragOver += new System.Windows.Forms.DragEventHandler(treeListCorrente_DragOver);
            this.treeListBlocchiArchivioProgramma.DragDrop += new System.Windows.Forms.DragEventHandler(treeListCorrente_DragDrop);
            this.treeListBlocchiArchivioProgramma.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeListCorrente_MouseDown);

            // The user tree gets exactly the same handlers as the program tree, so each shared
            // handler receives the raising tree as its sender.
            this.treeListBlocchiArchivioUtente.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListCorrente_FocusedNodeChanged);
            this.treeListBlocchiArchivioUtente.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.treeListCorrente_GetStateImage);
            this.treeListBlocchiArchivioUtente.BeforeDragNode += new DevExpress.XtraTreeList.BeforeDragNodeEventHandler(this.treeListCorrente_BeforeDragNode);
            this.treeListBlocchiArchivioUtente.DragOver += new System.Windows.Forms.DragEventHandler(treeListCorrente_DragOver);
            this.treeListBlocchiArchivioUtente.DragDrop += new System.Windows.Forms.DragEventHandler(treeListCorrente_DragDrop);
            this.treeListBlocchiArchivioUtente.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeListCorrente_MouseDown);

            // The document tree is wired to the same handlers as well, even though its tab page is
            // hidden when there is no document.
            this.treeListBlocchiArchivioDocumento.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListCorrente_FocusedNodeChanged);
            this.treeListBlocchiArchivioDocumento.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.treeListCorrente_GetStateImage);
            this.treeListBlocchiArchivioDocumento.BeforeDragNode += new DevExpress.XtraTreeList.BeforeDragNodeEventHandler(this.treeListCorrente_BeforeDragNode);
            this.treeListBlocchiArchivioDocumento.DragOver += new System.Windows.Forms.DragEventHandler(treeListCorrente_DragOver);
            this.treeListBlocchiArchivioDocumento.DragDrop += new System.Windows.Forms.DragEventHandler(treeListCorrente_DragDrop);
            this.treeListBlocchiArchivioDocumento.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeListCorrente_MouseDown);

            // The import button is hidden here no matter what the designer settings are.
            tbImporta.Visibility = BarItemVisibility.Never;
        }
        #endregion

        #region Proprieta'
        /// <summary>
        /// Reads and writes the same field that AggiungiBloccoDescrittivo updates when it adds a
        /// block.
        /// </summary>
        public string NomeBloccoSelezionato
        {
            get { return nomeBloccoSelezionato; }
            set { nomeBloccoSelezionato = value; }
        }
        #endregion

        #region ICtrlBaseADFPraticus Members
        /// <summary>
        /// Runs the base commit first, then empties the preview layout so no preview entities
        /// remain, and then writes the user archive. Rollback performs the same save, so the user
        /// archive is written on both paths.
        /// </summary>
        public override void Commit()
        {
            base.Commit();
            this.ctrlVDrawAnteprima.vdDraw.ActiveDocument.ActiveLayOut.Entities.RemoveAll();
            SaveArchivioSimboliUtente();
        }
        /// <summary>
        /// Does nothing without a document. Otherwise it copies the current block from the program
        /// or user drawing into the document archive, replaces the selection with the returned
        /// Blocco, and saves the document archive.
        /// </summary>
        public void CopiaBlocco()
        {
            if (documento != null)
            {

                // The parent ID is read from listaBlocchiDocumento[0], so the document list must
                // hold at least one entry here, or the indexer throws ArgumentOutOfRangeException.
                if (archivioCorrente == Praticus.Common.Enums.ArchivioOrigine.PROGRAMMA)
                    bloccoDescrittivoCorrente = CopiaBloccoVersoDocumento(frmArchivioProgramma.VDraw.ActiveDocument, bloccoDescrittivoCorrente, listaBlocchiDocumento[0].ID, false, true, false, false);
                else
                    if (archivioCorrente == Praticus.Common.Enums.ArchivioOrigine.UTENTE)
                    bloccoDescrittivoCorrente = CopiaBloccoVersoDocumento(frmArchivioUtente.VDraw.ActiveDocument, bloccoDescrittivoCorrente, listaBlocchiDocumento[0].ID, false, true, false, false);

                // This save also runs when archivioCorrente is DOCUMENTO, a case in which neither
                // branch above copies anything.
                SaveArchivioSimboliDocumento();
            }
        }
        /// <summary>
        /// Clears the preview and saves the user archive before calling base.Rollback, which is the
        /// reverse of Commit, where the base call comes first.
        /// </summary>
        public override void Rollback()
        {
            this.ctrlVDrawAnteprima.vdDraw.ActiveDocument.ActiveLayOut.Entities.RemoveAll();
            SaveArchivioSimboliUtente();
            base.Rollback();
        }
        /// <summary>
        /// Only an actual block passes. A null selection or a CATEGORIA node shows the "select a
        /// symbol" message and returns false.
        /// </summary>
        public override bool ValidateData()
        {
            bool esito = true;

            if ((bloccoDescrittivoCorrente == null) || (bloccoDescrittivoCorrente.Tipo == Blocco.TipoBlocco.CATEGORIA))
            {
                App.Forms.MessageDialogs.ShowInfo(StringheArchivioSimboli.SelezionareSimbolo, false);
                esito = false;
            }

            return esito;
        }
        #endregion

        #region Metodi Set
        /// <summary>
        /// Entry point that the control needs before anything else. It stores the document and
        /// kind, chooses the static program and user archives and the window title, and then loads
        /// everything through LoadData.
        /// </summary>
        internal void SetData(Praticus.Common.Enums.TipoArchivio tipoArchivio, Documento documento)
        {
            //Inizializzazione della gestione del documento corrente
            this.documento = documento;

            this.tipoArchivio = tipoArchivio;

            switch (tipoArchivio)
            {
                case TipoArchivio.ELETTRICO:
                    archivioProgramma = DataStoreManager.ArchivioSimboliElettricoProgramma;
                    archivioUtente = DataStoreManager.ArchivioSimboliElettricoUtente;
                    Titolo = "Libreria dei simboli elettrici";
                    break;
                case TipoArchivio.GAS:
                    archivioProgramma = DataStoreManager.ArchivioSimboliGasProgramma;
                    archivioUtente = DataStoreManager.ArchivioSimboliGasUtente;
                    Titolo = "Libreria dei simboli gas";
                    break;
                case TipoArchivio.IDRAULICO:
                    archivioProgramma = DataStoreManager.ArchivioSimboliIdraulicoProgramma;
                    archivioUtente = DataStoreManager.ArchivioSimboliIdraulicoUtente;
                    Titolo = "Libreria dei simboli idraulici";
                    break;
                case TipoArchivio.ARCHITETTONICO:
                    archivioProgramma = DataStoreManager.ArchivioSimboliArchitettonicoProgramma;
                    archivioUtente = DataStoreManager.ArchivioSimboliArchitettonicoUtente;
                    Titolo = "Libreria dei simboli architettonici";
                    break;
                case TipoArchivio.ANTINCENDIO:
                    archivioProgramma = DataStoreManager.ArchivioSimboliAntincendioProgramma;
                    archivioUtente = DataStoreManager.ArchivioSimboliAntincendioUtente;
                    Titolo = "Libreria dei simboli antincendio";
                    break;
            }

            // With a document the initial archive becomes DOCUMENTO; without one, archivioCorrente
            // keeps its current value, which is UTENTE unless it was changed earlier.
            if (this.documento != null)
                archivioCorrente = ArchivioOrigine.DOCUMENTO;


            // LoadData relies on documento, tipoArchivio and both archives having been assigned
            // above.
            LoadData();
        }

        /// <summary>
        /// Returns the field as is, so the caller may get null or a category unless ValidateData
        /// has passed first.
        /// </summary>
        public Blocco GetBloccoSelezionato()
        {
            return bloccoDescrittivoCorrente;
        }
        #endregion

        #region Caricamento Dati

        /// <summary>
        /// Gets the VectorDraw forms for the kind and clones their blocks into the preview
        /// document. It then fills the three block lists, sets the tab pages without triggering
        /// their change handler, and finishes with SetTreeList and ConfiguraPulsanti.
        /// </summary>
        private void LoadData()
        {
            // The cloning below targets the preview's active document, so one is created here if
            // none exists yet.
            if (ctrlVDrawAnteprima.vdDraw.ActiveDocument == null) ctrlVDrawAnteprima.vdDraw.EnsureDocument();
            switch (tipoArchivio)
            {
                case TipoArchivio.ELETTRICO:
                    {
                        frmArchivioProgramma = FrmVdrawManager.GetFrmVdrawArchivioProgrammaElettrico();
                        frmArchivioUtente = FrmVdrawManager.GetFrmVdrawArchivioUtenteElettrico();
                        // The document form and document blocks are only fetched when a document
                        // was supplied, which leaves frmArchivioDocumento null otherwise.
                        if (documento != null)
                        {
                            frmArchivioDocumento = FrmVdrawManager.GetFrmVdrawArchivioDocumentoElettrico(documento);
                            foreach (Blocco blk in documento.ArchivioSimboliElettrico.Blocchi)
                                listaBlocchiDocumento.Add(blk);
                        }
                        break;
                    }
                case TipoArchivio.GAS:
                    {
                        frmArchivioProgramma = FrmVdrawManager.GetFrmVdrawArchivioProgrammaGas();
                        frmArchivioUtente = FrmVdrawManager.GetFrmVdrawArchivioUtenteGas();
                        if (documento != null)
                        {
                            frmArchivioDocumento = FrmVdrawManager.GetFrmVdrawArchivioDocumentoGas(documento);
                            foreach (Blocco blk in documento.ArchivioSimboliGas.Blocchi)
                                listaBlocchiDocumento.Add(blk);
                        }
                        break;
                    }
                case TipoArchivio.IDRAULICO:
                    {
                        frmArchivioProgramma = FrmVdrawManager.GetFrmVdrawArchivioProgrammaIdraulico();
                        frmArchivioUtente = FrmVdrawManager.GetFrmVdrawArchivioUtenteIdraulico();
                        if (documento != null)
                        {
                            frmArchivioDocumento = FrmVdrawManager.GetFrmVdrawArchivioDocumentoIdraulico(documento);
                            foreach (Blocco blk in documento.ArchivioSimboliIdraulico.Blocchi)
                                listaBlocchiDocumento.Add(blk);
                        }
                        break;
                    }
                case TipoArchivio.ARCHITETTONICO:
                    {
                        frmArchivioProgramma = FrmVdrawManager.GetFrmVdrawArchivioProgrammaArchitettonico();
                        frmArchivioUtente = FrmVdrawManager.GetFrmVdrawArchivioUtenteArchitettonico();
                        if (documento != null)
                        {
                            frmArchivioDocumento = FrmVdrawManager.GetFrmVdrawArchivioDocumentoArchitettonico(documento);
                            foreach (Blocco blk in documento.ArchivioSimboliArchitettonico.Blocchi)
                                listaBlocchiDocumento.Add(blk);
                        }
                        break;
                    }
                case TipoArchivio.ANTINCENDIO:
                    {
                        frmArchivioProgramma = FrmVdrawManager.GetFrmVdrawArchivioProgrammaAntincendio();
                        frmArchivioUtente = FrmVdrawManager.GetFrmVdrawArchivioUtenteAntincendio();
                        if (documento != null)
                        {
                            frmArchivioDocumento = FrmVdrawManager.GetFrmVdrawArchivioDocumentoAntincendio(documento);
                            foreach (Blocco blk in documento.ArchivioSimboliAntincendio.Blocchi)
                                listaBlocchiDocumento.Add(blk);
                        }
                        break;
                    }
            }

            // Each source drawing's blocks are cloned into the preview document, so the preview
            // holds definitions from every loaded source and LoadDisegno can draw any block there
            // by its name.
            if (frmArchivioProgramma != null)
            {
                // EnsureLayers runs for each source before that source's blocks are cloned.
                EnsureLayers(ctrlVDrawAnteprima.vdDraw.ActiveDocument, frmArchivioProgramma.VDraw.ActiveDocument);
                foreach (vdBlock blk in frmArchivioProgramma.VDraw.ActiveDocument.Blocks)
                    ctrlVDrawAnteprima.vdDraw.ActiveDocument.Blocks.AddItem((vdBlock)blk.Clone(ctrlVDrawAnteprima.vdDraw.ActiveDocument));
            }

            if (frmArchivioUtente != null)
            {
                EnsureLayers(ctrlVDrawAnteprima.vdDraw.ActiveDocument, frmArchivioUtente.VDraw.ActiveDocument);
                foreach (vdBlock blk in frmArchivioUtente.VDraw.ActiveDocument.Blocks)
                    ctrlVDrawAnteprima.vdDraw.ActiveDocument.Blocks.AddItem((vdBlock)blk.Clone(ctrlVDrawAnteprima.vdDraw.ActiveDocument));
            }

            if (frmArchivioDocumento != null)
            {
                EnsureLayers(ctrlVDrawAnteprima.vdDraw.ActiveDocument, frmArchivioDocumento.VDraw.ActiveDocument);
                foreach (vdBlock blk in frmArchivioDocumento.VDraw.ActiveDocument.Blocks)
                    ctrlVDrawAnteprima.vdDraw.ActiveDocument.Blocks.AddItem((vdBlock)blk.Clone(ctrlVDrawAnteprima.vdDraw.ActiveDocument));
            }

            // The lists are appended to and never cleared, so each call of LoadData adds the
            // archive's blocks again.
            foreach (Blocco blk in archivioProgramma.Blocchi)
                listaBlocchiProgramma.Add(blk);

            foreach (Blocco blk in archivioUtente.Blocchi)
                listaBlocchiUtente.Add(blk);

            //Ora carichiamo i dati negli alberi corrispondenti
            xtraTabControlArchiviSimboli.SelectedPageChanged -= new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControlArchiviSimboli_SelectedPageChanged);
            // SelectedPageChanged was detached just above, so the visibility changes and the tab
            // selection below don't run its handler; it is reattached after the switch. The
            // document tab is visible only when a document exists.
            if (documento == null)
            {
                xtraTabPageProgramma.PageVisible = true;
                xtraTabPageUtente.PageVisible = true;
                xtraTabPageDocumento.PageVisible = false;
            }
            else
            {
                xtraTabPageProgramma.PageVisible = true;
                xtraTabPageUtente.PageVisible = true;
                xtraTabPageDocumento.PageVisible = true;
            }
            // Example: SetData with a document sets archivioCorrente to DOCUMENTO, so the document
            // tab opens first; without a document the default UTENTE opens the user tab.
            switch (archivioCorrente)
            {
                case ArchivioOrigine.PROGRAMMA: { xtraTabControlArchiviSimboli.SelectedTabPage = xtraTabPageProgramma; break; }
                case ArchivioOrigine.UTENTE: { xtraTabControlArchiviSimboli.SelectedTabPage = xtraTabPageUtente; break; }
                case ArchivioOrigine.DOCUMENTO: { xtraTabControlArchiviSimboli.SelectedTabPage = xtraTabPageDocumento; break; }
            }
            xtraTabControlArchiviSimboli.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControlArchiviSimboli_SelectedPageChanged);

            // These run after the tab has been chosen, so they see the final selected page.
            SetTreeList();

            ConfiguraPulsanti();
        }

        /// <summary>
        /// Clears the preview, sets the wheel zoom scale to 1, hooks ActionStart and shows an arrow
        /// cursor. A BLOCCO is drawn by name and the view refreshed; a CATEGORIA resets
        /// currentIndexBloc to 0 and draws from the start; a null block leaves the preview empty.
        /// </summary>
        private void LoadDisegno(Blocco blocco, List<Blocco> listaArchivi)
        {
            this.ctrlVDrawAnteprima.vdDraw.ActiveDocument.ActiveLayOut.Entities.RemoveAll();
            this.ctrlVDrawAnteprima.vdDraw.ActiveDocument.MouseWheelZoomScale = 1;
            this.ctrlVDrawAnteprima.vdDraw.ActiveDocument.ActionStart += new vdDocument.ActionStartEventHandler(ActiveDocument_ActionStart);
            this.ctrlVDrawAnteprima.vdDraw.SetCustomMousePointer(Cursors.Arrow);
            if (blocco != null)
            {
                if (blocco.Tipo == Blocco.TipoBlocco.BLOCCO)
                {
                    // Inserts the block definition named by NomeBlocco, which LoadData cloned into
                    // the preview document, at a default-constructed gPoint.
                    UtilityDrawer.DrawBlocco(ctrlVDrawAnteprima.vdDraw.ActiveDocument, new gPoint(), blocco.NomeBlocco, null);
                    AggiornaVista();
                }
                else
                    if (blocco.Tipo == Blocco.TipoBlocco.CATEGORIA)
                {
                    currentIndexBloc = 0;
                    DrawCategoriaAndSetCurrentIndexBloc();
                }
            }
        }
        #endregion

        #region Salvataggio Archivi

        /// <summary>
        /// For the current kind, writes the user form's drawing to the VDCL path and the
        /// archivioUtente block list to the XML path, in that order. It needs frmArchivioUtente,
        /// which LoadData assigns, so it can only run after SetData.
        /// </summary>
        private void SaveArchivioSimboliUtente()
        {
            switch (tipoArchivio)
            {
                case TipoArchivio.ELETTRICO:
                    {
                        bool esito = frmArchivioUtente.VDraw.ActiveDocument.SaveAs(PathManagerArchivioUtente.FilePathArchivioSimboliUtenteElettricoVDCL);
                        esito = ArchivioBlocchiStream.Save(archivioUtente, PathManagerArchivioUtente.FilePathArchivioSimboliUtenteElettricoXML);
                        break;
                    }
                case TipoArchivio.GAS:
                    {
                        bool esito = frmArchivioUtente.VDraw.ActiveDocument.SaveAs(PathManagerArchivioUtente.FilePathArchivioSimboliUtenteGasVDCL);
                        esito = ArchivioBlocchiStream.Save(archivioUtente, PathManagerArchivioUtente.FilePathArchivioSimboliUtenteGasXML);
                        break;
                    }
                case TipoArchivio.IDRAULICO:
                    {
                        bool esito = frmArchivioUtente.VDraw.ActiveDocument.SaveAs(PathManagerArchivioUtente.FilePathArchivioSimboliUtenteIdraulicoVDCL); //Salvataggio in formato vectordraw
                        esito = ArchivioBlocchiStream.Save(archivioUtente, PathManagerArchivioUtente.FilePathArchivioSimboliUtenteIdraulicoXML);               //Salvataggio in formato XML
                        break;
                    }
                case TipoArchivio.ARCHITETTONICO:
                    {
                        bool esito = frmArchivioUtente.VDraw.ActiveDocument.SaveAs(PathManagerArchivioUtente.FilePathArchivioSimboliUtenteArchitettonicoVDCL);
                        esito = ArchivioBlocchiStream.Save(archivioUtente, PathManagerArchivioUtente.FilePathArchivioSimboliUtenteArchitettonicoXML);
                        break;
                    }
                case TipoArchivio.ANTINCENDIO:
                    {
                        bool esito = frmArchivioUtente.VDraw.ActiveDocument.SaveAs(PathManagerArchivioUtente.FilePathArchivioSimboliUtenteAntincendioVDCL);
                        esito = ArchivioBlocchiStream.Save(archivioUtente, PathManagerArchivioUtente.FilePathArchivioSimboliUtenteAntincendioXML);
                        break;
                    }
            }
        }

        /// <summary>
        /// Same two-file save as for the user archive, but both paths and the block list come from
        /// the document. It therefore needs both documento and frmArchivioDocumento to be non-null.
        /// </summary>
        private void SaveArchivioSimboliDocumento()
        {
            switch (tipoArchivio)
            {
                case TipoArchivio.ELETTRICO:
                    {
                        bool esito = frmArchivioDocumento.VDraw.ActiveDocument.SaveAs(documento.FilePathArchivioSimboliElettriciVDCL); //Salvataggio in formato vectordraw
                        esito = ArchivioBlocchiStream.Save(documento.ArchivioSimboliElettrico, documento.FilePathArchivioSimboliElettriciXML);               //Salvataggio in formato XML
                        break;
                    }
                case TipoArchivio.GAS:
                    {
                        bool esito = frmArchivioDocumento.VDraw.ActiveDocument.SaveAs(documento.FilePathArchivioSimboliGasVDCL); //Salvataggio in formato vectordraw
                        esito = ArchivioBlocchiStream.Save(documento.ArchivioSimboliGas, documento.FilePathArchivioSimboliGasXML);               //Salvataggio in formato XML
                        break;
                    }
                case TipoArchivio.IDRAULICO:
                    {
                        frmArchivioDocumento.VDraw.ActiveDocument.SaveAs(documento.FilePathArchivioSimboliIdraulicoVDCL); //Salvataggio in formato vectordraw
                        bool esito = ArchivioBlocchiStream.Save(documento.ArchivioSimboliIdraulico, documento.FilePathArchivioSimboliIdraulicoXML);               //Salvataggio in formato XML
                        break;
                    }
                case TipoArchivio.ARCHITETTONICO:
                    {
                        bool esito = frmArchivioDocumento.VDraw.ActiveDocument.SaveAs(documento.FilePathArchivioSimboliArchitettonicoVDCL); //Salvataggio in formato vectordraw
                        esito = ArchivioBlocchiStream.Save(documento.ArchivioSimboliArchitettonico, documento.FilePathArchivioSimboliArchitettonicoXML);               //Salvataggio in formato XML
                        break;
                    }
                case TipoArchivio.ANTINCENDIO:
                    {
                        bool esito = frmArchivioDocumento.VDraw.ActiveDocument.SaveAs(documento.FilePathArchivioSimboliAntincendioVDCL); //Salvataggio in formato vectordraw
                        esito = ArchivioBlocchiStream.Save(documento.ArchivioSimboliAntincendio, documento.FilePathArchivioSimboliAntincendioXML);               //Salvataggio in formato XML
                        break;
                    }
            }
        }
        #endregion

        #region Gestione Bloccho Descrittivo

        /// <summary>
        /// Builds a Blocco from the given parent, name, type and display name. For UTENTE it is
        /// added to archivioUtente and listaBlocchiUtente; for DOCUMENTO, to the document archive
        /// of the current kind and to listaBlocchiDocumento. Any other origin only creates and
        /// returns it, and nothing stores it.
        /// </summary>
        private Blocco AggiungiBloccoDescrittivo(ArchivioOrigine archivioToAdd, string idParent, string nomeNuovoBlocco, Blocco.TipoBlocco tipoBlocco, string nomeDescrittivo, bool selezionaNodo)
        {
            Blocco result = new Blocco() { ParentID = idParent, NomeBlocco = nomeNuovoBlocco, Tipo = tipoBlocco, NomeDescrittivo = nomeDescrittivo };

            if (archivioToAdd == ArchivioOrigine.UTENTE)
            {
                // The archive gets the block before the tree's handler is detached; the list add
                // and name update then happen while FocusedNodeChanged is off, so focus changes in
                // that span don't reach treeListCorrente_FocusedNodeChanged.
                this.archivioUtente.Blocchi.Add(result);
                this.treeListBlocchiArchivioUtente.FocusedNodeChanged -= new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListCorrente_FocusedNodeChanged);
                this.listaBlocchiUtente.Add(result);
                nomeBloccoSelezionato = result.NomeBlocco;

                this.treeListBlocchiArchivioUtente.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListCorrente_FocusedNodeChanged);
            }
            else
                if (archivioToAdd == ArchivioOrigine.DOCUMENTO)
            {
                // The document has a separate archive for each kind, so the block goes into the
                // one that matches tipoArchivio.
                switch (tipoArchivio)
                {
                    case TipoArchivio.ELETTRICO:
                        {
                            this.documento.ArchivioSimboliElettrico.Blocchi.Add(result);
                            break;
                        }
                    case TipoArchivio.GAS:
                        {
                            this.documento.ArchivioSimboliGas.Blocchi.Add(result);
                            break;
                        }
                    case TipoArchivio.IDRAULICO:
                        {
                            this.documento.ArchivioSimboliIdraulico.Blocchi.Add(result);
                            break;
                        }
                    case TipoArchivio.ARCHITETTONICO:
                        {
                            this.documento.ArchivioSimboliArchitettonico.Blocchi.Add(result);
                            break;
                        }
                    case TipoArchivio.ANTINCENDIO:
                        {
                            this.documento.ArchivioSimboliAntincendio.Blocchi.Add(result);
                            break;
                        }
                }

                // As in the user branch, the focus handler stays detached only while the list
                // grows and the selected name is set.
                this.treeListBlocchiArchivioDocumento.FocusedNodeChanged -= new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListCorrente_FocusedNodeChanged);
                this.listaBlocchiDocumento.Add(result);
                nomeBloccoSelezionato = result.NomeBlocco;

                this.treeListBlocchiArchivioDocumento.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListCorrente_FocusedNodeChanged);
            }

            // The node is searched by the block's ID in treeListCorrente. If no node has that key,
            // FindNodeByKeyID returns null, and that null is passed to SelezionaNodo as is.
            if (selezionaNodo)
            {
                TreeListNode nodeToSelect = treeListCorrente.FindNodeByKeyID(result.ID);
                SelezionaNodo(nodeToSelect);
            }
            return result;
        }
        #endregion

        #region Inizializzazione Images TreeList

        /// <summary>
        /// Clears the list first so it holds only these two images: the category image at index 0
        /// and the block image at index 1, an order that follows from the order of the Add calls.
        /// </summary>
        private void InitializeImageList()
        {
            imageList.Images.Clear();
            imageList.Images.Add(ResArchivioSimboli.Categoria);
            imageList.Images.Add(ResArchivioSimboli.Blocco);
        }
        #endregion
    }
}
