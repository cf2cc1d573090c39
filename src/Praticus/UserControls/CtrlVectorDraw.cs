/*
 * Hosts the drawing editor for a board ("Tavola"): a toolbar-driven wrapper around a VectorDraw
 * document that also manages undo history snapshots, the title block, the grid, and the recent and
 * favourite symbol buttons. SetData must supply the document manager, the document, the
 * certification and the board before LoadData runs. LoadData prepares the drawing once, loads the
 * sheet blocks, fills the board's title-block fields from the document's technician and company,
 * and starts a fresh history. Commit saves the board's drawing file and closes the history.
 * Toolbar handlers and NotifyAction then drive zoom, grid, labels and the return to the selection
 * state.
 */
using DevExpress.Data.ExpressionEditor;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Praticus.Biz;
using Praticus.CADHistory;
using Praticus.Common;
using Praticus.Common.Antincendio;
using Praticus.Common.Enums;
using Praticus.DrawState.Disegno;
using Praticus.EditorArchivioSimboli;
using Praticus.Forms;
using Praticus.Global;
using static Praticus.Global.Core;
using Praticus.Language;
using Praticus.Properties;
using Praticus.Resources;
using Praticus.Stampa;
using Praticus.Stampa.Formati;
using SolFS5Net;
using SQLitePCL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using VectorDraw.Actions;
using VectorDraw.Errors;
using VectorDraw.Generics;
using VectorDraw.Geometry;
using VectorDraw.Professional.ActionCollection;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdTables;
using VectorDraw.Professional.vdUtilities;
using VectorDraw.PropertyGrid;
using VectorDraw.Render;
using VectorDraw.Serialize;
using VectorDraw.Win.DataSource;
using O2S.Components.PDF4NET;
using O2S.Components.PDFView4NET;
using VectorDraw.Professional.vdFigures.vdFeatures;
using System.Diagnostics.Eventing;

namespace Praticus.UserControls
{
    public partial class CtrlVectorDraw : CtrlBasePraticus, IDrawableContainer
    {

        private bool panInProgress = false;
        /// <summary>
        /// True until the first LoadData. It makes the one-time setup run once per load cycle, and
        /// ResetData sets it again so the next LoadData rebuilds the drawing.
        /// </summary>
        private bool dataToLoad = true;
        private bool shift = false;
        /// <summary>
        /// Read by NotifyAction: when false, an ExitState notification leaves the current state in
        /// place instead of returning to selection.
        /// </summary>
        private bool consentiStatoSeleziona = true;
        private bool startGroup = false;
        /// <summary>
        /// CancelAction sets this before it cancels the active command. It is not cleared in this
        /// class.
        /// </summary>
        private bool skipNextUndoStoreSnapshot = false;
        /// <summary>
        /// Backs MostraLineeDiCostruzione. The first LoadData copies it into the construction-lines
        /// toggle button.
        /// </summary>
        private bool mostraLineeDiCostruzione = true;
        private double precisioneSnap = 10;

        private BaseDrawStatePraticus currentDrawState = null;

        private Cursor blockCursor = null;

        private VectorDraw.Professional.vdCollections.vdEntities figureSelezionate = null;

        private Tavola tavola = null;

        private VectorDraw.Professional.vdPrimaries.vdBlock bloccoDaInserire;

        private Blocco blocco;

        /// <summary>
        /// Initialized by LoadData on the board's "History" folder, where it gets its first
        /// snapshot. Grid changes add snapshots, and Commit closes it down.
        /// </summary>
        private CADHistoryManager cadHistoryManager = new CADHistoryManager();

        /// <summary>
        /// Kept index-aligned with the ItemLinks of subMenuSimboliRecenti and
        /// subMenuSimboliPreferiti, because RemoveToolbarButton removes the link at the same
        /// position it finds in these lists.
        /// </summary>
        private List<BottoneToolbar> bottoniRecenti = new List<BottoneToolbar>();
        private List<BottoneToolbar> bottoniPreferiti = new List<BottoneToolbar>();
        private BottoneToolbar removeBottonPreferito = null;
        private OutParameterFormato outParamFormato = null;
        /// <summary>
        /// Mirrors bciGrid.Checked and is written into the document's GridMode by
        /// EnableGridControl.
        /// </summary>
        private bool showGrid = false;
        private System.ComponentModel.IContainer components = null;


