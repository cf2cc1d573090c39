/*
 * Handles the "select" mode of a VectorDraw drawing surface: picking figures with the mouse,
 * highlighting them, showing their editable properties, dragging or rotating them, and deleting
 * them. EnterState subscribes every mouse, key, draw and modify handler, and ExitState removes
 * them again. A click or a Space key press decides the selected figure and routes it to one
 * Seleziona* method by type. Each of those methods wraps the figure in a property object and
 * subscribes that object's PropertyUpdated event, whose handler writes changes back onto the
 * figure. MouseDown picks the entity and chooses a drag or rotate state, MouseMove applies the
 * move while that state holds, and MouseUp resets it. The fields shared by all of these steps are
 * the per-type figure references, the wrappers, selectedFigure, stato, and the drag start point
 * and initial insertion point.
 */
using System;
using System.Collections.Generic;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Professional.ActionParams;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.ComponentOthers;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;
using System.Windows.Forms;
using System.IO;
using Praticus.Common;
using System.Drawing;
using Praticus.Disegno.PersonalizzazioniDisegno;
using Praticus.Biz;
using Praticus.Language;
using Praticus.Event;
using Praticus.Common.Enums;
using Praticus.Disegno;
using Praticus.Common.Tavole;
using Praticus.Stampa;
using System.Linq;
using VectorDraw.Update;
using Praticus.UserControls;

namespace Praticus.DrawState.Disegno
{
    /// <summary>
    /// Selection state of the drawing editor; the wrapper fields are recreated on each selection,
    /// and their PropertyUpdated handlers read the matching vd* field, so the two must refer to the
    /// same figure.
    /// </summary>
    public class DrawStateSeleziona : BaseDrawStatePraticus
    {
        /// <summary>
        /// Drag or rotate mode chosen on MouseDown; MouseMove dispatches on it and MouseUp returns
        /// it to Nessuno.
        /// </summary>
        public enum Stato { Nessuno, RuotaRettangolo, SpostaRettangolo, SpostaLinea, SpostaPoliLinea, SpostaSimbolo, SpostaLeader };
        /// <summary>
        /// The field: target puts NonSerialized on the compiler-generated delegate field, so binary
        /// serialization of this object skips the event's subscribers.
        /// </summary>
        [field: NonSerializedAttribute()]
        public event HintPlanimetriaEventHandler HintPlanimetriaChanged;

        /// <summary>
        /// Raw VectorDraw figures of the current single selection, one slot per type; drag, delete
        /// and property handlers act on whichever slot the last selection or mouse press filled.
        /// </summary>
        private vdLine line = null;
        private vdArc arc = null;
        private vdCircle circle = null;
        private vdRect rect = null;
        private vdText text = null;
        private vdDimension vdDimension = null;
        private vdPolyline polyline = null;
        private vdImage image = null;
        private vdLeader leader = null;
        private vdMText mtext = null;
        private vdInsert insert = null;

        /// <summary>
        /// Property wrappers built from the raw figures above and shown in the property panel; each
        /// has its own PropertyUpdated handler in the events region.
        /// </summary>
        private Linea linea = null;
        private Arco arco = null;
        private Cerchio cerchio = null;
        private Rettangolo rettangolo = null;
        private Testo testo = null;
        private Quota quota = null;
        private FormaGenerica formaGenerica = null;
        private Polilinea polilinea = null;
        private Immagine immagine = null;
        private Leader objLeader = null;
        private MTesto mTesto = null;
        private Simbolo simbolo = null;
        /// <summary>
        /// Wrapper used when at least two supported figures are selected; it is cleared and
        /// unsubscribed when the selection drops back to one or none, and on ExitState.
        /// </summary>
        private MultipleSelectionWrapper multipleSelection = null;



        public vdMText Mtext
        {
            get
            {
                return mtext;
            }
            set
            {
                mtext = value;
            }
        }


        /// <summary>
        /// Figures whose ShowGrips was turned on by ApplySelectionHighlight, kept so
        /// ClearSelectionHighlight can turn exactly those off again.
        /// </summary>
        private List<vdFigure> figureEvidenziate = new List<vdFigure>();
        /// <summary>
        /// Figure currently treated as the single selection; it is null when nothing or more than
        /// one figure is selected.
        /// </summary>
        private vdFigure selectedFigure = null;
        /// <summary>
        /// Current drag or rotate mode, set in CercaSelezione and reset by MouseUp and ExitState.
        /// </summary>
        protected Stato stato = Stato.Nessuno;
        /// <summary>
        /// View coordinates of the mouse press that starts a drag; each move subtracts it from the
        /// current cursor position to get the displacement.
        /// </summary>
        private gPoint puntoInizioSpostamento = null;
        /// <summary>
        /// Copy of the dragged figure's reference point (insertion point, start point or first
        /// vertex) at press time, so repeated moves are measured from a fixed origin instead of
        /// piling up.
        /// </summary>
        private gPoint insertionPointIniziale = null;
        /// <summary>
        /// Keeps the current selection so that Space can step through it with MoveNext.
        /// </summary>
        private SelezionatoreEntita gestoreSelezione = null;
        /// <summary>
        /// Grip kind found under the cursor by CercaTipoEntita; CercaSelezione reads it to enter
        /// rotation mode.
        /// </summary>
        EnumGripEntity enumGripEntity = EnumGripEntity.NULL;
        /// <summary>
        /// Grip point of a pipe polyline being dragged, found in vdraw_ActionDraw and used by
        /// DrawThisCurrentLength to choose which end stays fixed.
        /// </summary>
        public gPoint gripPolySelezionato = null;

        /// <summary>
        /// Only stores the context objects and creates the selection cycler; event subscriptions
        /// wait for EnterState.
        /// </summary>
        public DrawStateSeleziona(Documento documento, Tavola tavola, CertificazioneImpianto impianto, VectorDrawBaseControl vdraw, IDrawableContainer iControl, vdBlock blocco)
            : base(documento, vdraw, iControl)
        {
            gestoreSelezione = new SelezionatoreEntita();
            this.tavola = tavola;
            this.impianto = impianto;
            this.blocco = blocco;
        }
        /// <summary>
        /// Raises HintPlanimetriaChanged, which carries the tooltip text, cursor position and
        /// visibility used when the cursor is over a grip.
        /// </summary>
        public void OnHintPlanimetriaChanged(HintPlanimetriaEventArgs e)
        {
            if (HintPlanimetriaChanged != null)
                HintPlanimetriaChanged(this, e);
        }

        /// <summary>
        /// Turns grip display on and subscribes every handler this state needs; ExitState must
        /// remove the same set, or handlers stay attached after the mode changes.
        /// </summary>
        public override void EnterState()
        {
            base.EnterState();
            // The four flags are passed to the host unchanged; ExitState sets them all to false.
            this.iControl.SetToolbarCommand(true, true, false, false);
            // With auto-grip on, VectorDraw shows grips on picked figures, and the grip hit tests
            // in CercaSelezione and CercaTipoEntita depend on this.
            vdraw.EnableAutoGripOn = true;
            iControl.NotifyAction(EnumNotifableAction.ShowProperties, null);
            // Each handler is subscribed once here; OnActionDraw is not, because drag moves
            // subscribe it and MouseUp removes it.
            this.vdraw.MouseClick += new MouseEventHandler(vdraw_MouseClick);
            vdraw.MouseMove += new MouseEventHandler(vdraw_MouseMove);
            vdraw.MouseDown += new MouseEventHandler(vdraw_MouseDown);
            vdraw.MouseUp += new MouseEventHandler(vdraw_MouseUp);
            vdraw.ActionDraw += new ActionDrawEventHandler(vdraw_ActionDraw);
            vdraw.KeyDown += new KeyEventHandler(vdraw_KeyDown);
            vdraw.AfterModifyObject += new AfterModifyObjectEventHandler(vdraw_AfterModifyObject);
            // Grip drawing is routed to DrawGrips through ActiveDocument_OnFigureDrawGrips, which
            // passes the current simbolo and insert.
            vdraw.ActiveDocument.OnFigureDrawGrips += new VectorDraw.Professional.vdObjects.vdDocument.FigureDrawGripsEventHandler(ActiveDocument_OnFigureDrawGrips);
            // Starts each entry with an empty Space-key cycle, so a selection from an earlier
            // visit is not reused.
            this.gestoreSelezione.ClearSelection();
        }
        /// <summary>
        /// Reverses EnterState; removing a handler that was never added has no effect, so the
        /// OnActionDraw removal is harmless when no drag took place.
        /// </summary>
        public override void ExitState()
        {
            base.ExitState();
            this.iControl.SetToolbarCommand(false, false, false, false);
            this.vdraw.MouseClick -= new MouseEventHandler(vdraw_MouseClick);
            vdraw.MouseMove -= new MouseEventHandler(vdraw_MouseMove);
            vdraw.MouseDown -= new MouseEventHandler(vdraw_MouseDown);
            vdraw.MouseUp -= new MouseEventHandler(vdraw_MouseUp);
            vdraw.ActionDraw -= new ActionDrawEventHandler(vdraw_ActionDraw);
            vdraw.KeyDown -= new KeyEventHandler(vdraw_KeyDown);
            vdraw.AfterModifyObject -= new AfterModifyObjectEventHandler(vdraw_AfterModifyObject);
            vdraw.ActiveDocument.OnFigureDrawGrips -= new VectorDraw.Professional.vdObjects.vdDocument.FigureDrawGripsEventHandler(ActiveDocument_OnFigureDrawGrips);
            // Removes the OnActionDraw subscription left by a drag that ended without a MouseUp in
            // this state.
            vdraw.ActiveDocument.OnActionDraw -= new vdDocument.ActionDrawEventHandler(ActiveDocument_OnActionDraw);

            // Detaches the multi-selection wrapper so its edits no longer trigger redraws after
            // the state is left.
            if (multipleSelection != null)
            {
                multipleSelection.PropertyUpdated -= MultipleSelection_PropertyUpdated;
                multipleSelection.Clear();
            }
            // Turns off the grips this state switched on, leaving figures with their normal
            // appearance.
            ClearSelectionHighlight();
            stato = Stato.Nessuno;
        }
        /// <summary>
        /// Only DELETE is handled; Cancella runs first, and then a history entry is recorded for
        /// the deletion.
        /// </summary>
        public override void DoAction(Action action)
        {
            switch (action)
            {
                case BaseDrawStatePraticus.Action.DELETE:
                    Cancella();
                    OnCADHistoryEvent(new CADHistoryEventArgs("Elimina entità"));
                    break;
            }
        }
        /// <summary>
        /// Chiamato quando l'utente sceglie un componete da una finestra esterna (clienti/materiali)
        /// </summary>
        public void RefreshSelection()
        {
            // Only the first document selection is read; nothing happens if the control, the
            // document or any selection set is missing.
            if (vdraw == null || vdraw.ActiveDocument == null || vdraw.ActiveDocument.Selections.Count == 0) return;
            vdSelection sel = vdraw.ActiveDocument.Selections[0];
            if (sel.Count > 0)
            {
                // The cycler, the highlight and selectedFigure are resynchronised with the
                // selection, which was changed outside this state; a selection of two or more
                // leaves selectedFigure null so SelezionaOggetto takes the multi path.
                gestoreSelezione.SetSelection(sel);
                // For example, a selection of one figure makes it selectedFigure, and a selection
                // of three makes selectedFigure null.
                selectedFigure = (sel.Count == 1) ? sel[0] : null;
                ApplySelectionHighlight(sel);
                vdraw.ActiveDocument.Redraw(true);
                SelezionaOggetto(true);
            }
            else
            {
                gestoreSelezione.ClearSelection();
                selectedFigure = null;
                ClearSelectionHighlight();
                iControl.NotifyAction(EnumNotifableAction.ShowProperties, null);
            }
        }
        /// <summary>
        /// Routes the current selection to the right property builder: two or more members go to
        /// SelezionaMultipli, one member goes to the type-specific method for selectedFigure, and
        /// nothing happens when selectedFigure is null and at most one figure is selected.
        /// mostraProprieta decides whether the property panel is filled.
        /// </summary>
        void SelezionaOggetto(bool mostraProprieta)
        {
            // Highlighting is reapplied even when no property work follows, so the grips match the
            // selection before the checks below.
            ApplySelectionHighlight(vdraw.ActiveDocument.Selections[0]);
            // Osnap and the modified-object notice run only when there is something to edit.
            if (selectedFigure != null || vdraw.ActiveDocument.Selections[0].Count > 1)
            {
                iControl.UpdateOsnapMode();
                iControl.NotifyAction(EnumNotifableAction.ModifiedObject, null);
                if (vdraw.ActiveDocument.Selections[0].Count > 1)
                {
                    SelezionaMultipli(mostraProprieta);
                }
                else if (vdraw.ActiveDocument.Selections[0].Count > 0 && selectedFigure != null)
                {
                    // The first matching type test wins, so the order of this chain decides which
                    // method handles a figure that passes more than one test; types not listed get
                    // no wrapper.
                    if (selectedFigure is vdLine) SelezionaLinea(mostraProprieta);
                    else if (selectedFigure is vdArc) SelezionaArco(mostraProprieta);
                    else if (selectedFigure is vdCircle) SelezionaCerchio(mostraProprieta);
                    else if (selectedFigure is vdLeader) SelezionaLeader(mostraProprieta);
                    else if (selectedFigure is vdImage) SelezionaImage(mostraProprieta);
                    else if (selectedFigure is vdRect) SelezionaRettangolo(mostraProprieta);
                    else if (selectedFigure is vdText) SelezionaTesto(mostraProprieta);
                    else if (selectedFigure is vdMText) SelezionaMultiTesto(mostraProprieta);
                    else if (selectedFigure is vdPolyline) SelezionaPolilinea(mostraProprieta);
                    else if (selectedFigure is vdInsert) SelezionaInsert(mostraProprieta);
                    else if (selectedFigure is vdDimension) SelezionaQuota(mostraProprieta);
                }
            }
        }
        /// <summary>
        /// Builds the editor for a selection of several figures, counting only lines, arcs,
        /// circles, rectangles, polylines, inserts and dimensions; the other types are left out of
        /// the count.
        /// </summary>
        private void SelezionaMultipli(bool mostraProprieta)
        {
            List<vdFigure> items = new List<vdFigure>();

            // Filters the first selection; a selection of five made of three lines and two texts
            // gives three items and takes the multi branch.
            foreach (vdFigure o in vdraw.ActiveDocument.Selections[0])
            {
                if (o is vdLine || o is vdArc || o is vdCircle || o is vdRect ||
                    o is vdPolyline || o is vdInsert || o is vdDimension)
                {
                    items.Add(o);
                }
            }

            // Two or more supported figures: the single-figure wrappers listed below are
            // unsubscribed and cleared so their handlers stop acting on stale figures.
            if (items.Count >= 2)
            {
                // Only the line, arc, circle, rectangle, polyline, generic-shape and symbol
                // wrappers are detached here, and insert is cleared with them.
                if (linea != null)
                {
                    linea.PropertyUpdated -= linea_PropertyUpdated;
                    linea = null;
                }
                if (arco != null)
                {
                    arco.PropertyUpdated -= arco_PropertyUpdated;
                    arco = null;
                }
                if (cerchio != null)
                {
                    cerchio.PropertyUpdated -= cerchio_PropertyUpdated;
                    cerchio = null;
                }
                if (rettangolo != null)
                {
                    rettangolo.PropertyUpdated -= rettangolo_PropertyUpdated;
                    rettangolo = null;
                }
                if (polilinea != null)
                {
                    polilinea.PropertyUpdated -= polylinea_PropertyUpdated;
                    polilinea = null;
                }
                if (formaGenerica != null)
                {
                    formaGenerica.PropertyUpdated -= formaGenerica_PropertyUpdated;
                    formaGenerica = null;
                }
                if (simbolo != null)
                {
                    simbolo.PropertyUpdated -= simboli_PropertyUpdated;
                    simbolo = null;
                }
                // Dropping insert stops symbol handlers and grip drawing from using the previous
                // single insert.
                insert = null;

                // The wrapper is reused when it already exists, and Clear removes figures from an
                // earlier multi selection before the new ones are added.
                if (multipleSelection == null)
                    multipleSelection = new MultipleSelectionWrapper();
                else
                    multipleSelection.Clear();
                // The wrapper receives the document, tavola and impianto along with the figures.
                multipleSelection.AddFigures(items, vdraw.ActiveDocument, tavola, impianto);

                // Removing before adding leaves exactly one subscription, because a delegate for
                // the same method and target equals the existing one.
                multipleSelection.PropertyUpdated -= MultipleSelection_PropertyUpdated;
                multipleSelection.PropertyUpdated += MultipleSelection_PropertyUpdated;
                iControl.NotifyAction(EnumNotifableAction.ShowProperties, multipleSelection);
                // Selection event with editable set and the second flag false, as multi selections
                // never set it true.
                OnEntitaDisegnoSelected(new EntitaDisegnoSelectedEventArgs(true, false));
            }
            else if (items.Count == 1)
            {
                // Exactly one supported figure among several selected: it becomes selectedFigure
                // and only line, arc, circle, rectangle and polyline get a wrapper here; a lone
                // insert or dimension does not.
                selectedFigure = items[0];
                if (multipleSelection != null)
                {
                    multipleSelection.PropertyUpdated -= MultipleSelection_PropertyUpdated;
                    multipleSelection.Clear();
                    multipleSelection = null;
                }

                if (selectedFigure is vdLine) SelezionaLinea(mostraProprieta);
                else if (selectedFigure is vdArc) SelezionaArco(mostraProprieta);
                else if (selectedFigure is vdCircle) SelezionaCerchio(mostraProprieta);
                else if (selectedFigure is vdRect) SelezionaRettangolo(mostraProprieta);
                else if (selectedFigure is vdPolyline) SelezionaPolilinea(mostraProprieta);
            }
            else
            {
                // No supported figure: the multi wrapper is dropped and the property panel and
                // selection event are cleared.
                if (multipleSelection != null)
                {
                    multipleSelection.PropertyUpdated -= MultipleSelection_PropertyUpdated;
                    multipleSelection.Clear();
                    multipleSelection = null;
                }
                iControl.NotifyAction(EnumNotifableAction.ShowProperties, null);
                OnEntitaDisegnoSelected(new EntitaDisegnoSelectedEventArgs(false, false));
            }
        }
        /// <summary>
        /// Turns on grips for each non-null figure of the given selection and remembers them;
        /// figures highlighted before are turned off first, so only the new selection shows grips.
        /// </summary>
        private void ApplySelectionHighlight(vdSelection selection)
        {
            // Runs before the empty check, so a null or empty selection still removes the old
            // highlight.
            ClearSelectionHighlight();

            if (selection == null || selection.Count == 0)
                return;

            // Update then Invalidate, so the figure is recomputed with grips visible and then
            // repainted.
            for (int i = 0; i < selection.Count; i++)
            {
                vdFigure f = selection[i];
                if (f == null) continue;

                f.ShowGrips = true;
                f.Update();
                f.Invalidate();

                figureEvidenziate.Add(f);
            }
        }

