/*
 * Hosts an electrical panel (quadro) as a VectorDraw drawing next to a property panel, and lets
 * the user edit the panel's component tree from toolbar buttons, mouse picks and keys. SetData
 * must receive the DocManager before the Quadro, which then rebuilds the drawing through LoadData.
 * The selection lives only as an entity id held by the quadro's QuadroDrawer, and
 * ComponenteQuadroSelezionato resolves it back to a component on each read. Add, delete and move
 * commands go through QuadroManager, then redraw the whole quadro and reselect a component, which
 * also refreshes the toolbar through EnableToolbar. Commit writes the drawing to the sheets
 * folder, and HasBeenModified decides whether the owning document is flagged as modified.
 */
using DevExpress.XtraEditors;
using Praticus.Biz;
using Praticus.Disegno;
using Praticus.Event;
using Praticus.Forms;
using Praticus.Global;
using static Praticus.Global.Core;
using Praticus.Language;
using Praticus.QuadroElettrico;
using Praticus.QuadroElettrico.Biz;
using Praticus.QuadroElettrico.NetworkElements;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.Utils;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;

namespace Praticus.UserControls.Elettrico
{
    public class CtrlDisegnoQuadro : CtrlBasePraticus
    {
        #region Variabili
        static double larghezzaRigaCartiglioQuadro;



        /// <summary>
        /// Assigned by SetData. LoadData, Commit and the redraw paths use it without a null check,
        /// so a Quadro must be set before any of them runs.
        /// </summary>
        private Praticus.QuadroElettrico.NetworkElements.Quadro quadro = null;
        /// <summary>
        /// Created anew for each Quadro passed to SetData and wraps that same instance. Every
        /// structural edit and every Can* query used by EnableToolbar goes through it.
        /// </summary>
        private QuadroManager quadroManager = null;
        /// <summary>
        /// Holds the category buttons built in InitToolbar, so that EnableToolbar can switch them
        /// on and off as a group.
        /// </summary>
        private List<BarButtonItem> toolbarButtons = new List<BarButtonItem>();
        /// <summary>
        /// Points to the print dialog opened by the print handler, which disposes the form in its
        /// finally block.
        /// </summary>
        private FrmStampaQuadro frm = null;
        #endregion Variabili

        #region Event
        /// <summary>
        /// Raised only from btnCreaTavola_ItemClick, with the AGGIUNGI_TAVOLA_DA_QUADRO action and
        /// the current quadro.
        /// </summary>
        public event ContextMenuEventHandler ContextMenuEvent;
        public void OnContextMenuEventHandler(ContextMenuEventArgs e)
        {
            // The null-conditional invoke makes the call a no-op when there are no subscribers.
            ContextMenuEvent?.Invoke(this, e);
        }
        #endregion Event

        #region Property
        /// <summary>
        /// Read from vdraw on each access, so it always refers to the document that LoadData
        /// reloaded with New and Open.
        /// </summary>
        private VectorDraw.Professional.vdObjects.vdDocument ActiveDocument => vdraw.ActiveDocument;
        /// <summary>
        /// Resolved on every read from the id stored in QuadroDrawer. It is null when there is no
        /// quadro or when no component has that id.
        /// </summary>
        private Praticus.QuadroElettrico.NetworkElements.ComponenteQuadro ComponenteQuadroSelezionato
        {
            get
            {
                Praticus.QuadroElettrico.NetworkElements.ComponenteQuadro result = null;
                // When quadro is null the id is null too, and the lookup below is skipped, so the
                // property yields null.
                string idEntitaSelezionata = quadro?.QuadroDrawer.GetIdEntitaSelezionata();
                if (quadro != null)
                    result = RicercaComponente(quadro.Componenti, idEntitaSelezionata);
                return result;
            }
        }
        #endregion Property 

        #region Ctor
        public CtrlDisegnoQuadro()
        {
            // Must run first, because InitToolbar adds items to barManager and barComponenti, and
            // both are created here.
            InitializeComponent();

            InitToolbar();
            InitImageList();
            HelpFile = Resources.HelpFiles.CtrlQuadro;
            vdraw.MouseClick += Vdraw_MouseClick;
            vdraw.KeyDown += Vdraw_KeyDown;

            // Property panel edits feed back in two ways: PropertyUpdated triggers a redraw and
            // reselect, and ModifiedDataEvent marks this control modified.
            ctrlProprietaElementoQuadro1.PropertyUpdated += new PropertyUpdatedHandler(CtrlProprietaElementoQuadro1_PropertyUpdated);
            ctrlProprietaElementoQuadro1.ModifiedDataEvent += new EventHandler<ModifiedDataEventArgs>(CtrlProprietaElementoQuadro1_ModifiedDataEvent);
        }
        #endregion Ctor

        #region Private
        /// <summary>
        /// Depth-first search over each root and its descendants. It returns the first match in
        /// pre-order, or null. An empty list yields null.
        /// </summary>
        private Praticus.QuadroElettrico.NetworkElements.ComponenteQuadro RicercaComponente(List<Praticus.QuadroElettrico.NetworkElements.ComponenteQuadro> listaComponenti, string id)
        {
            Praticus.QuadroElettrico.NetworkElements.ComponenteQuadro result = null;
            foreach (Praticus.QuadroElettrico.NetworkElements.ComponenteQuadro item in listaComponenti)
            {
                result = RicercaComponente(item, id);
                if (result != null)
                    return result;
            }
            return null;
        }
        /// <summary>
        /// A node is tested before its children, so a parent whose Id matches wins over any
        /// descendant with the same Id.
        /// </summary>
        private Praticus.QuadroElettrico.NetworkElements.ComponenteQuadro RicercaComponente(Praticus.QuadroElettrico.NetworkElements.ComponenteQuadro componente, string id)
        {
            Praticus.QuadroElettrico.NetworkElements.ComponenteQuadro result = null;
            if (componente.Id == id)
                return componente;
            foreach (Praticus.QuadroElettrico.NetworkElements.ComponenteQuadro figlio in componente.Figli)
            {
                result = RicercaComponente(figlio, id);
                if (result != null)
                {
                    return result;
                }
            }
            return null;
        }
        #endregion Private