        #region Toolbar

        private BarManager barManagerDisegno;
        private BarButtonItem tbZoomIn;
        private BarButtonItem tbZoomOut;
        private BarButtonItem tbZoomEsteso;
        private BarButtonItem tbZoomFinestra;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarAndDockingController barAndDockingController1;
        private BarButtonItem tbIncolla;
        private BarButtonItem tbCancella;
        private BarButtonItem tbPan;
        private BarButtonItem tbSpecchiaOrizzontalmente;
        private BarButtonItem tbRuota;
        private BarSubItem subMenuEtichette;
        private BarButtonItem tbEtichetta;
        private OpenFileDialog openFileDialog;
        private BarButtonItem tbEsporta;
        private FrmVDraw frmVDrawDocumento = null;

        private FrmArchivioSimboli frm = null;

        private BarButtonItem tbLayers;

        private TipoArchivio tipoArchivio = TipoArchivio.ANTINCENDIO;
        private SaveFileDialog saveFileDialog1;
        private BarButtonItem tbCaricaSfondo;
        private BarButtonItem tbAnnullaSfondo;
        private BarStaticItem barTextCoordinate;
        private BarSubItem subMenuSnap;
        private BarButtonItem tbSnapEstremo;
        private BarButtonItem tbSnapMedio;
        private BarButtonItem tbSnapCentro;
        private BarButtonItem btnOrto;
        private BarButtonItem btnNessuno;
        private BarButtonItem tbSnapPerpendicolare;
        private BarStaticItem barStaticTestoAzione;
        private BarButtonItem tbSeleziona;
        private BarButtonItem btnSnapAssi;
        private Bar barCoordiate;
        private BarEditItem barItemProgress;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private PopupMenu popupMenu;
        private BarButtonItem tbSpostaSfondo;
        private BarButtonItem tbStampa;
        private BarSubItem menuZoom;
        private BarButtonItem tbSnapPiuVicino;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private BarButtonItem tbLinea;
        private BarButtonItem tbRettangolo;
        private BarButtonItem tbTesto;
        private BarButtonItem tbArco;
        private BarButtonItem tbQuotaAllineata;
        private BarButtonItem tbInserisciCavoElettrico;
        private BarButtonItem tbInserisciTuboIdraulico;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private BarButtonItem tbQuotaAngolare;
        private BarButtonItem tbCondutturaDiTerra;
        private CtrlWrapperVDraw ctrlWrapperVDraw;
        private Bar barLaterale;
        private StandaloneBarDockControl standaloneBarDockControl1;
        private StandaloneBarDockControl standaloneBarDockControl2;
        private BarButtonItem tbFormaGenerica;
        private BarButtonItem btnZoomPrecedente;
        private ToolTipController toolTipController1;
        private BarButtonItem tbInserisciTuboGas;
        private BarButtonItem tbInserisciTuboIdraulicoConGuaina;
        private BarButtonItem tbInserisciTuboGasConGuaina;
        private BarButtonItem tbLegenda;
        private BarButtonItem tbMuovi;
        private BarButtonItem tbSpecchiaVerticale;
        private BarButtonItem tbTubazioneAntincendio;
        private BarButtonItem tbtubazioneAntincendioGuaina;
        private BarButtonItem tbPolilinea;
        private BarButtonItem tbDuplica;
        private BarButtonItem tbSposta;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCartigli;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repScala;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private BarButtonItem tbInserisciImmagine;
        private BarButtonItem tbCerchio;
        private BarButtonItem tbSnapIntersezione;
        private BarButtonItem tbSpostaInBasso;
        private BarButtonItem tbSpostaInAlto;
        private BarButtonItem tbUndo;
        private BarButtonItem tbRedo;
        private BarButtonItem tbSpezzaLinea;
        private BarButtonItem tbColori;
        private BarButtonItem btnDaLibreriaUtente;
        private BarButtonItem btnDaLibreriaDocumento;
        private BarButtonItem tbInserisciSimbolo;
        private O2S.Components.PDFView4NET.PDFDocument document;
        private Bar Disegno;
        private BarEditItem sePrecisioneSnapX;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repPrecisioneSnapX;
        private GestioneSimboliManager gestioneSimboliManager = new GestioneSimboliManager();

