/*
 * Shows a symbol-library browser: a DevExpress tree of Blocco records taken from the program, user
 * and document archives of one category (or all categories merged), a VectorDraw preview of the
 * focused symbol, a search box and two context menus. SetData stores the Documento and, when given
 * a CertificazioneImpianto, picks the category and calls LoadData, which rebuilds listaBlocchi and
 * rebinds the tree. The library combo, the search text and the entry points SetSimboloPerRecenti
 * and VisualizzazioneControllo all lead back into LoadData, SelectSimbolo and the preview drawing.
 * Selections and favourite changes go out through ObjectSelected, library configuration through
 * LibreriaSelected and height changes through ForceResize. Copies into the user or document
 * library are saved through GestioneSimboliManager.
 */
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.Disegno.PersonalizzazioniDisegno;
using Praticus.EditorArchivioSimboli;
using Praticus.Event;
using Praticus.Language;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Praticus.UserControls.Proprieta
{
    /// <summary>
    /// The tree's rows are the Blocco objects themselves, so changes to their Preferito,
    /// TipoLibreria or ParentID show only once the tree is rebound, which is why several handlers
    /// reset DataSource.
    /// </summary>
    public class CtrlElencoSimboli : CtrlBaseADFPraticus
    {
        #region EVENTS

        /// <summary>
        /// Raised with a Blocco and the current tipoArchivio: as a plain selection when a symbol is
        /// added or when the pointer leaves the tree after a click, with the favourite flag when
        /// one is added, and in the four-argument form when favourites are removed.
        /// </summary>
        public event ObjectSelectedEventHandler ObjectSelected;
        public void OnObjectSelected(ObjectSelectedEventArgs e)
        {
            // The delegate is copied to a local before the null test, so a subscriber removed
            // between the test and the call cannot leave a null invocation; the other raisers
            // below use the same pattern.
            ObjectSelectedEventHandler handler = ObjectSelected;
            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        /// Raised here from the library menu's configure button, carrying tipoArchivio so the
        /// subscriber knows which category to configure.
        /// </summary>
        public event ConfiguraLibreriaEventHandler LibreriaSelected;
        public void OnLibreriaSelected(ConfiguraLibreriaEventArgs e)
        {
            ConfiguraLibreriaEventHandler handler = LibreriaSelected;
            if (handler != null)
                handler(this, e);
        }

        public event AggiornaElencoSimboliEventHandler AggiornaCtrlElencoSimboli;
        public void OnAggiornaCtrlElencoSimboli(AggiornaElencoSimboliEventArgs e)
        {
            AggiornaElencoSimboliEventHandler handler = AggiornaCtrlElencoSimboli;
            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        /// Raised after the property-grid row expands or collapses and the control height changes,
        /// so the host can redo its layout.
        /// </summary>
        public event EventHandler<ForceResizeEventArgs> ForceResize;
        private void OnForceResize(ForceResizeEventArgs e)
        {
            EventHandler<ForceResizeEventArgs> handler = ForceResize;
            // The event goes out only while countForceResize is zero.
            if (handler != null && countForceResize == 0)
                handler(this, e);
        }

        #endregion EVENTS

        #region ATTRIBUTI

        private static int OFFSETIMAGEFOLDER;
        private static int OFFSETIMAGE;

        private List<Blocco> listaBlocchiElettrico = new List<Blocco>();
        private List<Blocco> listaBlocchiIdraulico = new List<Blocco>();
        private List<Blocco> listaBlocchiGas = new List<Blocco>();
        private List<Blocco> listaBlocchiAntincendio = new List<Blocco>();
        private List<Blocco> listaBlocchiArchitettonico = new List<Blocco>();

        /// <summary>
        /// Set by SetData. While it is null, LoadData leaves the document archive out,
        /// GetArchivioBlocchi returns null for DOCUMENTO, and both copy actions do nothing.
        /// </summary>
        private Documento documento = null;

        /// <summary>
        /// Current category. Its integer value is also the combo index and the base image index in
        /// treeList_GetStateImage, so the enum order, the combo items and the image groups must
        /// stay aligned.
        /// </summary>
        private TipoArchivio tipoArchivio = TipoArchivio.ELETTRICO;
        public TipoArchivio TipoArchivio { get => tipoArchivio; set => tipoArchivio = value; }

        /// <summary>
        /// Resolves the vdBlock drawn for a Blocco and saves the user and document archives.
        /// </summary>
        private GestioneSimboliManager gestioneSimboliManager = new GestioneSimboliManager();

        /// <summary>
        /// The three archives resolved by the last LoadData for the current category. The copy
        /// actions add to archivioUtente and archivioDocumento before saving.
        /// </summary>
        private ArchivioBlocchi archivioProgramma = null;

        private ArchivioBlocchi archivioUtente = null;

        private ArchivioBlocchi archivioDocumento = null;

        /// <summary>
        /// Flat list of all shown blocks: program, then user, then document. LoadData binds the
        /// tree to a de-duplicated copy, but the favourite buttons rebind the tree to this list
        /// itself.
        /// </summary>
        private List<Blocco> listaBlocchi = new List<Blocco>();

        private string stringaRicercaCorrente = string.Empty;

        /// <summary>
        /// Must be set through SetData before LoadTipoArchivio runs, and therefore before the
        /// non-fake path of SetSimboloPerRecenti, because both read its TipoCertificazione.
        /// </summary>
        private CertificazioneImpianto certificazioneImpianto = null;

        /// <summary>
        /// Block remembered from the last click in the tree. MouseEnter clears it, MouseLeave
        /// reports it through ObjectSelected, and the remove-favourite button acts on it instead of
        /// on the focused node.
        /// </summary>
        private Blocco riferimentoAbloccoDescrittivoCorrente = null;

        private int countForceResize = 0;

        #endregion ATTRIBUTI


        #region COSTRUTTORI

        /// <summary>
        /// Sets up the preview document (white background, no UCS axis, no auto grips, wheel zoom
        /// scale 1) and fills imageList in three groups. Indices 0-5 are archive roots, 6-11
        /// category folders and 12-16 symbols, which treeList_GetStateImage reaches as tipoArchivio
        /// plus 0, 6 or 12. Inserting an image anywhere shifts every later index.
        /// </summary>
        public CtrlElencoSimboli()
        {
            InitializeComponent();
            // ActiveDocument is used on the next lines, so the VectorDraw document has to exist
            // first.
            this.ctrlVDraw.vdDraw.EnsureDocument();
            this.ctrlVDraw.vdDraw.ActiveDocument.Palette.Background = Color.White;
            this.ctrlVDraw.vdDraw.ActiveDocument.ShowUCSAxis = false;
            this.ctrlVDraw.vdDraw.ActiveDocument.EnableAutoGripOn = false;
            this.ctrlVDraw.vdDraw.ActiveDocument.MouseWheelZoomScale = 1;

            #region aggiungo le immagini all'image list
            //Se aggiungi dal resource ricordarsi di mettere in ogni immagine ColorDepth.Depth24Bit
            //avremmo potuto anche creare un'unica cartella e metterle in un ciclo, ma facciamo così per comodità di visualizzazione

            //INDICE 0
            imageList.Images.Add(Properties.Resources.ArchivioElettrico);
            //INDICE 1
            imageList.Images.Add(Properties.Resources.ArchivioGas);
            //INDICE 2
            imageList.Images.Add(Properties.Resources.ArchivioIdraulico);
            //INDICE 3
            imageList.Images.Add(Properties.Resources.ArchivioArchitettonico);
            //INDICE 4
            imageList.Images.Add(Properties.Resources.ArchivioAntincendio);
            //INDICE 5
            imageList.Images.Add(Properties.Resources.ArchivioProgramma);

            //INDICE 6
            imageList.Images.Add(Properties.Resources.ElettricoCartella);
            //INDICE 7
            imageList.Images.Add(Properties.Resources.GasCartella);
            //INDICE 8
            imageList.Images.Add(Properties.Resources.IdraulicoCartella);
            //INDICE 9
            imageList.Images.Add(Properties.Resources.ArchitettonicoCartella);
            //INDICE 10
            imageList.Images.Add(Properties.Resources.AntincendioCartella);
            //INDICE 11 - cartella base
            imageList.Images.Add(Properties.Resources.Apri);

            //INDICE 12
            imageList.Images.Add(Properties.Resources.Elettrico);
            //INDICE 13
            imageList.Images.Add(Properties.Resources.Gas);
            //INDICE 14
            imageList.Images.Add(Properties.Resources.Idraulico);
            //INDICE 15
            imageList.Images.Add(Properties.Resources.Architettonico);
            //INDICE 16
            imageList.Images.Add(Properties.Resources.Antincendio);

            #endregion aggiungo le immagini all'image list
        }

        #endregion

        #region DATA

        /// <summary>
        /// A Documento is only stored; a CertificazioneImpianto selects the category and reloads.
        /// Pass the document first: LoadData reads documento to decide whether the document archive
        /// is listed, and storing it later does not refresh the tree until the next reload.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is Documento)
            {
                this.documento = obj as Documento;
            }
            else if (obj is CertificazioneImpianto)
            {
                this.certificazioneImpianto = obj as CertificazioneImpianto;
                LoadTipoArchivio();
                LoadData();
            }
        }

        /// <summary>
        /// Rebuilds the tree for tipoArchivio. It resolves the three archives, concatenates their
        /// blocks and tags each with its library, recomputes Preferito from the CAD toolbar
        /// preferences, removes duplicates with DistinctBloccoComparer and rebinds, then zooms the
        /// preview. Tags and flags are written onto the archives' own block objects.
        /// </summary>
        public void LoadData()
        {
            Blocco.TipoLibreriaAppartenenza tipoProgramma = Blocco.TipoLibreriaAppartenenza.PROGRAMMA;
            Blocco.TipoLibreriaAppartenenza tipoUtente = Blocco.TipoLibreriaAppartenenza.UTENTE;
            Blocco.TipoLibreriaAppartenenza tipoDocumento = Blocco.TipoLibreriaAppartenenza.DOCUMENTO;

            archivioProgramma = GetArchivioBlocchi(tipoProgramma);
            archivioUtente = GetArchivioBlocchi(tipoUtente);
            archivioDocumento = GetArchivioBlocchi(tipoDocumento);

            List<BottoneToolbar> listaBottoniPreferiti = new List<BottoneToolbar>();

            // Favourites are the toolbar buttons whose block is flagged Preferito. They are
            // matched to listed blocks by ID further down.
            listaBottoniPreferiti.AddRange(DataStoreManager.CADToolbarPreferences.CADToolbarButtons.FindAll(x => x.Blocco.Preferito));

            listaBlocchi.Clear();

            foreach (Blocco item in archivioProgramma.Blocchi)
            {
                item.TipoLibreria = Blocco.TipoLibreriaAppartenenza.PROGRAMMA;
                listaBlocchi.Add(item);
            }

            foreach (Blocco item in archivioUtente.Blocchi)
            {
                item.TipoLibreria = Blocco.TipoLibreriaAppartenenza.UTENTE;
                listaBlocchi.Add(item);
            }

            if (documento != null)
            {
                foreach (Blocco item in archivioDocumento.Blocchi)
                {
                    // Document blocks are hung under the node keyed 0doc unless they are that node
                    // or a root (-1). For example, a block with ParentID 7 becomes a child of
                    // 0doc.
                    if (!((item.ParentID == "-1") || (item.ParentID == "0doc")))
                        item.ParentID = "0doc";

                    item.TipoLibreria = Blocco.TipoLibreriaAppartenenza.DOCUMENTO;
                    listaBlocchi.Add(item);
                }
            }

            // Everything is reset first, so only blocks whose ID matches a favourite button end up
            // flagged. A favourite whose ID is not in this category is ignored.
            listaBlocchi.ForEach(item => item.Preferito = false);

            foreach (BottoneToolbar blocco in listaBottoniPreferiti)
            {
                var isPresent = listaBlocchi.Find(x => x.ID == blocco.Blocco.ID);
                if (isPresent != null)
                    isPresent.Preferito = true;
            }

            listaBottoniPreferiti.Clear();

            // The tree gets a separate de-duplicated list; listaBlocchi itself keeps any
            // duplicates.
            List<Blocco> lista = listaBlocchi.Distinct(new DistinctBloccoComparer()).ToList();

            // Clearing DataSource first makes the tree drop its old nodes before the new list is
            // bound.
            treeListSimboli.DataSource = null;

            treeListSimboli.DataSource = lista;

            this.AggiornaVista();
        }

        /// <summary>
        /// effettua l'aggiornamento del tipo archivio in base alla certificazione caricata
        /// </summary>
        public void LoadTipoArchivio()
        {
            // Maps each certification type to a category, for example IMPIANTO_FOTOVOLTAICO to
            // ELETTRICO and IMPIANTO_CLIMATIZZAZIONE to IDRAULICO. NON_INDICATO and unlisted types
            // keep the current tipoArchivio.
            switch (certificazioneImpianto.TipoCertificazione)
            {
                case TipoCertificazione.IMPIANTO_TERMOIDRAULICO:
                    this.tipoArchivio = TipoArchivio.GAS;
                    break;

                case TipoCertificazione.IMPIANTO_IDROSANITARIO:
                    this.tipoArchivio = TipoArchivio.IDRAULICO;
                    break;

                case TipoCertificazione.IMPIANTO_ELETTRICO:
                    this.tipoArchivio = TipoArchivio.ELETTRICO;
                    break;

                case TipoCertificazione.IMPIANTO_FOTOVOLTAICO:
                    this.tipoArchivio = TipoArchivio.ELETTRICO;
                    break;

                case TipoCertificazione.IMPIANTO_ANTINCENDIO:
                    this.tipoArchivio = TipoArchivio.ANTINCENDIO;
                    break;

                case TipoCertificazione.IMPIANTO_ALLARME:
                    this.tipoArchivio = TipoArchivio.ELETTRICO;
                    break;

                case TipoCertificazione.IMPIANTO_VIDEOSORVEGLIAZA:
                    this.tipoArchivio = TipoArchivio.ELETTRICO;
                    break;

                case TipoCertificazione.IMPIANTO_ANTENNE_TV:
                    this.tipoArchivio = TipoArchivio.ELETTRICO;
                    break;

                case TipoCertificazione.IMPIANTO_CANCELLO_BARRIERE:
                    this.tipoArchivio = TipoArchivio.ELETTRICO;
                    break;

                case TipoCertificazione.IMPIANTO_SOLLEVAMENTO:
                    this.tipoArchivio = TipoArchivio.ELETTRICO;
                    break;

                case TipoCertificazione.IMPIANTO_VENTILAZIONE:
                    this.tipoArchivio = TipoArchivio.GAS;
                    break;

                case TipoCertificazione.IMPIANTO_GAS:
                    this.tipoArchivio = TipoArchivio.GAS;
                    break;

                case TipoCertificazione.IMPIANTO_CLIMATIZZAZIONE:
                    this.tipoArchivio = TipoArchivio.IDRAULICO;
                    break;

                case TipoCertificazione.RACCOLTA_R:
                    this.tipoArchivio = TipoArchivio.GAS;
                    break;

                case TipoCertificazione.NON_INDICATO:
                    break;

                default:
                    break;
            }
            // When the index actually changes, setting it raises
            // cmbLibreriaSimboli_SelectedIndexChanged, which reads tipoArchivio back from the
            // index and calls LoadData; SetData then calls LoadData once more.
            cmbLibreriaSimboli.SelectedIndex = ((int)this.tipoArchivio);
        }

        #endregion DATA

        /// <summary>
        /// In base al tipo archivio ritorno l'archivio desiderato
        /// </summary>
        /// <param name="tipoLibreria"></param>
        /// <returns></returns>
        public ArchivioBlocchi GetArchivioBlocchi(Blocco.TipoLibreriaAppartenenza tipoLibreria)
        {
            // Chooses the archive from the pair (tipoArchivio, tipoLibreria). In each category,
            // PROGRAMMA and UTENTE come from DataStoreManager and DOCUMENTO from documento.
            // Returns null for DOCUMENTO when there is no document, and for any category other
            // than the five named ones and TUTTI.
            ArchivioBlocchi archivio = null;

            switch (tipoArchivio)
            {
                case TipoArchivio.ELETTRICO:
                    {
                        if (tipoLibreria == Blocco.TipoLibreriaAppartenenza.PROGRAMMA)
                            archivio = DataStoreManager.ArchivioSimboliElettricoProgramma;
                        else if (tipoLibreria == Blocco.TipoLibreriaAppartenenza.UTENTE)
                            archivio = DataStoreManager.ArchivioSimboliElettricoUtente;
                        else if (tipoLibreria == Blocco.TipoLibreriaAppartenenza.DOCUMENTO && documento != null)
                            archivio = documento.ArchivioSimboliElettrico;
                        break;
                    }
                case TipoArchivio.GAS:
                    {
                        if (tipoLibreria == Blocco.TipoLibreriaAppartenenza.PROGRAMMA)
                            archivio = DataStoreManager.ArchivioSimboliGasProgramma;
                        else if (tipoLibreria == Blocco.TipoLibreriaAppartenenza.UTENTE)
                            archivio = DataStoreManager.ArchivioSimboliGasUtente;
                        else if (tipoLibreria == Blocco.TipoLibreriaAppartenenza.DOCUMENTO && documento != null)
                            archivio = documento.ArchivioSimboliGas;
                        break;
                    }
                case TipoArchivio.IDRAULICO:
                    {
                        if (tipoLibreria == Blocco.TipoLibreriaAppartenenza.PROGRAMMA)
                            archivio = DataStoreManager.ArchivioSimboliIdraulicoProgramma;
                        else if (tipoLibreria == Blocco.TipoLibreriaAppartenenza.UTENTE)
                            archivio = DataStoreManager.ArchivioSimboliIdraulicoUtente;
                        else if (tipoLibreria == Blocco.TipoLibreriaAppartenenza.DOCUMENTO && documento != null)
                            archivio = documento.ArchivioSimboliIdraulico;
                        break;
                    }
                case TipoArchivio.ANTINCENDIO:
                    {
                        if (tipoLibreria == Blocco.TipoLibreriaAppartenenza.PROGRAMMA)
                            archivio = DataStoreManager.ArchivioSimboliAntincendioProgramma;
                        else if (tipoLibreria == Blocco.TipoLibreriaAppartenenza.UTENTE)
                            archivio = DataStoreManager.ArchivioSimboliAntincendioUtente;
                        else if (tipoLibreria == Blocco.TipoLibreriaAppartenenza.DOCUMENTO && documento != null)
                            archivio = documento.ArchivioSimboliAntincendio;
                        break;
                    }
                case TipoArchivio.ARCHITETTONICO:
                    {
                        if (tipoLibreria == Blocco.TipoLibreriaAppartenenza.PROGRAMMA)
                            archivio = DataStoreManager.ArchivioSimboliArchitettonicoProgramma;
                        else if (tipoLibreria == Blocco.TipoLibreriaAppartenenza.UTENTE)
                            archivio = DataStoreManager.ArchivioSimboliArchitettonicoUtente;
                        else if (tipoLibreria == Blocco.TipoLibreriaAppartenenza.DOCUMENTO && documento != null)
                            archivio = documento.ArchivioSimboliArchitettonico;
                        break;
                    }
                case TipoArchivio.TUTTI:
                    {
                        // For TUTTI a new ArchivioBlocchi is made on every call, wrapping the list
                        // built by the matching CreaArchivioTuttiISimboli method, so each LoadData
                        // gets a freshly merged list.
                        archivio = new ArchivioBlocchi();
                        if (tipoLibreria == Blocco.TipoLibreriaAppartenenza.PROGRAMMA)
                            archivio.Blocchi = CreaArchivioTuttiISimboliProgramma();
                        else if (tipoLibreria == Blocco.TipoLibreriaAppartenenza.UTENTE)
                            archivio.Blocchi = CreaArchivioTuttiISimboliUtente();
                        else if (tipoLibreria == Blocco.TipoLibreriaAppartenenza.DOCUMENTO && this.documento != null)
                            archivio.Blocchi = CreaArchivioTuttiISimboliDocumento();
                        break;
                    }
                default:
                    break;
            }

            return archivio;
        }

        #region CREA ARCHIVI

        /// <summary>
        /// Acts on the focused block. The block is announced only if the manager resolves a vdBlock
        /// for it, and it is added to the document archive only if no block there has the same
        /// NomeBlocco.
        /// </summary>
        private void AggiungiSimboloADocumento()
        {
            Blocco bloccoDescrittivoCorrente = treeListSimboli.GetDataRecordByNode(treeListSimboli.FocusedNode) as Blocco;

            if (bloccoDescrittivoCorrente != null)
            {
                vdBlock block = gestioneSimboliManager.GetArchivioSelezionato(tipoArchivio, documento, bloccoDescrittivoCorrente);

                if (block != null)
                {
                    OnObjectSelected(new ObjectSelectedEventArgs(bloccoDescrittivoCorrente, tipoArchivio, false));

                    if (documento != null)
                    {
                        var item = archivioDocumento.Blocchi.Find(x => x.NomeBlocco == bloccoDescrittivoCorrente.NomeBlocco);
                        if (item == null)
                        {
                            // The copy gets a fresh GUID ID so it cannot clash with its source's
                            // ID in the tree, and ParentID 0doc places it under the document node.
                            item = bloccoDescrittivoCorrente.Clone();
                            item.ID = Guid.NewGuid().ToString();
                            item.ParentID = "0doc";
                            archivioDocumento.Blocchi.Add(item);
                        }
                        LoadData();
                    }
                }
            }
        }

        /// <summary>
        /// Configura i pulsanti, comparsi con il click destro, a seconda della selezione del blocco
        /// </summary>
        /// <param name="bloccoDescrittivoCorrente"></param>
        private void ConfiguraPulsanti(Blocco bloccoDescrittivoCorrente)
        {
            // Program blocks can be copied to the user library, and also to the document library
            // when a document is loaded. User blocks can be copied only to the document library.
            // Blocks from any other library offer neither copy.
            if (bloccoDescrittivoCorrente.TipoLibreria == Blocco.TipoLibreriaAppartenenza.PROGRAMMA)
            {
                btnCopiaInArchivioUtente.Visibility = BarItemVisibility.Always;
                btnCopiaInArchivioDocumento.Visibility = (documento != null) ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
            else if (bloccoDescrittivoCorrente.TipoLibreria == Blocco.TipoLibreriaAppartenenza.UTENTE)
            {
                btnCopiaInArchivioUtente.Visibility = BarItemVisibility.Never;
                btnCopiaInArchivioDocumento.Visibility = (documento == null) ? BarItemVisibility.Never : BarItemVisibility.Always;
            }
            else
            {
                btnCopiaInArchivioUtente.Visibility = BarItemVisibility.Never;
                btnCopiaInArchivioDocumento.Visibility = BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Cerca il blocco nella tree. Si attiva o con il pulsante o dal textchanged
        /// </summary>
        /// <param name="nomeBloccoDaCercare">nome del blocco da cercare</param>
        /// <param name="daButton">indica se l'evento parte dal pulsante o dalla searchbox</param>
        private void CercaBlocco(string nomeBloccoDaCercare, bool daButton)
        {
            // An empty name is rejected only when the search comes from the button; text-box edits
            // pass it to the filter unchanged.
            if (string.IsNullOrEmpty(nomeBloccoDaCercare) && daButton)
            {
                App.Forms.MessageDialogs.ShowInfo("Indicare un nome di blocco da cercare.", false);
            }
            else
            {
                // Filters the NomeDescrittivo column with a Contains condition and hides the
                // filter panel. Everything is then expanded so matches inside collapsed categories
                // become visible.
                treeListSimboli.SetAutoFilterValue(colNomeBlocco, nomeBloccoDaCercare, AutoFilterCondition.Contains);
                treeListSimboli.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
                treeListSimboli.ExpandAll();
            }
        }

        /// <summary>
        /// Merges the five program archives into one list. Gas blocks are cloned unchanged and set
        /// the starting category counter. Each later category is added through CreaBloccoClone and
        /// then renumbered by AggiornaParentID, which carries the counter forward so category IDs
        /// stay unique. Example: if the last gas category has ID 4, the electric categories become
        /// 5, 6 and so on, and the hydraulic ones continue after them.
        /// </summary>
        private List<Blocco> CreaArchivioTuttiISimboliProgramma()
        {
            List<Blocco> collezioneBlocchi = new List<Blocco>();
            int indiceCategoria = 0;

            #region GAS

            foreach (var block in DataStoreManager.ArchivioSimboliGasProgramma.Blocchi)
            {
                if (block.Tipo == Blocco.TipoBlocco.CATEGORIA)
                {
                    // The counter takes the ID of the last gas category in list order. A
                    // non-numeric ID sets it to 0, since TryParse writes 0 on failure.
                    int.TryParse(block.ID, out indiceCategoria);
                }
                collezioneBlocchi.Add(block.Clone());
            }

            #endregion GAS

            #region ELETTRICO
            foreach (var block in DataStoreManager.ArchivioSimboliElettricoProgramma.Blocchi)
            {
                // aggiungo solo i blocchi non presenti in altri archivi
                CreaBloccoClone(collezioneBlocchi, block, TipoArchivio.ELETTRICO);
            }

            indiceCategoria = AggiornaParentID(collezioneBlocchi, indiceCategoria, TipoArchivio.ELETTRICO);

            #endregion ELETTRICO

            #region IDRAULICI
            foreach (var block in DataStoreManager.ArchivioSimboliIdraulicoProgramma.Blocchi)
            {
                CreaBloccoClone(collezioneBlocchi, block, TipoArchivio.IDRAULICO);
            }

            indiceCategoria = AggiornaParentID(collezioneBlocchi, indiceCategoria, TipoArchivio.IDRAULICO);

            #endregion IDRAULICI

            #region ANTINCENDIO
            foreach (var block in DataStoreManager.ArchivioSimboliAntincendioProgramma.Blocchi)
            {
                CreaBloccoClone(collezioneBlocchi, block, TipoArchivio.ANTINCENDIO);
            }

            indiceCategoria = AggiornaParentID(collezioneBlocchi, indiceCategoria, TipoArchivio.ANTINCENDIO);

            #endregion ANTINCENDIO

            #region ARCHITETTONICO
            foreach (var block in DataStoreManager.ArchivioSimboliArchitettonicoProgramma.Blocchi)
            {
                CreaBloccoClone(collezioneBlocchi, block, TipoArchivio.ARCHITETTONICO);
            }

            indiceCategoria = AggiornaParentID(collezioneBlocchi, indiceCategoria, TipoArchivio.ARCHITETTONICO);

            #endregion ARCHITETTONICO

            return collezioneBlocchi;
        }

        /// <summary>
        /// Same merge as the program version, over the five user archives.
        /// </summary>
        private List<Blocco> CreaArchivioTuttiISimboliUtente()
        {
            List<Blocco> collezioneBlocchi = new List<Blocco>();
            int indiceCategoria = 0;

            #region GAS

            foreach (var block in DataStoreManager.ArchivioSimboliGasUtente.Blocchi)
            {
                if (block.Tipo == Blocco.TipoBlocco.CATEGORIA)
                {
                    int.TryParse(block.ID, out indiceCategoria);
                }
                collezioneBlocchi.Add(block.Clone());
            }

            #endregion GAS

            #region ELETTRICO
            foreach (var block in DataStoreManager.ArchivioSimboliElettricoUtente.Blocchi)
            {
                // aggiungo solo i blocchi non presenti in altri archivi
                CreaBloccoClone(collezioneBlocchi, block, TipoArchivio.ELETTRICO);
            }

            indiceCategoria = AggiornaParentID(collezioneBlocchi, indiceCategoria, TipoArchivio.ELETTRICO);

            #endregion ELETTRICO

            #region IDRAULICI
            foreach (var block in DataStoreManager.ArchivioSimboliIdraulicoUtente.Blocchi)
            {
                CreaBloccoClone(collezioneBlocchi, block, TipoArchivio.IDRAULICO);
            }

            indiceCategoria = AggiornaParentID(collezioneBlocchi, indiceCategoria, TipoArchivio.IDRAULICO);

            #endregion IDRAULICI

            #region ANTINCENDIO
            foreach (var block in DataStoreManager.ArchivioSimboliAntincendioUtente.Blocchi)
            {
                CreaBloccoClone(collezioneBlocchi, block, TipoArchivio.ANTINCENDIO);
            }

            indiceCategoria = AggiornaParentID(collezioneBlocchi, indiceCategoria, TipoArchivio.ANTINCENDIO);

            #endregion ANTINCENDIO

            #region ARCHITETTONICO
            foreach (var block in DataStoreManager.ArchivioSimboliArchitettonicoUtente.Blocchi)
            {
                CreaBloccoClone(collezioneBlocchi, block, TipoArchivio.ARCHITETTONICO);
            }

            indiceCategoria = AggiornaParentID(collezioneBlocchi, indiceCategoria, TipoArchivio.ARCHITETTONICO);

            #endregion ARCHITETTONICO

            return collezioneBlocchi;
        }

        /// <summary>
        /// Same merge over the document's five archives. Callers must ensure documento is not null,
        /// as GetArchivioBlocchi does before calling it.
        /// </summary>
        private List<Blocco> CreaArchivioTuttiISimboliDocumento()
        {
            List<Blocco> collezioneBlocchi = new List<Blocco>();
            int indiceCategoria = 0;

            #region GAS

            foreach (var block in documento.ArchivioSimboliGas.Blocchi)
            {
                if (block.Tipo == Blocco.TipoBlocco.CATEGORIA)
                {
                    int.TryParse(block.ID, out indiceCategoria);
                }
                collezioneBlocchi.Add(block.Clone());
            }

            #endregion GAS

            #region ELETTRICO
            foreach (var block in documento.ArchivioSimboliElettrico.Blocchi)
            {
                // aggiungo solo i blocchi non presenti in altri archivi
                CreaBloccoClone(collezioneBlocchi, block, TipoArchivio.ELETTRICO);
            }

            indiceCategoria = AggiornaParentID(collezioneBlocchi, indiceCategoria, TipoArchivio.ELETTRICO);

            #endregion ELETTRICO

            #region IDRAULICI
            foreach (var block in documento.ArchivioSimboliIdraulico.Blocchi)
            {
                CreaBloccoClone(collezioneBlocchi, block, TipoArchivio.IDRAULICO);
            }

            indiceCategoria = AggiornaParentID(collezioneBlocchi, indiceCategoria, TipoArchivio.IDRAULICO);

            #endregion IDRAULICI

            #region ANTINCENDIO
            foreach (var block in documento.ArchivioSimboliAntincendio.Blocchi)
            {
                CreaBloccoClone(collezioneBlocchi, block, TipoArchivio.ANTINCENDIO);
            }

            indiceCategoria = AggiornaParentID(collezioneBlocchi, indiceCategoria, TipoArchivio.ANTINCENDIO);

            #endregion ANTINCENDIO

            #region ARCHITETTONICO
            foreach (var block in documento.ArchivioSimboliArchitettonico.Blocchi)
            {
                CreaBloccoClone(collezioneBlocchi, block, TipoArchivio.ARCHITETTONICO);
            }

            AggiornaParentID(collezioneBlocchi, indiceCategoria, TipoArchivio.ARCHITETTONICO);

            #endregion ARCHITETTONICO

            return collezioneBlocchi;
        }

        /// <summary>
        /// Imposta il parent per le categorie.
        /// </summary>
        /// <param name="blocchi"></param>
        /// <param name="indiceCategoria">la categoria corrente</param>
        private int AggiornaParentID(List<Blocco> blocchi, int indiceCategoria, TipoArchivio tipoArchivio)
        {
            // Children are matched on the ParentID they had before this pass, so a child already
            // moved to a new number is not moved again by a later category with that old ID.
            List<string> parentIniziali = blocchi.Select(x => x.ParentID).ToList();
            // Worked example: counter 4, and a list holding an electric category with ID 1 and two
            // electric symbols with ParentID 1. The category becomes ID 5 and both symbols get
            // ParentID 5. Blocks tagged with another TipoArchivio keep their parent even if they
            // also point at 1.
            foreach (var block in blocchi)
            {
                if (block.Tipo == Blocco.TipoBlocco.CATEGORIA && block.TipoArchivio == tipoArchivio)
                {
                    indiceCategoria++;

                    for (int i = 0; i < blocchi.Count; i++)
                    {
                        var current = blocchi[i];
                        if (block.ID.Equals(parentIniziali[i]) && current.TipoArchivio == tipoArchivio)
                            current.ParentID = indiceCategoria.ToString();

                    }

                    // The category's own ID changes only after its children are moved, because the
                    // match above compares them against its old ID.
                    block.ID = indiceCategoria.ToString();
                }
            }

            // Returns the last number used; the next category's pass continues from it.
            return indiceCategoria;
        }

        private void CreaBloccoClone(List<Blocco> blocchi, Blocco blocco, TipoArchivio tipoArchivio)
        {
            // Roots (ParentID -1) of these archives are not added. A clone is tagged with its
            // category and added unless a block with the same ID is already listed. Categories are
            // always added because AggiornaParentID renumbers them afterwards.
            if (!blocco.ParentID.Equals("-1"))
            {
                var bloccoClone = blocco.Clone();
                bloccoClone.TipoArchivio = tipoArchivio;
                if (blocchi.Find(x => x.ID == bloccoClone.ID) == null || bloccoClone.Tipo == Blocco.TipoBlocco.CATEGORIA)
                    blocchi.Add(bloccoClone);
            }
        }
        #endregion CREA ARCHIVI

        /// <summary>
        /// Copia il blocco corrente nell'archivio dell'utente.
        /// </summary>
        private void CopiaSimboloInUtente()
        {
            // Runs only while a document is loaded. A block whose NomeBlocco already exists in the
            // user library is not added again, and the user is told. In both cases the manager
            // then saves the user archive with the found or new item.
            Blocco bloccoDescrittivoCorrente = treeListSimboli.GetDataRecordByNode(treeListSimboli.FocusedNode) as Blocco;

            if (bloccoDescrittivoCorrente != null)
            {
                if (documento != null)
                {
                    var item = archivioUtente.Blocchi.Find(x => x.NomeBlocco == bloccoDescrittivoCorrente.NomeBlocco);

                    if (item == null)
                    {
                        item = bloccoDescrittivoCorrente.Clone();
                        // The copy gets a fresh GUID and ParentID 0ut, which places it under the
                        // user-library node.
                        item.ID = Guid.NewGuid().ToString();
                        item.ParentID = "0ut";
                        archivioUtente.Blocchi.Add(item);
                        LoadData();
                        // After the reload the tree collapses and the 0ut node opens; focus then
                        // moves to the last visible node and back one.
                        treeListSimboli.CollapseAll();
                        treeListSimboli.FindNodeByKeyID("0ut").Expanded = true;
                        TreeListNode tln = treeListSimboli.MoveLastVisible();
                        TreeListNode node = treeListSimboli.MovePrevVisible();
                    }
                    else
                    {
                        App.Forms.MessageDialogs.ShowInfo(String.Format(StringheArchivioSimboli.NomeBloccoPresenteUtente, "'" + item.NomeBlocco + "'"), false);
                    }
                    gestioneSimboliManager.SaveArchivioUtente(documento, tipoArchivio, this.GetArchivioBlocchi(item.TipoLibreria), item);
                }
            }
        }

        /// <summary>
        /// Copia il blocco indicato nell'archivio del documento, se non già presente.
        /// </summary>
        /// <param name="bloccoDescrittivoCorrente">blocco da copiare</param>
        /// <param name="muoviSuElemento">indica se spostarsi sul nuovo elemento nella tree</param>
        /// <param name="nodeCorrente"></param>
        /// <returns>true se il blocco è stato copiato</returns>
        public bool CopiaSimboloInDocumento(Blocco bloccoDescrittivoCorrente, bool muoviSuElemento, TreeListNode nodeCorrente)
        {
            // Returns true only when a new copy was added and saved. It returns false when there
            // is no block, no document, or a block with the same NomeBlocco already in the
            // document archive.
            bool copiato = false;

            if (bloccoDescrittivoCorrente != null)
            {
                if (documento != null)
                {
                    var item = archivioDocumento.Blocchi.Find(x => x.NomeBlocco == bloccoDescrittivoCorrente.NomeBlocco);

                    if (item == null)
                    {
                        item = bloccoDescrittivoCorrente.Clone();
                        item.ID = Guid.NewGuid().ToString();
                        item.ParentID = "0doc";
                        archivioDocumento.Blocchi.Add(item);
                        LoadData();
                        // With muoviSuElemento set, the tree collapses, the 0doc node opens and
                        // focus goes to the last node.
                        if (muoviSuElemento)
                        {
                            treeListSimboli.CollapseAll();
                            treeListSimboli.FindNodeByKeyID("0doc").Expanded = true;
                            TreeListNode ultimo = treeListSimboli.MoveLast();
                        }
                        copiato = true;
                        // Unlike the user copy, the save happens only when a new item was added.
                        gestioneSimboliManager.SaveArchivioDocumento(documento, tipoArchivio, this.GetArchivioBlocchi(item.TipoLibreria), item);
                    }
                }
            }

            return copiato;
        }

        /// <summary>
        /// Mostra o nasconde l'area di ricerca e disegna l'anteprima del simbolo indicato
        /// </summary>
        /// <param name="simbolo"></param>
        public void VisualizzazioneControllo(Simbolo simbolo)
        {
            // Layout is suspended so the dock changes below take effect together.
            this.SuspendLayout();
            if (simbolo != null)
            {
                // When the symbol's View is set, the search panel fills the control and the
                // preview docks at the bottom. Otherwise the panel is hidden and the preview fills
                // the control.
                pnRicercaSimbolo.Visible = simbolo.View;
                if (simbolo.View)
                {
                    ctrlVDraw.Dock = DockStyle.Bottom;
                    pnRicercaSimbolo.Dock = DockStyle.Fill;
                    pnRicercaSimbolo.BringToFront();
                }
                else
                {
                    pnRicercaSimbolo.Dock = DockStyle.None;
                    ctrlVDraw.Dock = DockStyle.Fill;
                    ctrlVDraw.BringToFront();
                }

                // The preview is cleared before the symbol's node is found and focused.
                // SelectSimbolo moves the focus, which also fires FocusedNodeChanged.
                ctrlVDraw.vdDraw.ActiveDocument.ActiveLayOut.Entities.RemoveAll();
                ctrlVDraw.vdDraw.ActiveDocument.Invalidate();

                TreeListNode node = SelectSimbolo(simbolo);
                Blocco bloccoDescrittivoCorrente = treeListSimboli.GetDataRecordByNode(node) as Blocco;

                if (bloccoDescrittivoCorrente != null)
                {
                    vdBlock block = gestioneSimboliManager.GetArchivioSelezionato(tipoArchivio, documento, bloccoDescrittivoCorrente);

                    if (block != null)
                    {
                        if (ctrlVDraw.vdDraw.ActiveDocument.Blocks.FindName(bloccoDescrittivoCorrente.NomeDescrittivo) != null)
                            ctrlVDraw.vdDraw.ActiveDocument.Blocks.AddItem((vdBlock)block.Clone(ctrlVDraw.vdDraw.ActiveDocument));
                        // Inserts the block by NomeBlocco at the origin; AggiornaVista then fits
                        // it to the view.
                        Praticus.EditorArchivioSimboli.UtilityDrawer.DrawBlocco(ctrlVDraw.vdDraw.ActiveDocument, new VectorDraw.Geometry.gPoint(), bloccoDescrittivoCorrente.NomeBlocco, null);
                    }
                }
            }

            AggiornaVista();
            this.ResumeLayout();
        }

        /// <summary>
        /// aggiusta le dimensioni del disegno dopo aver fatto una ricerca ed aver trovato un nodo
        /// </summary>
        private void AggiornaVista()
        {
             // Fits the drawing to the view, then applies ZoomScale(1.5). Called after every
             // reload and preview draw.
             this.ctrlVDraw.vdDraw.ActiveDocument.ZoomExtents();
             this.ctrlVDraw.vdDraw.ActiveDocument.ZoomScale(1.5);
        }

        /// <summary>
        /// Visualizza i controlli duplicati solo in quest'area
        /// </summary>
        /// <param name="visible"></param>
        private void AggiornaCtrl(bool visible)
        {
            ScrollElencoSimboli.Visible = visible;
            labelControl1.Visible = visible;
            labelControl4.Visible = visible;
            cmbLibreriaSimboli.Visible = visible;
            txtRicerca.Visible = visible;
            btnRicerca.Visible = visible;
        }

        /// <summary>
        /// Cerca negli archivi il blocco corrispondente al simbolo e ne seleziona il nodo nella tree
        /// </summary>        
        public DevExpress.XtraTreeList.Nodes.TreeListNode SelectSimbolo(Simbolo simbolo)
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode foundNode = null;
            // Searches in a fixed order: the program archives antincendio, architettonico,
            // elettrico, gas and idraulico, then the same five user archives, then the document
            // archive. The first hit wins, whatever category the tree is showing. A block matches
            // when its NomeDescrittivo equals the symbol's NomeBlocco or NomeVdBlock; the program
            // electric archive also accepts an equal NomeBlocco.
            Blocco blocco = Biz.DataStoreManager.ArchivioSimboliAntincendioProgramma.Blocchi.Find(item => item.NomeDescrittivo == simbolo.NomeBlocco || item.NomeDescrittivo== simbolo.NomeVdBlock);
            if (blocco == null)
                blocco = Biz.DataStoreManager.ArchivioSimboliArchitettonicoProgramma.Blocchi.Find(item => item.NomeDescrittivo == simbolo.NomeBlocco || item.NomeDescrittivo == simbolo.NomeVdBlock);
            if (blocco == null)
                blocco = Biz.DataStoreManager.ArchivioSimboliElettricoProgramma.Blocchi.Find(item => item.NomeDescrittivo == simbolo.NomeBlocco || item.NomeDescrittivo == simbolo.NomeVdBlock || item.NomeBlocco == simbolo.NomeBlocco);
            if (blocco == null)
                blocco = Biz.DataStoreManager.ArchivioSimboliGasProgramma.Blocchi.Find(item => item.NomeDescrittivo == simbolo.NomeBlocco || item.NomeDescrittivo == simbolo.NomeVdBlock);
            if (blocco == null)
                blocco = Biz.DataStoreManager.ArchivioSimboliIdraulicoProgramma.Blocchi.Find(item => item.NomeDescrittivo == simbolo.NomeBlocco || item.NomeDescrittivo == simbolo.NomeVdBlock);
            if (blocco == null)
                blocco = Biz.DataStoreManager.ArchivioSimboliAntincendioUtente.Blocchi.Find(item => item.NomeDescrittivo == simbolo.NomeBlocco || item.NomeDescrittivo == simbolo.NomeVdBlock);
            if (blocco == null)
                blocco = Biz.DataStoreManager.ArchivioSimboliArchitettonicoUtente.Blocchi.Find(item => item.NomeDescrittivo == simbolo.NomeBlocco || item.NomeDescrittivo == simbolo.NomeVdBlock);
            if (blocco == null)
                blocco = Biz.DataStoreManager.ArchivioSimboliElettricoUtente.Blocchi.Find(item => item.NomeDescrittivo == simbolo.NomeBlocco || item.NomeDescrittivo == simbolo.NomeVdBlock);
            if (blocco == null)
                blocco = Biz.DataStoreManager.ArchivioSimboliGasUtente.Blocchi.Find(item => item.NomeDescrittivo == simbolo.NomeBlocco || item.NomeDescrittivo == simbolo.NomeVdBlock);
            if (blocco == null)
                blocco = Biz.DataStoreManager.ArchivioSimboliIdraulicoUtente.Blocchi.Find(item => item.NomeDescrittivo == simbolo.NomeBlocco || item.NomeDescrittivo == simbolo.NomeVdBlock);
            if (blocco == null && archivioDocumento != null)
                blocco = archivioDocumento.Blocchi.Find(item => item.NomeDescrittivo == simbolo.NomeBlocco || item.NomeDescrittivo == simbolo.NomeVdBlock);
            
            // The stored block may not be the object bound to the tree (under TUTTI the tree holds
            // clones), so GetNodeByData also matches by NomeDescrittivo.
            foundNode =  GetNodeByData(treeListSimboli, treeListSimboli.Nodes, blocco);
            int focusNode = treeListSimboli.SetFocusedNode(foundNode);

            return foundNode;
        }

        /// <summary>
        /// usato per impostare la libreria in cui cercare il simbolo indicato
        /// </summary>
        /// <param name="simbolo"></param>
        public void SetSimboloPerRecenti(Simbolo simbolo)
        {
            this.SuspendLayout();
            // After this step simbolo.TipoArchivio always equals the control's current category.
            if (simbolo.TipoArchivio != TipoArchivio)
            {
                simbolo.TipoArchivio = tipoArchivio;
            }

            // A real ARCHITETTONICO symbol keeps that index, and a fake symbol keeps
            // ARCHITETTONICO if it is current. Any other real symbol first re-derives the category
            // from the certification and then sets the combo back to the value saved in simbolo,
            // so the final index is the one current on entry. A fake symbol outside ARCHITETTONICO
            // leaves the combo alone.
            if (simbolo.TipoArchivio == TipoArchivio.ARCHITETTONICO && !simbolo.IsFake)
                cmbLibreriaSimboli.SelectedIndex = ((int)simbolo.TipoArchivio);
            else if (simbolo.IsFake && this.TipoArchivio == Common.Enums.TipoArchivio.ARCHITETTONICO)
            {
                cmbLibreriaSimboli.SelectedIndex = ((int)this.TipoArchivio);
            }
            else if (!simbolo.IsFake)
            {
                LoadTipoArchivio();
                cmbLibreriaSimboli.SelectedIndex = ((int)simbolo.TipoArchivio);
            }

            // FocusedNodeChanged is detached during the reload so rebinding does not redraw the
            // preview for each node the tree focuses. It is reattached before SelectSimbolo so
            // that the final selection does redraw.
            treeListSimboli.FocusedNodeChanged -= treeListBlocchi_FocusedNodeChanged;
            LoadData();
            treeListSimboli.FocusedNodeChanged += treeListBlocchi_FocusedNodeChanged;

            DevExpress.XtraTreeList.Nodes.TreeListNode node = SelectSimbolo(simbolo);
            Blocco bloccoDescrittivoCorrente = treeListSimboli.GetDataRecordByNode(node) as Blocco;

            // Copies the found block into the document library and moves to it. Nothing is added
            // when the block is already there or no document is loaded.
            CopiaSimboloInDocumento(bloccoDescrittivoCorrente, true, treeListSimboli.FocusedNode);
            
            this.ResumeLayout();
        }

        /// <summary>
        /// ritorna il treelist dell'archivio simboli presente all'interno di questo controllo
        /// </summary>
        /// <returns></returns>
        public TreeList GetTreeList()
        {
            return treeListSimboli;
        }

        /// <summary>
        /// Ritorna l'altezza del controllo 
        /// </summary>
        /// <returns></returns>
        public int GetCtrlHeight()
        {
            return this.Height;
        }

        #region Eventi CS

        private void treeListBlocchi_DragDrop(object sender, DragEventArgs e)
        {
            TreeListNode droppedNode;
            TreeList treeList = sender as TreeList;
            Point pt = treeList.PointToClient(new Point(e.X, e.Y));
            droppedNode = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            Blocco bloccoDescrittivoCorrente = treeListSimboli.GetDataRecordByNode(droppedNode) as Blocco;
            e.Effect = DragDropEffects.None;
        }

        private void treeListBlocchi_DragOver(object sender, DragEventArgs e)
        {
            TreeListNode hoveredNode = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            e.Effect = DragDropEffects.Move;
        }

        private void treeListBlocchi_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Clears the preview. For a Blocco record it then enables exactly one of the two
            // favourite buttons, according to Preferito, and draws the resolved block at the
            // origin. An empty focus or a non-Blocco record leaves the preview blank.
            ctrlVDraw.vdDraw.ActiveDocument.ActiveLayOut.Entities.RemoveAll();
            ctrlVDraw.vdDraw.Update();

            Blocco bloccoDescrittivoCorrente = treeListSimboli.GetDataRecordByNode(e.Node) as Blocco;

            if (bloccoDescrittivoCorrente != null)
            {
                btnAggiungiAPreferiti.Enabled = !bloccoDescrittivoCorrente.Preferito;
                btnRimuoviPreferiti.Enabled = bloccoDescrittivoCorrente.Preferito;

                vdBlock block = gestioneSimboliManager.GetArchivioSelezionato(tipoArchivio, documento, bloccoDescrittivoCorrente);

                if (block != null)
                {
                    // The block is cloned into the preview document's block table because
                    // DrawBlocco inserts it there by name.
                    ctrlVDraw.vdDraw.ActiveDocument.Blocks.AddItem((vdBlock)block.Clone(ctrlVDraw.vdDraw.ActiveDocument));
                    vdInsert vin = Praticus.EditorArchivioSimboli.UtilityDrawer.DrawBlocco(ctrlVDraw.vdDraw.ActiveDocument, new VectorDraw.Geometry.gPoint(), bloccoDescrittivoCorrente.NomeBlocco, null);
                    ctrlVDraw.vdDraw.Update();
                }
            }

            AggiornaVista();
            ctrlVDraw.vdDraw.Redraw();
        }

        private void btnAddSimboloATavola_ItemClick(object sender, ItemClickEventArgs e)
        {
            AggiungiSimboloADocumento();
        }

        private void btnCopiaInArchivioDocumento_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A false result is reported as the name already being present in the document
            // library.
            Blocco bloccoDescrittivoCorrente = treeListSimboli.GetDataRecordByNode(treeListSimboli.FocusedNode) as Blocco;
            var res = CopiaSimboloInDocumento(bloccoDescrittivoCorrente, true, treeListSimboli.FocusedNode);
            if (!res)
                App.Forms.MessageDialogs.ShowInfo(String.Format(StringheArchivioSimboli.NomeBloccoPresenteDocumento, "'" + bloccoDescrittivoCorrente.NomeBlocco + "'"), false);
        }

        private void btnCopiaInArchivioUtente_ItemClick(object sender, ItemClickEventArgs e)
        {
            CopiaSimboloInUtente();
        }

        private void btnConfiguraLibrerie_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnLibreriaSelected(new ConfiguraLibreriaEventArgs(this.tipoArchivio));
        }

        private void txtRicerca_EditValueChanged(object sender, EventArgs e)
        {
            // Runs under the buffered firing mode set in InitializeComponent, so filtering follows
            // the typing after a pause and never shows the empty-name message.
            this.CercaBlocco(txtRicerca.Text, false);
        }

        private void btnEseguiRicera_Click(object sender, EventArgs e)
        {
            this.CercaBlocco(txtRicerca.Text, true);
        }

        private void treeLists_MouseClick(object sender, MouseEventArgs e)
        {
            // A left click focuses the node under the pointer and remembers its block. A click on
            // empty space focuses nothing and clears the remembered block.
            if (e.Button == MouseButtons.Left)
            {
                TreeListNode record = treeListSimboli.CalcHitInfo(e.Location).Node;
                treeListSimboli.FocusedNode = record;

                Blocco bloccoDescrittivoCorrente = treeListSimboli.GetDataRecordByNode(treeListSimboli.FocusedNode) as Blocco;
                riferimentoAbloccoDescrittivoCorrente = bloccoDescrittivoCorrente;
                treeListSimboli.Focus();
            }
            else
            {
                // Any other button also focuses the node that was hit. Document blocks and empty
                // space get no menu and leave the remembered block unchanged.
                TreeListNode record = treeListSimboli.CalcHitInfo(e.Location).Node;
                treeListSimboli.FocusedNode = record;

                Blocco bloccoDescrittivoCorrente = treeListSimboli.GetDataRecordByNode(treeListSimboli.FocusedNode) as Blocco;

                if (bloccoDescrittivoCorrente != null && bloccoDescrittivoCorrente.TipoLibreria != Blocco.TipoLibreriaAppartenenza.DOCUMENTO)
                {
                    vdBlock block = gestioneSimboliManager.GetArchivioSelezionato(tipoArchivio, documento, bloccoDescrittivoCorrente);

                    // The symbol menu opens only when the manager resolves a vdBlock for the
                    // block.
                    if ((record != null) && (block != null))
                    {
                        menuAddSimbolo.ShowPopup(treeListSimboli.PointToScreen(new Point(e.X, e.Y)));
                    }

                    ConfiguraPulsanti(bloccoDescrittivoCorrente);

                    // Categories also open the library menu (configure, clear favourites,
                    // outlining), except under TUTTI.
                    if ((bloccoDescrittivoCorrente.Tipo == Blocco.TipoBlocco.CATEGORIA) && (tipoArchivio != TipoArchivio.TUTTI))
                    {
                        menuConfiguraLibreria.ShowPopup(treeListSimboli.PointToScreen(new Point(e.X, e.Y)));
                    }

                    riferimentoAbloccoDescrittivoCorrente = bloccoDescrittivoCorrente;
                }
            }
        }

        private void cmbLibreriaSimboli_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index is cast straight to TipoArchivio, so the item order (elettrici, gas,
            // idraulici, architettonici, antincendio, Tutti) must follow the enum. An active
            // search is reapplied to the new list through the button path; the text is non-empty
            // there, so the empty-name message cannot appear.
            tipoArchivio = (TipoArchivio)cmbLibreriaSimboli.SelectedIndex;
            LoadData();

            if (!string.IsNullOrEmpty(txtRicerca.Text))
            {
                this.CercaBlocco(txtRicerca.Text, true);
            }
        }

        private void btnAggiungiAPreferiti_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Flags the focused block and swaps the enabled state of the two buttons. It announces
            // the block with the favourite flag only if a vdBlock resolves, but the flag on the
            // block is set either way. Rebinding to listaBlocchi, with null first, makes the
            // Preferito column show the change.
            Blocco item = treeListSimboli.GetDataRecordByNode(treeListSimboli.FocusedNode) as Blocco;

            if (item != null)
            {
                item.Preferito = true;
                btnAggiungiAPreferiti.Enabled = false;
                btnRimuoviPreferiti.Enabled = true;

                vdBlock block = gestioneSimboliManager.GetArchivioSelezionato(tipoArchivio, documento, item);

                if (block != null)
                {
                    OnObjectSelected(new ObjectSelectedEventArgs(item, tipoArchivio, true));
                }
                treeListSimboli.DataSource = null;
                treeListSimboli.DataSource = this.listaBlocchi;
            }
        }

        private void btnRimuoviPreferiti_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Works on the block remembered by the last click, not the focused node, and forgets
            // it afterwards. A second press does nothing until another node is clicked.
            if (riferimentoAbloccoDescrittivoCorrente != null)
            {
                riferimentoAbloccoDescrittivoCorrente.Preferito = false;

                OnObjectSelected(new ObjectSelectedEventArgs(riferimentoAbloccoDescrittivoCorrente, tipoArchivio, false, true));
                riferimentoAbloccoDescrittivoCorrente = null;
                treeListSimboli.DataSource = null;
                treeListSimboli.DataSource = this.listaBlocchi;
            }
        }

        private void treeList_MouseLeave(object sender, EventArgs e)
        {

            // Leaving the tree announces the last clicked block as a plain selection. MouseEnter
            // clears it, so a block is announced at most once per pass over the tree.
            if(riferimentoAbloccoDescrittivoCorrente != null)
            OnObjectSelected(new ObjectSelectedEventArgs(riferimentoAbloccoDescrittivoCorrente, tipoArchivio, false));
        }

        private void treeList_MouseEnter(object sender, EventArgs e)
        {
            riferimentoAbloccoDescrittivoCorrente = null;
        }

        private void treeList_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            Blocco bloccoDescrittivoCorrente = treeListSimboli.GetDataRecordByNode(e.Node) as Blocco;
            // The image is tipoArchivio plus a group offset. Roots (ParentID -1) take the archive
            // icon, nodes whose ParentID is 0 the folder icon (+6), and all others the symbol icon
            // (+12). Example: under Simboli gas (index 1) these are images 1, 7 and 13.
            if ((bloccoDescrittivoCorrente != null) && (bloccoDescrittivoCorrente.ParentID == "-1"))
                e.NodeImageIndex = (int)tipoArchivio;
            else if ((bloccoDescrittivoCorrente != null) && (bloccoDescrittivoCorrente.ParentID == "0"))
                e.NodeImageIndex = (int)tipoArchivio + 6;
            else
                e.NodeImageIndex = (int)tipoArchivio + 12;
        }

        private void btnSvuotaPreferiti_ItemClick(object sender, ItemClickEventArgs e)
        {
            var choice = App.Forms.MessageDialogs.AskWarningYesNo("Vuoi rimuovere tutti i simboli preferiti presenti in questa libreria?", false);
            if (choice == DialogResult.Yes)
            {
                // After confirmation, every listed block, favourite or not, is announced with the
                // removal flags and then unflagged. The tree is then rebound and fully expanded.
                foreach (var bloccoPreferito in listaBlocchi)
                {
                    OnObjectSelected(new ObjectSelectedEventArgs(bloccoPreferito, tipoArchivio, false, true));
                    bloccoPreferito.Preferito = false;
                }
                treeListSimboli.DataSource = null;
                treeListSimboli.DataSource = this.listaBlocchi;
                treeListSimboli.ExpandAll();
            }
        }

        private void btnCollassa_ItemClick(object sender, ItemClickEventArgs e)
        {
            treeListSimboli.CollapseAll();
        }

        private void btnEsplodi_ItemClick(object sender, ItemClickEventArgs e)
        {
            treeListSimboli.ExpandAll();
        }

        private void btnCollassaNodo_ItemClick(object sender, ItemClickEventArgs e)
        {
            treeListSimboli.FocusedNode.Collapse(false);
        }

        private void btnEsplodiNodo_ItemClick(object sender, ItemClickEventArgs e)
        {
            treeListSimboli.FocusedNode.Expand(false);
        }

        /// <summary>
        /// Fa in modo che l'altezza della ctrlvdraw sia sempre un terzo dell'altezza della maschera
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlElencoSimboli_Resize(object sender, EventArgs e)
        {
            int totale = this.Height;
            int controllo = ctrlVDraw.Height;

            // Both branches set the same value, so the preview is held at a third of the control
            // height using integer division; for example, 395 gives 131.
            if (ctrlVDraw.Height > totale / 3)
            {
                ctrlVDraw.Height = totale / 3;
            }
            else if (ctrlVDraw.Height < totale / 3)
            {
                ctrlVDraw.Height = totale / 3;
            }
        }

        /// <summary>
        /// solo il gridlayout è in grado di intercettare le modifiche nelle modal windows
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void propertyGridControl1_GridLayout(object sender, EventArgs e)
        {
            this.SuspendLayout();
            // Follows the Simbolo category row. Expanded gives a fixed 335-pixel control with
            // pnlMain shown; collapsed shrinks the control to 22, the row's own height, and hides
            // pnlMain. ForceResize is raised after layout resumes so the host sees the new height.
            if (Simbolo.Expanded)
            {
                this.Height = 335;
                pnlMain.Visible = true;
            }
            else
            {
                this.Height = 22;
                pnlMain.Visible = false;
            }
            this.ResumeLayout();
            OnForceResize(new ForceResizeEventArgs());
        }



        #endregion Eventi CS

        private TreeListNode GetNodeByData(TreeList treeList, TreeListNodes nodesToSearch, Blocco foundedItem)
        {
            // Depth-first search in display order. A node matches when its record is the same
            // object, or, when a block is given, when the record's NomeDescrittivo equals the
            // block's; the first match stops the search. With a null block, only a node whose
            // record is null can match.
            TreeListNode foundedNode = null;

            foreach (TreeListNode node in nodesToSearch)
            {
                if (treeList.GetDataRecordByNode(node) == foundedItem || (foundedItem != null && ((Blocco)treeList.GetDataRecordByNode(node)).NomeDescrittivo == foundedItem.NomeDescrittivo))
                {
                    foundedNode = node;
                    break;
                }

                if (node.HasChildren)
                {
                    foundedNode = GetNodeByData(treeListSimboli, node.Nodes, foundedItem);
                    if (foundedNode != null)
                    {
                        break;
                    }
                }
            }

            return foundedNode;
        }

        #region Codice generato da progettazione

        protected override void Dispose(bool disposing)
        {
            // Disposing the designer container also disposes what was created with it: imageList,
            // the bar manager, its controller and both popup menus.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Created at field initialisation, before the constructor calls InitializeComponent. The
        /// designer code begins and ends their initialisation; only styleController_Associazioni2
        /// (the two labels) and styleControllerWhiteBackground_ReadOnly (combo, search box and
        /// search button) are assigned to controls.
        /// </summary>
        private DevExpress.XtraEditors.StyleController DefaultEditor = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController StyleController_Label_Titoli = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController StyleController_TestoLabelGrigio = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController StyleController_TestoLabelPiccoloGrigio = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController StyleController_TextEdit = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController1 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerWhiteBackground_ReadOnly = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController_Associazione = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController_Associazioni2 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController_Label = new DevExpress.XtraEditors.StyleController();

        /// <summary>
        /// Designer layout: pnlMain holds the search panel (combo, search box and scrollable tree)
        /// above the bottom-docked preview, with PropSimbolo's collapsible Simbolo row on top. The
        /// code above relies on several settings here. The tree's RootValue is -1, the ParentID
        /// treated as root, and its StateImageList is imageList. colNomeBlocco binds
        /// NomeDescrittivo and colPreferiti shows Preferito read-only. The combo items follow the
        /// TipoArchivio order, and btnInserisciSimbolo is created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.pnlElencoSimboli = new DevExpress.XtraEditors.XtraScrollableControl();
            this.lblAlert = new DevExpress.XtraEditors.LabelControl();
            this.treeListSimboli = new DevExpress.XtraTreeList.TreeList();
            this.colNomeBlocco = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repTxtDocIdraulico = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colPreferiti = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repPreferiti = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ctrlVDraw = new Praticus.EditorArchivioSimboli.CtrlVDraw();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnInserisciSimbolo = new DevExpress.XtraBars.BarButtonItem();
            this.btnCopiaInArchivioUtente = new DevExpress.XtraBars.BarButtonItem();
            this.btnCopiaInArchivioDocumento = new DevExpress.XtraBars.BarButtonItem();
            this.btnConfiguraLibreria = new DevExpress.XtraBars.BarButtonItem();
            this.btnAggiungiAPreferiti = new DevExpress.XtraBars.BarButtonItem();
            this.btnRimuoviPreferiti = new DevExpress.XtraBars.BarButtonItem();
            this.btnSvuotaPreferiti = new DevExpress.XtraBars.BarButtonItem();
            this.btnCollassa = new DevExpress.XtraBars.BarButtonItem();
            this.btnEsplodi = new DevExpress.XtraBars.BarButtonItem();
            this.btnOutlining = new DevExpress.XtraBars.BarSubItem();
            this.btnEsplodiNodo = new DevExpress.XtraBars.BarButtonItem();
            this.btnCollassaNodo = new DevExpress.XtraBars.BarButtonItem();
            this.menuAddSimbolo = new DevExpress.XtraBars.PopupMenu(this.components);
            this.menuConfiguraLibreria = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barSearchTextItem = new DevExpress.XtraBars.BarEditItem();
            this.btnRicerca = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtRicerca = new DevExpress.XtraEditors.TextEdit();
            this.pnlCombo = new DevExpress.XtraEditors.PanelControl();
            this.pnlLeft = new DevExpress.XtraEditors.PanelControl();
            this.pnlRight = new DevExpress.XtraEditors.PanelControl();
            this.cmbLibreriaSimboli = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ScrollElencoSimboli = new DevExpress.XtraEditors.XtraScrollableControl();
            this.pnRicercaSimbolo = new DevExpress.XtraEditors.PanelControl();
            this.PropSimbolo = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.Simbolo = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StyleController_TestoLabelPiccoloGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StyleController_TestoLabelGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController_Label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController_Associazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerWhiteBackground_ReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StyleController_Label_Titoli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StyleController_TextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController_Associazioni2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            this.pnlElencoSimboli.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListSimboli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxtDocIdraulico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPreferiti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuAddSimbolo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuConfiguraLibreria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRicerca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCombo)).BeginInit();
            this.pnlCombo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).BeginInit();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLibreriaSimboli.Properties)).BeginInit();
            this.ScrollElencoSimboli.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnRicercaSimbolo)).BeginInit();
            this.pnRicercaSimbolo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PropSimbolo)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnRicercaSimbolo);
            this.pnlMain.Controls.Add(this.ctrlVDraw);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMain.Location = new System.Drawing.Point(0, 24);
            this.pnlMain.Size = new System.Drawing.Size(280, 368);
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            // 
            // DefaultEditor
            // 
            this.DefaultEditor.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.DefaultEditor.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.DefaultEditor.Appearance.Options.UseBackColor = true;
            this.DefaultEditor.Appearance.Options.UseForeColor = true;
            // 
            // StyleController_TestoLabelPiccoloGrigio
            // 
            this.StyleController_TestoLabelPiccoloGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.StyleController_TestoLabelPiccoloGrigio.Appearance.Options.UseFont = true;
            this.StyleController_TestoLabelPiccoloGrigio.Appearance.Options.UseForeColor = true;
            // 
            // styleController_Associazioni2
            // 
            this.styleController_Associazioni2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleController_Associazioni2.Appearance.Options.UseForeColor = true;
            // 
            // styleController_Label
            // 
            this.styleController_Label.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController_Label.Appearance.Options.UseFont = true;
            this.styleController_Label.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController_Label.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController_Label.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController_Label.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController_Label.AppearanceDisabled.Options.UseFont = true;
            this.styleController_Label.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController_Label.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController_Label.AppearanceDropDown.Options.UseFont = true;
            this.styleController_Label.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController_Label.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleController_Label.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController_Label.AppearanceFocused.Options.UseFont = true;
            this.styleController_Label.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController_Label.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController_Label.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController_Label.AppearanceReadOnly.Options.UseFont = true;
            // 
            // StyleController_TestoLabelGrigio
            // 
            this.StyleController_TestoLabelGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.StyleController_TestoLabelGrigio.Appearance.Options.UseForeColor = true;
            // 
            // styleController_Associazione
            // 
            this.styleController_Associazione.Appearance.BackColor = System.Drawing.Color.White;
            this.styleController_Associazione.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController_Associazione.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleController_Associazione.Appearance.Options.UseBackColor = true;
            this.styleController_Associazione.Appearance.Options.UseFont = true;
            this.styleController_Associazione.Appearance.Options.UseForeColor = true;
            this.styleController_Associazione.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController_Associazione.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController_Associazione.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController_Associazione.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController_Associazione.AppearanceDisabled.Options.UseFont = true;
            this.styleController_Associazione.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController_Associazione.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController_Associazione.AppearanceDropDown.Options.UseFont = true;
            this.styleController_Associazione.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController_Associazione.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleController_Associazione.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController_Associazione.AppearanceFocused.Options.UseFont = true;
            this.styleController_Associazione.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController_Associazione.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerWhiteBackground_ReadOnly
            // 
            this.styleControllerWhiteBackground_ReadOnly.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerWhiteBackground_ReadOnly.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerWhiteBackground_ReadOnly.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerWhiteBackground_ReadOnly.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerWhiteBackground_ReadOnly.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerWhiteBackground_ReadOnly.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // StyleController_Label_Titoli
            // 
            this.StyleController_Label_Titoli.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.StyleController_Label_Titoli.Appearance.Options.UseFont = true;
            this.StyleController_Label_Titoli.Appearance.Options.UseForeColor = true;
            // 
            // StyleController_TextEdit
            // 
            this.StyleController_TextEdit.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.StyleController_TextEdit.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.StyleController_TextEdit.Appearance.Options.UseFont = true;
            this.StyleController_TextEdit.Appearance.Options.UseForeColor = true;
            this.StyleController_TextEdit.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.StyleController_TextEdit.AppearanceDisabled.Options.UseFont = true;
            this.StyleController_TextEdit.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.StyleController_TextEdit.AppearanceDropDown.Options.UseFont = true;
            this.StyleController_TextEdit.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.StyleController_TextEdit.AppearanceDropDownHeader.Options.UseFont = true;
            this.StyleController_TextEdit.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.StyleController_TextEdit.AppearanceFocused.Options.UseFont = true;
            this.StyleController_TextEdit.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.StyleController_TextEdit.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleController1
            // 
            this.styleController1.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleController1.Appearance.Options.UseFont = true;
            this.styleController1.Appearance.Options.UseForeColor = true;
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.imageList.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pnlElencoSimboli
            // 
            this.pnlElencoSimboli.AutoScrollMinSize = new System.Drawing.Size(160, 72);
            this.pnlElencoSimboli.Controls.Add(this.lblAlert);
            this.pnlElencoSimboli.Controls.Add(this.treeListSimboli);
            this.pnlElencoSimboli.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlElencoSimboli.Location = new System.Drawing.Point(0, 0);
            this.pnlElencoSimboli.Name = "pnlElencoSimboli";
            this.pnlElencoSimboli.Size = new System.Drawing.Size(280, 200);
            this.pnlElencoSimboli.TabIndex = 5;
            // 
            // lblAlert
            // 
            this.lblAlert.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblAlert.Appearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.lblAlert.Appearance.FontSizeDelta = 3;
            this.lblAlert.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblAlert.Appearance.Options.UseBorderColor = true;
            this.lblAlert.Appearance.Options.UseFont = true;
            this.lblAlert.Appearance.Options.UseForeColor = true;
            this.lblAlert.Appearance.Options.UseTextOptions = true;
            this.lblAlert.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblAlert.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblAlert.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblAlert.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAlert.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblAlert.Location = new System.Drawing.Point(51, 99);
            this.lblAlert.Name = "lblAlert";
            this.lblAlert.Size = new System.Drawing.Size(160, 55);
            this.lblAlert.TabIndex = 18;
            this.lblAlert.Text = "Nessuna occorrenza trovata";
            this.lblAlert.Visible = false;
            // 
            // treeListSimboli
            // 
            this.treeListSimboli.AllowDrop = true;
            this.treeListSimboli.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.treeListSimboli.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colNomeBlocco,
            this.colPreferiti});
            this.treeListSimboli.CustomizationFormBounds = new System.Drawing.Rectangle(1060, 504, 216, 178);
            this.treeListSimboli.DataSource = null;
            this.treeListSimboli.Dock = System.Windows.Forms.DockStyle.Top;
            this.treeListSimboli.FixedLineWidth = 1;
            this.treeListSimboli.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.treeListSimboli.Location = new System.Drawing.Point(0, 0);
            this.treeListSimboli.Name = "treeListSimboli";
            this.treeListSimboli.OptionsBehavior.Editable = false;
            this.treeListSimboli.OptionsBehavior.PopulateServiceColumns = true;
            this.treeListSimboli.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
            this.treeListSimboli.OptionsMenu.EnableColumnMenu = false;
            this.treeListSimboli.OptionsMenu.EnableFooterMenu = false;
            this.treeListSimboli.OptionsNavigation.AutoFocusNewNode = true;
            this.treeListSimboli.OptionsPrint.PrintFilledTreeIndent = true;
            this.treeListSimboli.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListSimboli.OptionsView.AllowHtmlDrawHeaders = true;
            this.treeListSimboli.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeListSimboli.OptionsView.ShowColumns = false;
            this.treeListSimboli.OptionsView.ShowIndicator = false;
            this.treeListSimboli.OptionsView.ShowVertLines = false;
            this.treeListSimboli.PreviewFieldName = "NomeVisualizzato";
            this.treeListSimboli.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repTxtDocIdraulico,
            this.repPreferiti});
            this.treeListSimboli.RootValue = -1;
            this.treeListSimboli.Size = new System.Drawing.Size(280, 200);
            this.treeListSimboli.StateImageList = this.imageList;
            this.treeListSimboli.TabIndex = 4;
            this.treeListSimboli.TreeLevelWidth = 12;
            this.treeListSimboli.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.treeList_GetStateImage);
            this.treeListSimboli.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListBlocchi_FocusedNodeChanged);
            this.treeListSimboli.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeListBlocchi_DragDrop);
            this.treeListSimboli.DragOver += new System.Windows.Forms.DragEventHandler(this.treeListBlocchi_DragOver);
            this.treeListSimboli.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeLists_MouseClick);
            this.treeListSimboli.MouseEnter += new System.EventHandler(this.treeList_MouseEnter);
            this.treeListSimboli.MouseLeave += new System.EventHandler(this.treeList_MouseLeave);
            // 
            // colNomeBlocco
            // 
            this.colNomeBlocco.Caption = "Blocco";
            this.colNomeBlocco.ColumnEdit = this.repTxtDocIdraulico;
            this.colNomeBlocco.FieldName = "NomeDescrittivo";
            this.colNomeBlocco.ImageOptions.ImageIndex = 0;
            this.colNomeBlocco.MinWidth = 35;
            this.colNomeBlocco.Name = "colNomeBlocco";
            this.colNomeBlocco.OptionsColumn.AllowMove = false;
            this.colNomeBlocco.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colNomeBlocco.OptionsColumn.AllowSort = false;
            this.colNomeBlocco.Visible = true;
            this.colNomeBlocco.VisibleIndex = 0;
            this.colNomeBlocco.Width = 200;
            // 
            // repTxtDocIdraulico
            // 
            this.repTxtDocIdraulico.AutoHeight = false;
            this.repTxtDocIdraulico.Name = "repTxtDocIdraulico";
            // 
            // colPreferiti
            // 
            this.colPreferiti.ColumnEdit = this.repPreferiti;
            this.colPreferiti.FieldName = "Preferito";
            this.colPreferiti.Name = "colPreferiti";
            this.colPreferiti.Visible = true;
            this.colPreferiti.VisibleIndex = 1;
            this.colPreferiti.Width = 50;
            // 
            // repPreferiti
            // 
            this.repPreferiti.AutoHeight = false;
            this.repPreferiti.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style16;
            this.repPreferiti.ImageOptions.ImageChecked = Properties.Resources.Preferiti;
            this.repPreferiti.ImageOptions.ImageUnchecked = Properties.Resources.NoPreferito;
            this.repPreferiti.Name = "repPreferiti";
            this.repPreferiti.ReadOnly = true;
            // 
            // ctrlVDraw
            // 
            this.ctrlVDraw.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ctrlVDraw.Location = new System.Drawing.Point(0, 256);
            this.ctrlVDraw.Name = "ctrlVDraw";
            this.ctrlVDraw.Size = new System.Drawing.Size(280, 112);
            this.ctrlVDraw.TabIndex = 0;
            // 
            // barManager1
            // 
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnInserisciSimbolo,
            this.btnCopiaInArchivioUtente,
            this.btnCopiaInArchivioDocumento,
            this.btnConfiguraLibreria,
            this.btnAggiungiAPreferiti,
            this.btnRimuoviPreferiti,
            this.btnSvuotaPreferiti,
            this.btnCollassa,
            this.btnEsplodi,
            this.btnOutlining,
            this.btnCollassaNodo,
            this.btnEsplodiNodo});
            this.barManager1.MaxItemId = 20;
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            this.barAndDockingController1.PropertiesBar.DefaultGlyphSize = new System.Drawing.Size(16, 16);
            this.barAndDockingController1.PropertiesBar.DefaultLargeGlyphSize = new System.Drawing.Size(32, 32);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(280, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 395);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(280, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 395);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(280, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 395);
            // 
            // btnInserisciSimbolo
            // 
            this.btnInserisciSimbolo.Caption = "Disegna simbolo sulla tavola";
            this.btnInserisciSimbolo.Id = 3;
            this.btnInserisciSimbolo.ImageOptions.Image = Praticus.Properties.Resources.InserisciSimbolo;
            this.btnInserisciSimbolo.Name = "btnInserisciSimbolo";
            this.btnInserisciSimbolo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnInserisciSimbolo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddSimboloATavola_ItemClick);
            // 
            // btnCopiaInArchivioUtente
            // 
            this.btnCopiaInArchivioUtente.Caption = "Copia in libreria utente";
            this.btnCopiaInArchivioUtente.Id = 4;
            this.btnCopiaInArchivioUtente.ImageOptions.Image = Praticus.Properties.Resources.CopiaInArchivio;
            this.btnCopiaInArchivioUtente.Name = "btnCopiaInArchivioUtente";
            this.btnCopiaInArchivioUtente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCopiaInArchivioUtente_ItemClick);
            // 
            // btnCopiaInArchivioDocumento
            // 
            this.btnCopiaInArchivioDocumento.Caption = "Copia in libreria documento";
            this.btnCopiaInArchivioDocumento.Id = 5;
            this.btnCopiaInArchivioDocumento.ImageOptions.Image = Praticus.Properties.Resources.CopiaInArchivioDocumento;
            this.btnCopiaInArchivioDocumento.Name = "btnCopiaInArchivioDocumento";
            this.btnCopiaInArchivioDocumento.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCopiaInArchivioDocumento_ItemClick);
            // 
            // btnConfiguraLibreria
            // 
            this.btnConfiguraLibreria.Caption = "Configura libreria";
            this.btnConfiguraLibreria.Id = 10;
            this.btnConfiguraLibreria.ImageOptions.Image = ResArchivioSimboli.Blocco;
            this.btnConfiguraLibreria.Name = "btnConfiguraLibreria";
            this.btnConfiguraLibreria.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConfiguraLibrerie_ItemClick);
            // 
            // btnAggiungiAPreferiti
            // 
            this.btnAggiungiAPreferiti.Caption = "Aggiungi ai preferiti";
            this.btnAggiungiAPreferiti.Id = 11;
            this.btnAggiungiAPreferiti.ImageOptions.Image = Properties.Resources.Preferiti;
            this.btnAggiungiAPreferiti.Name = "btnAggiungiAPreferiti";
            this.btnAggiungiAPreferiti.ItemClick += new ItemClickEventHandler(this.btnAggiungiAPreferiti_ItemClick);
            // 
            // btnRimuoviPreferiti
            // 
            this.btnRimuoviPreferiti.Caption = "Rimuovi dai preferiti";
            this.btnRimuoviPreferiti.Id = 12;
            this.btnRimuoviPreferiti.ImageOptions.Image = Properties.Resources.EliminaPreferiti;
            this.btnRimuoviPreferiti.Name = "btnRimuoviPreferiti";
            this.btnRimuoviPreferiti.ItemClick += new ItemClickEventHandler(this.btnRimuoviPreferiti_ItemClick);
            // 
            // btnSvuotaPreferiti
            // 
            this.btnSvuotaPreferiti.Caption = "Rimuovi preferiti";
            this.btnSvuotaPreferiti.Id = 14;
            this.btnSvuotaPreferiti.ImageOptions.Image = global::Praticus.Properties.Resources.EliminaPreferiti;
            this.btnSvuotaPreferiti.Name = "btnSvuotaPreferiti";
            this.btnSvuotaPreferiti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSvuotaPreferiti_ItemClick);
            // 
            // btnCollassa
            // 
            this.btnCollassa.Caption = "Collassa tutto";
            this.btnCollassa.Id = 15;
            this.btnCollassa.ImageOptions.Image = ResTreeView.CollapseTutto;
            this.btnCollassa.Name = "btnCollassa";
            this.btnCollassa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCollassa_ItemClick);
            // 
            // btnEsplodi
            // 
            this.btnEsplodi.Caption = "Espandi tutto";
            this.btnEsplodi.Id = 16;
            this.btnEsplodi.ImageOptions.Image = ResTreeView.EspandiTutto;
            this.btnEsplodi.Name = "btnEsplodi";
            this.btnEsplodi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEsplodi_ItemClick);
            // 
            // btnOutlining
            // 
            this.btnOutlining.Caption = "Outlining";
            this.btnOutlining.Id = 17;
            this.btnOutlining.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEsplodiNodo),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCollassaNodo),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEsplodi, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCollassa)});
            this.btnOutlining.Name = "btnOutlining";
            // 
            // btnEsplodiNodo
            // 
            this.btnEsplodiNodo.Caption = "Espandi nodo";
            this.btnEsplodiNodo.Id = 19;
            this.btnEsplodiNodo.ImageOptions.Image = ResTreeView.EspandiNodo;
            this.btnEsplodiNodo.Name = "btnEsplodiNodo";
            this.btnEsplodiNodo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEsplodiNodo_ItemClick);
            // 
            // btnCollassaNodo
            // 
            this.btnCollassaNodo.Caption = "Collassa nodo";
            this.btnCollassaNodo.Id = 18;
            this.btnCollassaNodo.ImageOptions.Image = ResTreeView.ChiudiNodo;
            this.btnCollassaNodo.Name = "btnCollassaNodo";
            this.btnCollassaNodo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCollassaNodo_ItemClick);
            // 
            // menuAddSimbolo
            // 
            this.menuAddSimbolo.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInserisciSimbolo),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCopiaInArchivioUtente, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCopiaInArchivioDocumento),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAggiungiAPreferiti, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRimuoviPreferiti)});
            this.menuAddSimbolo.Manager = this.barManager1;
            this.menuAddSimbolo.Name = "menuAddSimbolo";
            // 
            // menuConfiguraLibreria
            // 
            this.menuConfiguraLibreria.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConfiguraLibreria),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSvuotaPreferiti, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOutlining, true)});
            this.menuConfiguraLibreria.Manager = this.barManager1;
            this.menuConfiguraLibreria.Name = "menuConfiguraLibreria";
            // 
            // barSearchTextItem
            // 
            this.barSearchTextItem.Caption = "Ricerca blocco";
            this.barSearchTextItem.Edit = null;
            this.barSearchTextItem.EditWidth = 100;
            this.barSearchTextItem.Id = 16;
            this.barSearchTextItem.Name = "barSearchTextItem";
            toolTipItem1.Text = "Ricerca blocco";
            superToolTip1.Items.Add(toolTipItem1);
            this.barSearchTextItem.SuperTip = superToolTip1;
            // 
            // btnRicerca
            // 
            this.btnRicerca.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnRicerca.ImageOptions.Image = ResCAD.Zoom;
            this.btnRicerca.Location = new System.Drawing.Point(256, 31);
            this.btnRicerca.Name = "btnRicerca";
            this.btnRicerca.Size = new System.Drawing.Size(24, 23);
            this.btnRicerca.StyleController = this.styleControllerWhiteBackground_ReadOnly;
            this.btnRicerca.TabIndex = 10;
            this.btnRicerca.ToolTip = "Cerca ";
            this.btnRicerca.Click += new System.EventHandler(this.btnEseguiRicera_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(20, 32);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(72, 20);
            this.labelControl4.StyleController = this.styleController_Associazioni2;
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "Cerca";
            // 
            // txtRicerca
            // 
            this.txtRicerca.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtRicerca.EditValue = "";
            this.txtRicerca.Location = new System.Drawing.Point(104, 32);
            this.txtRicerca.Name = "txtRicerca";
            this.txtRicerca.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtRicerca.Size = new System.Drawing.Size(144, 20);
            this.txtRicerca.StyleController = this.styleControllerWhiteBackground_ReadOnly;
            this.txtRicerca.TabIndex = 0;
            this.txtRicerca.ToolTip = "Stringa da ricercare";
            this.txtRicerca.EditValueChanged += new System.EventHandler(this.txtRicerca_EditValueChanged);
            // 
            // pnlCombo
            // 
            this.pnlCombo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCombo.Controls.Add(this.pnlLeft);
            this.pnlCombo.Controls.Add(this.pnlRight);
            this.pnlCombo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCombo.Location = new System.Drawing.Point(0, 0);
            this.pnlCombo.Name = "pnlCombo";
            this.pnlCombo.Size = new System.Drawing.Size(280, 56);
            this.pnlCombo.TabIndex = 17;
            // 
            // pnlLeft
            // 
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(5, 56);
            this.pnlLeft.TabIndex = 20;
            // 
            // pnlRight
            // 
            this.pnlRight.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlRight.Controls.Add(this.cmbLibreriaSimboli);
            this.pnlRight.Controls.Add(this.btnRicerca);
            this.pnlRight.Controls.Add(this.labelControl1);
            this.pnlRight.Controls.Add(this.labelControl4);
            this.pnlRight.Controls.Add(this.txtRicerca);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(0, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(280, 56);
            this.pnlRight.TabIndex = 19;
            // 
            // cmbLibreriaSimboli
            // 
            this.cmbLibreriaSimboli.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmbLibreriaSimboli.Location = new System.Drawing.Point(104, 8);
            this.cmbLibreriaSimboli.MenuManager = this.barManager1;
            this.cmbLibreriaSimboli.Name = "cmbLibreriaSimboli";
            this.cmbLibreriaSimboli.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLibreriaSimboli.Properties.DropDownRows = 6;
            this.cmbLibreriaSimboli.Properties.Items.AddRange(new object[] {
            "Simboli elettrici",
            "Simboli gas",
            "Simboli idraulici",
            "Simboli architettonici",
            "Simboli antincendio",
            "Tutti"});
            this.cmbLibreriaSimboli.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLibreriaSimboli.Size = new System.Drawing.Size(144, 20);
            this.cmbLibreriaSimboli.StyleController = this.styleControllerWhiteBackground_ReadOnly;
            this.cmbLibreriaSimboli.TabIndex = 0;
            this.cmbLibreriaSimboli.ToolTip = "Seleziona l\'archivio in cui effettuare la ricerca";
            this.cmbLibreriaSimboli.SelectedIndexChanged += new System.EventHandler(this.cmbLibreriaSimboli_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(24, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 20);
            this.labelControl1.StyleController = this.styleController_Associazioni2;
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "Libreria ";
            this.labelControl1.ToolTip = "Libreria simboli";
            // 
            // ScrollElencoSimboli
            // 
            this.ScrollElencoSimboli.Controls.Add(this.pnlElencoSimboli);
            this.ScrollElencoSimboli.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ScrollElencoSimboli.Location = new System.Drawing.Point(0, 56);
            this.ScrollElencoSimboli.MinimumSize = new System.Drawing.Size(0, 20);
            this.ScrollElencoSimboli.Name = "ScrollElencoSimboli";
            this.ScrollElencoSimboli.Size = new System.Drawing.Size(280, 200);
            this.ScrollElencoSimboli.TabIndex = 12;
            // 
            // pnRicercaSimbolo
            // 
            this.pnRicercaSimbolo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnRicercaSimbolo.Controls.Add(this.ScrollElencoSimboli);
            this.pnRicercaSimbolo.Controls.Add(this.pnlCombo);
            this.pnRicercaSimbolo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnRicercaSimbolo.Location = new System.Drawing.Point(0, 0);
            this.pnRicercaSimbolo.Name = "pnRicercaSimbolo";
            this.pnRicercaSimbolo.Size = new System.Drawing.Size(280, 256);
            this.pnRicercaSimbolo.TabIndex = 11;
            // 
            // PropSimbolo
            // 
            this.PropSimbolo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PropSimbolo.Dock = System.Windows.Forms.DockStyle.Top;
            this.PropSimbolo.Location = new System.Drawing.Point(0, 0);
            this.PropSimbolo.Margin = new System.Windows.Forms.Padding(0);
            this.PropSimbolo.Name = "PropSimbolo";
            this.PropSimbolo.OptionsBehavior.ResizeHeaderPanel = false;
            this.PropSimbolo.OptionsBehavior.ResizeRowHeaders = false;
            this.PropSimbolo.OptionsBehavior.ResizeRowValues = false;
            this.PropSimbolo.OptionsView.LevelIndent = 2;
            this.PropSimbolo.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.Simbolo});
            this.PropSimbolo.ScrollVisibility = DevExpress.XtraVerticalGrid.PGridScrollVisibility.Never;
            this.PropSimbolo.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
            this.PropSimbolo.Size = new System.Drawing.Size(280, 24);
            this.PropSimbolo.TabIndex = 15;
            this.PropSimbolo.GridLayout += new System.EventHandler(this.propertyGridControl1_GridLayout);
            // 
            // Simbolo
            // 
            this.Simbolo.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row});
            this.Simbolo.Height = 22;
            this.Simbolo.Name = "Simbolo";
            this.Simbolo.Properties.AllowEdit = false;
            // 
            // row
            // 
            this.row.Height = 10;
            this.row.Name = "row";
            // 
            // CtrlElencoSimboli
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.Controls.Add(this.PropSimbolo);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.HeaderVisible = false;
            this.Name = "CtrlElencoSimboli";
            this.Size = new System.Drawing.Size(280, 395);
            this.Resize += new System.EventHandler(this.CtrlElencoSimboli_Resize);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.ctrlHeader1, 0);
            this.Controls.SetChildIndex(this.PropSimbolo, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DefaultEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StyleController_TestoLabelPiccoloGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StyleController_TestoLabelGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController_Label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController_Associazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerWhiteBackground_ReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StyleController_Label_Titoli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StyleController_TextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController_Associazioni2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            this.pnlElencoSimboli.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListSimboli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxtDocIdraulico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPreferiti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuAddSimbolo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuConfiguraLibreria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRicerca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCombo)).EndInit();
            this.pnlCombo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbLibreriaSimboli.Properties)).EndInit();
            this.ScrollElencoSimboli.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnRicercaSimbolo)).EndInit();
            this.pnRicercaSimbolo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PropSimbolo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Container passed to the components created in InitializeComponent and disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.XtraScrollableControl pnlElencoSimboli;

        /// <summary>
        /// Preview canvas. Its ActiveDocument is cleared and redrawn on each focus change, and the
        /// Resize handler keeps its height at a third of the control.
        /// </summary>
        private Praticus.EditorArchivioSimboli.CtrlVDraw ctrlVDraw;
        /// <summary>
        /// Bound by LoadData to a de-duplicated copy of listaBlocchi, and to listaBlocchi itself
        /// after favourite changes; every node's record is expected to be a Blocco.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeListSimboli;

        private DevExpress.XtraBars.BarManager barManager1;
        
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnInserisciSimbolo;

        private DevExpress.XtraBars.PopupMenu menuAddSimbolo;

        private DevExpress.XtraBars.BarButtonItem btnCopiaInArchivioUtente;

        private DevExpress.XtraBars.BarButtonItem btnCopiaInArchivioDocumento;
        private DevExpress.XtraBars.BarButtonItem btnConfiguraLibreria;
        private DevExpress.XtraBars.PopupMenu menuConfiguraLibreria;
        private DevExpress.XtraBars.BarEditItem barSearchTextItem;

        private DevExpress.XtraEditors.SimpleButton btnRicerca;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtRicerca;
        private DevExpress.XtraEditors.PanelControl pnlCombo;
        /// <summary>
        /// Its selected index is the TipoArchivio value, and changing it reloads the tree.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbLibreriaSimboli;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.XtraScrollableControl ScrollElencoSimboli;

        private DevExpress.XtraEditors.LabelControl lblAlert;
        private DevExpress.XtraBars.BarButtonItem btnAggiungiAPreferiti;
        private DevExpress.XtraBars.BarButtonItem btnRimuoviPreferiti;
        private System.Windows.Forms.ImageList imageList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPreferiti;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repPreferiti;
        private DevExpress.XtraBars.BarButtonItem btnSvuotaPreferiti;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNomeBlocco;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTxtDocIdraulico;
        private DevExpress.XtraBars.BarButtonItem btnCollassa;
        private DevExpress.XtraBars.BarButtonItem btnEsplodi;
        private DevExpress.XtraBars.BarSubItem btnOutlining;
        private DevExpress.XtraBars.BarButtonItem btnCollassaNodo;
        private DevExpress.XtraBars.BarButtonItem btnEsplodiNodo;
        private DevExpress.XtraEditors.PanelControl pnRicercaSimbolo;
        private DevExpress.XtraVerticalGrid.PropertyGridControl PropSimbolo;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow Simbolo;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row;
        private DevExpress.XtraEditors.PanelControl pnlLeft;
        private DevExpress.XtraEditors.PanelControl pnlRight;

        #endregion Codice generato da progettazione
    }
}