        #region Internal
        /// <summary>
        /// Shows the component in the property panel and paints red each layout entity whose ID
        /// extended property equals the component's Id, storing that id as the selection. It never
        /// resets other entities' colour, which Vdraw_MouseClick does. A null component leaves no
        /// entity matched and disables the editing toolbar.
        /// </summary>
        internal void SelezionaComponente(Praticus.QuadroElettrico.NetworkElements.ComponenteQuadro componenteQuadro)
        {
            ctrlProprietaElementoQuadro1.SetData(componenteQuadro);
            foreach (vdFigure entity in ActiveDocument.ActiveLayOut.Entities)
            {
                vdXProperty vdXProperty = entity.XProperties.FindName(StringheDisegno.ID);
                if (vdXProperty!=null)
                {
                    // Entities with an ID property are expected to hold a string there, otherwise
                    // the cast throws.
                    var propValue = (string)vdXProperty.PropValue;
                    if (componenteQuadro!=null&&propValue == componenteQuadro.Id)
                    {
                        AggiornaFigura(entity, Color.Red);
                        // Several entities can carry the same id. Each of them is painted, and the
                        // same id is stored again.
                        quadro.QuadroDrawer.SetIdEntitaSelezionata(propValue);
                    }
                }
                // EnableToolbar runs inside the loop, once per entity. An empty layout therefore
                // leaves the toolbar unchanged.
                EnableToolbar(componenteQuadro);
            }
        }
        //########################################## PER TAVOLA ##########################################
        //########################################## PER TAVOLA ##########################################
        //########################################## PER TAVOLA ##########################################
        public void SetStrumenti(bool enabled)
        {
            // LoadData always passes true, so print and label buttons are on after each load.
            btnAnteprimaDiStampa.Enabled = enabled;
            // Export availability ignores the argument and depends only on whether this is the
            // educational version.
            btnEsportaDXF.Enabled = !ApplicationInfo.IsEducationalVersion;
            btnNascondiEtichette.Enabled = enabled;
        }
        public void EsportaDisegno()
        {
            // Going through Save means Commit writes the drawing file before the export dialog
            // appears.
            Save("Esporta DXF/DWG...","Schema Quadro");
        }
        public void EsportaQuadroSuTavola()
        {
            // Order matters here. The frame is flagged Deleted first, the remaining figures are
            // moved to the electrical layer, and then ClearEraseItems purges the flagged entities.
            RimuoviContornoRiquadro();

            foreach (vdFigure entity in vdraw.ActiveDocument.ActiveLayOut.Entities)
            {
                // Entities already flagged Deleted are moved as well. They are purged right after
                // by ClearEraseItems.
                SetLayerElettricoOnFigure(entity);
            }
            vdraw.ActiveDocument.ClearEraseItems();
        }

        #endregion Internal

        #region Public
        public void Save(string title, string saveDefaultName)
        {
            // Commit runs first so the drawing file under FolderPathTavole reflects the current
            // state before the export dialog opens.
            Commit();
            // Needs docManager to be set, since the save action is built from
            // docManager.Documento.
            ActionSave actionSave = new ActionSave(App.Commands.UiStrings.SALVASUFILE, saveDefaultName, docManager.Documento);
            actionSave.Save(vdraw);
        }
        public override void SetData(object obj)
        {
            // DocManager must be passed in before the Quadro, because LoadData uses
            // docManager.Documento. HasBeenModified is cleared before loading so that building the
            // drawing does not count as an edit.
            if (obj is Praticus.QuadroElettrico.NetworkElements.Quadro)
            {
                HasBeenModified = false;
                quadro = obj as Praticus.QuadroElettrico.NetworkElements.Quadro;
                // The manager is rebuilt here so that its edit and Can* queries refer to the newly
                // assigned quadro.
                quadroManager = new QuadroManager(quadro);
                LoadData();
                // LoadData has just shown the first component in the panel. This call empties the
                // panel again, while the red highlight and the stored selection id from LoadData
                // remain.
                ctrlProprietaElementoQuadro1.SetData(null);
            }

            else if (obj is DocManager)
                docManager = obj as DocManager;
            else
            {
                // Any other object type is handled by the base control.
                base.SetData(obj);
            }
        }
        public override void Commit()
        {
            // The document flag is raised only when there were edits, but the drawing is written
            // to disk on every call.
            if (HasBeenModified)
                docManager.Documento.IsModified = true;
            // The target path is FolderPathTavole joined with the quadro's FileVDCL name, so
            // docManager and quadro must both be set.
            bool saved = vdraw.ActiveDocument.SaveAs(Path.Combine(docManager.FolderPathTavole, quadro.FileVDCL));
        }
       
        /// <summary>
        /// Only flags the frame-layer entities as Deleted. They stay in the layout until the caller
        /// runs ClearEraseItems, as EsportaQuadroSuTavola does.
        /// </summary>
        public void RimuoviContornoRiquadro()
        {
            foreach (vdFigure entity in vdraw.ActiveDocument.ActiveLayOut.Entities)
            {
                if (entity.Layer.Name == StringheLayer.LayerCorniceQuandro)
                {
                    entity.Deleted = true;
                    continue;
                }
            }
        }
        public override void LoadData()
        {
            // Overrides the designer setting EnableAutoGripOn = true, so picking an entity does
            // not show grips.
            vdraw.EnableAutoGripOn = false;
            vdraw.SetCustomMousePointer(Cursors.Arrow);
            // Makes sure vdraw has an active document before New and Open are called on it.
            vdraw.EnsureDocument();
            // The control is hidden while the template is reopened and the diagram redrawn, and
            // shown again only after zoom and selection are done.
            vdraw.Visible = false;
            // New clears any previous drawing before the template at FilePathDisegniQuadri is
            // opened into it.
            ActiveDocument.New();
            bool result = ActiveDocument.Open(PathManagerZendaro.FilePathDisegniQuadri);
            // Initialise is repeated here, after Load, because the document content has just been
            // replaced by Open.
            Biz.DrawManager.Initialise(ActiveDocument);
            Titolo = "Quadro";
            SetStrumenti(true);
            btnNascondiEtichette.Hint = "Nascondi etichette protezioni";
            btnNascondiEtichette.Caption = "Nascondi etichette protezioni";
            // Draws the whole quadro into the freshly opened template, using the project document
            // for context.
            quadro.QuadroDrawer.Draw(ActiveDocument, docManager.Documento, quadro);
            ActiveDocument.ActiveLayOut.ZoomAll();
            // Zoom to everything, then scale by 1.1.
            ActiveDocument.ActiveLayOut.ZoomScale(1.1);
            var componentiQuadro = quadro.Componenti;
            // An empty quadro leaves nothing selected, and the toolbar keeps its previous enabled
            // state.
            if (componentiQuadro.Count > 0)
                SelezionaComponente(componentiQuadro[0]);
            vdraw.Visible = true;
        }
        #endregion Public

        #region Initialise