        private BarButtonItem tbSnapEstensione;
        private BarButtonItem tbLineeDiCostruzione;
        private BarSubItem subMenuSimboliRecenti;
        private BarEditItem sePrecisioneSnapY;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repPrecisioneSnapY;
        private BarButtonItem btnPreferito;
        private BarButtonItem tbFlexLine;
        private BarButtonItem tbLeader;
        private Bar bar1;
        private StandaloneBarDockControl standaloneBarDockControl3;
        private BarSubItem subMenuSimboliPreferiti;
        private BarButtonItem btnSalvaSchema;
        private BarButtonItem tbCopiaProprieta;
        private PopupMenu menuRimuoviPreferito;
        private BarButtonItem btnRimuoviPreferito;
        private BarButtonItem tbLockSfondo;
        private BarButtonItem tbMostraEtichette;
        private BarCheckItem bciGrid;
        private BarButtonItem btnSelezionaImmagine;


        #endregion ToolBar


        public CtrlVectorDraw()
        {
            InitializeComponent();
            // Events are wired after InitializeComponent so the designer-created bar items exist
            // when handlers are attached.
            SetEvent();
            blockCursor = Cursors.Arrow;

            HelpFile = HelpFiles.CtrlVectorDraw;

            this.outParamFormato = new OutParameterFormato();

            // Export stays disabled for the whole life of the control when the application runs as
            // the educational version.
            this.tbEsporta.Enabled = !ApplicationInfo.IsEducationalVersion;

        }

        #region Public Properties

        public bool MostraLineeDiCostruzione
        {
            get { return mostraLineeDiCostruzione; }
            set { mostraLineeDiCostruzione = value; }
        }

        #endregion

        #region Override

