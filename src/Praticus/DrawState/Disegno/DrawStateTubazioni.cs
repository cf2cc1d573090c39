/*
 * Runs an interactive drawing mode in which the user draws pipe runs as polylines on a VectorDraw
 * control and saves each one as an EntitaTavola in the current Tavola. EnterState blocks in a
 * point-input loop: the first click starts a run, each further click adds a vertex, and a click
 * back near the start point ends the run. Escape, a right click or ExitState can also end a run,
 * and all of these paths save through AggiungiEntitaTavola. After each save, a fresh entity of the
 * same type is prepared with document defaults. The fields currentPolyline, firstPoint,
 * entitaTavolaAggiunta and entitaTavola are shared by the loop and the event handlers. While an
 * entity is being drawn, edits to its properties are written back to the document defaults.
 */
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.Common.Tavole;
using Praticus.Disegno;
using Praticus.Event;
using Praticus.Language;
using Praticus.UserControls;
using System;
using System.Drawing;
using System.Windows.Forms;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Praticus.DrawState.Disegno
{
    public class DrawStateTubazioni : BaseDrawStatePraticus
    {
        protected static int delta = 0;
        /// <summary>
        /// The polyline of the run in progress. SetEntitaTavola replaces it with a new instance for
        /// each new entity.
        /// </summary>
        protected vdPolyline currentPolyline = null;
        /// <summary>
        /// First vertex of the run in progress. Null means the next accepted point starts a new
        /// run, and Vdraw_ActionDraw shows the live length only while it is set.
        /// </summary>
        protected gPoint firstPoint = null;
        /// <summary>
        /// Last vertex placed, used as the anchor for the rubber-band line to the next point.
        /// </summary>
        protected gPoint startPoint = null;
        /// <summary>
        /// Set once the current run has been saved. Escape and ChiudiTubazione check it so a run is
        /// never saved twice. It goes back to false only when the first point of a new run is
        /// clicked.
        /// </summary>
        protected bool entitaTavolaAggiunta = false;
        protected vdEntities entities = new vdEntities();
        /// <summary>
        /// Entity under the cursor at the last mouse press, passed to DrawCurrentLength.
        /// </summary>
        vdFigure selectedFigure = null;
        /// <summary>
        /// When true, the run is drawn as a fitted spline through its vertices instead of straight
        /// segments.
        /// </summary>
        private bool tuboFlessibile = false;

        /// <summary>
        /// Only the runtime type of entitaTavola matters here, because EnterState replaces it with
        /// a new instance of that type.
        /// </summary>
        public DrawStateTubazioni(Documento documento, Tavola tavola, CertificazioneImpianto impianto, VectorDrawBaseControl vdraw, IDrawableContainer iControl, EntitaTavola entitaTavola, bool tuboFlessibile) : base(documento, vdraw, iControl)
        {
            this.entitaTavola = entitaTavola;
            this.tavola = tavola;
            this.impianto = impianto;
            this.tuboFlessibile = tuboFlessibile;
        }

        /// <summary>
        /// Does not return until point input is cancelled, so every run is drawn inside this method
        /// while the event handlers act on the same fields.
        /// </summary>
        public override void EnterState()
        {
            base.EnterState();
            automaValido = true;
            vdraw.MouseDown += vdraw_MouseDown;
            vdraw.KeyDown += vdraw_KeyDown;
            // The handler is removed before it is added, so entering the state again never
            // attaches it twice.
            vdraw.ActionDraw -= Vdraw_ActionDraw;
            vdraw.ActionDraw += Vdraw_ActionDraw;
            vdraw.AfterAddItem += Vdraw_AfterAddItem;

            //Cancella le entità selezionate prima di inserire la tubazione
            vdraw.ActiveDocument.Selections[0].RemoveAll();

            // Uses the parameterless constructor of the passed entity's runtime type, so none of
            // its values carry over. SetEntitaTavola then fills in the defaults and the polyline.
            entitaTavola = (EntitaTavola)Activator.CreateInstance(entitaTavola.GetType());
            SetEntitaTavola();

            iControl.NotifyAction(EnumNotifableAction.ShowProperties, this.entitaTavola);

            StatusCode stato;
            gPoint puntoUtente;
            // Any status other than Success, such as a cancelled pick, ends the loop and the state
            // stops taking input.
            stato = GetUserPoint(out puntoUtente);
            while (stato == StatusCode.Success)
            {
                // First point of a run: record it, set up styles, then ask for the second point
                // with a rubber line from it.
                if (this.firstPoint == null)
                {
                    this.firstPoint = puntoUtente.Clone() as gPoint;
                    this.currentPolyline.VertexList.Add(this.firstPoint);
                    if (this.tuboFlessibile)
                        this.currentPolyline.SPlineFlag = VdConstSplineFlag.SFlagFITTING;
                    this.entitaTavola.TuboFlessibile = this.tuboFlessibile;
                    if (this.entitaTavola.MostraGiunti)
                        this.entitaTavola.DrawGiunti(this.firstPoint);
                    this.iControl.UpdateOsnapMode();
                    this.entitaTavolaAggiunta = false;
                    // These settings go on the active document so the rubber-band preview matches
                    // the entity's colour, thickness, line type and fill.
                    this.vdraw.ActiveDocument.ActivePenColor.FromSystemColor(this.entitaTavola.Colore);
                    this.currentPolyline.PenWidth = this.entitaTavola.GetSpessore();
                    this.vdraw.ActiveDocument.ActiveLineType = this.entitaTavola.GetStile();
                    this.vdraw.ActiveDocument.ActiveHatchProperties.FillMode = this.entitaTavola.GetMotivo();
                    // A null result means the prompt was cancelled. The outer loop then ends.
                    // Otherwise the next pass takes the else branch with this point as the second
                    // vertex.
                    puntoUtente = this.vdraw.ActiveDocument.ActionUtility.getUserRefPointLine(this.firstPoint) as gPoint;
                    if (puntoUtente == null)
                        stato = StatusCode.Cancel;
                }
                else
                {
                    // puntoUtente already holds the second point here.
                    this.currentPolyline.SetUnRegisterDocument(this.vdraw.ActiveDocument);
                    this.currentPolyline.setDocumentDefaults();
                    this.currentPolyline.PenWidth = this.entitaTavola.GetSpessore();
                    this.startPoint = this.firstPoint;
                    this.iControl.UpdateOsnapMode();
                    if (this.startPoint != null)
                    {
                        // The polyline is added to the layout only once, on the conduit layer and
                        // with colour by layer. The check stops a second add on later passes.
                        if (!this.vdraw.ActiveDocument.ActiveLayOut.Entities.FindItem(this.currentPolyline))
                        {
                            this.currentPolyline.Layer = this.vdraw.ActiveDocument.Layers.FindName(StringheLayer.LayerTubazioniConduttura);
                            this.currentPolyline.PenColor.ByLayer = true;
                            this.vdraw.ActiveDocument.ActiveLayOut.Entities.AddItem(this.currentPolyline);
                        }
                        // The ID XProperty ties the polyline to its entity. ExitState uses it to
                        // relink entities whose Polyline reference is missing.
                        this.currentPolyline.XProperties.Add(StringheDisegno.ID).PropValue = this.entitaTavola.Id;
                        while (puntoUtente != null)
                        {
                            // The closing tolerance is 1% of the view size. For example, with
                            // ViewSize 500, a click within 5 units of the first point counts as
                            // closing.
                            double tolleranza = this.vdraw.ActiveDocument.ViewSize / 100d;
                            // The run is closed only when there are at least 3 vertices. The
                            // closing click is not added as a vertex. With vertices A, B, C and a
                            // click near A, the saved polyline is A-B-C.
                            if (puntoUtente.Distance2D(this.firstPoint) < tolleranza && this.currentPolyline.VertexList.Count >= 3)
                            {
                                this.AggiungiEntitaTavola();
                                this.entitaTavolaAggiunta = true;
                                // Null ends the inner loop.
                                puntoUtente = null;
                            }
                            else
                            {
                                this.currentPolyline.VertexList.Add(puntoUtente);
                                this.currentPolyline.Invalidate();
                                this.currentPolyline.Update();
                                // The entity colour is applied again after each vertex, overriding
                                // the by-layer colour set when the polyline was added.
                                this.currentPolyline.PenColor.FromSystemColor(this.entitaTavola.Colore);
                                this.startPoint = puntoUtente;
                                // Next point, with a rubber line from the vertex just added. Null
                                // (a cancelled prompt) ends the run without the closing click.
                                puntoUtente = (gPoint)this.vdraw.ActiveDocument.ActionUtility.getUserRefPointLine(this.startPoint);
                                this.vdraw.ActiveDocument.Invalidate();
                            }
                        }
                        // A run that ended without the closing click is saved by vdraw_KeyDown,
                        // vdraw_MouseDown or ExitState, each of which checks entitaTavolaAggiunta.
                        this.firstPoint = null;
                        // Waits for the first point of the next run. A cancel here ends
                        // EnterState.
                        stato = GetUserPoint(out puntoUtente);
                        this.OnModifiedDataEvent(new ModifiedDataEventArgs(true));
                    }
                }
            }
        }

        /// <summary>
        /// automaValido guards against re-entry. ChiudiTubazione can call ExitState, and ExitState
        /// calls ChiudiTubazione. The flag is cleared first, so the nested call does nothing.
        /// </summary>
        public override void ExitState()
        {
            if (automaValido)
            {
                automaValido = false;

                // Cancels any pending point prompt.
                vdraw.ActiveDocument.CommandAction.Cancel();

                iControl.UpdateOsnapMode();
                entitaTavola.PropertyUpdated -= this.entitaTavola_PropertyUpdated;
                vdraw.MouseDown -= vdraw_MouseDown;
                vdraw.KeyDown -= this.vdraw_KeyDown;
                this.vdraw.ActionDraw -= this.Vdraw_ActionDraw;
                this.vdraw.AfterAddItem -= Vdraw_AfterAddItem;
                // Passing false saves the current run if it has at least 2 vertices but never
                // deletes its joints.
                ChiudiTubazione(false);

                // Relinks every entity in the Tavola. A missing VdDoc gets the active document. A
                // Polyline that is null or no longer in the layout is replaced by the first layout
                // polyline whose ID XProperty equals the entity Id. If there is no match, the
                // entity keeps its old reference.
                foreach (var et in this.tavola.EntitaTavola)
                {
                    if (et.VdDoc == null)
                        et.VdDoc = this.vdraw.ActiveDocument;
                    if (et.Polyline == null || !this.vdraw.ActiveDocument.ActiveLayOut.Entities.FindItem(et.Polyline))
                    {
                        foreach (var polyline in this.vdraw.ActiveDocument.ActiveLayOut.Entities)
                        {
                            vdPolyline pline = polyline as vdPolyline;
                            if (pline != null && pline.XProperties.FindName(StringheDisegno.ID) != null && pline.XProperties.FindName(StringheDisegno.ID).PropValue.ToString() == et.Id)
                            {
                                et.Polyline = pline;
                                break;
                            }
                        }
                    }
                }
                // Tells the container the state has ended before the base class tears down.
                iControl.NotifyAction(EnumNotifableAction.ExitState, null);
                base.ExitState();
            }
        }

        /// <summary>
        /// Salva la polyline appena disegnata e pulisce i vari parametri per poter proseguire il disegno di tubazioni
        /// </summary>
        private void AggiungiEntitaTavola()
        {
            //Check lungezza per linee con un solo pto
            if (this.currentPolyline.VertexList.Count < 2)
            {
                // A run with fewer than 2 vertices is discarded, and only its start joint is
                // removed.
                CancellaGiuntoUnico();
            }
            else
            {
                // Draws the end joint, then the sleeves, before the entity is registered in the
                // Tavola.
                if (this.entitaTavola.MostraGiunti)
                    this.entitaTavola.DrawGiunti(this.currentPolyline.VertexList[this.currentPolyline.VertexList.Count - 1]);
                this.entitaTavola.DrawGuaine();
                // Polyline and VdDoc are set before the entity is added to tavola.EntitaTavola, so
                // the stored entity is already linked to its geometry.
                this.entitaTavola.Polyline = this.currentPolyline;
                this.entitaTavola.VdDoc = this.vdraw.ActiveDocument;
                this.tavola.EntitaTavola.Add(this.entitaTavola);
                this.vdraw.ActiveDocument.Redraw(true);
                this.entitaTavola.DrawTesti();
                this.iControl.NotifyAction(EnumNotifableAction.ShowProperties, this.entitaTavola);
                this.currentPolyline = new vdPolyline();
                this.currentPolyline.HatchProperties = new vdHatchProperties();
                this.currentPolyline.HatchProperties.CopyFrom(this.currentPolyline.HatchProperties);
                // Unhooks the saved entity so later edits to it no longer change the document
                // defaults.
                this.entitaTavola.PropertyUpdated -= this.entitaTavola_PropertyUpdated;
                this.entitaTavola = (EntitaTavola)Activator.CreateInstance(entitaTavola.GetType());
                // Gives the new entity its own polyline, the current defaults and the
                // PropertyUpdated subscription.
                SetEntitaTavola();
                this.OnModifiedDataEvent(new ModifiedDataEventArgs(true));
                // Records the saved run as one undo history step.
                this.OnCADHistoryEvent(new CADHistoryEventArgs("Inserimento percorso"));
            }
        }

        /// <summary>
        /// Cancella il giunto iniziale nel caso in cui la tubazione non sia valida
        /// </summary>
        private void CancellaGiuntoUnico()
        {
            // Selects the circles and rectangles in the document and deletes those whose ID
            // XProperty equals the current polyline's Id. ClearEraseItems then purges them.
            var selGiunti = this.vdraw.ActiveDocument.Selections.Add(SelectionNameHandler.GetTempSelectionName());
            vdFilterObject filter = new vdFilterObject();
            filter.Types.AddItem("VDCIRCLE");
            filter.Types.AddItem("VDRECT");
            selGiunti.FilterSelect(filter);


            foreach (vdFigure el in selGiunti)
            {
                if (el.XProperties.FindName(StringheDisegno.ID) != null && (string)el.XProperties.FindName(StringheDisegno.ID).PropValue == this.currentPolyline.Id.ToString())
                    el.Deleted = true;
            }
            this.vdraw.ActiveDocument.ClearEraseItems();
            this.vdraw.ActiveDocument.Invalidate();
        }

        /// <summary>
        /// Each call adds a PropertyUpdated subscription, so it is called once per new entity
        /// instance and paired with the unsubscriptions in AggiungiEntitaTavola and ExitState.
        /// </summary>
        private void SetEntitaTavola()
        {
            this.currentPolyline = new vdPolyline();
            this.currentPolyline.PenColor.FromSystemColor(documento.DefaultManager.ColorePercorsi);
            this.currentPolyline.HatchProperties = new vdHatchProperties();
            this.entitaTavola.Polyline = this.currentPolyline;
            this.entitaTavola.VdDoc = this.vdraw.ActiveDocument;
            this.entitaTavola.Colore = this.documento.DefaultManager.ColorePercorsi;
            this.entitaTavola.Spessore = this.documento.DefaultManager.SpessorePercorsi;
            this.entitaTavola.Stile = this.documento.DefaultManager.StilePercorsi;
            this.entitaTavola.Phi = this.documento.DefaultManager.Phi;
            this.entitaTavola.DN = this.documento.DefaultManager.DN;
            this.entitaTavola.DimensioneTestoPercorsi = this.documento.DefaultManager.DimensioneTestoPercorsi;
            this.entitaTavola.Lunghezza = this.documento.DefaultManager.LunghezzaTubazioni;
            this.entitaTavola.RiferimentoMaterialePratica = this.documento.DefaultManager.RiferimentoMaterialePraticaDefault;
            this.entitaTavola.TipoMateriale = this.documento.DefaultManager.TipoMateriale;
            this.entitaTavola.Formazione = this.documento.DefaultManager.Formazione;
            this.entitaTavola.MostraGiunti = this.documento.DefaultManager.MostraGiunti;
            this.entitaTavola.HaGuaina = this.documento.DefaultManager.HaGuaina;
            this.entitaTavola.GetColorGuaineDefault(this.documento);
            this.entitaTavola.GetColorGiuntiDefault(this.documento);
            this.entitaTavola.SpessoreGuaina = this.documento.DefaultManager.SpessoreGuaina;
            this.entitaTavola.StileGuaina = this.documento.DefaultManager.StileGuaina;
            this.entitaTavola.RaggioGiunti = this.documento.DefaultManager.RaggioGiunti;
            this.entitaTavola.SetOpzioniVisualizzazioneDefault(this.documento);
            this.entitaTavola.OpzioniVisualizzazione.Copy(this.documento.DefaultManager.OpzioniVisualizzazione);
            // The default reference is numbered from the current entity count plus one. For
            // example, with 2 saved entities the format gets 3.
            if (String.IsNullOrEmpty(this.entitaTavola.Riferimento))
                this.entitaTavola.Riferimento = String.Format(StringheDisegno.RiferimentoTubazioneDefault, tavola.EntitaTavola.Count + 1);
            this.entitaTavola.PropertyUpdated += this.entitaTavola_PropertyUpdated;
        }

        /// <summary>
        /// Deletes the joints layer items tagged with the current entity's Id, then purges and
        /// redraws. Only ChiudiTubazione calls it, for a right click on a run with at most one
        /// vertex.
        /// </summary>
        private void PulisciGiunti()
        {
            foreach (vdFigure obj in this.vdraw.ActiveDocument.ActiveLayOut.Entities)
            {
                // This removes only the entities on the joints layer tagged with the current
                // run's Id.
                if (obj.Layer.Name == StringheLayer.LayerGiunti && obj.XProperties.FindName(StringheDisegno.ID) != null && (string)obj.XProperties.FindName(StringheDisegno.ID).PropValue == this.entitaTavola.Id)
                    obj.Deleted = true;
            }
            this.vdraw.ActiveDocument.ClearEraseItems();
            this.vdraw.Redraw();
        }

        /// <summary>
        /// Called with no run saved: at least 2 vertices saves the run, otherwise, when allowed,
        /// clears its joints and exits. Called after a save: exits the state. So a first right
        /// click saves the run and a second one leaves the mode.
        /// </summary>
        private void ChiudiTubazione(bool permettiPulisciGiunti)
        {
            this.iControl.NotifyAction(EnumNotifableAction.ShowProperties, null);
            if (!this.entitaTavolaAggiunta)
            {
                if (currentPolyline.VertexList.Count > 1)
                {
                    // Only this path measures Lunghezza from the geometry. The closing-click and
                    // Escape paths keep the default length from SetEntitaTavola.
                    entitaTavola.Lunghezza = this.currentPolyline.VertexList.Length();
                    this.AggiungiEntitaTavola();
                    this.entitaTavolaAggiunta = true;
                }
                else if (permettiPulisciGiunti)
                {
                    PulisciGiunti();
                    this.ExitState();
                    // Reset after ExitState, so no run is left in progress.
                    this.firstPoint = null;
                }
            }
            else
            {
                this.ExitState();
            }
        }

        /// <summary>
        /// Every press records the entity under the cursor, within the render pick size. A right
        /// press also closes the run.
        /// </summary>
        private void vdraw_MouseDown(object sender, MouseEventArgs e)
        {
            gPoint wpos = vdraw.ActiveDocument.CCS_CursorPos();
            Point point = vdraw.ActiveDocument.World2PixelMatrix.Transform2GDIPoint(wpos);
            selectedFigure = vdraw.ActiveDocument.ActiveLayOut.GetEntityFromPoint(point, vdraw.ActiveDocument.ActiveLayOut.Render.GlobalProperties.PickSize, false);
            if (e.Button == MouseButtons.Right)
            {
                ChiudiTubazione(true);
            }
        }

        /// <summary>
        /// Writes each edited property back to the document defaults so the next entity inherits
        /// it. Colour, thickness and line style are also applied at once to the polyline being
        /// drawn. NewObj is cast to the type each property is expected to carry.
        /// </summary>
        private void entitaTavola_PropertyUpdated(object sender, PropertyUpdatedEventArgs e)
        {
            if (e.Property == StringheDisegno.TipoMateriale)
                this.documento.DefaultManager.TipoMateriale = (TipoMateriali)e.NewObj;
            else if (e.Property == StringheDisegno.PHI)
                this.documento.DefaultManager.Phi = (String)e.NewObj;
            else if (e.Property == StringheDisegno.DN)
                this.documento.DefaultManager.DN = (String)e.NewObj;
            else if (e.Property == StringheDisegno.LunghezzaPercorsi)
                this.documento.DefaultManager.LunghezzaTubazioni = (double)e.NewObj;
            else if (e.Property == StringheDisegno.Colore)
            {
                this.documento.DefaultManager.ColorePercorsi = (Color)e.NewObj;
                this.currentPolyline.PenColor.FromSystemColor((Color)e.NewObj);
                this.vdraw.ActiveDocument.ActivePenColor.FromSystemColor((Color)e.NewObj);
            }
            else if (e.Property == StringheDisegno.ColoreMessaATerra)
            {
                // The earthing colour changes only the live drawing colours, not the defaults.
                this.currentPolyline.PenColor.FromSystemColor((Color)e.NewObj);
                this.vdraw.ActiveDocument.ActivePenColor.FromSystemColor((Color)e.NewObj);

            }
            else if (e.Property == StringheDisegno.Spessore)
            {
                this.documento.DefaultManager.SpessorePercorsi = (EnumSpessori)e.NewObj;
                this.currentPolyline.PenWidth = this.entitaTavola.GetSpessore();
                // A thickness change also sets the default and current sleeve thickness to the
                // same value.
                this.documento.DefaultManager.SpessoreGuaina = (EnumSpessori)e.NewObj;
                this.entitaTavola.SpessoreGuaina = this.documento.DefaultManager.SpessoreGuaina;
            }
            else if (e.Property == StringheDisegno.Stile)
            {
                this.documento.DefaultManager.StilePercorsi = (EnumStili)e.NewObj;
                this.currentPolyline.LineType = this.entitaTavola.GetStile();
                this.vdraw.ActiveDocument.ActiveLineType = this.entitaTavola.GetStile();
            }
            else if (e.Property == StringheDisegno.DimensioneTestoTubazioniGas)
                this.documento.DefaultManager.DimensioneTestoPercorsi = (double)e.NewObj;
            else if (e.Property == StringheDisegno.Testo)
                this.documento.DefaultManager.TestoTubazioni = (String)e.NewObj;
            else if (e.Property == StringheDisegno.SelezionaMaterialePratica)
                this.documento.DefaultManager.RiferimentoMaterialePraticaDefault = (RiferimentoMaterialePratica)e.NewObj;
            else if (e.Property == StringheDisegno.MostraGiunti)
                this.documento.DefaultManager.MostraGiunti = (bool)e.NewObj;
            else if (e.Property == StringheDisegno.HaGuaina)
                this.documento.DefaultManager.HaGuaina = (bool)e.NewObj;
            else if (e.Property == StringheDisegno.SpessoreGuaina)
                this.documento.DefaultManager.SpessoreGuaina = (EnumSpessori)e.NewObj;
            else if (e.Property == StringheDisegno.StileGuaina)
                this.documento.DefaultManager.StileGuaina = (EnumStili)e.NewObj;
            else if (e.Property == StringheDisegno.ColoreGuaina)
                this.entitaTavola.SetColorGuaineDefault(this.documento, (Color)e.NewObj);
            else if (e.Property == StringheDisegno.ColoreGiunti)
                this.entitaTavola.SetColorGiuntiDefault(this.documento, (Color)e.NewObj);
            else if (e.Property == StringheDisegno.RaggioGiunti)
                this.documento.DefaultManager.RaggioGiunti = this.entitaTavola.RaggioGiunti;
            else if (e.Property == StringheDisegno.Formazione)
                this.documento.DefaultManager.Formazione = this.entitaTavola.Formazione;
            // Runs after every property change, including ones not matched above.
            this.entitaTavola.SetOpzioniVisualizzazioneDefault(this.documento);
        }

        private void vdraw_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                // Escape saves a run of at least 2 vertices that is not yet saved, but unlike a
                // right click it never leaves the state.
                case Keys.Escape:
                    if (!this.entitaTavolaAggiunta)
                    {
                        if (currentPolyline.VertexList.Count > 1)
                        {
                            this.AggiungiEntitaTavola();
                            this.entitaTavolaAggiunta = true;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Draws only during a reference-point prompt: the live length while a run is in progress,
        /// and the guide line on every prompt.
        /// </summary>
        private void Vdraw_ActionDraw(object sender, object action, bool isHideMode, ref bool cancel)
        {
            ActionGetRefPoint gun = action as ActionGetRefPoint;

            if (gun != null)
            {
                if (this.firstPoint != null)
                {
                    DrawCurrentLength(action, this.currentPolyline.VertexList, selectedFigure);
                }
                DrawInfinityLine(gun);
            }
        }

        private void Vdraw_AfterAddItem(object obj)
        {
            // Detached for its duration and reattached at the end, so the handler cannot run
            // nested inside itself.
            this.vdraw.AfterAddItem -= Vdraw_AfterAddItem;
            vdPolyline pline = obj as vdPolyline;
            if (pline != null)
            {
                // Runs for every polyline added to the document and tags it with the current
                // entity's reference and legend label.
                pline.XProperties.Add(StringheDisegno.Riferimento).PropValue = this.entitaTavola.Riferimento;
                pline.XProperties.Add(StringheDisegno.EtichettaLegenda).PropValue = this.entitaTavola.EtichettaLegenda;
                // If the entity has a material, its reference is replaced by a clone of the
                // document's default reference. The clone gets a new Guid and is bound to this
                // entity's reference and Id, then registered with the material.
                if (this.entitaTavola.RiferimentoMaterialePratica != null && this.entitaTavola.RiferimentoMaterialePratica.Materiale != null)
                {
                    RiferimentoMaterialePratica rif = this.documento.DefaultManager.RiferimentoMaterialePraticaDefault.Clone();
                    rif.Id = Guid.NewGuid().ToString();
                    rif.Riferimento = this.entitaTavola.Riferimento;
                    this.entitaTavola.RiferimentoMaterialePratica = rif;
                    rif.IDElementoInTavola = this.entitaTavola.Id;
                    this.entitaTavola.RiferimentoMaterialePratica.Materiale.AddRiferimento(rif);
                }

            }
            this.vdraw.AfterAddItem += Vdraw_AfterAddItem;
        }
    }
}