        /// <summary>
        /// Reverses ApplySelectionHighlight on the remembered list and empties it, so calling it
        /// twice in a row has no effect the second time.
        /// </summary>
        private void ClearSelectionHighlight()
        {
            foreach (vdFigure f in figureEvidenziate)
            {
                if (f == null) continue;

                f.ShowGrips = false;
                f.Update();
                f.Invalidate();
            }
            figureEvidenziate.Clear();
        }
        /// <summary>
        /// Wraps the selected vdLine; Linea copies curve properties from it, and
        /// linea_PropertyUpdated writes edits back to the line field.
        /// </summary>
        void SelezionaLinea(bool mostraProprieta)
        {
            line = selectedFigure as vdLine;
            linea = new Linea(line, vdraw.ActiveDocument);
            linea.CopiaProprietaCurva(line);
            linea.PropertyUpdated += new PropertyUpdatedHandler(linea_PropertyUpdated);
            // The second event flag is true only when this line is the whole selection, which is
            // the one place in this class that passes true there.
            if (vdraw.ActiveDocument.Selections[0].Count == 1)
                OnEntitaDisegnoSelected(new EntitaDisegnoSelectedEventArgs(true, true));
            else
                OnEntitaDisegnoSelected(new EntitaDisegnoSelectedEventArgs(true, false));
            if (mostraProprieta)
                iControl.NotifyAction(EnumNotifableAction.ShowProperties, linea);
        }
        /// <summary>
        /// Resolves the Simbolo behind the selected insert; a symbol known to tavola is relinked to
        /// its material reference, an insert on the Legenda layer gets a new Simbolo, and any
        /// insert with a layer raises the selection event with editable equal to not locked.
        /// </summary>
        void SelezionaInsert(bool mostraProprieta)
        {
            insert = selectedFigure as vdInsert;
            //0000154: Pratico - srotolo e/o linea di scasso coibentazione - problema con quota
            //la quota ha uno XProperty uguale a quello del simbolo bug ID:434
            string localId = GetLocalId(insert.XProperties.FindName(StringheDisegno.ID));
            // Matches the local id from the insert's ID XProperty against the symbols stored in
            // tavola; when there is no match, simbolo stays null and the legend and background
            // branches are tried.
            simbolo = tavola.SimboliInTavola.Find((item) => item.Id == localId);
            //0000371: PRATICO - insert vicino a quota manda in errore software
            if (simbolo != null)
            {
                // Looks for the material reference whose Id equals the insert's
                // IDRiferimentoMateriale value across all materials of impianto, and the first
                // material that has it wins.
                if (insert.XProperties.FindName(StringheDisegno.IDRiferimentoMateriale) != null)
                {
                    string idRiferimentoMateriale = insert.XProperties.FindName(StringheDisegno.IDRiferimentoMateriale).PropValue.ToString();
                    // Scans materials in list order; a reference found under an earlier material
                    // hides any later duplicate.
                    foreach (MaterialePratica item in impianto.MaterialiUtilizzati)
                    {
                        RiferimentoMaterialePratica riferimento = item.GetRiferimentiAlMateriale().Find((riferimentoMateriale) => riferimentoMateriale.Id == idRiferimentoMateriale);
                        if (riferimento != null)
                        {
                            simbolo.RiferimentoMaterialePratica = riferimento;
                            break;
                        }
                    }
                }
                // nel caso non fosse stato utilizzato il codice di cui sopra deve comunque riallinearsi
                if (simbolo.RiferimentoMaterialePratica != null)
                    simbolo.RiferimentoMaterialePratica.IDElementoInTavola = simbolo.Id;
                // View is set to false on every selection of a known symbol; the -= before +=
                // keeps one handler on a Simbolo object that may be selected many times.
                simbolo.View = false;
                simbolo.PropertyUpdated -= simboli_PropertyUpdated;
                simbolo.PropertyUpdated += simboli_PropertyUpdated;
                if (mostraProprieta)
                    iControl.NotifyAction(EnumNotifableAction.ShowProperties, simbolo);
            }
            else
                if (insert.Layer != null && insert.Layer.Name == "Legenda")
                {
                    // A legend insert not yet in tavola gets a fresh Simbolo built from the
                    // insert's block, rotation and document.
                    simbolo = CreaSimbolo();
                    simbolo.Layer = ResStampa.LayerLegenda;
                    simbolo.PropertyUpdated += simboli_PropertyUpdated;
                    // The ID XProperty is created only when missing, so an insert keeps an id it
                    // already has.
                    if (insert.XProperties.FindName(StringheDisegno.ID) == null)
                        insert.XProperties.Add(StringheDisegno.ID).PropValue = simbolo.Id;
                    // tavola holds at most one legend symbol through this path; later legend
                    // inserts get a Simbolo for the panel but are not added.
                    if (!tavola.SimboliInTavola.Exists((item) => item.Layer == ResStampa.LayerLegenda))
                        tavola.SimboliInTavola.Add(simbolo);
                    if (mostraProprieta)
                        iControl.NotifyAction(EnumNotifableAction.ShowProperties, simbolo);
                }
            else if (insert.XProperties.FindName(StringheLayer.LayerSfondo) != null)
            {
                // The background symbol gets its layer set here, but this method does not attach
                // it to a handler or to tavola.
                Simbolo sfondoFoglio = CreaSimbolo();
                sfondoFoglio.Layer = StringheLayer.LayerSfondo;
            }
            // The lock flag of the insert's layer decides whether the selection is reported as
            // editable; an insert without a layer raises no event.
            if (insert.Layer != null) OnEntitaDisegnoSelected(new EntitaDisegnoSelectedEventArgs(!insert.Layer.Lock, false));
        }
        /// <summary>
        /// Chooses one of three wrappers for the selected polyline from its XProperties: ID means a
        /// pipe entity of tavola, FormaGenerica means a generic filled shape, and anything else is
        /// a plain polyline.
        /// </summary>
        void SelezionaPolilinea(bool mostraProprieta)
        {
            polyline = selectedFigure as vdPolyline;
            // The formaGenerica and polilinea handlers write hatch fill and colour into
            // HatchProperties, so it must exist before they run.
            if (polyline.HatchProperties == null) polyline.HatchProperties = new vdHatchProperties();

            // TUBAZIONI
            if (polyline.XProperties.FindName(StringheDisegno.ID) != null)
            {
                // Finds the pipe entity by local id; with no match, nothing is wrapped or shown,
                // though the selection event below still fires.
                string localId = GetLocalId(selectedFigure.XProperties.FindName(StringheDisegno.ID));
                entitaTavola = tavola.EntitaTavola.Find(item => item.Id == localId);
                if (entitaTavola != null)
                {
                    entitaTavola.Polyline = polyline;
                    entitaTavola.VdDoc = vdraw.ActiveDocument;
                    // Keeps the reference pointing at this entity's id, so later lookups by
                    // IDElementoInTavola find it.
                    if (entitaTavola.RiferimentoMaterialePratica != null)
                        entitaTavola.RiferimentoMaterialePratica.IDElementoInTavola = entitaTavola.Id;
                    if (mostraProprieta)
                    {
                        //si assicura di creare il riferimento associato forse potrebbe già esistere, ma non è collegato
                        if (polyline.XProperties.FindName(StringheDisegno.IDRiferimentoMateriale) != null)
                        {
                            // Reattaches the material reference whose IDElementoInTavola equals
                            // the raw ID value; the loop does not stop on a match, so the last
                            // material holding one wins.
                            foreach (MaterialePratica materiale in impianto.MaterialiUtilizzati)
                            {
                                // Here the raw PropValue of ID is compared, not the local id used
                                // for the lookup above.
                                RiferimentoMaterialePratica riferimento = materiale.GetRiferimentiAlMateriale().Find((item) => item.IDElementoInTavola == polyline.XProperties.FindName(StringheDisegno.ID).PropValue.ToString());
                                if (riferimento != null)
                                    entitaTavola.RiferimentoMaterialePratica = riferimento;
                            }
                        }
                        // The pipe handler is attached only when properties are shown, so a
                        // selection made with mostraProprieta false leaves pipe edits unwired.
                        entitaTavola.PropertyUpdated -= entitaTavola_PropertyUpdated;
                        entitaTavola.PropertyUpdated += entitaTavola_PropertyUpdated;
                        iControl.NotifyAction(EnumNotifableAction.ShowProperties, entitaTavola);
                    }
                }
            }
            // FORMA GENERICA
            else if (polyline.XProperties.FindName(StringheDisegno.FormaGenerica) != null)
            {
                // A new FormaGenerica is made on each selection; Perimetro is filled from the
                // polyline length before the rest of the properties are copied.
                formaGenerica = new FormaGenerica();
                formaGenerica.Polyline = polyline;
                formaGenerica.VdDoc = vdraw.ActiveDocument;
                formaGenerica.Perimetro = polyline.Length();
                formaGenerica.CopiaProprietavdPolyline(polyline);
                formaGenerica.PropertyUpdated -= new PropertyUpdatedHandler(formaGenerica_PropertyUpdated);
                formaGenerica.PropertyUpdated += new PropertyUpdatedHandler(formaGenerica_PropertyUpdated);
                if (mostraProprieta)
                    iControl.NotifyAction(EnumNotifableAction.ShowProperties, formaGenerica);
            }
            // POLI LINEA
            else
            {
                // TuboFlessibile reflects whether the polyline uses fitted-spline drawing.
                polyline = selectedFigure as vdPolyline;
                polilinea = new Polilinea(polyline, vdraw.ActiveDocument);
                polilinea.CopiaProprietaCurva(polyline);
                // For example, a polyline drawn with SFlagFITTING shows as a flexible pipe, and
                // any other spline flag shows as rigid.
                polilinea.TuboFlessibile = polyline.SPlineFlag == VdConstSplineFlag.SFlagFITTING;
                polilinea.PropertyUpdated -= new PropertyUpdatedHandler(polylinea_PropertyUpdated);
                polilinea.PropertyUpdated += new PropertyUpdatedHandler(polylinea_PropertyUpdated);
                if (mostraProprieta)
                    iControl.NotifyAction(EnumNotifableAction.ShowProperties, polilinea);
            }
            // Raised for all three kinds of polyline, including a pipe whose entity was not found.
            OnEntitaDisegnoSelected(new EntitaDisegnoSelectedEventArgs(true, false));
        }
        /// <summary>
        /// Rebuilds the text of the selected dimension from its measured length before wrapping it;
        /// aligned dimensions show the length and all other types show whole degrees.
        /// </summary>
        void SelezionaQuota(bool mostraProprieta)
        {
            vdDimension = selectedFigure as vdDimension;
            // Clearing dimText first means each type branch below starts from an empty override.
            vdDimension.dimText = string.Empty;
            // Changes the scale factor of the document's active dimension style, not only this
            // dimension.
            vdraw.ActiveDocument.ActiveDimStyle.LinearScaleFactor = 1.0;

            if (selectedFigure is vdDimension && ((vdDimension)(selectedFigure)).dimType == VdConstDimType.dimAligned)
            {
                // N2 gives two decimals with the current culture's separators, so 12.345 appears
                // as "12.35" or "12,35" depending on locale.
                vdDimension.dimText = vdDimension.DimLength.ToString("N2");
            }
            else
            {
                // The angle is rounded to two decimals and then truncated, so 45.678 becomes 45.68
                // and then 45, shown as "45.00".
                string stringaSecondi = Math.Truncate(Math.Round(vdDimension.DimLength, 2)).ToString("N2");
                // The minute and second values worked out below are not placed in the text; only
                // the whole-degree string reaches dimText.
                double decimaliMinuti = vdDimension.DimLength - Math.Truncate(Math.Round(vdDimension.DimLength, 2));
                string stringaMinuti = (decimaliMinuti * 60).ToString("N2");
                double decimaliGradi = (decimaliMinuti * 60 - Math.Truncate(decimaliMinuti * 60));
                string von = (decimaliGradi * 60).ToString("N2");
                // non faccio vedere i secondi
                vdDimension.dimText = string.Format("{0}° ", stringaSecondi);
            }

            // The Quota wrapper is made after dimText is set, so it sees the rebuilt text.
            quota = new Quota(vdDimension, vdraw.ActiveDocument);
            quota.PropertyUpdated -= new PropertyUpdatedHandler(quota_PropertyUpdated);
            quota.PropertyUpdated += new PropertyUpdatedHandler(quota_PropertyUpdated);
            OnEntitaDisegnoSelected(new EntitaDisegnoSelectedEventArgs(true, false));
            if (mostraProprieta)
                iControl.NotifyAction(EnumNotifableAction.ShowProperties, quota);
            vdDimension.Update();
            vdDimension.Invalidate();
        }
        /// <summary>
        /// Wraps the selected vdMText; mtesto_PropertyUpdated writes colour, height and content
        /// back through the mtext field. No selection event is raised here.
        /// </summary>
        void SelezionaMultiTesto(bool mostraProprieta)
        {
            mtext = selectedFigure as vdMText;
            mTesto = new MTesto(mtext, vdraw.ActiveDocument);
            mTesto.PropertyUpdated -= new PropertyUpdatedHandler(mtesto_PropertyUpdated);
            mTesto.PropertyUpdated += new PropertyUpdatedHandler(mtesto_PropertyUpdated);
            if (mostraProprieta)
                iControl.NotifyAction(EnumNotifableAction.ShowProperties, mTesto);
        }
        /// <summary>
        /// Wraps the selected vdText and, when the text belongs to a pipe entity, copies its
        /// rotation into the entity's label angle.
        /// </summary>
        void SelezionaTesto(bool mostraProprieta)
        {
            text = selectedFigure as vdText;
            testo = new Testo(text, vdraw.ActiveDocument);
            testo.PropertyUpdated -= new PropertyUpdatedHandler(testo_PropertyUpdated);
            testo.PropertyUpdated += new PropertyUpdatedHandler(testo_PropertyUpdated);
            // SE C'È L'ANGOLATURA AGGIORNA CIÒ CHE C'È NELLA TAVOLA
            foreach (EntitaTavola item in tavola.EntitaTavola)
            {
                // The local id is recomputed on each pass of the loop, though it depends only on
                // the selected figure.
                if (item != null)
                {
                    string localId = GetLocalId(selectedFigure.XProperties.FindName(StringheDisegno.ID));
                    if (item.Id == localId)
                    {
                        // The label's layer is unlocked when the text is linked to a pipe, which
                        // makes that whole layer editable.
                        text.Layer.Lock = false;
                        // Converts radians to degrees; a rotation of π/2 stores 90.
                        item.AngoloEtichette = ((text.Rotation / Math.PI) * 180);
                        break;
                    }
                }
            }
            OnEntitaDisegnoSelected(new EntitaDisegnoSelectedEventArgs(true, false));
            if (mostraProprieta)
            {
                iControl.NotifyAction(EnumNotifableAction.ShowProperties, testo);
                // The text is reported read-only when it carries a Riferimento XProperty; such
                // texts are also excluded from direct deletion in Cancella.
                iControl.NotifyAction(EnumNotifableAction.ReadOnlyTesto, selectedFigure.XProperties.FindName(StringheDisegno.Riferimento) != null);
            }
        }
        /// <summary>
        /// Wraps the selected vdRect; rettangolo_PropertyUpdated later writes colour, line and
        /// hatch settings back into rect.
        /// </summary>
        void SelezionaRettangolo(bool mostraProprieta)
        {
            rect = selectedFigure as vdRect;
            rettangolo = new Rettangolo(rect, vdraw.ActiveDocument);
            // Created before CopiaProprietavdRect and before any handler writes FillColor or
            // FillMode, both of which go through HatchProperties.
            if (rect.HatchProperties == null) rect.HatchProperties = new vdHatchProperties();
            OnEntitaDisegnoSelected(new EntitaDisegnoSelectedEventArgs(true, false));
            rettangolo.CopiaProprietavdRect(rect);
            rettangolo.PropertyUpdated -= new PropertyUpdatedHandler(rettangolo_PropertyUpdated);
            rettangolo.PropertyUpdated += new PropertyUpdatedHandler(rettangolo_PropertyUpdated);
            if (mostraProprieta)
                iControl.NotifyAction(EnumNotifableAction.ShowProperties, rettangolo);
        }
        /// <summary>
        /// Wraps only plain images; an image with the SfondoPDF XProperty gets no wrapper, no event
        /// and no property panel.
        /// </summary>
        void SelezionaImage(bool mostraProprieta)
        {
            image = selectedFigure as vdImage;
            if (image.XProperties.FindName(StringheDisegno.SfondoPDF) == null)
            {
                // SONO UNA IMMAGINE
                immagine = new Immagine(image, vdraw.ActiveDocument);
                // The -= comes before += on a freshly created Immagine, so exactly one handler is
                // attached.
                immagine.PropertyUpdated -= new PropertyUpdatedHandler(immagine_PropertyUpdated);
                immagine.PropertyUpdated += new PropertyUpdatedHandler(immagine_PropertyUpdated);
                // Copies the legend label from the tavola image with the same local id, since the
                // new wrapper starts without it.
                foreach (Immagine i in tavola.Immagine)
                {
                    if (i != null)
                    {
                        string localId = GetLocalId(selectedFigure.XProperties.FindName(StringheDisegno.ID));
                        if (i.Id == localId)// nella tavola caricata
                        {
                            // The first match wins; images not recorded in tavola keep an empty
                            // label.
                            immagine.EtichettaLegenda = i.EtichettaLegenda;
                            break;
                        }
                    }
                }
                OnEntitaDisegnoSelected(new EntitaDisegnoSelectedEventArgs(true, false));
                if (mostraProprieta)
                {
                    iControl.NotifyAction(EnumNotifableAction.ShowProperties, immagine);
                    iControl.NotifyAction(EnumNotifableAction.ReadOnlySelezionaImmagine, false);
                }
            }
        }
        /// <summary>
        /// Wraps the selected vdLeader, copying its text and arrow size when the leader has an
        /// attached MText.
        /// </summary>
        void SelezionaLeader(bool mostraProprieta)
        {
            leader = selectedFigure as vdLeader;
            objLeader = new Leader(leader, vdraw.ActiveDocument);
            OnEntitaDisegnoSelected(new EntitaDisegnoSelectedEventArgs(true, false));
            objLeader.CopiaProprietaCurva(leader);
            // Without an attached MText, the wrapper's text and arrow size are not copied;
            // leader_PropertyUpdated creates the MText on the first text edit.
            if (leader.LeaderMText != null)
            {
                objLeader.Testo = leader.LeaderMText.TextString;
                objLeader.DimensioneFreccia = leader.ArrowSize;
            }
            objLeader.PropertyUpdated -= leader_PropertyUpdated;
            objLeader.PropertyUpdated += new PropertyUpdatedHandler(leader_PropertyUpdated);
            if (mostraProprieta)
                iControl.NotifyAction(EnumNotifableAction.ShowProperties, objLeader);
        }
        /// <summary>
        /// Wraps the selected vdCircle after making sure it has HatchProperties, which the fill
        /// handlers write into.
        /// </summary>
        void SelezionaCerchio(bool mostraProprieta)
        {
            circle = selectedFigure as vdCircle;
            cerchio = new Cerchio(circle, vdraw.ActiveDocument);
            // cerchio_PropertyUpdated writes FillColor, FillMode and FillBkColor through
            // HatchProperties, so it cannot be null here.
            if (circle.HatchProperties == null) circle.HatchProperties = new vdHatchProperties();
            OnEntitaDisegnoSelected(new EntitaDisegnoSelectedEventArgs(true, false));
            cerchio.CopiaProprietavdCircle(circle);
            cerchio.PropertyUpdated -= new PropertyUpdatedHandler(cerchio_PropertyUpdated);
            cerchio.PropertyUpdated += new PropertyUpdatedHandler(cerchio_PropertyUpdated);
            if (mostraProprieta)
                iControl.NotifyAction(EnumNotifableAction.ShowProperties, cerchio);
        }
        /// <summary>
        /// Wraps the selected vdArc; arco_PropertyUpdated writes colour, weight and line type back
        /// into arc.
        /// </summary>
        void SelezionaArco(bool mostraProprieta)
        {
            arc = selectedFigure as vdArc;
            arco = new Arco(arc, vdraw.ActiveDocument);
            arco.CopiaProprietaCurva(arc);
            arco.PropertyUpdated -= new PropertyUpdatedHandler(arco_PropertyUpdated);
            arco.PropertyUpdated += new PropertyUpdatedHandler(arco_PropertyUpdated);
            if (mostraProprieta)
                iControl.NotifyAction(EnumNotifableAction.ShowProperties, arco);
        }