        /// <summary>
        /// Each call handles one object by its runtime type and stores it in the matching field, so
        /// callers pass the document manager, document, certification and board in separate calls.
        /// The image-selection button is re-evaluated on every call from the certification stored
        /// so far.
        /// </summary>
        public override void SetData(object obj)
        {
            base.SetData(obj);
            if (obj is DocManager)
                docManager = obj as DocManager;
            else if (obj is Documento)
            {
                po = obj as Documento;
                // The document's properties are pushed to the wrapper so its property panel shows
                // them.
                ctrlWrapperVDraw.NotifyAction(EnumNotifableAction.ShowProperties, po);
            }
            else if (obj is CertificazioneImpianto)
            {
                certificazione = obj as CertificazioneImpianto;
                ctrlWrapperVDraw.SetImpianto(certificazione);
                ctrlWrapperVDraw.NotifyAction(EnumNotifableAction.ShowProperties, certificazione);
            }
            else if (obj is Tavola)
            {
                tavola = obj as Tavola;
                ctrlWrapperVDraw.SetTavola(tavola);
            }

            // Button tags are refreshed after every SetData, whichever object arrived.
            SetButtonsTag();

            // The button is shown only when the fire-protection module is licensed and the current
            // certification is the fire-protection subtype. Otherwise it is hidden, including
            // while certificazione is still null.
            if (Global.Core.License.IsModuloImpiantoAntincendioAttivo && certificazione is CertificazioneImpiantoAntincendio)
                btnSelezionaImmagine.Visibility = BarItemVisibility.Always;
            else
                btnSelezionaImmagine.Visibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// Removes every preferred toolbar button whose symbol block can no longer be found in its
        /// archive for the current document.
        /// </summary>
        internal void AggiornaArchivioSimboli()
        {
            //devo verificare se i miei toolbar button siano ancora esistenti!
            List<BottoneToolbar> daRimuovere = new List<BottoneToolbar>();
            foreach (BottoneToolbar btn in DataStoreManager.CADToolbarPreferences.CADToolbarButtons)
            {
                // A null block means the symbol named by the button no longer exists in the
                // selected archive.
                vdBlock vdBlocco = gestioneSimboliManager.GetArchivioSelezionato(btn.TipoArchivio, po, btn.Blocco);
                if (vdBlocco == null) daRimuovere.Add(btn);
            }

            // Removal happens in a second pass because RemoveToolbarButton calls RemoveAll on the
            // same CADToolbarButtons list, and changing a list while enumerating it with foreach
            // throws.
            foreach (BottoneToolbar btn in daRimuovere)
                RemoveToolbarButton(btn);
        }

        /// <summary>
        /// Detaches one symbol button from the recent and favourite menus, from the saved
        /// preferences and from disk. A null button is ignored.
        /// </summary>
        private void RemoveToolbarButton(BottoneToolbar toolbarButton)
        {
            if (toolbarButton == null) return;

            // The list index doubles as the menu position. The Count check stops a menu that is
            // shorter than its list from throwing, and the list entry is still dropped.
            int indiceRecente = bottoniRecenti.FindIndex(b => object.Equals(b, toolbarButton));
            if (indiceRecente >= 0)
            {
                if (subMenuSimboliRecenti.ItemLinks.Count > indiceRecente)
                    subMenuSimboliRecenti.ItemLinks.RemoveAt(indiceRecente);
                bottoniRecenti.RemoveAt(indiceRecente);
            }

            int indicePreferito = bottoniPreferiti.FindIndex(b => object.Equals(b, toolbarButton));
            if (indicePreferito >= 0)
            {
                if (subMenuSimboliPreferiti.ItemLinks.Count > indicePreferito)
                    subMenuSimboliPreferiti.ItemLinks.RemoveAt(indicePreferito);
                bottoniPreferiti.RemoveAt(indicePreferito);
            }

            // Every preference entry equal to the button is removed, not only the first.
            DataStoreManager.CADToolbarPreferences.CADToolbarButtons.RemoveAll(b => object.Equals(b, toolbarButton));

            // The icon path is relative to the recent-symbols icon folder. Any error while
            // deleting it is swallowed, so the menu and preference removal above stays in effect
            // either way.
            try
            {
                string pathIcona = Path.Combine(PathManagerArchivioUtente.FolderPathIconeSimboliRecenti, toolbarButton.PathImage);
                if (File.Exists(pathIcona))
                    File.Delete(pathIcona);
            }
            catch
            {
            }

            // Each submenu is disabled once it has no links left, so an empty menu cannot be
            // opened.
            subMenuSimboliRecenti.Enabled = subMenuSimboliRecenti.ItemLinks.Count > 0;
            subMenuSimboliPreferiti.Enabled = subMenuSimboliPreferiti.ItemLinks.Count > 0;
        }

        /// <summary>
        /// Prepares the control for display. It needs tavola, po and docManager from SetData, since
        /// the title-block fields and the history folder read them without null checks. The
        /// one-time block runs only while dataToLoad is set, but zoom, snap, background, sheet
        /// blocks, history and grid are redone on every call.
        /// </summary>
        public override void LoadData()
        {
            this.Cursor = Cursors.WaitCursor;
            if (dataToLoad)
            {
                dataToLoad = false;
                InitDefaultVD();
                RiallineaDati();
                // Erased items left over from realigning the data are cleared, so they are not
                // carried into the history started below.
                ctrlWrapperVDraw.VectorDraw.ActiveDocument.ClearEraseItems();
                tbLineeDiCostruzione.Down = MostraLineeDiCostruzione;
            }

            // The undo-store handler is detached for the whole setup and attached again on the
            // last line, so zooming, adding blocks and the first snapshot do not reach it.
            // Detaching first also prevents a second subscription when LoadData runs again.
            ctrlWrapperVDraw.VectorDraw.ActiveDocument.OnUndoStoreValue -= ActiveDocument_OnUndoStoreValue;
            ctrlWrapperVDraw.VectorDraw.ActiveDocument.ZoomExtents();
            ConfiguraOrthoESnap();
            UpdateOsnapMode();
            ConfiguraToolbarSfondo();
            EnterStateSeleziona();

            // Sheet blocks come from a separate drawing file. Only blocks whose name contains
            // "Foglio" and that the active document lacks are cloned in, so a repeated LoadData
            // adds nothing twice.
            using (FrmLoadVD frmLoad = new FrmLoadVD())
            {
                frmLoad.FileName = PathManagerZendaro.FilePathDisegniQuadri;
                frmLoad.CreateEmptyDoc();
                frmLoad.LoadData();
                foreach (vdBlock bloccoQuadro in frmLoad.GetVdDocument().Blocks)
                {
                    if (bloccoQuadro.Name.Contains("Foglio"))
                    {
                        vdBlock bloccoEsistente = ctrlWrapperVDraw.VectorDraw.ActiveDocument.Blocks.FindName(bloccoQuadro.Name);
                        if (bloccoEsistente == null)
                            ctrlWrapperVDraw.VectorDraw.ActiveDocument.Blocks.AddItem(bloccoQuadro.Clone(frmLoad.GetVdDocument()));
                    }
                }
            }

            // Title-block fields are rebuilt from the current technician and company on every
            // load, overwriting what the board held before.
            tavola.Progettista = string.Format("{0}, {1}", po.Tecnico.Qualifica, po.Tecnico.RagioneSociale);
            tavola.TecnicoImpresa = string.Format("{0}, {1}", po.Impresa.NomeRT, po.Impresa.CognomeRT);
            tavola.RuoloTecnicoImpresa = string.Format("{0}", po.Impresa.RuoloRT);
            tavola.RagioneSocialeDitta = string.Format("{0}", po.Impresa.RagioneSocialeDitta);

            LockSfondo();

            // History is emptied on each load and starts again from a single "PrimoSnapshot", so
            // undo cannot go back past the moment the drawing was opened.
            cadHistoryManager.Initialize(tavola, ctrlWrapperVDraw.VectorDraw.ActiveDocument, Path.Combine(docManager.FolderPathDocumento, "History"));
            cadHistoryManager.EmptyHistory();
            cadHistoryManager.MakeSnapShot(ctrlWrapperVDraw.VectorDraw.ActiveDocument, tavola, "PrimoSnapshot", GetCADStep());
            SetHistoryToolbar();

            this.Cursor = Cursors.Default;

            LoadCADToolbarPreferences();

            tbMostraEtichette.Down = tavola.MostraEtichette;
            GestisciEtichette();

            // The CheckedChanged handler is detached while the grid state is read from the
            // document, so setting Checked here does not run bciGrid_CheckedChanged and take a
            // snapshot for a change the user did not make.
            bciGrid.CheckedChanged -= bciGrid_CheckedChanged;
            showGrid = ctrlWrapperVDraw.VectorDraw.ActiveDocument.GridMode;
            EnableGridControl();
            bciGrid.Checked = showGrid;
            bciGrid.CheckedChanged += bciGrid_CheckedChanged;

            ctrlWrapperVDraw.VectorDraw.ActiveDocument.OnUndoStoreValue += ActiveDocument_OnUndoStoreValue;
        }

        /// <summary>
        /// The drawing is saved before the history is closed.
        /// </summary>
        public override void Commit()
        {
            SaveCurrentTavolaDocument();
            cadHistoryManager.CloseDown();
        }

        #endregion

        #region Public

        public void ResetData()
        {
            dataToLoad = true;
        }

        /// <summary>
        /// Aborts the running drawing command and returns to selection. Grips are removed and the
        /// selection state entered even when there is no active document.
        /// </summary>
        public void CancelAction()
        {
            if (ctrlWrapperVDraw.VectorDraw.ActiveDocument != null)
            {
                // The flag is raised before the cancel runs, and history recording is turned off
                // around it. The finally block turns recording back on even if Cancel throws.
                skipNextUndoStoreSnapshot = true;
                ctrlWrapperVDraw.DisableHistoryManager();
                try
                {
                    ctrlWrapperVDraw.VectorDraw.ActiveDocument.CommandAction.Cancel();
                    ctrlWrapperVDraw.VectorDraw.EnableAutoGripOn = false;
                    ctrlWrapperVDraw.VectorDraw.SetCustomMousePointer(Cursors.Arrow);
                }
                finally
                {
                    ctrlWrapperVDraw.EnableHistoryManager();
                }
            }

            RemoveSelectionGrips();
            EnterStateSeleziona();
        }

        /// <summary>
        /// Opens a stored drawing in this control's VectorDraw document and writes it to a PDF
        /// without showing anything. The file name comes from datoConDisegno, relative to
        /// containingFolder.
        /// </summary>
        public void ExportSilentToPDF(Documento dc, DatoConfiguratoreConDisegno datoConDisegno, string containingFolder, string destinationPDFFile)
        {

            ctrlWrapperVDraw.VectorDraw.EnsureDocument();
            bool openRetVal = ctrlWrapperVDraw.VectorDraw.ActiveDocument.Open(
                                                Path.Combine(containingFolder, datoConDisegno.FileVDCL));
            // A drawing that cannot be opened writes no PDF, so the caller leaves it out of the
            // bundle instead of exporting whatever the document still holds.
            if (!openRetVal)
                return;
            // ZoomAll frames the whole drawing before the PDF is written from the current view.
            ctrlWrapperVDraw.VectorDraw.ActiveDocument.ZoomAll();

            _SaveInternalPDF(destinationPDFFile, dc);

        }

        /// <summary>
        /// Copies the board's description, drawing number, revision and date into the attributes of
        /// the first title-block insert found on the cartiglio layer. Only that one insert is
        /// updated because of the break.
        /// </summary>
        public void AggiornaAttributiCartiglio()
        {
            foreach (vdFigure fig in this.ctrlWrapperVDraw.VectorDraw.ActiveDocument.ActiveLayOut.Entities)
            {
                if (fig.Layer != null && fig.Layer.Name == ResStampa.LayerCartiglio)
                {
                    // The cast expects the figure on the cartiglio layer to be a vdInsert; any
                    // other figure type there throws. Tags that are missing are skipped one by
                    // one.
                    vdAttrib att = ((vdInsert)fig).Attributes.FindTagName("Descrizione");
                    if (att != null)
                        att.ValueString = tavola.Descrizione;
                    vdAttrib att1 = ((vdInsert)fig).Attributes.FindTagName("Elaborato");
                    if (att1 != null)
                        att1.ValueString = tavola.Elaborato;
                    vdAttrib att2 = ((vdInsert)fig).Attributes.FindTagName("Revisione");
                    if (att2 != null)
                        att2.ValueString = tavola.Revisione;
                    vdAttrib att3 = ((vdInsert)fig).Attributes.FindTagName("Data");
                    // The date is written with a two-digit day, month and year joined by hyphens.
                    if (att3 != null)
                        att3.ValueString = tavola.Data.ToString("dd-MM-yy");
                    ((vdInsert)fig).Update();
                    ((vdInsert)fig).Invalidate();
                    break;
                }
            }

        }

        public void SetState(string strState)
        {
        }

        /// <summary>
        /// Only selezionaDown reaches the toolbar, through SetCheckState on the selection button.
        /// </summary>
        public void SetToolbarCommand(bool selezionaDown, bool cancellaEnabled, bool ruotaDown, bool spostaDown)
        {

            SetCheckState(selezionaDown, tbSeleziona);

        }

        public void UpdateOsnapMode()
        {
            // Forwards false to the overload that takes a flag.
            UpdateOsnapMode(false);

        }

        /// <summary>
        /// The wrapper is notified first. Then a modified object marks the control as changed, and
        /// ExitState returns to selection only when consentiStatoSeleziona allows it.
        /// </summary>
        public void NotifyAction(EnumNotifableAction action, object data)
        {
            ctrlWrapperVDraw.NotifyAction(action, data);

            switch (action)
            {
                case EnumNotifableAction.ModifiedObject:
                    HasBeenModified = true;
                    break;
                case EnumNotifableAction.ExitState:
                    if (consentiStatoSeleziona)
                    {
                        EnterStateSeleziona();
                    }
                    break;
            }

        }

        public void EnableHistoryManager()
        {
            ctrlWrapperVDraw.EnableHistoryManager();
        }

        public void DisableHistoryManager()
        {
            ctrlWrapperVDraw.DisableHistoryManager();
        }

        public void SetCursor(Cursor cursor)
        {
            this.Cursor = cursor;
        }
        #endregion

        #region Private

        /// <summary>
        /// A pressed button means labels are hidden: both text layers are frozen, and the button
        /// offers the opposite action, "Mostra etichette". Both layers must exist in the document,
        /// because the result of FindName is used without a null check.
        /// </summary>
        private void GestisciEtichette()
        {
            if (this.tbMostraEtichette.Down)
            {
                //Forzo nascondere le etichette
                ctrlWrapperVDraw.VectorDraw.ActiveDocument.Layers.FindName(StringheLayer.LayerTesto).Frozen = true;
                ctrlWrapperVDraw.VectorDraw.ActiveDocument.Layers.FindName(StringheLayer.LayerTestoEntitaTavola).Frozen = true;
                this.tbMostraEtichette.ImageOptions.Image = Properties.Resources.NascondiEtichette;
                this.tbMostraEtichette.Caption = "Mostra etichette";
                // A new SuperToolTip replaces the previous one on each call instead of editing it.
                DevExpress.Utils.ToolTipItem toolTipItem = new DevExpress.Utils.ToolTipItem();
                DevExpress.Utils.SuperToolTip toolTip = new DevExpress.Utils.SuperToolTip();
                
                toolTipItem.Text = "Mostra etichette";
                toolTip.Items.Add(toolTipItem);
                tbMostraEtichette.SuperTip = toolTip;
            }
            else
            {
                //Forzo mostrare l'etichette
                ctrlWrapperVDraw.VectorDraw.ActiveDocument.Layers.FindName(StringheLayer.LayerTesto).Frozen = false;
                ctrlWrapperVDraw.VectorDraw.ActiveDocument.Layers.FindName(StringheLayer.LayerTestoEntitaTavola).Frozen = false;
                this.tbMostraEtichette.ImageOptions.Image = Properties.Resources.MostraEtichette;
                this.tbMostraEtichette.Caption = "Nascondi etichette";
                DevExpress.Utils.ToolTipItem toolTipItem = new DevExpress.Utils.ToolTipItem();
                DevExpress.Utils.SuperToolTip toolTip = new DevExpress.Utils.SuperToolTip();

                toolTipItem.Text = "Nascondi etichette";
                toolTip.Items.Add(toolTipItem);
                tbMostraEtichette.SuperTip = toolTip;

            }
        }

        /// <summary>
        /// Takes the grid state from the check item, applies it, and records a history snapshot
        /// named after the new state, so turning the grid on or off can be undone.
        /// </summary>
        private void UpdateGrid()
        {
            showGrid = bciGrid.Checked;
            EnableGridControl();
            string descrizione = showGrid ? "Griglia ON" : "Griglia OFF";
            cadHistoryManager.MakeSnapShot(ctrlWrapperVDraw.VectorDraw.ActiveDocument, tavola, descrizione, GetCADStep());
            SetHistoryToolbar();
        }

        /// <summary>
        /// The document is flagged as modified even when there is no active drawing to save.
        /// Otherwise erased items are cleared, and the drawing is written in VDCL format to the
        /// board's file in the boards folder.
        /// </summary>
        private void SaveCurrentTavolaDocument()
        {
            po.IsModified = true;
            if (ctrlWrapperVDraw.VectorDraw.ActiveDocument != null)
            {
                ctrlWrapperVDraw.VectorDraw.ActiveDocument.ClearEraseItems();
                bool ok = ctrlWrapperVDraw.VectorDraw.ActiveDocument.SaveAs(
                                                Path.Combine(docManager.FolderPathTavole, tavola.FileVDCL), null, "VDCL");
            }
        }

        /// <summary>
        /// Both draw handlers are always detached before being attached again when the grid is on,
        /// so repeated calls never stack duplicate subscriptions. Redraw(true) then shows the
        /// change at once.
        /// </summary>
        private void EnableGridControl()
        {
            vdDocument documento = ctrlWrapperVDraw.VectorDraw.ActiveDocument;
            documento.GridMode = showGrid;
            documento.OnDraw -= Documentvd_OnDraw;
            documento.OnDrawOverAll -= Documentvd_OnDrawOverAll;
            if (showGrid)
            {
                documento.OnDraw += Documentvd_OnDraw;
                documento.OnDrawOverAll += Documentvd_OnDrawOverAll;
            }
            documento.Redraw(true);
        }

        /// <summary>
        /// Runs with OnDraw while the grid is on, so the layout limits follow the view on every
        /// repaint.
        /// </summary>
        private void Documentvd_OnDrawOverAll(object sender, vdRender render, ref bool cancel)
        {
            vdDocument documento = sender as vdDocument;
            UpdateLimits(documento.ActiveLayOut);
        }

        private void Documentvd_OnDraw(object sender, vdRender render, ref bool cancel)
        {
            vdDocument documento = sender as vdDocument;
            UpdateLimits(documento.ActiveLayOut);
        }

        /// <summary>
        /// Resizes the layout limits to the visible area, widened horizontally, so the grid covers
        /// what is on screen. This applies only when the view's Z direction matches the user
        /// coordinate system's, that is, when looking straight down on the plane. The clip bounds
        /// are in view coordinates; AddWidth gets half the width (400 for an 800-wide box) before
        /// the box is mapped from view to world to user space.
        /// </summary>
        private void UpdateLimits(vdLayout layout)
        {
            if (layout != null && layout.World2ViewMatrix.Zdir.Equals(layout.World2UserMatrix.Zdir))
            {
                Box limiti = layout.Render.ClipBounds.ToBox();
                limiti.AddWidth(limiti.Width / 2);
                limiti.TransformBy(layout.View2WorldMatrix * layout.World2UserMatrix);
                // The old limits are emptied first, because AddBox would otherwise enlarge them
                // instead of replacing them.
                layout.Limits.Empty();
                layout.Limits.AddBox(limiti);
            }
        }


        private void ZoomIn()
        {
            // The scale factors are not inverses: one zoom-in (0.8) followed by one zoom-out (1.2)
            // leaves a factor of 0.96, not the original view.
            ctrlWrapperVDraw.VectorDraw.ActiveDocument.ZoomScale(0.8);
            ctrlWrapperVDraw.VectorDraw.ActiveDocument.Redraw(false);
        }

        private void ZoomOut()
        {

            ctrlWrapperVDraw.VectorDraw.ActiveDocument.ZoomScale(1.2);
            ctrlWrapperVDraw.VectorDraw.ActiveDocument.Redraw(false);
        }
        private void ZoomFinestra()
        {
            // The selection button is released while the window zoom asks for its corners, then
            // pressed again once the command returns.
            tbSeleziona.Down = false;
            ctrlWrapperVDraw.VectorDraw.ActiveDocument.CommandAction.Zoom("W", "USER", "USER");
            tbSeleziona.Down = true;
        }

        private void ZoomPrecedente()
        {
            bool ok = ctrlWrapperVDraw.VectorDraw.ActiveDocument.ZoomPrevious();
            ctrlWrapperVDraw.VectorDraw.Redraw();
        }

        /// <summary>
        /// With no entities there are no extents to fit, so a fixed window from the origin to
        /// 1000,1000 is shown instead.
        /// </summary>
        private void ZoomEsteso()
        {
            if (ctrlWrapperVDraw.VectorDraw.ActiveDocument.ActiveLayOut.Entities.Count > 0)
            {
                ctrlWrapperVDraw.VectorDraw.ActiveDocument.ZoomExtents();
            }
            else
            {
                ctrlWrapperVDraw.VectorDraw.ActiveDocument.ZoomWindow(
                                                                new gPoint(0, 0, 0),
                                                                new gPoint(1000, 1000, 0));
            }
            ctrlWrapperVDraw.VectorDraw.Redraw();
        }

        /// <summary>
        /// A true state turns the button into a pressed check button. A false state restores the
        /// default style and releases it.
        /// </summary>
        private void SetCheckState(bool state, BarButtonItem btn)
        {
            if (state)
            {
                btn.ButtonStyle = BarButtonStyle.Check;
                btn.Down = state;
            }
            else
            {
                btn.ButtonStyle = BarButtonStyle.Default;
                btn.Down = false;
            }
        }
        #endregion
    }
}