        private void InitImageList()
        {
            // The power-supply image always takes index 0. Categories whose Immagine names no
            // Bitmap resource are skipped, so image indices need not line up with category
            // positions.
            imageList1.Images.Add(ResElettricoToolbarQuadro.Alimentazione);
            foreach (Praticus.QuadroElettrico.CategoriaProtezione categoria in DataStoreManager.CategorieProtezioni)
            {
                var resource = ResElettricoToolbarQuadro.ResourceManager.GetObject(categoria.Immagine) as Bitmap;
                if (resource != null)
                    imageList1.Images.Add(resource);
            }
        }
        private void InitToolbar()
        {
            // Runtime buttons are numbered from 1000 so they stay clear of the designer item ids,
            // which stop below MaxItemId 74.
            int id = 1000;
            foreach (Praticus.QuadroElettrico.CategoriaProtezione categoria in DataStoreManager.CategorieProtezioni)
            {
                // Only categories flagged ToolBarQuadro get a button. Each button keeps its
                // category in Tag, and btnAddProtezione_ItemClick and EnableToolbar read it back
                // from there.
                if (categoria.ToolBarQuadro)
                {
                    BarButtonItem barButtonItem = new BarButtonItem
                    {
                        Caption = categoria.Descrizione,
                        Id = id++,
                        Glyph = ResElettricoToolbarQuadro.ResourceManager.GetObject(categoria.Immagine) as Bitmap,
                        Name = $"btnProtezione{id}",
                        Tag = categoria,
                    };
                    barButtonItem.ItemClick += btnAddProtezione_ItemClick;
                    toolbarButtons.Add(barButtonItem);
                    int addItem = barManager.Items.Add(barButtonItem);
                    // The second LinkPersistInfo argument is BeginGroup, so a flagged category
                    // starts a new separated group on the Componenti bar.
                    int addLinkPersistInfo = barComponenti.LinksPersistInfo.Add(new LinkPersistInfo(barButtonItem, categoria.BeginGroup));

                }
            }
        }
        /// <summary>
        /// Sets every editing button from the selection. Move buttons follow QuadroManager's Can*
        /// answers, the three insert-mode buttons are on whenever something is selected, and
        /// category buttons depend on the active insert mode.
        /// </summary>
        private void EnableToolbar(Praticus.QuadroElettrico.NetworkElements.ComponenteQuadro componenteQuadro)
        {
            // With no selection every editing command is off, including the category buttons.
            if (componenteQuadro == null)
            {
                btnDelProtezione.Enabled = false;
                btnSpostaSinistra.Enabled = false;
                btnSpostaDestra.Enabled = false;
                btnIncrementaLivello.Enabled = false;
                btnDecrementaLivello.Enabled = false;
                btnAddFratello.Enabled = false;
                btnAddFiglio.Enabled = false;
                btnSostituisci.Enabled = false;
                foreach (BarButtonItem toolItem in toolbarButtons)
                {
                    toolItem.Enabled = false;
                }
            }
            else
            {
                bool lenDelPro = false;
                bool lenSpoSin = false;
                bool lenSpoDex = false;
                bool lenSpoDow = false;
                bool lenSpoUp = false;
                if (componenteQuadro != null)
                {
                    lenDelPro = true;
                    // Each Can* query is asked per call, so the enabled states reflect the tree as
                    // it is after the latest edit.
                    lenSpoSin = quadroManager.CanSpostaSinistraComponente(componenteQuadro);
                    lenSpoDex = quadroManager.CanSpostaDestraComponente(componenteQuadro);
                    lenSpoDow = quadroManager.CanSpostaGiu(componenteQuadro);
                    lenSpoUp = quadroManager.CanSpostaSu(componenteQuadro);
                }
                btnDelProtezione.Enabled = lenDelPro;
                btnSpostaSinistra.Enabled = lenSpoSin;
                btnSpostaDestra.Enabled = lenSpoDex;
                // Incrementa livello follows CanSpostaGiu and Decrementa livello follows
                // CanSpostaSu. These match the SpostaGiu and SpostaSu handlers wired to the same
                // buttons.
                btnIncrementaLivello.Enabled = lenSpoDow;
                btnDecrementaLivello.Enabled = lenSpoUp;
                btnAddFratello.Enabled = true;
                btnAddFiglio.Enabled = true;
                btnSostituisci.Enabled = true;
                foreach (BarButtonItem toolItem in toolbarButtons)
                {
                    // In series or parallel mode any category may be added. In replace mode only
                    // categories with the same HasUscita as the selected component are allowed.
                    // With no mode down, all category buttons stay disabled.
                    if (toolItem.Tag is Praticus.QuadroElettrico.CategoriaProtezione categoria)
                    {
                        bool canEnabled = false;
                        if (btnAddFratello.Down)
                            canEnabled = true;
                        else if (btnAddFiglio.Down)
                            canEnabled = true;
                        else if (btnSostituisci.Down)
                        {
                            // For example, with a selected component whose category has HasUscita
                            // true, only categories whose HasUscita is also true are enabled while
                            // replace mode is down.
                            canEnabled = componenteQuadro.CategoriaProtezione.HasUscita == categoria.HasUscita;
                        }
                        toolItem.Enabled = canEnabled;
                    }
                }
            }
        }
        private void SetLayerElettricoOnFigure(vdFigure figure)
        {
            // Moves the figure to the electrical layer and makes it take that layer's colour.
            figure.Layer = ActiveDocument.Layers.FindName(StringheLayer.LayerElettrico);
            figure.PenColor.ByLayer = true;
            figure.Update();
            figure.Invalidate();
        }
        private void Aggiungi(Praticus.QuadroElettrico.CategoriaProtezione categoriaProtezione)
        {
            if (quadroManager != null)
            {
                Praticus.QuadroElettrico.NetworkElements.ComponenteQuadro componente = null;
                // The insert mode comes from the check buttons sharing GroupIndex 5, so at most
                // one of them is down. The designer starts with series insertion.
                if (btnAddFiglio.Down)
                {
                    // ComponenteQuadroSelezionato is resolved again on each read and can be null
                    // here. The add calls receive it as is, while replace below requires a
                    // selection.
                    componente = quadroManager.AddComponenteFiglio(ComponenteQuadroSelezionato, categoriaProtezione);
                }
                else if (btnAddFratello.Down)
                {
                    componente = quadroManager.AddComponenteFratello(ComponenteQuadroSelezionato, categoriaProtezione);
                }
                else if (btnSostituisci.Down && ComponenteQuadroSelezionato != null)
                {
                    componente = quadroManager.SubstituteComponente(ComponenteQuadroSelezionato, categoriaProtezione);
                }
                // A null result means nothing was added or replaced, so neither a redraw nor a
                // selection change happens.
                if (componente != null)
                {
                    // The drawing is rebuilt before the new component is selected, because
                    // selection looks up its entity in the freshly drawn layout.
                    quadro.QuadroDrawer.Draw(ActiveDocument, docManager.Documento, quadro);
                    SelezionaComponente(componente);

                }



            }
        }
        private void Elimina()
        {
            if (quadroManager != null && ComponenteQuadroSelezionato != null)
            {

                // DelProtezione returns the component to select after deletion. When it returns
                // null, nothing is reselected.
                Praticus.QuadroElettrico.NetworkElements.ComponenteQuadro last = quadroManager.DelProtezione(ComponenteQuadroSelezionato);
                // The redraw runs whatever DelProtezione returns, so the deleted component
                // disappears from the drawing even when nothing is reselected.
                quadro.QuadroDrawer.Draw(ActiveDocument, docManager.Documento, quadro);
                if (last != null)
                    SelezionaComponente(last);
            }
        }
        private void SpostaSinistra()
        {
            // The drawing is rebuilt only when the manager reports that the move happened. The
            // same applies to the other three move methods.
            if (ComponenteQuadroSelezionato != null && quadroManager.SpostaSinistraComponente(ComponenteQuadroSelezionato))
                RefreshDraw();
        }
        private void SpostaDestra()
        {
            if (ComponenteQuadroSelezionato != null && quadroManager.SpostaDestraComponente(ComponenteQuadroSelezionato))
                RefreshDraw();
        }
        private void SpostaGiu()
        {
            if (ComponenteQuadroSelezionato != null && quadroManager.SpostaGiu(ComponenteQuadroSelezionato))
                RefreshDraw();
        }
        private void SpostaSu()
        {
            if (ComponenteQuadroSelezionato != null && quadroManager.SpostaSu(ComponenteQuadroSelezionato))
                RefreshDraw();
        }
        /// <summary>
        /// Redraws the whole quadro, then resolves the selected component again from the stored id
        /// to highlight it and refresh the panel and toolbar. Finally it stores that id once more.
        /// </summary>
        private void RefreshDraw()
        {
            quadro.QuadroDrawer.Draw(ActiveDocument, docManager.Documento, quadro);
            SelezionaComponente(ComponenteQuadroSelezionato);
            quadro.QuadroDrawer.SetIdEntitaSelezionata(ComponenteQuadroSelezionato.Id);
        }
        #endregion Initialise