        /// <summary>
        /// Builds a Simbolo from the insert field, which must already be set: document, insert,
        /// block name and angle.
        /// </summary>
        Simbolo CreaSimbolo()
        {
            Simbolo simbolo = new Simbolo();
            simbolo.VdDoc = vdraw.ActiveDocument;
            simbolo.Insert = insert;
            simbolo.NomeVdBlock = insert.Block.Name;
            // Rotation is stored in radians and Angolo in degrees; π/4 gives 45.
            simbolo.Angolo = ((insert.Rotation * 180) / Math.PI);

            return simbolo;
        }
        /// <summary>
        /// Moves the rectangle so that its insertion point keeps the offset it had from the press
        /// point; a rectangle on a locked layer does not move.
        /// </summary>
        void SpostaEntitaRettangolo(MouseEventArgs e)
        {
            if (rect != null)
            {
                // Checks the lock of the rectangle's layer, and the insert drag does the same; the
                // line, polyline and leader drags skip this check.
                if (!rect.Layer.Lock)
                {
                    // Converts the mouse pixel to view coordinates, the same space as
                    // puntoInizioSpostamento.
                    gPoint punto = vdraw.ActiveDocument.ActiveLayOut.ActiveRender.Pixel2View(new System.Drawing.Point(e.X, e.Y));
                    // New position is cursor minus the press-time offset: press (10,10), initial
                    // insertion (8,9), cursor (15,12) gives (13,11).
                    rect.InsertionPoint.x = punto.x - (puntoInizioSpostamento.x - insertionPointIniziale.x);
                    rect.InsertionPoint.y = punto.y - (puntoInizioSpostamento.y - insertionPointIniziale.y);
                    rect.Update();
                    rect.Invalidate();
                    vdraw.Redraw();
                    iControl.NotifyAction(EnumNotifableAction.ModifiedObject, null);
                    // Removing before adding keeps a single OnActionDraw subscription across the
                    // many MouseMove calls of one drag, and MouseUp removes it.
                    vdraw.ActiveDocument.OnActionDraw -= new vdDocument.ActionDrawEventHandler(ActiveDocument_OnActionDraw);
                    vdraw.ActiveDocument.OnActionDraw += new vdDocument.ActionDrawEventHandler(ActiveDocument_OnActionDraw);
                }
            }
        }
        /// <summary>
        /// Translates the line by moving its start point with the drag offset and rebuilding the
        /// end point from the length and angle it had before the move.
        /// </summary>
        void SpostaEntitaLinea(MouseEventArgs e)
        {
            if (line != null)
            {
                gPoint punto = vdraw.ActiveDocument.ActiveLayOut.ActiveRender.Pixel2View(new System.Drawing.Point(e.X, e.Y));
                // Length and angle are read before StartPoint changes, because they are computed
                // from the current endpoints.
                double length = line.Length();
                // The angle from start to end is kept, so the direction of the line is unchanged.
                double angle = line.StartPoint.GetAngle(line.EndPoint);
                line.StartPoint.x = punto.x - (puntoInizioSpostamento.x - insertionPointIniziale.x);
                line.StartPoint.y = punto.y - (puntoInizioSpostamento.y - insertionPointIniziale.y);
                // For example, a line of length 5 at angle 0 starting at (13,11) ends at (18,11).
                line.EndPoint.x = line.StartPoint.x + length * Math.Cos(angle);
                line.EndPoint.y = line.StartPoint.y + length * Math.Sin(angle);
                line.Update();
                line.Invalidate();
                vdraw.Redraw();
                vdraw.ActiveDocument.OnActionDraw -= new vdDocument.ActionDrawEventHandler(ActiveDocument_OnActionDraw);
                vdraw.ActiveDocument.OnActionDraw += new vdDocument.ActionDrawEventHandler(ActiveDocument_OnActionDraw);
            }
        }
        /// <summary>
        /// Translates the whole polyline by placing vertex 0 with the drag offset and shifting
        /// every other vertex by the same amount; a pipe polyline then has its labels or sleeves
        /// rebuilt.
        /// </summary>
        void SpostaEntitaPoliLinea(MouseEventArgs e)
        {
            if (polyline != null)
            {
                gPoint punto = vdraw.ActiveDocument.ActiveLayOut.ActiveRender.Pixel2View(new System.Drawing.Point(e.X, e.Y));
                // x and y hold vertex 0 before the move, and each other vertex keeps its old
                // offset from that point.
                double x = polyline.VertexList[0].VertexPoint.x, y = polyline.VertexList[0].VertexPoint.y;
                double dx = polyline.VertexList[0].VertexPoint.x - polyline.VertexList[1].VertexPoint.x, dy = polyline.VertexList[0].VertexPoint.y - polyline.VertexList[1].VertexPoint.y;
                polyline.VertexList[0].VertexPoint.x = punto.x - (puntoInizioSpostamento.x - insertionPointIniziale.x);
                polyline.VertexList[0].VertexPoint.y = punto.y - (puntoInizioSpostamento.y - insertionPointIniziale.y);
                // Vertex i becomes newV0 − (oldV0 − oldVi); with old V0 (0,0), Vi (4,0) and new V0
                // (1,1), Vi goes to (5,1).
                for (int i = 1; i < polyline.VertexList.Count; i++)
                {
                    dx = x - polyline.VertexList[i].VertexPoint.x;
                    dy = y - polyline.VertexList[i].VertexPoint.y;
                    polyline.VertexList[i].VertexPoint.x = polyline.VertexList[0].VertexPoint.x - dx;
                    polyline.VertexList[i].VertexPoint.y = polyline.VertexList[0].VertexPoint.y - dy;
                }
                polyline.Update();
                polyline.Invalidate();
                // Old start point used to decide whether the move was large enough to rebuild the
                // pipe decorations.
                gPoint vecchioPuntoIniziale = new gPoint(x, y);
                if (polyline.XProperties.FindName(StringheDisegno.ID) != null)
                {
                    // Moves shorter than 0.0001 once rounded to four decimals leave the pipe
                    // decorations alone.
                    if (Math.Round(vecchioPuntoIniziale.Distance2D(polyline.VertexList[0]), 4) != 0)
                    {
                        // A change of more than 0.01 in the absolute y of the first vertex
                        // rebuilds the labels and the sleeves; smaller y changes rebuild only the
                        // sleeves and joints, for example a y change from 2.0 to 2.005.
                        if (Math.Abs(Math.Abs(vecchioPuntoIniziale.y) - Math.Abs(polyline.VertexList[0].VertexPoint.y)) > 0.01)
                            AggiornaPolyLine();
                        else
                            AggiornaGuaineGiunti();
                    }
                }
                vdraw.ActiveDocument.OnActionDraw -= new vdDocument.ActionDrawEventHandler(ActiveDocument_OnActionDraw);
                vdraw.ActiveDocument.OnActionDraw += new vdDocument.ActionDrawEventHandler(ActiveDocument_OnActionDraw);
            }
        }
        /// <summary>
        /// Translates every vertex of the leader in the same way as the polyline drag, keeping each
        /// vertex's offset from the first vertex.
        /// </summary>
        void SpostaEntitaLeader(MouseEventArgs e)
        {
            if (leader != null)
            {
                gPoint punto = vdraw.ActiveDocument.ActiveLayOut.ActiveRender.Pixel2View(new System.Drawing.Point(e.X, e.Y));
                // Old first vertex; the offsets computed in the loop are measured from it, not
                // from the moved vertex.
                double x = leader.VertexList[0].VertexPoint.x, y = leader.VertexList[0].VertexPoint.y;
                double dx = leader.VertexList[0].VertexPoint.x - leader.VertexList[1].VertexPoint.x, dy = leader.VertexList[0].VertexPoint.y - leader.VertexList[1].VertexPoint.y;
                leader.VertexList[0].VertexPoint.x = punto.x - (puntoInizioSpostamento.x - insertionPointIniziale.x);
                leader.VertexList[0].VertexPoint.y = punto.y - (puntoInizioSpostamento.y - insertionPointIniziale.y);
                // Same formula as the polyline: vertex i becomes newV0 − (oldV0 − oldVi).
                for (int i = 1; i < leader.VertexList.Count; i++)
                {
                    dx = x - leader.VertexList[i].VertexPoint.x;
                    dy = y - leader.VertexList[i].VertexPoint.y;
                    leader.VertexList[i].VertexPoint.x = leader.VertexList[0].VertexPoint.x - dx;
                    leader.VertexList[i].VertexPoint.y = leader.VertexList[0].VertexPoint.y - dy;
                }
                leader.Update();
                leader.Invalidate();
                vdraw.Redraw();
                vdraw.ActiveDocument.OnActionDraw -= new vdDocument.ActionDrawEventHandler(ActiveDocument_OnActionDraw);
                vdraw.ActiveDocument.OnActionDraw += new vdDocument.ActionDrawEventHandler(ActiveDocument_OnActionDraw);
            }
        }
        /// <summary>
        /// Moves the material label text of the current insert to sit under it: centred on its
        /// insertion x and 0.03 below its bounding-box bottom.
        /// </summary>
        void AggiornaSimbolo()
        {
            // During a symbol drag, insert is already the dragged figure; in other cases the
            // selected figure is used, and a non-insert gives null, so nothing is done.
            if (stato != Stato.SpostaSimbolo)
                insert = selectedFigure as vdInsert;
            if (insert != null)
            {
                //0000417: Pratico - verificare collegamenti tra simbolo e riferimento natura del materiale e testo
                vdText textCorrente = CercaTesto(insert);
                // Only an insert with a linked text (found by matching ID in CercaTesto) gets its
                // label moved.
                if (textCorrente != null)
                {
                    Box boundingBox = insert.BoundingBox;
                    textCorrente.InsertionPoint.x = insert.InsertionPoint.x;
                    // The 0.03 gap is in drawing units, measured from the insert's current
                    // bounding box.
                    textCorrente.InsertionPoint.y = boundingBox.Bottom - 0.03;
                    // Baseline justification means the insertion y is the text's baseline, not its
                    // top.
                    textCorrente.VerJustify = VdConstVerJust.VdTextVerBaseLine;
                    insert.Invalidate();
                    insert.Update();
                    textCorrente.Invalidate();
                    textCorrente.Update();
                }
            }
        }
        /// <summary>
        /// Drags the insert like the rectangle drag, using the press offset, and makes its label
        /// follow once the insertion point differs from the press point.
        /// </summary>
        void SpostaSimbolo(MouseEventArgs e)
        {
            if (insert != null)
            {
                // An insert without a layer, or on a locked layer, does not move.
                if (insert.Layer != null && !insert.Layer.Lock)
                {
                    gPoint punto = vdraw.ActiveDocument.ActiveLayOut.ActiveRender.Pixel2View(new System.Drawing.Point(e.X, e.Y));
                    insert.InsertionPoint.x = punto.x - (puntoInizioSpostamento.x - insertionPointIniziale.x);
                    insert.InsertionPoint.y = punto.y - (puntoInizioSpostamento.y - insertionPointIniziale.y);
                    insert.Invalidate();
                    insert.Update();
                    // The distance is measured from the press point to the new insertion point, so
                    // the label is recomputed after nearly every move.
                    if (insert != null && Math.Round(puntoInizioSpostamento.Distance2D(insert.InsertionPoint), 4) != 0)
                        AggiornaSimbolo();
                    // Invalidate repaints the control, while the line and leader drags call Redraw
                    // instead.
                    vdraw.Invalidate();
                    vdraw.ActiveDocument.OnActionDraw -= new vdDocument.ActionDrawEventHandler(ActiveDocument_OnActionDraw);
                    vdraw.ActiveDocument.OnActionDraw += new vdDocument.ActionDrawEventHandler(ActiveDocument_OnActionDraw);
                }
            }
        }
        /// <summary>
        /// Rebuilds the decorations of the current pipe: label text first, then sleeves and joints;
        /// nothing happens without an entitaTavola.
        /// </summary>
        void AggiornaPolyLine()
        {
            if (entitaTavola != null)
            {
                AggiornaEtichetteEntitaTavola();
                AggiornaGuaineGiunti();
            }
        }
        /// <summary>
        /// Refreshes the label texts of the current pipe entity through UpDateText, selecting only
        /// texts on the pipe-label layer.
        /// </summary>
        void AggiornaEtichetteEntitaTavola()
        {
            // GetFilter returns the document's texts on the given layer as a selection set, which
            // is removed from Selections at the end.
            vdSelection selection = DrawManager.GetFilter(vdraw.ActiveDocument, new string[] { "VDTEXT" }, new string[] { StringheLayer.LayerTestoEntitaTavola });
            foreach (vdFigure item in selection)
            {
                // Each text on that layer is assumed to carry an ID XProperty, and the raw
                // PropValue is compared with the entity id, not the local id.
                if (item is vdText && entitaTavola.Id == item.XProperties.FindName(StringheDisegno.ID).PropValue.ToString())
                    entitaTavola.UpDateText(item as vdText);
            }
            // The temporary filter selection is removed from the document's selection sets so they
            // do not grow with each call.
            vdraw.ActiveDocument.Selections.RemoveItem(selection);
        }
        /// <summary>
        /// Shows or hides the label text of the current simbolo according to EtichettaVisibile;
        /// texts without an ID are skipped.
        /// </summary>
        void AggiornaEtichetteSimbolo()
        {
            // All texts of the document are scanned, since no layer filter is passed.
            vdSelection selection = DrawManager.GetFilter(vdraw.ActiveDocument, new string[] { "VDTEXT" }, null);
            foreach (vdFigure item in selection)
            {
                vdText testo = item as vdText;
                // Matching uses the raw ID value, so only texts written with exactly the symbol's
                // Id are affected.
                if (testo != null && item.XProperties.FindName(StringheDisegno.ID) != null && simbolo.Id == item.XProperties.FindName(StringheDisegno.ID).PropValue.ToString())
                {
                    if (simbolo.EtichettaVisibile)
                        testo.visibility = vdFigure.VisibilityEnum.Visible;
                    else
                        testo.visibility = vdFigure.VisibilityEnum.Invisible;
                }
            }
            // The filter selection is removed, as after every GetFilter call in this class.
            vdraw.ActiveDocument.Selections.RemoveItem(selection);
        }
        /// <summary>
        /// Rebuilds sleeves and joints of the current pipe: deletes the circles and polylines on
        /// the sleeve and joint layers that carry its id, then draws them again from the polyline.
        /// </summary>
        void AggiornaGuaineGiunti()
        {
            // qui bisogna cancellare vecchio simbolo quindi creare un nuovo oggetto
            if (entitaTavola != null)
            {
                // cancella cerchi e polyline (guaine)
                vdSelection selection = DrawManager.GetFilter(vdraw.ActiveDocument, new string[] { "VDCIRCLE", "VDPOLYLINE" }, new string[] { StringheLayer.LayerGuaine, StringheLayer.LayerGiunti });
                // Every figure found on those layers is assumed to have an ID XProperty; matching
                // uses the raw value.
                foreach (vdFigure item in selection)
                {
                    if (entitaTavola.Id == item.XProperties.FindName(StringheDisegno.ID).PropValue.ToString())
                        item.Deleted = true;
                }
                // Figures marked Deleted are purged here before the new ones are drawn, so old and
                // new do not coexist.
                vdraw.ActiveDocument.ClearEraseItems();
                vdraw.ActiveDocument.Selections.RemoveItem(selection);
                // Joints are drawn at the first and last vertex only when MostraGiunti is on;
                // sleeves are redrawn in either case.
                if (entitaTavola.Polyline != null)
                {
                    if (entitaTavola.MostraGiunti)
                    {
                        entitaTavola.DrawGiunti(entitaTavola.Polyline.VertexList[0]);
                        entitaTavola.DrawGiunti(entitaTavola.Polyline.VertexList[entitaTavola.Polyline.VertexList.Count - 1]);
                    }
                    entitaTavola.DrawGuaine();
                }
                vdraw.ActiveDocument.Redraw(true);
            }
        }
        /// <summary>
        /// Applies a pipe property change to the first label text whose local id equals the pipe's
        /// id, handling text height, label angle and text content.
        /// </summary>
        void AggiornaEntitaTavola(PropertyUpdatedEventArgs e)
        {
            string localId = string.Empty;
            //testo
            vdSelection selection = DrawManager.GetFilter(vdraw.ActiveDocument, new string[] { "VDTEXT" }, null);
            // When the document has no texts at all, DrawTesti creates the pipe's texts instead.
            if (selection.Count > 0)
            {
                // The loop stops at the first matching text, so only that text gets the height,
                // rotation or text change.
                foreach (vdText item in selection)
                {
                    //0000417: Pratico - verificare collegamenti tra simbolo e riferimento natura del materiale e testo
                    localId = GetLocalId(item.XProperties.FindName(StringheDisegno.ID));
                    if (entitaTavola.Id == localId)
                    {
                        if (e.Property == StringheDisegno.DimensioneTestoTubazioniGas)
                        {
                            item.Height = (double)e.NewObj;
                        }
                        else if (e.Property == StringheDisegno.AngolazioneEtichette)
                        {
                            // Degrees to radians: 90 becomes π/2.
                            item.Rotation = ((double)e.NewObj * Math.PI) / 180;
                        }
                        else if (e.Property == StringheDisegno.Testo)
                        {
                            item.TextString = (string)e.NewObj;
                            entitaTavola.Testo = (string)e.NewObj;
                        }
                        item.Invalidate();
                        item.Update();
                        break;
                    }
                }
                // Only this branch removes the filter selection, since the else branch made none.
                vdraw.ActiveDocument.Selections.RemoveItem(selection);
            }
            else
            {
                //0000150: PRATICO - cambio tubazione di gas da diametro 3/4 a 1/2 non aggiorna codice materiale e riferimento per legenda
                entitaTavola.DrawTesti();
            }
            // A second pass copies entitaTavola.Testo into every matching text, not only the first
            // one.
            string localIdTemp = AggiornaTesto(entitaTavola, localId);
        }
        /// <summary>
        /// Writes the entity's text into every document text whose local id equals the entity id
        /// and returns the last local id computed, or the given one when there are no texts.
        /// </summary>
        string AggiornaTesto(EntitaTavola itemEntitaTavola, string localId)
        {
            vdSelection selection = DrawManager.GetFilter(vdraw.ActiveDocument, new string[] { "VDTEXT" }, null);
            foreach (vdFigure item in selection)
            {
                vdText itemTesto = item as vdText;
                // Each document text is assumed to be a vdText, since itemTesto is used without a
                // null check.
                localId = GetLocalId(itemTesto.XProperties.FindName(StringheDisegno.ID));
                if (itemEntitaTavola.Id == localId)
                {
                    itemTesto.TextString = itemEntitaTavola.Testo;
                    itemTesto.Invalidate();
                    itemTesto.Update();
                }
            }
            vdraw.ActiveDocument.Selections.RemoveItem(selection);
            // The returned id comes from the last text scanned, which is not necessarily a
            // matching one.
            return localId;
        }
        /// <summary>
        /// Picks the entity under the pressed pixel and, unless the press landed on one of its
        /// grips, records the press point and reference point and enters the drag state for its
        /// type.
        /// </summary>
        void CercaSelezione(gPoint coor)
        {
            // Resets the drag state and anchors so a press on empty space leaves nothing to drag.
            stato = Stato.Nessuno;
            puntoInizioSpostamento = null;
            insertionPointIniziale = null;
            // coor is in pixels; the coordinates are truncated to integers for the pick.
            System.Drawing.Point pP = new System.Drawing.Point((int)coor.x, (int)coor.y);
            // Picks within the layout's pick size; the returned figure may be null, and then no
            // branch below matches.
            vdFigure seleziona = vdraw.ActiveDocument.ActiveLayOut.GetEntityFromPoint(pP, vdraw.ActiveDocument.ActiveLayOut.Render.GlobalProperties.PickSize, false);
            gPoint coordinateCursore = vdraw.ActiveDocument.CCS_CursorPos();
            OnHintPlanimetriaChanged(new HintPlanimetriaEventArgs("", coordinateCursore, false));
            // Uses the grip kind set by CercaTipoEntita, which MouseDown calls just before this,
            // so a press on a rectangle's rotate grip starts rotation.
            if (enumGripEntity == EnumGripEntity.RUOTA)
                stato = Stato.RuotaRettangolo;

            // A press on a rectangle body, not a grip, turns to SpostaRettangolo and overrides the
            // rotate state set above.
            if (seleziona is vdRect)
            {
                rect = seleziona as vdRect;
                puntoInizioSpostamento = vdraw.ActiveDocument.ActiveLayOut.ActiveRender.Pixel2View(new System.Drawing.Point(pP.X, pP.Y));
                // The insertion point is cloned, so later moves of rect do not change the saved
                // origin.
                insertionPointIniziale = rect.InsertionPoint.Clone() as gPoint;
                gPoint temporaryPoint;
                // Grip points are moved by the render's current matrix before being compared with
                // the press point.
                Matrix WorldMatrix = new Matrix(vdraw.ActiveDocument.ActiveRender.CurrentMatrix);
                gPoints vPs = rect.GetGripPoints();
                gPoint pts = new gPoint();
                bool grip = false;
                foreach (var item in vPs)
                {
                    temporaryPoint = item as gPoint;
                    pts = WorldMatrix.Transform(temporaryPoint);
                    // Hit tolerance is PixelSize × GripSize, so it covers the same number of
                    // pixels at any zoom.
                    if (pts.Distance2D(puntoInizioSpostamento) < vdraw.ActiveDocument.ActiveLayOut.ActiveRender.PixelSize * vdraw.ActiveDocument.ActiveLayOut.ActiveRender.GlobalProperties.GripSize)
                        grip = true;
                }
                // A press on a grip leaves the state unchanged so VectorDraw's own grip editing
                // handles it.
                if (!grip)
                    stato = Stato.SpostaRettangolo;
            }
            else if (seleziona is vdLine)
            {
                line = seleziona as vdLine;
                puntoInizioSpostamento = vdraw.ActiveDocument.ActiveLayOut.ActiveRender.Pixel2View(new System.Drawing.Point(pP.X, pP.Y));
                insertionPointIniziale = line.StartPoint.Clone() as gPoint;
                gPoint temporaryPoint;
                Matrix WorldMatrix = new Matrix(vdraw.ActiveDocument.ActiveRender.CurrentMatrix);
                gPoints vPs = (line as vdFigure).GetGripPoints();
                gPoint pts = new gPoint();
                bool grip = false;
                foreach (var item in vPs)
                {
                    temporaryPoint = item as gPoint;
                    pts = WorldMatrix.Transform(temporaryPoint);
                    if (pts.Distance2D(puntoInizioSpostamento) < vdraw.ActiveDocument.ActiveLayOut.ActiveRender.PixelSize * vdraw.ActiveDocument.ActiveLayOut.ActiveRender.GlobalProperties.GripSize)
                        grip = true;
                }
                if (!grip)
                    stato = Stato.SpostaLinea;
            }
            else if (seleziona is vdPolyline)
            {
                polyline = seleziona as vdPolyline;
                // Polylines carrying IDAssociato are not dragged from here.
                if (polyline.XProperties.FindName(StringheDisegno.IDAssociato) == null)
                {
                    puntoInizioSpostamento = vdraw.ActiveDocument.ActiveLayOut.ActiveRender.Pixel2View(new System.Drawing.Point(pP.X, pP.Y));
                    // The first vertex serves as the reference point for the polyline drag.
                    insertionPointIniziale = (polyline.VertexList[0] as gPoint).Clone() as gPoint;
                    gPoint temporaryPoint;
                    Matrix WorldMatrix = new Matrix(vdraw.ActiveDocument.ActiveRender.CurrentMatrix);
                    gPoints vPs = (polyline as vdFigure).GetGripPoints();
                    gPoint pts = new gPoint();
                    bool grip = false;
                    foreach (var item in vPs)
                    {
                        temporaryPoint = item as gPoint;
                        pts = WorldMatrix.Transform(temporaryPoint);
                        if (pts.Distance2D(puntoInizioSpostamento) < vdraw.ActiveDocument.ActiveLayOut.ActiveRender.PixelSize * vdraw.ActiveDocument.ActiveLayOut.ActiveRender.GlobalProperties.GripSize)
                            grip = true;
                    }
                    if (!grip)
                    {
                        // SELEZIONE AUTOMATICA AGLI ELMENTI DEL GRUPPO
                        //0000419: PRATICO - selezione grip non prende selezione tutta tubazione
                        if (selectedFigure == null && seleziona.Layer.Name == StringheLayer.LayerTubazioniConduttura)
                        {
                            // With nothing selected yet, a pipe polyline pressed on the pipe layer
                            // becomes the selection, so the drag that follows shows its
                            // properties.
                            selectedFigure = seleziona;
                            selectedFigure.ShowGrips = true;
                            vdraw.ActiveDocument.Selections[0].AddItem(selectedFigure, true, vdSelection.AddItemCheck.Nochecking);
                            SelezionaOggetto(true);
                        }
                        else if (selectedFigure == null && seleziona.Layer.Name == StringheLayer.LayerGuaine)
                        {
                            // A press on a sleeve with nothing selected selects the pipe polyline
                            // that owns it, found by local id, instead of the sleeve.
                            foreach (EntitaTavola entitaTavola in tavola.EntitaTavola)
                            {
                                if (entitaTavola != null)
                                {
                                    //0000419: PRATICO - selezione grip non prende selezione tutta tubazione
                                    string localId = GetLocalId(seleziona.XProperties.FindName(StringheDisegno.ID));
                                    if (entitaTavola.Id == localId)
                                    {
                                        // Layerless figures are removed first so they do not join
                                        // the pipe in the selection.
                                        PulisciSelection();
                                        selectedFigure = entitaTavola.Polyline;
                                        vdraw.ActiveDocument.Selections[0].AddItem(selectedFigure, true, vdSelection.AddItemCheck.Nochecking);
                                        SelezionaOggetto(true);
                                        break;
                                    }
                                }
                            }
                        }
                        // Drag mode is entered even when the pressed polyline was not the one just
                        // selected.
                        stato = Stato.SpostaPoliLinea;
                    }
                }
            }
            else if (seleziona is vdLeader)
            {
                leader = seleziona as vdLeader;
                puntoInizioSpostamento = vdraw.ActiveDocument.ActiveLayOut.ActiveRender.Pixel2View(new System.Drawing.Point(pP.X, pP.Y));
                insertionPointIniziale = (leader.VertexList[0] as gPoint).Clone() as gPoint;
                gPoint temporaryPoint;
                Matrix WorldMatrix = new Matrix(vdraw.ActiveDocument.ActiveRender.CurrentMatrix);
                gPoints vPs = (leader as vdFigure).GetGripPoints();
                gPoint pts = new gPoint();
                bool grip = false;
                foreach (var item in vPs)
                {
                    temporaryPoint = item as gPoint;
                    pts = WorldMatrix.Transform(temporaryPoint);
                    if (pts.Distance2D(puntoInizioSpostamento) < vdraw.ActiveDocument.ActiveLayOut.ActiveRender.PixelSize * vdraw.ActiveDocument.ActiveLayOut.ActiveRender.GlobalProperties.GripSize)
                        grip = true;
                }
                if (!grip)
                    stato = Stato.SpostaLeader;
            }
            else if (seleziona is vdInsert)
            {
                // Inserts use their insertion point as the reference, and a press off their grips
                // starts a symbol drag.
                insert = seleziona as vdInsert;
                puntoInizioSpostamento = vdraw.ActiveDocument.ActiveLayOut.ActiveRender.Pixel2View(new System.Drawing.Point(pP.X, pP.Y));
                insertionPointIniziale = insert.InsertionPoint.Clone() as gPoint;
                gPoint temporaryPoint;
                Matrix WorldMatrix = new Matrix(vdraw.ActiveDocument.ActiveRender.CurrentMatrix);
                gPoints vPs = (insert as vdFigure).GetGripPoints();
                gPoint pts = new gPoint();
                bool grip = false;
                foreach (var item in vPs)
                {
                    temporaryPoint = item as gPoint;
                    pts = WorldMatrix.Transform(temporaryPoint);
                    if (pts.Distance2D(puntoInizioSpostamento) < vdraw.ActiveDocument.ActiveLayOut.ActiveRender.PixelSize * vdraw.ActiveDocument.ActiveLayOut.ActiveRender.GlobalProperties.GripSize)
                        grip = true;
                }
                if (!grip)
                    stato = Stato.SpostaSimbolo;
            }

        }
        /// <summary>
        /// Classifies what the pixel is over for cursor and tooltip: on a rectangle with grips
        /// shown, its first, second or third grip gives SPOSTA, RIDIMENSIONA or RUOTA; everything
        /// else gives NULL.
        /// </summary>
        EnumGripEntity CercaTipoEntita(gPoint coor)
        {
            // Starts from NULL on every call so a stale grip kind is never returned.
            enumGripEntity = EnumGripEntity.NULL;
            // History recording is suspended during the probe and re-enabled before returning; the
            // method has no early return, so the two calls stay paired.
            iControl.DisableHistoryManager();
            gPoint temporaryPoint;
            Matrix WorldMatrix = new Matrix(vdraw.ActiveDocument.ActiveRender.CurrentMatrix);
            gPoint pts = new gPoint();
            System.Drawing.Point pP = new System.Drawing.Point((int)coor.x, (int)coor.y);
            // Same pick as CercaSelezione, made on each mouse move in idle state and on each
            // press.
            vdFigure seleziona = vdraw.ActiveDocument.ActiveLayOut.GetEntityFromPoint(pP, vdraw.ActiveDocument.ActiveLayOut.Render.GlobalProperties.PickSize, false);

            //0000165: PRATICO - drag dei gripper e tooltip
            gPoint coordinateCursore = vdraw.ActiveDocument.ActiveLayOut.ActiveRender.Pixel2View(new System.Drawing.Point((int)coor.x, (int)coor.y));
            // Sets the shared drag anchors too; CercaSelezione resets and recomputes them on a
            // press.
            if (seleziona is vdRect)
            {
                vdRect rect = seleziona as vdRect;
                puntoInizioSpostamento = vdraw.ActiveDocument.ActiveLayOut.ActiveRender.Pixel2View(new System.Drawing.Point(pP.X, pP.Y));
                insertionPointIniziale = rect.InsertionPoint.Clone() as gPoint;
                gPoints vPs = (rect as vdFigure).GetGripPoints();
                foreach (var item in vPs)
                {
                    temporaryPoint = item as gPoint;
                    pts = WorldMatrix.Transform(temporaryPoint);
                    // Grips are tested only when the figure shows them.
                    if (seleziona.ShowGrips)
                    {
                        if (pts.Distance2D(puntoInizioSpostamento) < vdraw.ActiveDocument.ActiveLayOut.ActiveRender.PixelSize * vdraw.ActiveDocument.ActiveLayOut.ActiveRender.GlobalProperties.GripSize)
                        {
                            // The transformed grip decides whether any grip is hit, while the kind
                            // is decided by comparing the press point with the untransformed grips
                            // 0, 1 and 2.
                            if (puntoInizioSpostamento.Distance2D(vPs[0]) < vdraw.ActiveDocument.ActiveLayOut.ActiveRender.PixelSize * vdraw.ActiveDocument.ActiveLayOut.ActiveRender.GlobalProperties.GripSize)
                            {
                                OnHintPlanimetriaChanged(new HintPlanimetriaEventArgs("Sposta", coordinateCursore, true));
                                enumGripEntity = EnumGripEntity.SPOSTA;
                            }
                            else if (puntoInizioSpostamento.Distance2D(vPs[1]) < vdraw.ActiveDocument.ActiveLayOut.ActiveRender.PixelSize * vdraw.ActiveDocument.ActiveLayOut.ActiveRender.GlobalProperties.GripSize)
                            {
                                OnHintPlanimetriaChanged(new HintPlanimetriaEventArgs("Ridimensiona", coordinateCursore, true));
                                enumGripEntity = EnumGripEntity.RIDIMENSIONA;
                            }
                            else if (puntoInizioSpostamento.Distance2D(vPs[2]) < vdraw.ActiveDocument.ActiveLayOut.ActiveRender.PixelSize * vdraw.ActiveDocument.ActiveLayOut.ActiveRender.GlobalProperties.GripSize)
                            {
                                OnHintPlanimetriaChanged(new HintPlanimetriaEventArgs("Ruota", coordinateCursore, true));
                                enumGripEntity = EnumGripEntity.RUOTA;
                            }
                            // The loop stops at the first grip within tolerance; when it is not
                            // grip 0, 1 or 2, the kind stays NULL.
                            break;
                        }
                    }
                }
            }
            else if (seleziona is vdLine || seleziona is vdPolyline)
            {
                // Lines and polylines only record the press point; they never produce a grip kind
                // here.
                puntoInizioSpostamento = vdraw.ActiveDocument.ActiveLayOut.ActiveRender.Pixel2View(new System.Drawing.Point(pP.X, pP.Y));
            }
            else if (seleziona is vdInsert)
            {
                // Inserts only record their insertion point.
                insertionPointIniziale = (seleziona as vdInsert).InsertionPoint.Clone() as gPoint;
            }
            else
            {
                // Over empty space or another type, the tooltip is hidden.
                OnHintPlanimetriaChanged(new HintPlanimetriaEventArgs("", coordinateCursore, false));
            }
            // Paired with DisableHistoryManager above.
            iControl.EnableHistoryManager();
            return enumGripEntity;
        }
        /// <summary>
        /// Returns the first document text whose non-empty local id equals the insert's raw ID
        /// value, or null when the insert is null, has no ID or has no label.
        /// </summary>
        vdText CercaTesto(vdInsert insertCorrente)
        {
            vdText textRefMateriale = null;
            vdSelection selectionText = DrawManager.GetFilter(vdraw.ActiveDocument, new string[] { "VDTEXT" }, null);
            foreach (vdText itemText in selectionText)
            {
                string localId = GetLocalId(itemText.XProperties.FindName(StringheDisegno.ID));
                // Texts without a usable id are skipped, so an empty id never matches an empty ID
                // value.
                if (!string.IsNullOrEmpty(localId) && insertCorrente != null && insertCorrente.XProperties.FindName(StringheDisegno.ID) != null && insertCorrente.XProperties.FindName(StringheDisegno.ID).PropValue.ToString() == localId)
                {
                    textRefMateriale = itemText;
                    break;
                }
            }
            // The filter selection is removed before returning, including after an early break.
            vdraw.ActiveDocument.Selections.RemoveItem(selectionText);
            return textRefMateriale;

        }
        /// <summary>
        /// Deletes the selected figures by type, keeping background, legend and cartiglio figures,
        /// and then deletes blocks that inserts no longer use.
        /// </summary>
        void Cancella()
        {
            // The property panel and selection event are cleared first so no wrapper points at a
            // figure being deleted.
            iControl.NotifyAction(EnumNotifableAction.ShowProperties, null);
            OnEntitaDisegnoSelected(new EntitaDisegnoSelectedEventArgs(false, false));
            List<string> blockToCheck = new List<string>();
            // Nothing is deleted when the first selection is empty, even if later selection sets
            // have members.
            if (vdraw.ActiveDocument.Selections[0].Count > 0)
            {
                // All selection sets are walked, not only the first.
                for (int i = 0; i < vdraw.ActiveDocument.Selections.Count; i++)
                {
                    foreach (vdFigure fig in vdraw.ActiveDocument.Selections[i])
                    {
                        // Figures with no layer, and figures on the protected layers, are not
                        // deleted.
                        if (fig.Layer != null &&
                            fig.Layer.Name != StringheLayer.LayerSfondo &&
                            fig.Layer.Name != ResStampa.LayerLegenda &&
                            fig.Layer.Name != ResStampa.LayerCartiglio)
                        {
                            // Types get their own cleanup: polylines remove pipe decorations,
                            // images and inserts drop tavola records, and rectangles drop their
                            // rotation handle.
                            if (fig is vdPolyline) CancellaPolilinea(fig);// centro della polilinea non compare in props sistematico
                            else if (fig is vdImage) CancellaImmagine(blockToCheck, fig);
                            else if (fig is vdRect) CancellaRettangolo(fig);
                            else if (fig is vdInsert) CancellaInsert(blockToCheck, fig);
                            else if (fig is vdDimension || fig is vdLine ||
                                    (fig is vdText && fig.XProperties.FindName(StringheDisegno.Riferimento) == null) ||
                                    fig is vdMText || fig is vdLeader || fig is vdArc || fig is vdCircle)
                            {
                                // Texts with a Riferimento XProperty are left here; CancellaInsert
                                // deletes them along with their insert.
                                fig.Deleted = true;
                            }
                        }
                        else
                        {
                            // Layerless figures are skipped silently; for a protected layer the
                            // alert is shown and the rest of that selection set is skipped.
                            if (fig.Layer != null)
                            {
                                App.Forms.MessageDialogs.ShowAlert("Per eliminare lo sfondo e/o la legenda utilizzare le funzioni apposite previste nella barra degli strumenti.", false);
                                break;
                            }
                        }
                    }
                }
            }
            // The Space-key cycle is emptied so it cannot return deleted figures.
            gestoreSelezione.ClearSelection();
            // Each block used by a deleted insert is checked; it is deleted only if absent from
            // the used-block list and not named with the VDDIM_ or (case-insensitive) Foglio
            // prefix.
            if (blockToCheck.Count > 0)
            {
                vdBlocks usedBlocks = vdraw.ActiveDocument.GetUsedBlocks();
                foreach (string item in blockToCheck)
                {
                    if (usedBlocks.FindName(item) == null && !item.StartsWith("VDDIM_") && !item.StartsWith("Foglio", StringComparison.OrdinalIgnoreCase))
                    {
                        vdraw.ActiveDocument.Blocks.FindName(item).Deleted = true;
                    }
                }
            }
            // Purges all figures marked Deleted above, then redraws and empties the first
            // selection.
            vdraw.ActiveDocument.ClearEraseItems();
            vdraw.ActiveDocument.Redraw(true);
            vdraw.ActiveDocument.Selections[0].RemoveAll();
        }
        /// <summary>
        /// Marks the image deleted, detaches its material reference, and removes every tavola image
        /// record with its raw ID.
        /// </summary>
        void CancellaImmagine(List<string> blockToCheck, vdFigure fig)
        {
            fig.Deleted = true;
            CancellaRiferimentoAlMateriale(fig);
            if (fig.XProperties.FindName(StringheDisegno.ID) != null)
            {
                string idToRemove = fig.XProperties.FindName(StringheDisegno.ID).PropValue.ToString();
                tavola.Immagine.RemoveAll(x => x.Id == idToRemove);
            }
        }
        /// <summary>
        /// Deletes an insert, queues its block name once for the unused-block check, detaches its
        /// material reference, removes its tavola symbol and deletes its label text.
        /// </summary>
        void CancellaInsert(List<string> blockToCheck, vdFigure fig)
        {
            fig.Deleted = true;
            // The block name is added only once, so several inserts of one block are checked once.
            if (!blockToCheck.Contains((fig as vdInsert).Block.Name))
                blockToCheck.Add((fig as vdInsert).Block.Name);
            CancellaRiferimentoAlMateriale(fig);

            // The tavola symbol is removed only for inserts that carry both the legend-block
            // property and an ID.
            if (fig.XProperties.FindName(StringheDisegno.NomeProprietaBloccoXLegenda) != null && fig.XProperties.FindName(StringheDisegno.ID) != null)
            {
                string idToRemove = fig.XProperties.FindName(StringheDisegno.ID).PropValue.ToString();
                tavola.SimboliInTavola.RemoveAll(x => x.Id == idToRemove);
            }
            // The linked label is found by ID and deleted with the insert.
            vdText textCorrente = CercaTesto(fig as vdInsert);
            if (textCorrente != null)
            {
                textCorrente.Deleted = true;
            }
            // Clears insert so grip drawing and symbol handlers stop using a deleted figure.
            insert = null;
        }
        /// <summary>
        /// Deletes a rectangle and any circle in the layout whose ManigliaRotazioneRettangolo id
        /// equals the rectangle's HandleManiglia, as read through a temporary Rettangolo wrapper.
        /// </summary>
        void CancellaRettangolo(vdFigure fig)
        {
            fig.Deleted = true;
            string handle = null;
            // Walks every entity of the layout; only circles are considered.
            foreach (var item in vdraw.ActiveDocument.ActionLayout.Entities)
            {
                vdFigure seleziona = item as vdFigure;
                if (seleziona is vdCircle)
                {
                    handle = null;
                    // handle is reset for each circle, so a circle without the property cannot
                    // match with a previous circle's value.
                    if (seleziona.XProperties.FindName(StringheDisegno.ManigliaRotazioneRettangolo) != null)
                        handle = GetLocalId(seleziona.XProperties.FindName(StringheDisegno.ManigliaRotazioneRettangolo));
                    // The wrapper is rebuilt for each circle; HatchProperties is created first so
                    // CopiaProprietavdRect gets a non-null object.
                    Rettangolo tempRect = new Rettangolo((fig as vdRect), vdraw.ActiveDocument);
                    if ((fig as vdRect).HatchProperties == null)
                    {
                        (fig as vdRect).HatchProperties = new vdHatchProperties();
                    }
                    tempRect.CopiaProprietavdRect((fig as vdRect));
                    // An empty handle never matches, so circles without a handle id survive.
                    if (tempRect != null && !string.IsNullOrEmpty(handle) && tempRect.HandleManiglia == handle)
                    {
                        seleziona.Deleted = true;
                        seleziona.Update();
                        seleziona.Invalidate();
                    }
                }
            }
            // Clears rect so drags and grip labels no longer reach the deleted rectangle.
            rect = null;
        }
        /// <summary>
        /// Deletes a polyline; for a pipe polyline it also deletes the labels, sleeves and joints
        /// with the same local id, detaches the material reference and drops the tavola entity.
        /// </summary>
        void CancellaPolilinea(vdFigure fig)
        {
            fig.Deleted = true;
            if (fig.XProperties.FindName(StringheDisegno.ID) != null)
            {
                //0000243: PRATICO - puntatore nullo codice materiale in riferimento sistematico
                EntitaTavola entitaTavolaDaCanc = null;
                // The matching entity is remembered and removed after the loop, because removing
                // it during foreach would change the list being enumerated and throw.
                foreach (EntitaTavola entitaTavola in tavola.EntitaTavola)
                {
                    string id = GetLocalId(fig.XProperties.FindName(StringheDisegno.ID));
                    if (entitaTavola.Id == id)
                    {
                        entitaTavolaDaCanc = entitaTavola;
                        // Texts, circles and polylines are taken only from the sleeve, joint and
                        // pipe-label layers, so unrelated figures sharing an id are kept.
                        vdSelection selection = DrawManager.GetFilter(vdraw.ActiveDocument, new string[] { "VDTEXT", "VDCIRCLE", "VDPOLYLINE" }, new string[] { StringheLayer.LayerGuaine, StringheLayer.LayerGiunti, StringheLayer.LayerTestoEntitaTavola });
                        foreach (vdFigure item in selection)
                        {
                            id = GetLocalId(item.XProperties.FindName(StringheDisegno.ID));
                            // Figures with an empty local id are skipped.
                            if (!string.IsNullOrEmpty(id))
                            {
                                if (entitaTavola.Id == id)
                                {
                                    item.Deleted = true;
                                }
                            }
                        }
                        vdraw.ActiveDocument.Selections.RemoveItem(selection);
                        // The reference is removed from its material's list, so the material no
                        // longer counts this pipe.
                        if (entitaTavola.RiferimentoMaterialePratica != null && entitaTavola.RiferimentoMaterialePratica.Materiale != null)
                        {
                            entitaTavola.RiferimentoMaterialePratica.Materiale.RiferimentiAlMateriale.Remove(entitaTavola.RiferimentoMaterialePratica);
                        }
                    }
                }
                // Runs once after the loop, with the last entity whose id matched.
                tavola.EntitaTavola.Remove(entitaTavolaDaCanc);
                polyline = null;
            }
        }
        /// <summary>
        /// Removes the material reference of a legend-block figure from its material, found by the
        /// figure's raw ID among the references used in tavola.
        /// </summary>
        void CancellaRiferimentoAlMateriale(vdFigure fig)
        {
            // Figures without the legend-block property or without an ID keep their references.
            if (fig.XProperties.FindName(StringheDisegno.NomeProprietaBloccoXLegenda) != null && fig.XProperties.FindName(StringheDisegno.ID) != null)
            {
                string idToRemove = fig.XProperties.FindName(StringheDisegno.ID).PropValue.ToString();
                RiferimentoMaterialePratica riferimento = tavola.GetRiferimentiMaterialiUtilizzatiTavola().Find(x => x.IDElementoInTavola == idToRemove);
                if (riferimento != null && riferimento.Materiale != null)
                {
                    riferimento.Materiale.GetRiferimentiAlMateriale().Remove(riferimento);
                }
            }
        }
        /// <summary>
        /// Removes layerless figures from the first selection in two passes, collecting them first
        /// so the selection is not changed while it is enumerated.
        /// </summary>
        void PulisciSelection()
        {
            // PULISCE LA SELEZIONE DA TUTTO CIO CHE NON HA LAYER
            List<vdFigure> foToremove = new List<vdFigure>();
            foreach (vdFigure f in vdraw.ActiveDocument.Selections[0])
            {
                if (f.Layer == null)
                    foToremove.Add(f);
            }
            foreach (vdFigure f in foToremove)
            {
                vdraw.ActiveDocument.Selections[0].RemoveItem(f);
            }
        }
        /// <summary>
        /// Rotates the selected rectangle to point from its insertion point toward the cursor,
        /// snapping down to 7.5° steps when ortho mode is on.
        /// </summary>
        void RuotaRettangolo(MouseEventArgs e)
        {
            // Cancels the running command action so VectorDraw's own grip edit does not also act
            // on this drag.
            vdraw.ActiveDocument.CommandAction.Cancel();
            gPoint puntoCorrenteCursore = vdraw.ActiveDocument.ActiveLayOut.ActiveRender.Pixel2View(new System.Drawing.Point(e.X, e.Y));
            vdRect fig = selectedFigure as vdRect;
            if (fig != null)
            {
                gPoint puntoInserimento = new gPoint(fig.InsertionPoint.x, fig.InsertionPoint.y);
                // Angle from insertion point to cursor, in radians.
                double angle = Globals.GetAngle(puntoInserimento, puntoCorrenteCursore);
                // 2π/48 is 7.5°; Floor rounds down, so 0.3 rad (about 17.2°) becomes 2 steps =
                // 15°, and −0.1 rad becomes −7.5°.
                if (vdraw.ActiveDocument.OrthoMode)
                {
                    double rad = (2 * Math.PI) / 48;
                    int gt = (int)Math.Floor(angle / rad);
                    angle = gt * rad;
                }
                // Only a rectangle that is selectedFigure rotates; otherwise nothing changes.
                fig.Rotation = angle;
                fig.Invalidate();
                fig.Update();
            }

        }
        #region disegna lunghezza
        /// <summary>
        /// Turns the rectangle about its insertion point using a combined matrix built from four
        /// steps: move the insertion point to the origin, undo the current Rotation, apply angle,
        /// move back.
        /// </summary>
        public void AngoloRettangolo(double angle)
        {
            if (rect != null)
            {
                gPoint rotPoint = new gPoint(rect.InsertionPoint.x, rect.InsertionPoint.y);
                VectorDraw.Geometry.Matrix addRotation = new VectorDraw.Geometry.Matrix();
                VectorDraw.Geometry.Matrix exRotation = new VectorDraw.Geometry.Matrix();
                VectorDraw.Geometry.Matrix RotationForFigure = new VectorDraw.Geometry.Matrix();
                VectorDraw.Geometry.Matrix FinalMatrix = new VectorDraw.Geometry.Matrix();
                // For example, with Rotation 0.5 and angle 0.8, the two rotation steps contribute
                // −0.5 and +0.8.
                FinalMatrix.TranslateMatrix(-rotPoint.x, -rotPoint.y, -rotPoint.z);
                RotationForFigure.RotateZMatrix(-rect.Rotation);
                FinalMatrix.Multiply(RotationForFigure);
                exRotation.TranslateMatrix(rotPoint.x, rotPoint.y, rotPoint.z);
                addRotation.RotateZMatrix(angle);
                addRotation.Multiply(exRotation);
                FinalMatrix.Multiply(addRotation);
                rect.Invalidate();
                // Invalidate before and after the transform repaints both the old and the new
                // area.
                rect.Transformby(FinalMatrix);
                rect.Update();
                rect.Invalidate();
            }
        }
        /// <summary>
        /// While a grip of rect is dragged, draws a temporary "B: width m, H: height m" label at
        /// the mouse, with sizes measured from the insertion point.
        /// </summary>
        void DrawRectLength(object action)
        {
            ActionGetRefPoint action2 = action as ActionGetRefPoint;
            if (action2 != null)
            {
                // The label is skipped when the reference point has the insertion point's x, and
                // for images.
                if (rect != null && action2.ReferencePoint.x != rect.InsertionPoint.x && !(rect is vdImage))
                {
                    // Mouse (5.5,1) with insertion (2,3) gives B 3.50 and H 2.00, as absolute
                    // values to two decimals.
                    double linghezzap2 = action2.MouseLocation.x - rect.InsertionPoint.x;
                    double altezzap2 = action2.MouseLocation.y - rect.InsertionPoint.y;
                    vdText text = new vdText();
                    // The text belongs to no document collection; it is drawn once into the
                    // action's render and is not saved.
                    text.SetUnRegisterDocument(vdraw.ActiveDocument);
                    text.setDocumentDefaults();
                    text.VerJustify = VdConstVerJust.VdTextVerTop;
                    text.HorJustify = VdConstHorJust.VdTextHorRight;
                    text.InsertionPoint = action2.MouseLocation;
                    text.TextString = string.Format("B: {0} m, H: {1}m", Math.Abs(linghezzap2).ToString("f2"), Math.Abs(altezzap2).ToString("f2"));
                    text.PenColor.FromSystemColor(System.Drawing.Color.DarkBlue);
                    // 20 pixels expressed in drawing units, so the label keeps the same size on
                    // screen at any zoom.
                    text.Height = 20 * vdraw.ActiveDocument.ActiveRender.PixelSize;
                    vdRender.DrawStatus result2 = text.Draw(action2.Render);
                }
            }
        }
        /// <summary>
        /// Returns the transformed grip point of the polyline that is exactly the END osnap nearest
        /// the drag's reference point, or null when none coincides.
        /// </summary>
        gPoint VerificaGripPolySelezionato(ActionGetRefPoint action2, vdPolyline polyline)
        {
            gPoint punto = null;
            gPoint temporaryPoint;
            Matrix WorldMatrix = new Matrix(vdraw.ActiveDocument.ActiveRender.CurrentMatrix);

            gPoints vPs = (polyline as vdFigure).GetGripPoints();
            gPoint pts = new gPoint();
            foreach (var item in vPs)
            {
                temporaryPoint = item as gPoint;
                pts = WorldMatrix.Transform(temporaryPoint);
                // Exact zero distance is required, with no tolerance.
                if ((polyline as vdFigure).getOsnapNearest(action2.ReferencePoint, OsnapMode.END).Distance2D(pts) == 0)
                {
                    punto = pts;
                    break;
                }
            }
            return punto;
        }
        /// <summary>
        /// True when any grip of the figure, after the render matrix, lies within PixelSize ×
        /// GripSize of the point; a null point gives false.
        /// </summary>
        bool VerificaGripsSelezionato(vdFigure figure, gPoint puntoSpostamento)
        {
            gPoint temporaryPoint;
            Matrix WorldMatrix = new Matrix(vdraw.ActiveDocument.ActiveRender.CurrentMatrix);

            gPoints vPs = figure.GetGripPoints();
            gPoint pts = new gPoint();
            bool result = false;
            foreach (var item in vPs)
            {
                temporaryPoint = item as gPoint;
                pts = WorldMatrix.Transform(temporaryPoint);
                if (puntoSpostamento != null && pts.Distance2D(puntoSpostamento) < vdraw.ActiveDocument.ActiveLayOut.ActiveRender.PixelSize * vdraw.ActiveDocument.ActiveLayOut.ActiveRender.GlobalProperties.GripSize)
                    result = true;
            }
            return result;
        }
        #endregion
        #region eventi
        /// <summary>
        /// Edits made through the multi-selection wrapper are already applied, so only a full
        /// redraw and refocus are needed here.
        /// </summary>
        void MultipleSelection_PropertyUpdated(object sender, PropertyUpdatedEventArgs e)
        {
            if (vdraw != null && vdraw.ActiveDocument != null)
            {
                vdraw.ActiveDocument.Redraw(true);
            }
            SetFocusOnVD();
        }

