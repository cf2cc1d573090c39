/*
 * Implements an interactive drawing state that copies the data and appearance of one table figure
 * onto other figures of the same kind. It handles only polylines and block inserts that carry a
 * Riferimento extended property. EnterState resets the state and subscribes mouse and grip-drawing
 * handlers that ExitState removes, so the two calls must be paired. Hovering adds an eligible
 * figure to the first selection set. The first click takes that figure as the source and loads its
 * table entity or symbol into entitaTavola or simbolo. Each later click on a different figure of
 * the same kind overwrites that target's data, extended properties, material reference and label
 * from the source.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.Common.Tavole;
using Praticus.Disegno.PersonalizzazioniDisegno;
using Praticus.DrawState.Disegno;
using System;
using System.Windows.Forms;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Professional.Actions;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.Grips;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdUtilities;
using VectorDraw.Render;

namespace Praticus.Disegno.DrawState
{
    /// <summary>
    /// Keeps the source figure and its loaded data in fields across mouse events; tavola, impianto,
    /// blocco, entitaTavola and helpers such as DrawGrips, GeneraSimbolo, GetLocalId and
    /// AddEtichettaElemento come from the base state.
    /// </summary>
    public class DrawStateCopiaProprieta : BaseDrawStatePraticus
    {
        /// <summary>
        /// Figura copiata - A cui copiare le proprietà
        /// </summary>
        private vdFigure figuraCopiata;

        /// <summary>
        /// Simbolo corrente
        /// </summary>
        private Simbolo simbolo = null;

        /// <summary>
        /// Figura evidenziata
        /// </summary>
        private vdFigure figuraEvidenziata = null;

        /// <summary>
        /// True until the first valid click picks a source; while true, hovering highlights any
        /// eligible figure, afterwards only figures of the source's runtime type other than the
        /// source itself.
        /// </summary>
        private bool preleva = true;

        #region COSTRUTTORE

        /// <summary>
        /// Stores tavola, impianto and blocco in inherited fields; tavola's EntitaTavola and
        /// SimboliInTavola lists are searched by local id on every pick and copy.
        /// </summary>
        public DrawStateCopiaProprieta(Documento documento, Tavola tavola, CertificazioneImpianto impianto, VectorDrawBaseControl vdraw, UserControls.IDrawableContainer iControl, vdBlock blocco) : base(documento, vdraw, iControl)
        {
            this.tavola = tavola;
            this.impianto = impianto;
            this.blocco = blocco;
        }

        #endregion COSTRUTTORE

        #region OVERRIDE

        /// <summary>
        /// Override al metodo che viene richiamato all'entrata dello stato
        /// </summary>
        public override void EnterState()
        {
            base.EnterState();

            iControl.SetToolbarCommand(false, false, false, false);

            vdraw.EnableAutoGripOn = true;

            // Clearing the source and setting preleva back to true makes each entry into the state
            // start with a new pick.
            figuraCopiata = null;
            preleva = true;

            // Sends ShowProperties with null, since no source figure exists yet.
            iControl.NotifyAction(EnumNotifableAction.ShowProperties, null);

            vdraw.SetCustomMousePointer(UserControls.CursorHandler.GetCursor(Cursori.CONTAGOCCE));
            vdraw.MouseClick += Vdraw_MouseClick;
            vdraw.MouseUp += Vdraw_MouseUp;
            vdraw.MouseMove += Vdraw_MouseMove;
            // The grip hook is attached to the document active at entry while ExitState detaches
            // it from vdraw.ActiveDocument, so the active document must not change while this
            // state is active or the handler stays on the old one.
            vdraw.ActiveDocument.OnFigureDrawGrips += ActiveDocument_OnFigureDrawGrips;
        }

        /// <summary>
        /// Override al metodo che viene richiamato all'uscita dallo stato
        /// </summary>
        public override void ExitState()
        {
            base.ExitState();

            vdraw.SetCustomMousePointer(System.Windows.Forms.Cursors.Arrow);
            vdraw.MouseClick -= Vdraw_MouseClick;
            vdraw.MouseUp -= Vdraw_MouseUp;
            vdraw.MouseMove -= Vdraw_MouseMove;
            vdraw.ActiveDocument.OnFigureDrawGrips -= ActiveDocument_OnFigureDrawGrips;
        }

        #endregion OVERRIDE

        #region METODI

        #region CLIC

        /// <summary>
        /// Picks the figure under the cursor: the cursor's world position is converted to a GDI
        /// pixel point and passed to GetEntityFromPoint with the render's pick size.
        /// </summary>
        private void Vdraw_MouseClick(object sender, MouseEventArgs e)
        {
            gPoint puntoMondo = vdraw.ActiveDocument.CCS_CursorPos();
            var puntoPixel = vdraw.ActiveDocument.World2PixelMatrix.Transform2GDIPoint(puntoMondo);

            vdFigure selectedFigure = vdraw.ActiveDocument.ActiveLayOut.GetEntityFromPoint(puntoPixel, vdraw.ActiveDocument.ActiveLayOut.Render.GlobalProperties.PickSize, false);

            // Only polylines and inserts carrying a Riferimento extended property take part;
            // clicks anywhere else do nothing.
            if ((selectedFigure is vdPolyline || selectedFigure is vdInsert) && (selectedFigure as vdPrimary).XProperties.FindName(StringheDisegno.Riferimento) != null)
            {
                // First valid click: the figure becomes the source, its data is loaded by
                // SelezionaOggetto, and preleva goes false so hovering narrows to copy targets.
                if (figuraCopiata == null)
                {
                    figuraCopiata = selectedFigure;
                    SelezionaOggetto(selectedFigure);
                    preleva = false;
                    return;
                }
                // Clicking the source again is ignored and leaves its grips visible.
                if (figuraCopiata == selectedFigure)
                    return;

                vdPolyline vdPoly = selectedFigure as vdPolyline;
                vdInsert vdIns = selectedFigure as vdInsert;

                // Copy only runs when source and target are the same kind; a polyline clicked
                // while an insert is the source copies nothing but still falls through to hide the
                // source grips.
                if (figuraCopiata is vdPolyline && vdPoly != null)
                {
                    string localId = GetLocalId(selectedFigure.XProperties.FindName(StringheDisegno.ID));
                    Praticus.Common.Tavole.EntitaTavola et = tavola.EntitaTavola.Find(x => x.Id == localId);

                    // entitaTavola is the source's entity loaded by SelezionaPolilinea; if that
                    // lookup failed, or the target's ID matches no entity, the copy is skipped.
                    if (et != null && entitaTavola != null)
                    {
                        //Setto le proprietà alla figura
                        SetPolyLineDaCopiare(vdPoly, et);
                        iControl.NotifyAction(EnumNotifableAction.ShowProperties, et);
                    }
                }
                else if (figuraCopiata is vdInsert && vdIns != null)
                {
                    string localId = GetLocalId(selectedFigure.XProperties.FindName(StringheDisegno.ID));
                    Praticus.Disegno.PersonalizzazioniDisegno.Simbolo sim = tavola.SimboliInTavola.Find(x => x.Id == localId);

                    // simbolo is the source symbol loaded by SelezionaInsert; both it and the
                    // target symbol must be found for the copy to run.
                    if (sim != null && simbolo != null)
                    {
                        //Setto le proprietà alla figura
                        SetInsertDaCopiare(vdIns, sim);
                        iControl.NotifyAction(EnumNotifableAction.ShowProperties, sim);
                    }
                }

                // After every click on a different eligible figure the source's grips are hidden
                // and the control repainted; figuraCopiata stays set, so further clicks keep
                // copying from the same source.
                figuraCopiata.ShowGrips = false;
                (figuraCopiata as vdPrimary).Update();
                figuraCopiata.Invalidate();
                vdraw.Invalidate();
            }
        }

        #endregion CLIC

        #region MOVE

        /// <summary>
        /// Hover feedback: the figure under the cursor is added to the first selection set and
        /// shown with grips when it is a valid pick at this stage.
        /// </summary>
        private void Vdraw_MouseMove(object sender, MouseEventArgs e)
        {
            gPoint puntoMondo = vdraw.ActiveDocument.CCS_CursorPos();
            System.Drawing.Point puntoPixel = vdraw.ActiveDocument.World2PixelMatrix.Transform2GDIPoint(puntoMondo);

            vdFigure figureCorrente = vdraw.ActiveDocument.ActiveLayOut.GetEntityFromPoint(puntoPixel, vdraw.ActiveDocument.ActiveLayOut.Render.GlobalProperties.PickSize, false);

            // Eligible means a polyline or insert with Riferimento and, once a source exists, a
            // different figure whose runtime type equals the source's; e.g. with a vdInsert source
            // another vdInsert qualifies, but neither the source nor any vdPolyline does.
            if (figureCorrente != null && (figureCorrente is vdPolyline || figureCorrente is vdInsert) && (figureCorrente as vdPrimary).XProperties.FindName(StringheDisegno.Riferimento) != null && (preleva || (figuraCopiata != null && figureCorrente != figuraCopiata && figureCorrente.GetType() == figuraCopiata.GetType())))
            {
                // Items added here accumulate; the selection is only emptied by the branch below
                // when the cursor is not on an eligible figure.
                vdraw.ActiveDocument.Selections[0].AddItem(figureCorrente, true, vdSelection.AddItemCheck.types);

                // Grips are shown only when the hovered figure is alone in the selection; with two
                // or more items, such as a just-copied target plus the hovered one, all grips are
                // hidden.
                if (vdraw.ActiveDocument.Selections[0].Count == 1)
                {
                    figureCorrente.ShowGrips = true;
                    (figureCorrente as vdPrimary).Update();
                    figureCorrente.Invalidate();
                    figuraEvidenziata = figureCorrente;
                }
                else
                {
                    vdraw.ActiveDocument.Selections[0].ShowGrips(false);
                }
                return;
            }
            else if (figuraEvidenziata != null)
            {
                // Once any figure has been highlighted, moving over empty space or an ineligible
                // figure clears the whole selection and hides its grips; figuraEvidenziata is not
                // reset, so this runs on each such move.
                vdraw.ActiveDocument.Selections[0].RemoveAll();
                vdraw.ActiveDocument.Selections[0].ShowGrips(false);
                (figuraEvidenziata as vdPrimary).Update();
                figuraEvidenziata.Invalidate();
            }
        }

        #endregion MOVE

        private void Vdraw_MouseUp(object sender, MouseEventArgs e)
        {
            // Switches to the SECCHIELLO cursor once a source exists; until then the CONTAGOCCE
            // cursor set in EnterState stays.
            if (figuraCopiata != null)
                vdraw.SetCustomMousePointer(UserControls.CursorHandler.GetCursor(Cursori.SECCHIELLO));
        }

        /// <summary>
        /// Metodo che disegna i grip delle figure con riferimento
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="render"></param>
        /// <param name="cancel"></param>
        private void ActiveDocument_OnFigureDrawGrips(object sender, vdRender render, ref bool cancel)
        {
            // Eligible figures get their grips drawn by DrawGrips with the source symbol; any
            // other figure has its grips turned off so only table figures show them.
            if ((sender is vdPolyline || sender is vdInsert) && (sender as vdPrimary).XProperties.FindName(StringheDisegno.Riferimento) != null)
            {
                // The handler detaches itself while DrawGrips runs so grip drawing triggered
                // inside it does not re-enter this handler, then reattaches right after.
                vdraw.ActiveDocument.OnFigureDrawGrips -= ActiveDocument_OnFigureDrawGrips;
                cancel = DrawGrips(sender, render, cancel, simbolo, null);
                vdraw.ActiveDocument.OnFigureDrawGrips += ActiveDocument_OnFigureDrawGrips;
            }
            else
            {
                (sender as vdFigure).ShowGrips = false;
                (sender as vdPrimary).Update();
                (sender as vdFigure).Invalidate();
            }
        }

        #region SELEZIONE OGGETTI

        /// <summary>
        /// Loads the data behind a newly picked source; it acts only when the first selection set
        /// is non-empty, which holds when Vdraw_MouseMove added the hovered figure before the
        /// click.
        /// </summary>
        private void SelezionaOggetto(vdFigure selectedFigure)
        {
            if (selectedFigure != null)
            {
                iControl.UpdateOsnapMode();
                iControl.NotifyAction(EnumNotifableAction.ModifiedObject, null);

                if (vdraw.ActiveDocument.Selections[0].Count > 0)
                {
                    if (selectedFigure is vdPolyline)
                        SelezionaPolilinea(selectedFigure);
                    else if (selectedFigure is vdInsert)
                        SelezionaInsert(selectedFigure);
                }
            }
        }

        /// <summary>
        /// Finds the symbol whose Id matches the insert's local id and keeps it in simbolo as the
        /// copy source.
        /// </summary>
        private void SelezionaInsert(vdFigure selectedFigure)
        {
            vdInsert insert = selectedFigure as vdInsert;

            if (insert != null && insert.XProperties.FindName(StringheDisegno.ID) != null)
            {
                string localId = GetLocalId(selectedFigure.XProperties.FindName(StringheDisegno.ID));
                simbolo = tavola.SimboliInTavola.Find(x => x.Id == localId);

                // With no match simbolo stays null, and later insert clicks in Vdraw_MouseClick
                // skip the copy.
                if (simbolo == null)
                    return;

                //Riporto il simbolo corrente
                simbolo.Insert = insert;
                // Binds the symbol to this insert and the active document before GeneraSimbolo
                // runs on them.
                simbolo.VdDoc = vdraw.ActiveDocument;

                GeneraSimbolo(insert, simbolo);

                if (simbolo != null)
                    iControl.NotifyAction(EnumNotifableAction.ShowProperties, simbolo);
            }
        }

        /// <summary>
        /// Stores in entitaTavola the table entity whose Id matches the polyline's local id, or
        /// null if none matches; without an ID property the field is left unchanged.
        /// </summary>
        private void SelezionaPolilinea(vdFigure selectedFigure)
        {
            vdPolyline vdPoly = selectedFigure as vdPolyline;

            if (vdPoly != null && vdPoly.XProperties.FindName(StringheDisegno.ID) != null)
            {
                //Riporto la polilinea corrente
                string localId = GetLocalId(selectedFigure.XProperties.FindName(StringheDisegno.ID));
                entitaTavola = tavola.EntitaTavola.Find(x => x.Id == localId);

                if (entitaTavola != null)
                    iControl.NotifyAction(EnumNotifableAction.ShowProperties, entitaTavola);
            }
        }

        #endregion SELEZIONE OGGETTI



        /// <summary>
        /// Metodo per il settaggio delle proprietà della polilinea da copiare
        /// </summary>
        /// <param name="polyline">polyline da settare</param>
        private void SetPolyLineDaCopiare(vdPolyline polyline, Praticus.Common.Tavole.EntitaTavola etCorrente)
        {
            vdPolyline figuraDaCopiare = figuraCopiata as vdPolyline;

            // Before overwriting, the target's own material reference is removed from its
            // material's list, matched by reference Id, so that list no longer holds the target's
            // old link.
            if (etCorrente.RiferimentoMaterialePratica != null && etCorrente.RiferimentoMaterialePratica.Materiale != null)
            {
                etCorrente.RiferimentoMaterialePratica.Materiale.RiferimentiAlMateriale.RemoveAll(x => x.Id == etCorrente.RiferimentoMaterialePratica.Id);
            }

            // Copies the source entity's data into the target entity; colour is then taken from
            // the source, width and line type from the target after the copy.
            etCorrente.Copy(entitaTavola);

            polyline.PenColor.FromSystemColor(entitaTavola.Colore);
            polyline.PenWidth = etCorrente.GetSpessore();
            polyline.LineType = etCorrente.GetStile();

            //Setto proprietà aggiuntive dell'entità

            polyline.XProperties.RemoveAll();


            // Extended properties are rebuilt from scratch so no stale keys survive; ID is taken
            // from etCorrente, so the figure still resolves to the target's table entity.
            polyline.XProperties.Add(StringheDisegno.Riferimento).PropValue = etCorrente.Riferimento;
            polyline.XProperties.Add(StringheDisegno.ID).PropValue = etCorrente.Id;
            polyline.XProperties.Add(StringheDisegno.EtichettaLegenda).PropValue = etCorrente.EtichettaLegenda;

            // The target gets its own material link: the source's reference whose
            // IDElementoInTavola equals the source Id is cloned, given a new GUID Id and
            // registered through AddRiferimento, so the target does not share the source's
            // reference object.
            if (entitaTavola.RiferimentoMaterialePratica != null && entitaTavola.RiferimentoMaterialePratica.Materiale != null)
            {
                RiferimentoMaterialePratica rif = entitaTavola.RiferimentoMaterialePratica.Materiale.GetRiferimentiAlMateriale().Find(x => x.IDElementoInTavola == entitaTavola.Id);

                if (rif != null)
                {
                    etCorrente.RiferimentoMaterialePratica = rif.Clone();
                    etCorrente.RiferimentoMaterialePratica.Id = Guid.NewGuid().ToString();

                    etCorrente.RiferimentoMaterialePratica.Materiale.AddRiferimento(etCorrente.RiferimentoMaterialePratica);
                }
            }

            // The reference Id is stored only when a reference exists after the steps above.
            if (etCorrente.RiferimentoMaterialePratica != null)
                polyline.XProperties.Add(StringheDisegno.IDRiferimentoMateriale).PropValue = etCorrente.RiferimentoMaterialePratica.Id.ToString();

            // Polyline labels use Testo, whereas inserts are labelled with Riferimento.
            AddEtichettaElemento(etCorrente.Id, etCorrente.Testo);

            if (etCorrente.MostraGiunti)
            {
                // Joints are drawn at the target polyline's first and last vertices.
                etCorrente.DrawGiunti(polyline.VertexList[0]);
                // With a single vertex both calls get the same point; VertexList must hold at
                // least one vertex.
                etCorrente.DrawGiunti(polyline.VertexList[polyline.VertexList.Count - 1]);
            }

            // DrawGuaine runs on every copy, unlike DrawGiunti, which depends on MostraGiunti.
            etCorrente.DrawGuaine();

            // The target is added to the first selection set and shown with grips, so after a copy
            // it stays highlighted alongside any hovered figure.
            bool aggiunto = vdraw.ActiveDocument.Selections[0].AddItem(polyline, true, vdSelection.AddItemCheck.types);
            polyline.ShowGrips = true;
            (polyline as vdPrimary).Update();
            polyline.Invalidate();
        }

        /// <summary>
        /// Metodo per il settaggio delle proprietà dell'insert da copiare
        /// </summary>
        /// <param name="insert">insert da settare</param>
        private void SetInsertDaCopiare(vdInsert insert, Simbolo simboloCorrente)
        {
            vdInsert insertCopiato = figuraCopiata as vdInsert;

            //Prima di copiare tolgo l'elemento in tavola dai riferimenti del simbolo del materiale
            if (simboloCorrente.RiferimentoMaterialePratica != null && simboloCorrente.RiferimentoMaterialePratica.Materiale != null)
            {
                simboloCorrente.RiferimentoMaterialePratica.Materiale.RiferimentiAlMateriale.RemoveAll(x => x.Id == simboloCorrente.RiferimentoMaterialePratica.Id);
            }

            //Copio i dati del simbolo - tengo il riferimento al materiale
            simboloCorrente.Copy(simbolo);

            // Scale, rotation and block definition come from the source insert while the position
            // is kept; the block is looked up by name in the active document.
            insert.Xscale = insertCopiato.Xscale;
            insert.Yscale = insertCopiato.Yscale;
            insert.Rotation = insertCopiato.Rotation;
            insert.Block = vdraw.ActiveDocument.Blocks.FindName(insertCopiato.Block.Name);

            (insert as vdPrimary).Update();
            insert.Invalidate();

            //Setto proprietà aggiuntive dell'entità
            (insert as vdPrimary).XProperties.RemoveAll();
            // Extended properties are rebuilt; NomeProprietaBloccoXLegenda gets the symbol's
            // NomeBlocco, and ID keeps pointing to the target symbol.
            insert.XProperties.Add(StringheDisegno.NomeProprietaBloccoXLegenda).PropValue = simboloCorrente.NomeBlocco;
            (insert as vdPrimary).XProperties.Add(StringheDisegno.ID).PropValue = simboloCorrente.Id;
            (insert as vdPrimary).XProperties.Add(StringheDisegno.EtichettaLegenda).PropValue = simboloCorrente.EtichettaLegenda;
            (insert as vdPrimary).XProperties.Add(StringheDisegno.Riferimento).PropValue = simboloCorrente.Riferimento;

            if (simboloCorrente.RiferimentoMaterialePratica != null)
                (insert as vdPrimary).XProperties.Add(StringheDisegno.IDRiferimentoMateriale).PropValue = simboloCorrente.RiferimentoMaterialePratica.Id.ToString();

            // As in the polyline case, the source's reference matching its own Id is cloned with a
            // new GUID Id and added to the material for the target.
            if (simbolo.RiferimentoMaterialePratica != null && simbolo.RiferimentoMaterialePratica.Materiale != null)
            {
                RiferimentoMaterialePratica rif = simbolo.RiferimentoMaterialePratica.Materiale.GetRiferimentiAlMateriale().Find(x => x.IDElementoInTavola == simbolo.Id);

                if (rif != null)
                {
                    simboloCorrente.RiferimentoMaterialePratica = rif.Clone();
                    simboloCorrente.RiferimentoMaterialePratica.Id = Guid.NewGuid().ToString();

                    simboloCorrente.RiferimentoMaterialePratica.Materiale.AddRiferimento(simboloCorrente.RiferimentoMaterialePratica);
                }
            }

            AddEtichettaElemento(simboloCorrente.Id, simboloCorrente.Riferimento);
        }

        #endregion METODI
    }
}