        #region Zoom
        public void ZoomIn()
        {
            // Scale zoom with factor 1.25 per step. ZoomOut uses 0.75, so an in-step followed by
            // an out-step gives 0.9375, not 1.
            ActiveDocument.CommandAction.Zoom("S", 1.25);
        }

        public void ZoomOut()
        {
            // One zoom-out step scales the view by 0.75, so two steps give 0.5625 of the starting
            // scale.
            ActiveDocument.CommandAction.Zoom("S", 0.75);

        }

        public void ZoomAll()
        {
            ActiveDocument.CommandAction.Zoom("A");
            // A 0.99 scale after fitting leaves a small margin so that edge entities are not
            // clipped.
            ActiveDocument.CommandAction.Zoom("S", 0.99);

        }

        public void ZoomArea()
        {
            // Starts VectorDraw's window zoom, which takes its area from the user interactively.
            ActiveDocument.CommandAction.Zoom("W");
        }

        public void ZoomPrecedente()
        {
            // Goes back to the previous view kept by VectorDraw.
            ActiveDocument.CommandAction.Zoom("P");
        }

        public void ZoomExtension()
        {
            ActiveDocument.CommandAction.Zoom("E");
            // Zooms to the drawing extents, then applies the same 0.99 margin that ZoomAll uses.
            ActiveDocument.CommandAction.Zoom("S", 0.99);
        }
        #endregion

        #region Event
        private void CtrlProprietaElementoQuadro1_PropertyUpdated(object sender, PropertyUpdatedEventArgs e)
        {
            // Only edits to a ComponenteQuadro trigger a redraw. The component is then reselected
            // so its red highlight reappears in the new drawing.
            if (e.NewObj is Praticus.QuadroElettrico.NetworkElements.ComponenteQuadro componenteQuadro)
            {
                quadro.QuadroDrawer.Draw(ActiveDocument, docManager.Documento, quadro);
                SelezionaComponente(componenteQuadro);
            }
        }
        private void CtrlQuadro_Load(object sender, EventArgs e)
        {
            // Turns off URL handling in the document before any drawing is loaded.
            ActiveDocument.EnableUrls = false;
            vdraw.SetCustomMousePointer(Cursors.Arrow);
            // Runs at control load. LoadData runs it again after opening the template.
            Biz.DrawManager.Initialise(ActiveDocument);
        }
        private void btnAddProtezione_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (e.Item.Tag is Praticus.QuadroElettrico.CategoriaProtezione categoria)
                Aggiungi(categoria);
            // The editor is marked modified after any category button click, even when no
            // component ends up being added.
            HasBeenModified = true;
        }
        private void btnDelProtezione_ItemClick(object sender, ItemClickEventArgs e)
        {
            Elimina();
        }
        private void btnSpostaSinistra_ItemClick(object sender, ItemClickEventArgs e)
        {
            SpostaSinistra();
        }