        /// <summary>
        /// Writes colour, weight or line style from the Linea wrapper back to the line; each
        /// property is checked on its own, and the line is refreshed once at the end.
        /// </summary>
        void linea_PropertyUpdated(object sender, PropertyUpdatedEventArgs e)
        {
            if (e.Property == StringheDisegno.Colore)
            {
                line.PenColor.FromSystemColor((System.Drawing.Color)e.NewObj);
            }
            if (e.Property == StringheDisegno.Spessore)
            {
                // Enum to VectorDraw weight: Minima LW_15, Sottile LW_80, Media LW_120, Spessa
                // LW_211; other values leave the weight unchanged.
                switch ((EnumSpessori)e.NewObj)
                {
                    case EnumSpessori.Minima:
                        line.LineWeight = VdConstLineWeight.LW_15;
                        break;
                    case EnumSpessori.Sottile:
                        line.LineWeight = VdConstLineWeight.LW_80;
                        break;
                    case EnumSpessori.Media:
                        line.LineWeight = VdConstLineWeight.LW_120;
                        break;
                    case EnumSpessori.Spessa:
                        line.LineWeight = VdConstLineWeight.LW_211;
                        break;
                }
            }
            if (e.Property == StringheDisegno.Stile)
            {
                switch ((EnumStili)e.NewObj)
                {
                    case EnumStili.Continua:
                        line.LineType = vdraw.ActiveDocument.LineTypes.Solid;
                        break;
                    case EnumStili.Tratteggiata:
                        line.LineType = vdraw.ActiveDocument.LineTypes.DPIDash;
                        break;
                    case EnumStili.Punti:
                        line.LineType = vdraw.ActiveDocument.LineTypes.DPIDot;
                        break;
                    case EnumStili.TratteggiataPunto:
                        line.LineType = vdraw.ActiveDocument.LineTypes.DPIDashDot;
                        break;
                }
            }
            line.Update();
            line.Invalidate();
            SetFocusOnVD();
        }
        /// <summary>
        /// Gives the parent and then the control focus, so keyboard input such as Space or Delete
        /// reaches the drawing after a panel edit.
        /// </summary>
        void SetFocusOnVD()
        {
            if (vdraw.CanFocus)
            {
                vdraw.Parent.Focus();
                vdraw.Focus();
            }
        }
        /// <summary>
        /// Writes text edits back to the vdText; colour and size are mirrored into the pipe entity
        /// that owns the text, and a font change picks or creates a marked text style.
        /// </summary>
        void testo_PropertyUpdated(object sender, PropertyUpdatedEventArgs e)
        {
            if (e.Property == StringheDisegno.ColoreTesto)
            {
                text.PenColor.FromSystemColor((System.Drawing.Color)e.NewObj);
                // The text's local id is recomputed for each entity; all entities with that id get
                // the colour.
                foreach (EntitaTavola itemEntitaTavola in tavola.EntitaTavola)
                {
                    string id = GetLocalId(text.XProperties.FindName(StringheDisegno.ID));
                    if (itemEntitaTavola.Id == id)
                    {
                        itemEntitaTavola.ColoreTesto = (System.Drawing.Color)e.NewObj;
                    }
                }
            }
            // Scala sets the text height directly, and the same value becomes the entity's path
            // text size.
            if (e.Property == StringheDisegno.Scala)
            {
                text.Height = (double)e.NewObj;
                foreach (EntitaTavola itemEntitaTavola in tavola.EntitaTavola)
                {
                    string id = GetLocalId(text.XProperties.FindName(StringheDisegno.ID));
                    if (itemEntitaTavola.Id == id)
                    {
                        itemEntitaTavola.DimensioneTestoPercorsi = (double)e.NewObj;
                    }
                }
            }
            if (e.Property == StringheDisegno.ContenutoTesto)
            {
                text.TextString = e.NewObj as string;
            }
            // Looks for an existing style marked with the StilePraticus XProperty whose FontFile
            // equals the chosen font, and creates one only when none exists.
            if (e.Property == StringheDisegno.FontFamily)
            {
                VectorDraw.Professional.vdPrimaries.vdTextstyle itemTextStyle = null;

                // Only marked styles are reused, so unmarked styles with the same font are not
                // taken over.
                foreach (var item in vdraw.ActiveDocument.TextStyles)
                {
                    VectorDraw.Professional.vdPrimaries.vdTextstyle actualStyle = item as VectorDraw.Professional.vdPrimaries.vdTextstyle;
                    VectorDraw.Professional.vdObjects.vdXProperty itemXProp = actualStyle.XProperties.FindName("StilePraticus");

                    if (itemXProp != null && actualStyle.FontFile == e.NewObj as string)
                    {
                        itemTextStyle = actualStyle;
                        break;
                    }
                }
                if (itemTextStyle != null)
                {
                    text.Style = itemTextStyle;
                }
                else
                {
                    // Clones the text's current style and names it with the first free suffix: for
                    // base "Standard" with "StandardPr0" taken, the clone becomes "StandardPr1".
                    vdTextstyle newTextStyle = text.Style.Clone(vdraw.ActiveDocument) as vdTextstyle;
                    int j = 0;
                    string primaryName = newTextStyle.Name;
                    //0000141: PRATICO - font gigante in vectordraw dopo aver caricato uno stile gia esistente ex novo
                    while (vdraw.ActiveDocument.TextStyles.FindName(primaryName + string.Format("Pr{0}", j)) != null)
                    {
                        j++;
                    }
                    newTextStyle.Name += string.Format("Pr{0}", j);
                    // The clone is marked with StilePraticus set to "si", so the next change to
                    // this font finds and reuses it.
                    if (newTextStyle.XProperties.FindName("StilePraticus") == null)
                        newTextStyle.XProperties.Add("StilePraticus");
                    newTextStyle.XProperties.FindName("StilePraticus").PropValue = "si";
                    newTextStyle.FontFile = e.NewObj as string;
                    vdraw.ActiveDocument.TextStyles.AddItem(newTextStyle);
                    text.Style = newTextStyle;
                }
            }
            text.Update();
            vdraw.Redraw();
            SetFocusOnVD();
        }
        /// <summary>
        /// Writes colour, height or content from the MTesto wrapper back to the mtext field, then
        /// redraws.
        /// </summary>
        void mtesto_PropertyUpdated(object sender, PropertyUpdatedEventArgs e)
        {
            if (e.Property == StringheDisegno.ColoreTesto)
            {
                mtext.PenColor.FromSystemColor((System.Drawing.Color)e.NewObj);
            }
            if (e.Property == StringheDisegno.Scala)
            {
                mtext.Height = (double)e.NewObj;
            }
            if (e.Property == StringheDisegno.ContenutoTesto)
            {
                mtext.TextString = e.NewObj as string;
            }
            mtext.Update();
            vdraw.Redraw();
            SetFocusOnVD();
        }
        /// <summary>
        /// Writes rectangle edits back; line settings come from the wrapper's getters and fill
        /// settings go into HatchProperties, which SelezionaRettangolo made non-null.
        /// </summary>
        void rettangolo_PropertyUpdated(object sender, PropertyUpdatedEventArgs e)
        {
            if (e.Property == StringheDisegno.Colore)
                rect.PenColor.FromSystemColor((System.Drawing.Color)e.NewObj);
            if (e.Property == StringheDisegno.Spessore)
                rect.LineWeight = rettangolo.GetSpessore();
            if (e.Property == StringheDisegno.Stile)
                rect.LineType = rettangolo.GetStile();
            if (e.Property == StringheDisegno.ColoreSfondo)
                rect.HatchProperties.FillColor.FromSystemColor((System.Drawing.Color)e.NewObj);
            if (e.Property == StringheDisegno.Motivo)
                rect.HatchProperties.FillMode = rettangolo.GetMotivo();
            // The background colour is also copied into the document's ActiveHatchProperties.
            if (e.Property == StringheDisegno.Riempimento)
            {
                rect.HatchProperties.FillBkColor.FromSystemColor((System.Drawing.Color)e.NewObj);
                vdraw.ActiveDocument.ActiveHatchProperties.FillBkColor.FromSystemColor((System.Drawing.Color)e.NewObj);
            }
            rect.Update();
            rect.Invalidate();
            SetFocusOnVD();
        }
        /// <summary>
        /// Writes symbol edits back to the insert: scale, rotation, material link, reference text,
        /// legend label and reference point.
        /// </summary>
        void simboli_PropertyUpdated(object sender, PropertyUpdatedEventArgs e)
        {
            if (e.Property == StringheDisegno.Scala)
            {
                // Scale keeps the sign of the current scale, so a mirrored Xscale of −2 becomes
                // −1.5 when 1.5 is entered.
                insert.Xscale = ((double)e.NewObj) * Math.Sign(insert.Xscale);
                insert.Yscale = ((double)e.NewObj) * Math.Sign(insert.Yscale);
            }
            else if (e.Property == StringheDisegno.Rotazione)
            {
                // Degrees to radians: 90 becomes π/2.
                insert.Rotation = ((double)e.NewObj * Math.PI) / 180;
            }
            else if (e.Property == StringheDisegno.SelezionaMaterialePratica)
            {
                // NewObj is cast with as; the insert's IDRiferimentoMateriale is set to the new
                // reference's Id, which the reference is then registered under.
                RiferimentoMaterialePratica RefMaterialePratica = e.NewObj as RiferimentoMaterialePratica;
                if (insert.XProperties.FindName(StringheDisegno.IDRiferimentoMateriale) != null)
                    insert.XProperties.FindName(StringheDisegno.IDRiferimentoMateriale).PropValue = RefMaterialePratica.Id;
                else
                    insert.XProperties.Add(StringheDisegno.IDRiferimentoMateriale).PropValue = RefMaterialePratica.Id;
                simbolo.RiferimentoMaterialePratica = RefMaterialePratica;
                if (RefMaterialePratica.Materiale != null)
                    RefMaterialePratica.Materiale.AddRiferimento(RefMaterialePratica);
            }
            else if (e.Property == StringheDisegno.Riferimento)
            {
                // The Riferimento XProperty is updated when present and added when missing, and
                // the ID is added so the label text can be matched.
                if (insert.XProperties.FindName(StringheDisegno.Riferimento) != null)
                    insert.XProperties.FindName(StringheDisegno.Riferimento).PropValue = e.NewObj.ToString();
                bool Trovato = false;
                if (insert.XProperties.FindName(StringheDisegno.ID) == null)
                    insert.XProperties.Add(StringheDisegno.ID).PropValue = simbolo.Id;
                if (insert.XProperties.FindName(StringheDisegno.Riferimento) == null)
                    insert.XProperties.Add(StringheDisegno.Riferimento).PropValue = e.NewObj.ToString();

                // The tavola reference linked to this symbol takes the symbol's Riferimento.
                RiferimentoMaterialePratica riferimMateriale = tavola.GetRiferimentiMaterialiUtilizzatiTavola().Find(item => item.IDElementoInTavola == simbolo.Id);
                if (riferimMateriale != null)
                    riferimMateriale.Riferimento = simbolo.Riferimento;
                // The first text with the symbol's exact Id gets the new reference and is moved to
                // the text layer.
                vdSelection selection = DrawManager.GetFilter(vdraw.ActiveDocument, new string[] { "VDTEXT" }, null);
                foreach (vdFigure item in selection)
                {
                    vdText itemText = item as vdText;
                    if (itemText.XProperties.FindName(StringheDisegno.ID) != null && itemText.XProperties.FindName(StringheDisegno.ID).PropValue.ToString() == simbolo.Id)
                    {
                        itemText.TextString = string.Empty;
                        itemText.TextString = e.NewObj.ToString();
                        itemText.Layer = vdraw.ActiveDocument.Layers.FindName(StringheLayer.LayerTesto);
                        itemText.Invalidate();
                        itemText.Update();
                        Trovato = true;
                        break;
                    }
                }
                vdraw.ActiveDocument.Selections.RemoveItem(selection);
                // When no label exists, a new one is made: height 5, placed 3 units below the
                // insert's bounding box, with ID and Riferimento XProperties so later lookups find
                // it.
                if (!Trovato)
                {
                    vdText testoRefMateriale = new vdText();
                    testoRefMateriale.SetUnRegisterDocument(vdraw.ActiveDocument);
                    testoRefMateriale.setDocumentDefaults();
                    testoRefMateriale.TextString = e.NewObj.ToString();
                    testoRefMateriale.Height = 5;
                    testoRefMateriale.InsertionPoint = new gPoint(insert.InsertionPoint.x, insert.BoundingBox.Bottom - 3);
                    testoRefMateriale.VerJustify = VdConstVerJust.VdTextVerBaseLine;
                    testoRefMateriale.XProperties.Add(StringheDisegno.Riferimento).PropValue = e.NewObj.ToString();
                    testoRefMateriale.XProperties.Add(StringheDisegno.ID).PropValue = simbolo.Id;
                    vdraw.ActiveDocument.ActiveLayOut.Entities.AddItem(testoRefMateriale);
                }
                vdraw.ActiveDocument.Redraw(true);
            }
            else if (e.Property == StringheDisegno.EtichettaLegenda)
            {
                // The legend label is stored on the insert and then applied to the label text's
                // visibility.
                if (insert.XProperties.FindName(StringheDisegno.EtichettaLegenda) != null)
                    insert.XProperties.FindName(StringheDisegno.EtichettaLegenda).PropValue = simbolo.EtichettaLegenda;
                else
                    insert.XProperties.Add(StringheDisegno.EtichettaLegenda).PropValue = simbolo.EtichettaLegenda;
                AggiornaEtichetteSimbolo();
                vdraw.ActiveDocument.Redraw(true);
            }
            else if (e.Property == StringheDisegno.PuntoDiRiferimento)
            {
                if (simbolo != null)
                {
                    // Only the position setting of the Simbolo changes here; the insert is
                    // refreshed below like every other property.
                    simbolo.PosizioneInsert = (Simbolo.EnumPosizioniInsert)e.NewObj;
                }

            }
            // Every branch ends with the insert refreshed and the control repainted.
            insert.Update();
            insert.Invalidate();
            vdraw.Update();
            vdraw.Invalidate();
            SetFocusOnVD();
        }
        /// <summary>
        /// Writes pipe edits back to the polyline and its decorations; after the chosen branch,
        /// AggiornaEntitaTavola updates the pipe's label text for height, angle and text changes.
        /// </summary>
        void entitaTavola_PropertyUpdated(object sender, PropertyUpdatedEventArgs e)
        {
            if (e.Property == StringheDisegno.Colore)
            {
                // Colour is read from the entity rather than from NewObj.
                polyline.PenColor.FromSystemColor(entitaTavola.Colore);
            }
            if (e.Property == StringheDisegno.Spessore)
            {
                // The guaina thickness follows the pipe thickness, so the sleeves are rebuilt by
                // AggiornaPolyLine.
                polyline.PenWidth = entitaTavola.GetSpessore();
                // mappatura guaina con lo spessore
                entitaTavola.SpessoreGuaina = entitaTavola.Spessore;
                vdraw.Redraw();
                AggiornaPolyLine();
            }
            else if (e.Property == StringheDisegno.Stile)
            {
                polyline.LineType = entitaTavola.GetStile();
            }
            else if (e.Property == StringheDisegno.EtichettaLegenda)
            {
                if (polyline.XProperties.FindName(StringheDisegno.EtichettaLegenda) != null)
                    polyline.XProperties.FindName(StringheDisegno.EtichettaLegenda).PropValue = entitaTavola.EtichettaLegenda;
                else
                    polyline.XProperties.Add(StringheDisegno.EtichettaLegenda).PropValue = entitaTavola.EtichettaLegenda;
                AggiornaEtichetteEntitaTavola();
                vdraw.ActiveDocument.Redraw(true);
            }
            else if (e.Property == StringheDisegno.SelezionaMaterialePratica)
            {
                RiferimentoMaterialePratica RefMaterialePratica = e.NewObj as RiferimentoMaterialePratica;
                // The ID of the new reference is written only when the polyline has none yet; the
                // reference is added to the material of the entity's current reference.
                if (polyline.XProperties.FindName(StringheDisegno.IDRiferimentoMateriale) == null)
                    polyline.XProperties.Add(StringheDisegno.IDRiferimentoMateriale).PropValue = RefMaterialePratica.Id;
                // ho cambiato il materiale e quindi devo aggiungere il riferimentoMAterialePraticaAlMateriale
                //se non l'ho aggiunto me lo porto appresso in Entità Tavola
                entitaTavola.RiferimentoMaterialePratica.Materiale.AddRiferimento(RefMaterialePratica);
            }
            else if (e.Property == StringheDisegno.Riferimento)
            {
                //0000016: PRATICO - Natura rifiorimento in centro 
                if (polyline.XProperties.FindName(StringheDisegno.Riferimento) != null)
                    polyline.XProperties.FindName(StringheDisegno.Riferimento).PropValue = entitaTavola.Riferimento;
                // Label and tavola reference are synced only when the pipe already has a material
                // reference.
                if (entitaTavola.RiferimentoMaterialePratica != null)
                {
                    if (polyline.XProperties.FindName(StringheDisegno.Riferimento) != null)
                        polyline.XProperties.FindName(StringheDisegno.Riferimento).PropValue = e.NewObj.ToString();
                    // The tavola reference for this pipe gets the entity's Riferimento.
                    RiferimentoMaterialePratica riferimMateriale = tavola.GetRiferimentiMaterialiUtilizzatiTavola().Find(item => item.IDElementoInTavola == entitaTavola.Id);
                    if (riferimMateriale != null)
                        riferimMateriale.Riferimento = entitaTavola.Riferimento;
                    // With no texts in the document, DrawTesti creates the labels instead.
                    vdSelection selection = DrawManager.GetFilter(vdraw.ActiveDocument, new string[] { "VDTEXT" }, null);
                    if (selection.Count > 0)
                    {
                        foreach (vdFigure item in selection)
                        {
                            vdText itemText = item as vdText;
                            if (itemText.XProperties.FindName(StringheDisegno.ID) != null && itemText.XProperties.FindName(StringheDisegno.ID).PropValue.ToString() == entitaTavola.Id)
                            {
                                itemText.TextString = string.Empty;
                                itemText.TextString = entitaTavola.Riferimento;
                                itemText.Invalidate();
                                itemText.Update();
                                break;
                            }
                        }
                        vdraw.ActiveDocument.Selections.RemoveItem(selection);
                    }
                    else
                    {
                        //0000150: PRATICO - cambio tubazione di gas da diametro 3/4 a 1/2 non aggiorna codice materiale e riferimento per legenda
                        entitaTavola.DrawTesti();
                    }
                }
                vdraw.ActiveDocument.Redraw(true);
            }
            else if (e.Property == StringheDisegno.MostraGiunti)
            {
                // Toggling joints or sleeves rebuilds all decorations so the change appears.
                AggiornaPolyLine();
            }
            else if (e.Property == StringheDisegno.HaGuaina)
            {
                AggiornaPolyLine();
            }
            else if (e.Property == StringheDisegno.ColoreGuaina)
            {
                // Recolours only the sleeve polylines of this pipe, and only while it has sleeves.
                vdSelection selection = DrawManager.GetFilter(vdraw.ActiveDocument, new string[] { "VDPOLYLINE" }, new string[] { StringheLayer.LayerGuaine });
                foreach (vdFigure item in selection)
                {
                    // HaGuaina is checked per figure; when it is off, no sleeve changes colour.
                    if (entitaTavola.HaGuaina)
                    {
                        string id = GetLocalId(item.XProperties.FindName(StringheDisegno.ID));
                        if (entitaTavola.Id == id)
                        {
                            item.PenColor.FromSystemColor(entitaTavola.ColoreGuaina);
                            item.Update();
                            item.Invalidate();
                        }
                    }
                }
                vdraw.ActiveDocument.Selections.RemoveItem(selection);
            }
            else if (e.Property == StringheDisegno.SpessoreGuaina)
            {
                // cancellare le guaine
                vdSelection selection = DrawManager.GetFilter(vdraw.ActiveDocument, new string[] { "VDPOLYLINE" }, new string[] { StringheLayer.LayerGuaine });
                // Each matching sleeve gets the new width, and then all decorations are rebuilt
                // through AggiornaPolyLine.
                foreach (vdFigure item in selection)
                {
                    if (entitaTavola.HaGuaina)
                    {
                        string id = GetLocalId(item.XProperties.FindName(StringheDisegno.ID));
                        if (entitaTavola.Id == id)
                        {
                            item.PenWidth = entitaTavola.GetSpessoreGuaina();
                            item.Update();
                            item.Invalidate();
                            AggiornaPolyLine();
                        }
                    }
                }
                vdraw.ActiveDocument.Selections.RemoveItem(selection);
            }
            else if (e.Property == StringheDisegno.StileGuaina)
            {
                vdSelection selection = DrawManager.GetFilter(vdraw.ActiveDocument, new string[] { "VDPOLYLINE" }, new string[] { StringheLayer.LayerGuaine });
                foreach (vdFigure item in selection)
                {
                    if (entitaTavola.HaGuaina)
                    {
                        string id = GetLocalId(item.XProperties.FindName(StringheDisegno.ID));
                        if (entitaTavola.Id == id)
                        {
                            item.LineType = entitaTavola.GetStileGuaina();
                            item.Update();
                            item.Invalidate();
                        }
                    }
                }
                vdraw.ActiveDocument.Selections.RemoveItem(selection);
            }
            else if (e.Property == StringheDisegno.ColoreGiunti)
            {
                // Joint circles are searched on all layers; matching circles get both pen and fill
                // colour, which assumes they have HatchProperties.
                vdSelection selection = DrawManager.GetFilter(vdraw.ActiveDocument, new string[] { "VDCIRCLE" }, null);
                foreach (vdFigure item in selection)
                {
                    string id = GetLocalId(item.XProperties.FindName(StringheDisegno.ID));
                    if (entitaTavola.Id == id)
                    {
                        item.PenColor.FromSystemColor(entitaTavola.ColoreGiunti);
                        (item as vdCircle).HatchProperties.FillColor.SystemColor = entitaTavola.ColoreGiunti;
                        item.Update();
                        item.Invalidate();
                    }
                }
                vdraw.ActiveDocument.Selections.RemoveItem(selection);
            }
            else if (e.Property == StringheDisegno.RaggioGiunti)
            {
                vdSelection selection = DrawManager.GetFilter(vdraw.ActiveDocument, new string[] { "VDCIRCLE" }, null);
                foreach (vdFigure item in selection)
                {
                    string id = GetLocalId(item.XProperties.FindName(StringheDisegno.ID));
                    if (entitaTavola.Id == id)
                    {
                        (item as vdCircle).Radius = entitaTavola.RaggioGiunti;
                        item.Update();
                        item.Invalidate();
                    }
                }
                vdraw.ActiveDocument.Selections.RemoveItem(selection);
            }
            else if (e.Property == StringheDisegno.LunghezzaPercorsi)
            {
                // The path length becomes the quantity on the material reference, when there is
                // one.
                if (entitaTavola.RiferimentoMaterialePratica != null)
                    entitaTavola.RiferimentoMaterialePratica.Quantita = (double)e.NewObj;
            }
            // Runs for every property; it acts on label texts for height, angle and text, and
            // resyncs text content for the rest.
            AggiornaEntitaTavola(e);
            polyline.Update();
            polyline.Invalidate();
            SetFocusOnVD();
        }
        /// <summary>
        /// Writes dimension text height or override text back to the vdDimension field, then
        /// refreshes and redraws.
        /// </summary>
        void quota_PropertyUpdated(object sender, PropertyUpdatedEventArgs e)
        {
            if (e.Property == StringheDisegno.AltezzaTesto)
            {
                vdDimension.TextHeight = (double)e.NewObj;
            }
            else if (e.Property == StringheDisegno.Testo)
            {
                vdDimension.dimText = e.NewObj as string;
            }
            vdDimension.Update();
            vdDimension.Invalidate();
            vdraw.Redraw();
            SetFocusOnVD();
        }
        /// <summary>
        /// Writes generic-shape edits to the polyline in the same way the rectangle handler does
        /// for rect, including the document-wide active hatch background colour.
        /// </summary>
        void formaGenerica_PropertyUpdated(object sender, PropertyUpdatedEventArgs e)
        {
            if (e.Property == StringheDisegno.Colore)
            {
                polyline.PenColor.FromSystemColor((System.Drawing.Color)e.NewObj);
                polyline.Update();
                polyline.Invalidate();
            }
            if (e.Property == StringheDisegno.Spessore)
                polyline.LineWeight = formaGenerica.GetSpessore();
            if (e.Property == StringheDisegno.Stile)
                polyline.LineType = formaGenerica.GetStile();
            if (e.Property == StringheDisegno.ColoreSfondo)
                polyline.HatchProperties.FillColor.FromSystemColor((System.Drawing.Color)e.NewObj);
            if (e.Property == StringheDisegno.Motivo)
                polyline.HatchProperties.FillMode = formaGenerica.GetMotivo();
            if (e.Property == StringheDisegno.Riempimento)
            {
                polyline.HatchProperties.FillBkColor.FromSystemColor((System.Drawing.Color)e.NewObj);
                vdraw.ActiveDocument.ActiveHatchProperties.FillBkColor.FromSystemColor((System.Drawing.Color)e.NewObj);
            }
            polyline.Update();
            polyline.Invalidate();
            SetFocusOnVD();
        }
        /// <summary>
        /// Writes colour, weight and style from the Polilinea wrapper back to the polyline field.
        /// </summary>
        private void polylinea_PropertyUpdated(object sender, PropertyUpdatedEventArgs e)
        {
            if (e.Property == StringheDisegno.Colore)
                polyline.PenColor.FromSystemColor((System.Drawing.Color)e.NewObj);
            if (e.Property == StringheDisegno.Spessore)
                polyline.LineWeight = polilinea.GetSpessore();
            if (e.Property == StringheDisegno.Stile)
                polyline.LineType = polilinea.GetStile();
            polyline.Update();
            polyline.Invalidate();
            SetFocusOnVD();
        }
        /// <summary>
        /// Writes colour, weight and style from the Arco wrapper back to the arc field.
        /// </summary>
        private void arco_PropertyUpdated(object sender, PropertyUpdatedEventArgs e)
        {
            if (e.Property == StringheDisegno.Colore)
                arc.PenColor.FromSystemColor((System.Drawing.Color)e.NewObj);
            if (e.Property == StringheDisegno.Spessore)
                arc.LineWeight = arco.GetSpessore();
            if (e.Property == StringheDisegno.Stile)
                arc.LineType = arco.GetStile();
            arc.Update();
            arc.Invalidate();
            SetFocusOnVD();
        }
        /// <summary>
        /// Handles one property per event through the else-if chain, then refreshes the circle
        /// once.
        /// </summary>
        void cerchio_PropertyUpdated(object sender, PropertyUpdatedEventArgs e)
        {
            if (e.Property == StringheDisegno.Colore)
            {
                circle.PenColor.FromSystemColor((System.Drawing.Color)e.NewObj);
            }
            else if (e.Property == StringheDisegno.Spessore)
            {
                circle.LineWeight = cerchio.GetSpessore();
            }
            else if (e.Property == StringheDisegno.Stile)
            {
                circle.LineType = cerchio.GetStile();
            }
            else if (e.Property == StringheDisegno.ColoreSfondo)
            {
                circle.HatchProperties.FillColor.FromSystemColor((System.Drawing.Color)e.NewObj);
            }
            else if (e.Property == StringheDisegno.Motivo)
            {
                circle.HatchProperties.FillMode = cerchio.GetMotivo();
            }
            else if (e.Property == StringheDisegno.Riempimento)
            {
                circle.HatchProperties.FillBkColor.FromSystemColor((System.Drawing.Color)e.NewObj);
                vdraw.ActiveDocument.ActiveHatchProperties.FillBkColor.FromSystemColor((System.Drawing.Color)e.NewObj);
            }
            circle.Update();
            circle.Invalidate();
            SetFocusOnVD();
        }
        /// <summary>
        /// Image edits: a new file is copied into referencePath and attached to the image; a legend
        /// label is stored on the matching tavola record.
        /// </summary>
        void immagine_PropertyUpdated(object sender, PropertyUpdatedEventArgs e)
        {
            if (e.Property == StringheDisegno.Image)
            {
                // Only the file name is kept: "C:\img\a.png" becomes referencePath\a.png.
                string fullNewName = Path.Combine(referencePath, Path.GetFileName(e.NewObj as string));
                // A file that already has that name is reused, not overwritten, and no copy is
                // attempted, since File.Copy would throw when the target exists.
                if (!File.Exists(fullNewName))
                    File.Copy(e.NewObj as string, fullNewName);
                // Registers the file with the document's image definitions and points the image at
                // it.
                vdImageDef imageDef = vdraw.ActiveDocument.Images.Add(fullNewName);
                image.ImageDefinition = imageDef;
                image.Update();
                image.Invalidate();
                vdraw.Refresh();
                SetFocusOnVD();
            }
            else if (e.Property == StringheDisegno.EtichettaLegenda)
            {
                // The label goes onto the first tavola image with the selected figure's local id,
                // which is the record SelezionaImage read from.
                foreach (Immagine foundImmagine in tavola.Immagine)
                {
                    if (foundImmagine != null)
                    {
                        string localId = GetLocalId(selectedFigure.XProperties.FindName(StringheDisegno.ID));
                        if (foundImmagine.Id == localId)// nella tavola caricata
                        {
                            foundImmagine.EtichettaLegenda = e.NewObj as string;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Writes leader edits back: colour, weight, style, text and arrow size; the text edit
        /// creates the leader's MText when it has none.
        /// </summary>
        void leader_PropertyUpdated(object sender, PropertyUpdatedEventArgs e)
        {
            if (e.Property == StringheDisegno.Colore)
            {
                leader.PenColor.FromSystemColor((System.Drawing.Color)e.NewObj);
            }
            if (e.Property == StringheDisegno.Spessore)
            {
                switch ((EnumSpessori)e.NewObj)
                {
                    case EnumSpessori.Minima:
                        leader.LineWeight = VdConstLineWeight.LW_15;
                        break;
                    case EnumSpessori.Sottile:
                        leader.LineWeight = VdConstLineWeight.LW_80;
                        break;
                    case EnumSpessori.Media:
                        leader.LineWeight = VdConstLineWeight.LW_120;
                        break;
                    case EnumSpessori.Spessa:
                        leader.LineWeight = VdConstLineWeight.LW_211;
                        break;
                }
            }
            else if (e.Property == StringheDisegno.Stile)
            {
                switch ((EnumStili)e.NewObj)
                {
                    case EnumStili.Continua:
                        leader.LineType = vdraw.ActiveDocument.LineTypes.Solid;
                        break;
                    case EnumStili.Tratteggiata:
                        leader.LineType = vdraw.ActiveDocument.LineTypes.DPIDash;
                        break;
                    case EnumStili.Punti:
                        leader.LineType = vdraw.ActiveDocument.LineTypes.DPIDot;
                        break;
                    case EnumStili.TratteggiataPunto:
                        leader.LineType = vdraw.ActiveDocument.LineTypes.DPIDashDot;
                        break;
                }
            }
            else if (e.Property == StringheDisegno.Testo)
            {
                // The new MText is placed 50 units right of the last vertex with height 10, added
                // to the layout, and attached to the leader.
                if (leader.LeaderMText == null)
                {
                    vdMText testo = new vdMText();
                    testo.SetUnRegisterDocument(vdraw.ActiveDocument);
                    testo.setDocumentDefaults();
                    testo.VerJustify = VdConstVerJust.VdTextVerTop;
                    testo.HorJustify = VdConstHorJust.VdTextHorRight;
                    testo.TextString = e.NewObj.ToString();
                    // Uses the final vertex, so the text sits beside the end of the leader line.
                    testo.InsertionPoint = new gPoint((leader.VertexList[leader.VertexList.Count - 1] as gPoint).x + 50, (leader.VertexList[leader.VertexList.Count - 1] as gPoint).y);
                    testo.Height = 10;
                    testo.Update();
                    vdraw.ActiveDocument.ActiveLayOut.Entities.AddItem(testo);
                    leader.LeaderMText = testo;
                }
                else
                {
                    leader.LeaderMText.TextString = e.NewObj.ToString();
                }
            }
            else if (e.Property == StringheDisegno.DimensioneFreccia)
            {

                leader.ArrowSize = (double)e.NewObj;
            }
            leader.Update();
            leader.Invalidate();
            vdraw.ActiveDocument.Redraw(true);
            SetFocusOnVD();
        }
        /// <summary>
        /// Resolves the selection after a left or right click: keeps a multi selection, swaps a
        /// picked sleeve or joint for its pipe polyline, settles selectedFigure and then calls
        /// SelezionaOggetto.
        /// </summary>
        void vdraw_MouseClick(object sender, MouseEventArgs e)
        {
            // Middle clicks and other buttons are ignored.
            if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right)
            {
                bool btentitaSelezionata = false;
                // Cursor world position is turned back into pixels for the pick, so the pick point
                // matches the document's cursor position.
                gPoint punto = vdraw.ActiveDocument.CCS_CursorPos();
                //0000316: Pratico - puntatore cancellazione entità non verifica il punto di inserimento corretto del componente
                System.Drawing.Point p = vdraw.ActiveDocument.World2PixelMatrix.Transform2GDIPoint(punto);
                // selectedFigure here is only the figure under the cursor; it is cleared and
                // recomputed below from the selection.
                selectedFigure = vdraw.ActiveDocument.ActiveLayOut.GetEntityFromPoint(p, vdraw.ActiveDocument.ActiveLayOut.Render.GlobalProperties.PickSize, false);
                // More than one selected figure counts as a selection, and the Space cycle
                // receives it.
                if (vdraw.ActiveDocument.Selections.Count > 0 && vdraw.ActiveDocument.Selections[0].Count > 1)
                {
                    btentitaSelezionata = true;
                    OnEntitaDisegnoSelected(new EntitaDisegnoSelectedEventArgs(true, false));
                    gestoreSelezione.SetSelection(vdraw.ActiveDocument.Selections[0]);
                }
                //0000190: PRATICO - tubazioni seleziona ponte ma non il tubo (puntatore su proprietà null).
                else if (selectedFigure != null && selectedFigure.XProperties.FindName(StringheDisegno.ID) != null)
                {
                    // For a picked figure with an ID, layerless figures are removed from the
                    // selection first.
                    PulisciSelection();
                    // A joint circle or a sleeve on the sleeve layer points to its pipe, so the
                    // pipe polyline is selected and shows grips in its place.
                    if (selectedFigure is vdCircle ||
                            (selectedFigure is vdPolyline && (selectedFigure as vdPolyline).Layer.Name == StringheLayer.LayerGuaine))
                    {
                        foreach (EntitaTavola entitaTavola in tavola.EntitaTavola)
                        {
                            if (entitaTavola != null)
                            {
                                string localId = GetLocalId(selectedFigure.XProperties.FindName(StringheDisegno.ID));
                                // seleziono tubo in tavola per avere le proprietà nel propertyPlanimetria
                                if (entitaTavola.Id == localId)
                                {
                                    // Checked adding keeps the pipe from being added twice; the
                                    // picked sleeve or joint is then removed.
                                    bool result = vdraw.ActiveDocument.Selections[0].AddItem(entitaTavola.Polyline, true, vdSelection.AddItemCheck.Checked);
                                    entitaTavola.Polyline.ShowGrips = true;
                                    vdraw.ActiveDocument.Selections[0].RemoveItem(selectedFigure);
                                    vdraw.ActiveDocument.Invalidate();
                                    break;
                                }
                            }
                        }
                    }
                }
                // selectedFigure is reset and set again only when the first selection holds
                // exactly one figure.
                selectedFigure = null;
                if (vdraw.ActiveDocument.Selections.Count > 0)
                {
                    // With one member, that member becomes selectedFigure; with several, it stays
                    // null and SelezionaOggetto takes the multi path.
                    foreach (vdFigure f in vdraw.ActiveDocument.Selections[0])
                    {
                        if (vdraw.ActiveDocument.Selections[0].Count == 1)
                        {
                            selectedFigure = f;
                            btentitaSelezionata = true;
                        }
                    }
                    if (vdraw.ActiveDocument.Selections[0].Count > 0)
                        OnEntitaDisegnoSelected(new EntitaDisegnoSelectedEventArgs(true, false));
                    gestoreSelezione.SetSelection(vdraw.ActiveDocument.Selections[0]);
                }
                else
                    gestoreSelezione.ClearSelection();
                // With nothing selected, the figure under the cursor is read again, and the panel
                // is cleared.
                if (!btentitaSelezionata)
                {
                    // Because btentitaSelezionata is false here, the SelezionaOggetto call below
                    // builds wrappers without showing properties.
                    selectedFigure = vdraw.ActiveDocument.ActiveLayOut.GetEntityFromPoint(p, vdraw.ActiveDocument.ActiveLayOut.Render.GlobalProperties.PickSize, false);
                    iControl.NotifyAction(EnumNotifableAction.ShowProperties, null);
                }
                // The flag decides whether properties are shown; a click that selected nothing
                // leaves the panel empty.
                SelezionaOggetto(btentitaSelezionata);
            }
        }
        /// <summary>
        /// Ends any drag or rotation on left or middle release, reporting a modified object, and
        /// then stops the drag-time infinity-line drawing.
        /// </summary>
        void vdraw_MouseUp(object sender, MouseEventArgs e)
        {
            // Right-button releases leave the drag state as it is.
            if ((
                    stato == Stato.SpostaLinea ||
                    stato == Stato.SpostaRettangolo ||
                    stato == Stato.SpostaPoliLinea ||
                    stato == Stato.SpostaSimbolo ||
                    stato == Stato.SpostaLeader) &&
                (e.Button == MouseButtons.Left ||
                    e.Button == MouseButtons.Middle))
            {
                iControl.NotifyAction(EnumNotifableAction.ModifiedObject, null);
                stato = Stato.Nessuno;
            }
            else if (stato == Stato.RuotaRettangolo && (e.Button == MouseButtons.Left || e.Button == MouseButtons.Middle))
            {
                iControl.NotifyAction(EnumNotifableAction.ModifiedObject, null);
                stato = Stato.Nessuno;
            }
            //rimette sempre a true EnableAutoGripOn nel caso qualcuno lo abbia messo a false
            if(vdraw.ActiveDocument != null) vdraw.ActiveDocument.EnableAutoGripOn = true;
            // Removes the subscription added by the Sposta* methods.
            vdraw.ActiveDocument.OnActionDraw -= new vdDocument.ActionDrawEventHandler(ActiveDocument_OnActionDraw);
        }
        /// <summary>
        /// Sets the cursor from the grip kind under the press point, then lets CercaSelezione
        /// choose the drag state; the order matters because CercaSelezione reads the grip kind.
        /// </summary>
        void vdraw_MouseDown(object sender, MouseEventArgs e)
        {
            // A local variable hides the field, but CercaTipoEntita also sets the field, which
            // CercaSelezione then reads.
            EnumGripEntity enumGripEntity = CercaTipoEntita(new gPoint(e.X, e.Y));
            switch (enumGripEntity)
            {
                case EnumGripEntity.NULL:
                    vdraw.SetCustomMousePointer(null);
                    break;
                case EnumGripEntity.SPOSTA:
                    vdraw.SetCustomMousePointer(CursorHandler.GetCursor(Cursori.SPOSTA));
                    break;
                case EnumGripEntity.RUOTA:
                    vdraw.SetCustomMousePointer(CursorHandler.GetCursor(Cursori.RUOTA));
                    break;
                case EnumGripEntity.RIDIMENSIONA:
                    vdraw.SetCustomMousePointer(CursorHandler.GetCursor(Cursori.RIDIMENSIONA));
                    break;
            }
            // Pixel coordinates are passed as a gPoint; CercaSelezione converts them itself.
            CercaSelezione(new gPoint(e.X, e.Y));
        }
        /// <summary>
        /// While a drag or rotation is active, each move updates the figure; otherwise the cursor
        /// shape is updated for whatever grip is under it.
        /// </summary>
        void vdraw_MouseMove(object sender, MouseEventArgs e)
        {
            // Middle-button moves do nothing here, so they neither drag nor change the cursor.
            if (e.Button == MouseButtons.Middle)
            {
                return;
            }
            // Only the state set on MouseDown decides the action, so a move with no button pressed
            // continues a drag until MouseUp.
            switch (stato)
            {
                case Stato.RuotaRettangolo:
                    RuotaRettangolo(e);
                    break;
                case Stato.SpostaRettangolo:
                    SpostaEntitaRettangolo(e);
                    break;
                case Stato.SpostaLinea:
                    SpostaEntitaLinea(e);
                    break;
                case Stato.SpostaLeader:
                    SpostaEntitaLeader(e);
                    break;
                case Stato.SpostaPoliLinea:
                    SpostaEntitaPoliLinea(e);
                    break;
                case Stato.SpostaSimbolo:
                    SpostaSimbolo(e);
                    break;
                default:
                    // Idle hover: the grip probe runs on every move and sets the tooltip and
                    // cursor.
                    EnumGripEntity enumGripEntity = CercaTipoEntita(new gPoint(e.X, e.Y));
                    switch (enumGripEntity)
                    {
                        case EnumGripEntity.NULL:
                            //Qualche operazione precedente ha abbandonato il cursore specifico (magari raggiungibile)
                            //ma senza eseguire l'operazione abbiamo perso l'originale (e necessario ripristinare)
                            System.Windows.Forms.Cursor currentCustomCursor = vdraw.GetCustomMousePointer();
                            // A leftover custom cursor is cleared when the cursor is not over a
                            // grip.
                            if (currentCustomCursor != null) vdraw.SetCustomMousePointer(null);
                            break;
                        case EnumGripEntity.SPOSTA:
                            vdraw.ActiveDocument.Invalidate();
                            vdraw.SetCustomMousePointer(CursorHandler.GetCursor(Cursori.SPOSTA));
                            break;
                        case EnumGripEntity.RUOTA:
                            vdraw.ActiveDocument.Invalidate();
                            vdraw.SetCustomMousePointer(CursorHandler.GetCursor(Cursori.RUOTA));
                            break;
                        case EnumGripEntity.RIDIMENSIONA:
                            vdraw.ActiveDocument.Invalidate();
                            vdraw.SetCustomMousePointer(CursorHandler.GetCursor(Cursori.RIDIMENSIONA));
                            break;
                    }
                    break;

            }
        }
        /// <summary>
        /// After VectorDraw changes a figure, rebuilds pipe decorations when a polyline's vertices
        /// changed and moves the label, or records the legend position, when an insert moved.
        /// </summary>
        void vdraw_AfterModifyObject(object sender, string propertyname)
        {
            // Unsubscribed during handling and subscribed again at the end, so changes made inside
            // do not re-enter this handler.
            vdraw.AfterModifyObject -= new AfterModifyObjectEventHandler(vdraw_AfterModifyObject);
            if (sender is vdPolyline)
            {
                // Only vertex edits matter; the HatchProperties are ensured, and decorations are
                // rebuilt only for a known pipe entity.
                if (propertyname == "VertexList")
                {
                    polyline = sender as vdPolyline;
                    if (polyline.HatchProperties == null) polyline.HatchProperties = new vdHatchProperties();
                    if (entitaTavola != null)
                    {
                        AggiornaPolyLine();
                    }
                }
            }
            else if (sender is vdInsert)
            {
                // Inserts of blocks other than the legend block get their label moved; a
                // legend-block insert (or one with no block) on the legend layer stores its new
                // position in tavola.
                if (propertyname == "InsertionPoint")
                {
                    vdInsert insertTemp = sender as vdInsert;
                    insertTemp.Update();
                    insertTemp.Invalidate();
                    // Assumes the insert has a layer when the else branch is taken.
                    if (insertTemp.Block != null && insertTemp.Block.Name != StringheDisegno.NomeBloccoLegenda)
                        AggiornaSimbolo();
                    else
                        if (insertTemp.Layer.Name == ResStampa.LayerLegenda)
                        tavola.PuntoPosizioneLegenda = insertTemp.InsertionPoint;
                }
            }
            // Paired with the removal at the top.
            vdraw.AfterModifyObject += new AfterModifyObjectEventHandler(vdraw_AfterModifyObject);
        }
        /// <summary>
        /// During point-picking actions, adds live overlays: rectangle size while a rect grip is
        /// held, pipe length while a pipe grip is moved, and the infinity line whenever a figure is
        /// selected.
        /// </summary>
        private void vdraw_ActionDraw(object sender, object action, bool isHideMode, ref bool cancel)
        {
            ActionGetRefPoint action2 = action as ActionGetRefPoint;
            if (action2 != null)
            {
                if (rect != null)
                {
                    // The grip test uses the press point saved on MouseDown.
                    bool point = VerificaGripsSelezionato(rect, puntoInizioSpostamento);
                    if (point)
                    {
                        DrawRectLength(action2);
                    }
                }
                // TUBAZIONI 
                if (polyline != null && entitaTavola != null && action is ActionGetRefPoint && (action as ActionGetRefPoint) is CmdMoveGripPoints)
                {
                    // Only grip-move commands on a pipe with an entity show the length, which is
                    // also stored in entitaTavola.Lunghezza.
                    gripPolySelezionato = VerificaGripPolySelezionato(action2, polyline);
                    DrawThisCurrentLength(action, polyline.VertexList, selectedFigure);
                    entitaTavola.Lunghezza = lunghezzaTubazioni;
                }
                // The infinity line is drawn for any selected figure, not only during a drag.
                if (selectedFigure != null)
                {
                    DrawInfinityLine(action2);
                }
            }
        }
        /// <summary>
        /// Draws the straight-line length in metres at the mouse, measured from the end that stays
        /// fixed to the moving grip, or from the first to the last vertex when an inner grip moves.
        /// </summary>
        protected void DrawThisCurrentLength(object action, Vertexes punti, vdFigure figure)
        {
            ActionGetRefPoint action2 = action as ActionGetRefPoint;
            if (action2 != null)
            {
                Vertexes tmpVs = new Vertexes();
                Vertexes tmpVs2 = new Vertexes();
                // A copy of the vertices is searched, so the figure's own list is not changed.
                tmpVs.AddRange(punti);
                if (figure is vdPolyline || figure == null)
                {
                    // The grip's index selects the fixed end: dragging the last vertex measures
                    // from the first, and dragging the first measures from the last.
                    int i = tmpVs.FindVertexPoint(gripPolySelezionato);
                    // For example, first vertex (0,0) and last vertex dragged to (3,4) shows "5.00
                    // m".
                    if (i == tmpVs.Count - 1)
                    {
                        tmpVs2.Add(tmpVs[0]);
                        tmpVs2.Add(action2.MouseLocation);
                    }
                    else if (i == 0)
                    {
                        tmpVs2.Add(tmpVs[tmpVs.Count - 1]);
                        tmpVs2.Add(action2.MouseLocation);
                    }
                    else
                    {
                        tmpVs2.Add(tmpVs[0]);
                        tmpVs2.Add(tmpVs[tmpVs.Count - 1]);
                    }
                }
                // Two points make the length a plain distance, not the path length through the
                // inner vertices.
                lunghezzaTubazioni = tmpVs2.Length();
                vdText text = new vdText();
                text.SetUnRegisterDocument(vdraw.ActiveDocument);
                text.setDocumentDefaults();
                text.VerJustify = VdConstVerJust.VdTextVerTop;
                text.HorJustify = VdConstHorJust.VdTextHorRight;
                text.InsertionPoint = action2.MouseLocation;
                text.TextString = string.Format("{0} m", lunghezzaTubazioni.ToString("f2"));
                text.PenColor.FromSystemColor(System.Drawing.Color.FromArgb(153, 0, 0));
                // 16 pixels in drawing units, with an RGB 153,0,0 pen.
                text.Height = 16 * vdraw.ActiveDocument.ActiveRender.PixelSize;
                vdRender.DrawStatus result2 = text.Draw(action2.Render);
            }
        }
        /// <summary>
        /// Draws the infinity line during this state's own drags; it is subscribed by the Sposta*
        /// methods and removed on MouseUp and ExitState.
        /// </summary>
        private void ActiveDocument_OnActionDraw(object sender, object action, bool isHideMode, ref bool cancel)
        {
            //metto la linea sempre in drag quando seleziono gripper
            if (stato != Stato.Nessuno)
            {
                BaseAction action2 = action as BaseAction;
                DrawInfinityLine(action2);
            }
        }
        /// <summary>
        /// Space selects the next figure from the cycler and shows its properties through
        /// SelezionaOggetto.
        /// </summary>
        void vdraw_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                // SELEZIONE SU MOUSE POSITION SPAZIO
                selectedFigure = gestoreSelezione.MoveNext();
                // MoveNext is called before this check, so the check does not guard that call.
                if (gestoreSelezione != null)
                {
                    SelezionaOggetto(true);
                }
            }
        }
        /// <summary>
        /// Forwards grip drawing to DrawGrips with the current simbolo and insert, and the returned
        /// value becomes the cancel flag.
        /// </summary>
        void ActiveDocument_OnFigureDrawGrips(object sender, vdRender render, ref bool cancel)
        {
            // Unsubscribed while DrawGrips runs so grip drawing started inside it does not call
            // back into this handler; it is subscribed again right after.
            vdraw.ActiveDocument.OnFigureDrawGrips -= new VectorDraw.Professional.vdObjects.vdDocument.FigureDrawGripsEventHandler(ActiveDocument_OnFigureDrawGrips);
            cancel = DrawGrips(sender, render, cancel, simbolo, insert);
            vdraw.ActiveDocument.OnFigureDrawGrips += new VectorDraw.Professional.vdObjects.vdDocument.FigureDrawGripsEventHandler(ActiveDocument_OnFigureDrawGrips);

        }
        #endregion
    }
}