        private void btnSpostaDestra_ItemClick(object sender, ItemClickEventArgs e)
        {
            SpostaDestra();
        }
        /// <summary>
        /// Incrementa livello moves the protection down, matching its tooltip.
        /// </summary>
        private void btnIncrementaLivello_ItemClick(object sender, ItemClickEventArgs e)
        {
            SpostaGiu();
        }
        private void btnDecrementaLivello_ItemClick(object sender, ItemClickEventArgs e)
        {
            SpostaSu();
        }
        private void btnAnteprimaDiStampa_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The dialog is disposed in finally, so it is released even if SetData or ShowDialog
            // throws.
            FrmStampaQuadro frmStampaQuadro = frm = new FrmStampaQuadro();
            try
            {
                // The frm field and the local variable refer to the same form, which is disposed
                // in finally below.
                frm.SetData(docManager.Documento, quadro);
                DialogResult dialogResult = frm.ShowDialog();
            }
            finally
            {
                frmStampaQuadro?.Dispose();
            }
        }
        private void btnEsportaDXF_ItemClick(object sender, ItemClickEventArgs e)
        {
            EsportaDisegno();
        }
        private void btnCreaTavola_ItemClick(object sender, ItemClickEventArgs e)
        {
            // After confirmation the actual sheet creation is left to the ContextMenuEvent
            // subscribers, which receive this quadro.
            if (App.Forms.MessageDialogs.AskWarningYesNo("Creare una tavola a partire dal quadro corrente?", false) == DialogResult.Yes)
            {
                OnContextMenuEventHandler(new ContextMenuEventArgs(ContextMenuEventArgs.ContextMenuAction.AGGIUNGI_TAVOLA_DA_QUADRO, quadro));
            }
        }
        private void btnAddFiglio_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Switching insert mode re-evaluates which category buttons apply to the current
            // selection.
            if (ComponenteQuadroSelezionato != null)
                EnableToolbar(ComponenteQuadroSelezionato);
        }
        private void btnAddFratello_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ComponenteQuadroSelezionato != null)
                EnableToolbar(ComponenteQuadroSelezionato);
        }
        private void btnSostituisci_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ComponenteQuadroSelezionato != null)
                EnableToolbar(ComponenteQuadroSelezionato);
        }
        private void btnNascondiEtichette_ItemClick(object sender, ItemClickEventArgs e)
        {

        }
        private void CtrlProprietaElementoQuadro1_ModifiedDataEvent(object sender, ModifiedDataEventArgs e)
        {
            // Only a true flag is propagated. A false value never clears HasBeenModified.
            if (e.Modified)
                HasBeenModified = true;
        }
        #endregion Event

        #region VDraw
        /// <summary>
        /// Sets the pen colour, then calls Update and Invalidate so the figure repaints with the
        /// new colour. Used for both the red highlight and the black reset.
        /// </summary>
        static private void AggiornaFigura(vdFigure figure, Color colore)
        {
            figure.PenColor.FromSystemColor(colore);
            figure.Update();
            figure.Invalidate();
        }
        #endregion VDraw

        #region Toolbar
        private void btnZoomIn_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZoomIn();
        }
        private void btnZoomOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZoomOut();
        }
        private void btnZoomArea_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZoomArea();
        }
        private void btnZoomPrecedente_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZoomPrecedente();
        }
        private void btnZoomExtension_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZoomExtension();
        }
        private void Vdraw_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so for example Shift+F2 or Ctrl+Add match no case
            // and do nothing.
            switch (e.KeyData)
            {
                // Keys.Add and Keys.Subtract are the numeric keypad plus and minus, matching the
                // [+] and [-] in the zoom button captions.
                case Keys.Add:
                    ZoomIn();
                    break;
                case Keys.Subtract:
                    ZoomOut();
                    break;
                case Keys.F2:
                    ZoomAll();
                    break;
                case Keys.F3:
                    ZoomArea();
                    break;
                case Keys.F4:
                    ZoomPrecedente();
                    break;
                case Keys.F5:
                    ZoomExtension();
                    break;

                case Keys.Delete:
                    // The Delete key follows the button's enabled state, so it does nothing when
                    // there is no selection.
                    if (btnDelProtezione.Enabled)
                        Elimina();
                    break;
            }
        }
        private void Vdraw_MouseClick(object sender, MouseEventArgs e)
        {
            vdFigure tempFigure;
            foreach (vdFigure entity in ActiveDocument.ActiveLayOut.Entities)
            {
                // Every entity is reset to black before the new pick, because SelezionaComponente
                // only paints the match red and never clears an earlier highlight.
                AggiornaFigura(entity, Color.Black);
            }
            // With every highlight gone the stored selection goes too, so delete and move act only
            // on a component picked below.
            quadro?.QuadroDrawer.SetIdEntitaSelezionata(null);

            // If the pick finds nothing within the pick size, fall back to a bounding-box test at
            // the cursor, so a click inside an insert's box can still select it.
            tempFigure = ActiveDocument.ActiveLayOut.GetEntityFromPoint(e.Location, ActiveDocument.ActiveLayOut.Render.GlobalProperties.PickSize, false);
            if (tempFigure == null)
            {
                tempFigure = FindFigure(tempFigure);
            }
            // Only block inserts carrying an ID extended property map to a component. Any other
            // hit, or no hit, clears the property panel.
            if (tempFigure is vdInsert vdInsert)
            {
                vdXProperty vdXProperty = vdInsert.XProperties.FindName(StringheDisegno.ID);
                if (vdXProperty != null)
                {
                    // The ID property is expected to hold a string, otherwise the cast throws.
                    string id = (string)vdXProperty.PropValue;

                    // FindComponente can return null for an id that is not in the tree. In that
                    // case EnableToolbar disables editing and the property panel is cleared.
                    Praticus.QuadroElettrico.NetworkElements.ComponenteQuadro componenteQuadro = quadroManager.FindComponente(id);
                    quadro.QuadroDrawer.SetIdEntitaSelezionata(id);
                    EnableToolbar(componenteQuadro);
                    SelezionaComponente(componenteQuadro);
                    ctrlProprietaElementoQuadro1.SetData(componenteQuadro);
                }

            }
            else
            {
                ctrlProprietaElementoQuadro1.SetData(null);
            }
        }

        /// <summary>
        /// Scans the layout in entity order and returns the first insert whose bounding box
        /// contains the cursor position. With overlapping boxes the earliest entity wins. When none
        /// matches, the argument, null from the caller, is returned unchanged.
        /// </summary>
        private vdFigure FindFigure(vdFigure tempFigure)
        {
            // The cursor position is taken from the document in its current coordinate system, not
            // from the mouse event's screen location.
            gPoint gPoint = vdraw.ActiveDocument.CCS_CursorPos();
            foreach (vdFigure entity in ActiveDocument.ActiveLayOut.Entities)
            {
                if (entity.BoundingBox.PointInBox(gPoint) && entity is vdInsert)
                {
                    tempFigure = entity;
                    break;
                }
            }
            return tempFigure;
        }
        #endregion

        #region Designer
        /// <summary>
        /// Designer container that owns imageList1 and barManager. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar barComponenti;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnDelProtezione;
        private System.Windows.Forms.Splitter splitter2;
        private DevExpress.XtraEditors.PanelControl pnlProperty;
        private DevExpress.XtraEditors.PanelControl pnlVDraw;
        /// <summary>
        /// The designer turns auto grips on, and LoadData switches them off again on every load.
        /// </summary>
        private VectorDraw.Professional.Control.VectorDrawBaseControl vdraw;
        private DevExpress.XtraBars.Bar barStrumenti;
        private DevExpress.XtraBars.BarButtonItem btnSpostaSinistra;
        private DevExpress.XtraBars.BarButtonItem btnSpostaDestra;
        private DevExpress.XtraBars.BarButtonItem btnIncrementaLivello;
        private DevExpress.XtraBars.BarButtonItem btnDecrementaLivello;
        private DevExpress.XtraBars.BarButtonItem btnZoomIn;
        private DevExpress.XtraBars.BarButtonItem btnZoomOut;
        private DevExpress.XtraBars.BarButtonItem btnZoomArea;
        private DevExpress.XtraBars.BarButtonItem btnZoomPrecedente;
        private DevExpress.XtraBars.BarButtonItem btnZoomExtension;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btnAnteprimaDiStampa;
        private DevExpress.XtraBars.BarButtonItem btnEsportaDXF;
        private DevExpress.XtraBars.BarButtonItem btnAddFiglio;
        private DevExpress.XtraBars.BarButtonItem btnAddFratello;
        private DevExpress.XtraBars.BarButtonItem btnNascondiEtichette;
        private DevExpress.XtraBars.BarButtonItem btnSostituisci;
        private System.Windows.Forms.Splitter splitter1;
        private CtrlProprietaElementoQuadro ctrlProprietaElementoQuadro1;
        private DevExpress.XtraBars.BarButtonItem btnCreaTavola;

        /// <summary>
        /// Disposes the designer container before the base control, and only when called with
        /// disposing true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two standalone bars in one dock strip above the drawing: Strumenti in row 0 and
        /// Componenti in row 1, which InitToolbar fills at runtime. Inside pnlMain the drawing
        /// panel fills the space left by the property panel docked right. Series insertion,
        /// parallel insertion and replace share GroupIndex 5 with series insertion down, and the
        /// label button is set to never be visible.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            imageList1 = new System.Windows.Forms.ImageList(components);
            barManager = new DevExpress.XtraBars.BarManager(components);
            barComponenti = new DevExpress.XtraBars.Bar();
            standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            barStrumenti = new DevExpress.XtraBars.Bar();
            btnZoomIn = new DevExpress.XtraBars.BarButtonItem();
            btnZoomOut = new DevExpress.XtraBars.BarButtonItem();
            btnZoomArea = new DevExpress.XtraBars.BarButtonItem();
            btnZoomExtension = new DevExpress.XtraBars.BarButtonItem();
            btnZoomPrecedente = new DevExpress.XtraBars.BarButtonItem();
            btnDelProtezione = new DevExpress.XtraBars.BarButtonItem();
            btnAddFiglio = new DevExpress.XtraBars.BarButtonItem();
            btnAddFratello = new DevExpress.XtraBars.BarButtonItem();
            btnSostituisci = new DevExpress.XtraBars.BarButtonItem();
            btnSpostaSinistra = new DevExpress.XtraBars.BarButtonItem();
            btnSpostaDestra = new DevExpress.XtraBars.BarButtonItem();
            btnIncrementaLivello = new DevExpress.XtraBars.BarButtonItem();
            btnDecrementaLivello = new DevExpress.XtraBars.BarButtonItem();
            btnNascondiEtichette = new DevExpress.XtraBars.BarButtonItem();
            btnCreaTavola = new DevExpress.XtraBars.BarButtonItem();
            btnEsportaDXF = new DevExpress.XtraBars.BarButtonItem();
            btnAnteprimaDiStampa = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            pnlProperty = new DevExpress.XtraEditors.PanelControl();
            ctrlProprietaElementoQuadro1 = new CtrlProprietaElementoQuadro();
            splitter2 = new System.Windows.Forms.Splitter();
            pnlVDraw = new DevExpress.XtraEditors.PanelControl();
            vdraw = new VectorDraw.Professional.Control.VectorDrawBaseControl();
            splitter1 = new System.Windows.Forms.Splitter();
            ((System.ComponentModel.ISupportInitialize)pnlMain).BeginInit();
            pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlProperty).BeginInit();
            pnlProperty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlVDraw).BeginInit();
            pnlVDraw.SuspendLayout();
            SuspendLayout();
            // 
            // pnlMain
            // 
            pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            pnlMain.Appearance.Options.UseBackColor = true;
            pnlMain.Controls.Add(pnlVDraw);
            pnlMain.Controls.Add(splitter1);
            pnlMain.Controls.Add(splitter2);
            pnlMain.Controls.Add(pnlProperty);
            pnlMain.Controls.Add(standaloneBarDockControl1);
            pnlMain.Location = new System.Drawing.Point(0, 0);
            pnlMain.Size = new System.Drawing.Size(992, 624);
            // 
            // imageList1
            // 
            imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            imageList1.ImageSize = new System.Drawing.Size(16, 16);
            imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // barManager
            // 
            barManager.AllowCustomization = false;
            barManager.AllowShowToolbarsPopup = false;
            barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { barComponenti, barStrumenti });
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.DockControls.Add(standaloneBarDockControl1);
            barManager.Form = this;
            barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                btnDelProtezione,
                btnSpostaSinistra,
                btnSpostaDestra,
                btnIncrementaLivello,
                btnDecrementaLivello,
                btnZoomIn,
                btnZoomOut,
                btnZoomArea,
                btnZoomPrecedente,
                btnZoomExtension,
                barButtonItem1,
                btnAnteprimaDiStampa,
                btnEsportaDXF,
                btnAddFiglio,
                btnAddFratello,
                btnNascondiEtichette,
                btnSostituisci,
                btnCreaTavola});
            barManager.MaxItemId = 74;
            // 
            // barComponenti
            // 
            barComponenti.BarName = "Componenti";
            barComponenti.DockCol = 0;
            barComponenti.DockRow = 1;
            barComponenti.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            barComponenti.FloatLocation = new System.Drawing.Point(348, 237);
            barComponenti.OptionsBar.AllowQuickCustomization = false;
            barComponenti.OptionsBar.DisableCustomization = true;
            barComponenti.OptionsBar.DrawDragBorder = false;
            barComponenti.OptionsBar.UseWholeRow = true;
            barComponenti.StandaloneBarDockControl = standaloneBarDockControl1;
            barComponenti.Text = "Componenti";
            // 
            // standaloneBarDockControl1
            // 
            standaloneBarDockControl1.CausesValidation = false;
            standaloneBarDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            standaloneBarDockControl1.Location = new System.Drawing.Point(0, 0);
            standaloneBarDockControl1.Manager = barManager;
            standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            standaloneBarDockControl1.Size = new System.Drawing.Size(992, 75);
            standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // barStrumenti
            // 
            barStrumenti.BarName = "Strumenti";
            barStrumenti.DockCol = 0;
            barStrumenti.DockRow = 0;
            barStrumenti.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            barStrumenti.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(btnZoomIn),
                new DevExpress.XtraBars.LinkPersistInfo(btnZoomOut),
                new DevExpress.XtraBars.LinkPersistInfo(btnZoomArea),
                new DevExpress.XtraBars.LinkPersistInfo(btnZoomExtension),
                new DevExpress.XtraBars.LinkPersistInfo(btnZoomPrecedente),
                new DevExpress.XtraBars.LinkPersistInfo(btnDelProtezione, true),
                new DevExpress.XtraBars.LinkPersistInfo(btnAddFiglio, true),
                new DevExpress.XtraBars.LinkPersistInfo(btnAddFratello),
                new DevExpress.XtraBars.LinkPersistInfo(btnSostituisci),
                new DevExpress.XtraBars.LinkPersistInfo(btnSpostaSinistra, true),
                new DevExpress.XtraBars.LinkPersistInfo(btnSpostaDestra),
                new DevExpress.XtraBars.LinkPersistInfo(btnIncrementaLivello),
                new DevExpress.XtraBars.LinkPersistInfo(btnDecrementaLivello),
                new DevExpress.XtraBars.LinkPersistInfo(btnNascondiEtichette, true),
                new DevExpress.XtraBars.LinkPersistInfo(btnCreaTavola, true),
                new DevExpress.XtraBars.LinkPersistInfo(btnEsportaDXF),
                new DevExpress.XtraBars.LinkPersistInfo(btnAnteprimaDiStampa)});
            barStrumenti.OptionsBar.AllowQuickCustomization = false;
            barStrumenti.OptionsBar.DisableCustomization = true;
            barStrumenti.OptionsBar.DrawDragBorder = false;
            barStrumenti.OptionsBar.UseWholeRow = true;
            barStrumenti.StandaloneBarDockControl = standaloneBarDockControl1;
            barStrumenti.Text = "Strumenti";
            // 
            // btnZoomIn
            // 
            btnZoomIn.Caption = "Zoom In [+]";
            btnZoomIn.Hint = "Zoom In [+]";
            btnZoomIn.Id = 42;
            btnZoomIn.ImageOptions.Image = ResCAD.ZoomIn;
            btnZoomIn.Name = "btnZoomIn";
            btnZoomIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnZoomIn_ItemClick);
            // 
            // btnZoomOut
            // 
            btnZoomOut.Caption = "Zoom Out [-]";
            btnZoomOut.Hint = "Zoom Out [-]";
            btnZoomOut.Id = 43;
            btnZoomOut.ImageOptions.Image = ResCAD.ZoomOut;
            btnZoomOut.Name = "btnZoomOut";
            btnZoomOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnZoomOut_ItemClick);
            // 
            // btnZoomArea
            // 
            btnZoomArea.Caption = "Zoom Finestra [F3]";
            btnZoomArea.Hint = "Zoom Finestra [F3]";
            btnZoomArea.Id = 45;
            btnZoomArea.ImageOptions.Image = ResCAD.ZoomFinestra;
            btnZoomArea.Name = "btnZoomArea";
            btnZoomArea.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnZoomArea_ItemClick);
            // 
            // btnZoomExtension
            // 
            btnZoomExtension.Caption = "Zoom Esteso [F5]";
            btnZoomExtension.Hint = "Zoom Esteso [F5]";
            btnZoomExtension.Id = 47;
            btnZoomExtension.ImageOptions.Image = ResCAD.ZoomEstensione;
            btnZoomExtension.Name = "btnZoomExtension";
            btnZoomExtension.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnZoomExtension_ItemClick);
            // 
            // btnZoomPrecedente
            // 
            btnZoomPrecedente.Caption = "Zoom Precedente [F4]";
            btnZoomPrecedente.Hint = "Zoom Precedente [F4]";
            btnZoomPrecedente.Id = 46;
            btnZoomPrecedente.ImageOptions.Image = ResCAD.ZoomP;
            btnZoomPrecedente.Name = "btnZoomPrecedente";
            btnZoomPrecedente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnZoomPrecedente_ItemClick);
            // 
            // btnDelProtezione
            // 
            btnDelProtezione.Caption = "Rimuovi";
            btnDelProtezione.Hint = "Rimuovi";
            btnDelProtezione.Id = 1;
            btnDelProtezione.ImageOptions.Image = ResElettricoToolbarQuadro.Elimina;
            btnDelProtezione.Name = "btnDelProtezione";
            btnDelProtezione.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnDelProtezione_ItemClick);
            // 
            // btnAddFiglio
            // 
            btnAddFiglio.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            btnAddFiglio.Caption = "Inserimento in serie";
            btnAddFiglio.Down = true;
            btnAddFiglio.GroupIndex = 5;
            btnAddFiglio.Hint = "Inserimento in serie";
            btnAddFiglio.Id = 56;
            btnAddFiglio.ImageOptions.Image = ResElettricoToolbarQuadro.AddFiglio;
            btnAddFiglio.Name = "btnAddFiglio";
            btnAddFiglio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAddFiglio_ItemClick);
            // 
            // btnAddFratello
            // 
            btnAddFratello.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            btnAddFratello.Caption = "Inserimento in parallelo";
            btnAddFratello.GroupIndex = 5;
            btnAddFratello.Hint = "Inserimento in parallelo";
            btnAddFratello.Id = 57;
            btnAddFratello.ImageOptions.Image = ResElettricoToolbarQuadro.AddFratello;
            btnAddFratello.Name = "btnAddFratello";
            btnAddFratello.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAddFratello_ItemClick);
            // 
            // btnSostituisci
            // 
            btnSostituisci.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            btnSostituisci.Caption = "Sostituisci elemento";
            btnSostituisci.GroupIndex = 5;
            btnSostituisci.Hint = "Sostituisci elemento";
            btnSostituisci.Id = 63;
            btnSostituisci.ImageOptions.Image = ResElettricoToolbarQuadro.SostituisciFiglio;
            btnSostituisci.Name = "btnSostituisci";
            btnSostituisci.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnSostituisci_ItemClick);
            // 
            // btnSpostaSinistra
            // 
            btnSpostaSinistra.Caption = "Sposta a sinistra";
            btnSpostaSinistra.Hint = "Sposta a sinistra";
            btnSpostaSinistra.Id = 38;
            btnSpostaSinistra.ImageOptions.Image = ResElettricoToolbarQuadro.FrecciaSinistra;
            btnSpostaSinistra.Name = "btnSpostaSinistra";
            toolTipTitleItem1.Text = "Sposta protezione a sinistra";
            superToolTip1.Items.Add(toolTipTitleItem1);
            btnSpostaSinistra.SuperTip = superToolTip1;
            btnSpostaSinistra.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnSpostaSinistra_ItemClick);
            // 
            // btnSpostaDestra
            // 
            btnSpostaDestra.Caption = "Sposta a destra";
            btnSpostaDestra.Hint = "Sposta a destra";
            btnSpostaDestra.Id = 39;
            btnSpostaDestra.ImageOptions.Image = ResElettricoToolbarQuadro.FrecciaDestra;
            btnSpostaDestra.Name = "btnSpostaDestra";
            toolTipTitleItem2.Text = "Sposta protezione a destra";
            superToolTip2.Items.Add(toolTipTitleItem2);
            btnSpostaDestra.SuperTip = superToolTip2;
            btnSpostaDestra.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnSpostaDestra_ItemClick);
            // 
            // btnIncrementaLivello
            // 
            btnIncrementaLivello.Caption = "Incrementa livello";
            btnIncrementaLivello.Hint = "Incrementa livello";
            btnIncrementaLivello.Id = 40;
            btnIncrementaLivello.ImageOptions.Image = ResElettricoToolbarQuadro.FrecciaGiu;
            btnIncrementaLivello.Name = "btnIncrementaLivello";
            toolTipTitleItem3.Text = "Sposta protezione in basso";
            superToolTip3.Items.Add(toolTipTitleItem3);
            btnIncrementaLivello.SuperTip = superToolTip3;
            btnIncrementaLivello.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnIncrementaLivello_ItemClick);
            // 
            // btnDecrementaLivello
            // 
            btnDecrementaLivello.Caption = "Decrementa livello";
            btnDecrementaLivello.Hint = "Decrementa livello";
            btnDecrementaLivello.Id = 41;
            btnDecrementaLivello.ImageOptions.Image = ResElettricoToolbarQuadro.FrecciaSu;
            btnDecrementaLivello.Name = "btnDecrementaLivello";
            toolTipTitleItem4.Text = "Sposta protezione in alto";
            superToolTip4.Items.Add(toolTipTitleItem4);
            btnDecrementaLivello.SuperTip = superToolTip4;
            btnDecrementaLivello.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnDecrementaLivello_ItemClick);
            // 
            // btnNascondiEtichette
            // 
            btnNascondiEtichette.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            btnNascondiEtichette.Caption = "Nascondi etichette componenti";
            btnNascondiEtichette.Hint = "Nascondi etichette componenti";
            btnNascondiEtichette.Id = 62;
            btnNascondiEtichette.ImageOptions.Image = ResElettricoToolbarQuadro.MostraEtichette;
            btnNascondiEtichette.Name = "btnNascondiEtichette";
            btnNascondiEtichette.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btnNascondiEtichette.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnNascondiEtichette_ItemClick);
            // 
            // btnCreaTavola
            // 
            btnCreaTavola.Caption = "Crea tavola dal quadro";
            btnCreaTavola.Id = 73;
            btnCreaTavola.ImageOptions.Image = Praticus.Properties.Resources.ConvertiQuadroInTavola;
            btnCreaTavola.Name = "btnCreaTavola";
            btnCreaTavola.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnCreaTavola_ItemClick);
            // 
            // btnEsportaDXF
            // 
            btnEsportaDXF.Caption = "Esporta ...";
            btnEsportaDXF.Hint = "Esporta ...";
            btnEsportaDXF.Id = 54;
            btnEsportaDXF.ImageOptions.Image = ResCAD.SalvaDxf;
            btnEsportaDXF.Name = "btnEsportaDXF";
            toolTipTitleItem5.Text = "Esporta DXF/DWG...";
            superToolTip5.Items.Add(toolTipTitleItem5);
            btnEsportaDXF.SuperTip = superToolTip5;
            btnEsportaDXF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnEsportaDXF_ItemClick);
            // 
            // btnAnteprimaDiStampa
            // 
            btnAnteprimaDiStampa.Caption = "Stampa...";
            btnAnteprimaDiStampa.Hint = "Stampa...";
            btnAnteprimaDiStampa.Id = 53;
            btnAnteprimaDiStampa.ImageOptions.Image = ResToolbar.Stampe;
            btnAnteprimaDiStampa.Name = "btnAnteprimaDiStampa";
            toolTipTitleItem6.Text = "Stampa...";
            superToolTip6.Items.Add(toolTipTitleItem6);
            btnAnteprimaDiStampa.SuperTip = superToolTip6;
            btnAnteprimaDiStampa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAnteprimaDiStampa_ItemClick);
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager;
            barDockControlTop.Size = new System.Drawing.Size(992, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 624);
            barDockControlBottom.Manager = barManager;
            barDockControlBottom.Size = new System.Drawing.Size(992, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager;
            barDockControlLeft.Size = new System.Drawing.Size(0, 624);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(992, 0);
            barDockControlRight.Manager = barManager;
            barDockControlRight.Size = new System.Drawing.Size(0, 624);
            // 
            // barButtonItem1
            // 
            barButtonItem1.Caption = "Pan";
            barButtonItem1.Id = 48;
            barButtonItem1.Name = "barButtonItem1";
            // 
            // pnlProperty
            // 
            pnlProperty.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlProperty.Controls.Add(ctrlProprietaElementoQuadro1);
            pnlProperty.Dock = System.Windows.Forms.DockStyle.Right;
            pnlProperty.Location = new System.Drawing.Point(780, 75);
            pnlProperty.Name = "pnlProperty";
            pnlProperty.Size = new System.Drawing.Size(212, 549);
            pnlProperty.TabIndex = 8;
            // 
            // ctrlProprietaElementoQuadro1
            // 
            ctrlProprietaElementoQuadro1.AutoScroll = true;
            ctrlProprietaElementoQuadro1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            ctrlProprietaElementoQuadro1.Dock = System.Windows.Forms.DockStyle.Fill;
            ctrlProprietaElementoQuadro1.HeaderVisible = false;
            ctrlProprietaElementoQuadro1.Location = new System.Drawing.Point(2, 2);
            ctrlProprietaElementoQuadro1.Name = "ctrlProprietaElementoQuadro1";
            ctrlProprietaElementoQuadro1.ReadOnly = false;
            ctrlProprietaElementoQuadro1.Size = new System.Drawing.Size(208, 545);
            ctrlProprietaElementoQuadro1.TabIndex = 0;
            ctrlProprietaElementoQuadro1.Titolo = "Empty";
            // 
            // splitter2
            // 
            splitter2.Dock = System.Windows.Forms.DockStyle.Right;
            splitter2.Location = new System.Drawing.Point(777, 75);
            splitter2.Name = "splitter2";
            splitter2.Size = new System.Drawing.Size(3, 549);
            splitter2.TabIndex = 9;
            splitter2.TabStop = false;
            // 
            // pnlVDraw
            // 
            pnlVDraw.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlVDraw.Controls.Add(vdraw);
            pnlVDraw.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlVDraw.Location = new System.Drawing.Point(0, 75);
            pnlVDraw.Name = "pnlVDraw";
            pnlVDraw.Size = new System.Drawing.Size(777, 546);
            pnlVDraw.TabIndex = 11;
            // 
            // vdraw
            // 
            vdraw.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            vdraw.AllowDrop = true;
            vdraw.Cursor = System.Windows.Forms.Cursors.Default;
            vdraw.DisableVdrawDxf = false;
            vdraw.Dock = System.Windows.Forms.DockStyle.Fill;
            vdraw.EnableAutoGripOn = true;
            vdraw.Location = new System.Drawing.Point(2, 2);
            vdraw.Name = "vdraw";
            vdraw.Size = new System.Drawing.Size(773, 542);
            vdraw.TabIndex = 7;
            // 
            // splitter1
            // 
            splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            splitter1.Location = new System.Drawing.Point(0, 621);
            splitter1.Name = "splitter1";
            splitter1.Size = new System.Drawing.Size(777, 3);
            splitter1.TabIndex = 15;
            splitter1.TabStop = false;
            // 
            // CtrlDisegnoQuadro
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            AutoScrollMinSize = new System.Drawing.Size(300, 300);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            HeaderVisible = false;
            Name = "CtrlDisegnoQuadro";
            Size = new System.Drawing.Size(992, 624);
            Load += new System.EventHandler(CtrlQuadro_Load);
            Controls.SetChildIndex(barDockControlTop, 0);
            Controls.SetChildIndex(barDockControlBottom, 0);
            Controls.SetChildIndex(barDockControlRight, 0);
            Controls.SetChildIndex(barDockControlLeft, 0);
            Controls.SetChildIndex(pnlMain, 0);
            ((System.ComponentModel.ISupportInitialize)pnlMain).EndInit();
            pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlProperty).EndInit();
            pnlProperty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlVDraw).EndInit();
            pnlVDraw.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion Designer
    }
}
