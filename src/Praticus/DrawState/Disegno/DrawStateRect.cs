using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.Disegno;
using Praticus.Disegno.PersonalizzazioniDisegno;
using Praticus.Event;
using Praticus.UserControls;
using System;
using System.Windows.Forms;
using VectorDraw.Actions;

using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Render;


namespace Praticus.DrawState.Disegno
{
    /// <summary>
    /// Stato rect, implementa le funzioni per disegnare un rettangolo sul disegno corrente.
    /// </summary>
    internal sealed class DrawStateRect : BaseDrawStatePraticus
    {
        /// <summary>
        /// Oggetto vdText usato per mostrare la distanza del disegno del rect.
        /// </summary>
        private vdText text;

        /// <summary>
        /// Oggetto vdRect corrente.
        /// </summary>
        private vdRect currentRect = null;

        /// <summary>
        /// Oggetto Rettangolo che mantiene le proprietà del rettangolo corrente.
        /// </summary>
        private Rettangolo rettangolo = null;

        /// <summary>
        /// Primo punto del rettangolo in disegno.
        /// </summary>
        private gPoint firstPoint = null;

        /// <summary>
        /// Stato rect, disegna un rectangolo nel disegno corrente.
        /// </summary>
        /// <param name="documento">Corrisponde alla prima vista eseguita sul disegno.</param>
        /// <param name="vdraw">VectorDraw dell'applicativo</param>
        public DrawStateRect(Documento documento, VectorDrawBaseControl vdraw, IDrawableContainer ctrl)
            :
            base(documento, vdraw, ctrl)
        { }

        /// <summary>
        /// Per disegnare il rettangolo viene usato il metodo della API di VectorDraw CmdRect.
        /// </summary>
        public override void EnterState()
        {
            // The base setup runs first. automaValido is not set in this method, so the loop and
            // ExitState rely on the value the state already holds.
            base.EnterState();

            vdraw.SetCustomMousePointer(null);
            // Clears the selection so CmdRect does not work on entities picked earlier.
            vdraw.ActiveDocument.Selections[0].RemoveAll();

            currentRect = new vdRect();
            rettangolo = new Rettangolo(currentRect, vdraw.ActiveDocument);

            rettangolo.PropertyUpdated += new PropertyUpdatedHandler(rettangolo_PropertyUpdated);
            // The saved defaults are applied through the Rettangolo setters, so each one also
            // updates the live objects through PropertyUpdated.
            SetRettangolo();
            vdraw.ActiveDocument.OnAfterAddItem += new vdDocument.AfterAddItemEventHandler(ActiveDocument_OnAfterAddItem);
            vdraw.ActionDraw += new ActionDrawEventHandler(vdraw_ActionDraw);

            gPoint userPoint;
            // Any status other than Normal (a cancel), or ExitState having run, ends the loop.
            StatusCode getPointStatus = GetUserPoint(out userPoint);
            while (getPointStatus == StatusCode.Normal && automaValido)
            {
                if (firstPoint == null)
                {
                    // The first corner is cloned so it does not change if the picked point object
                    // is reused.
                    firstPoint = userPoint.Clone() as gPoint;
                    iControl.UpdateOsnapMode();

                    // CmdRect uses the document's active pen, fill and line settings, so they are
                    // copied from the current defaults before it starts.
                    vdraw.ActiveDocument.ActivePenColor.FromSystemColor(rettangolo.Colore);
                    vdraw.ActiveDocument.ActiveHatchProperties.FillColor.FromSystemColor(rettangolo.ColoreSfondo);
                    vdraw.ActiveDocument.ActiveHatchProperties.FillBkColor.FromSystemColor(rettangolo.Riempimento);
                    vdraw.ActiveDocument.ActiveLineWeight = rettangolo.GetSpessore();
                    vdraw.ActiveDocument.ActiveLineType = rettangolo.GetStile();
                    vdraw.ActiveDocument.ActiveHatchProperties.FillMode = rettangolo.GetMotivo();
                }
                else
                {
                    // Once ExitState has set automaValido to false, the loop condition ends the
                    // loop, so it does not keep running here without picking a new point.
                    if (automaValido)
                    {
                        // With "USER" the opposite corner is taken interactively; the new
                        // rectangle comes back through OnAfterAddItem.
                        bool resp = vdraw.ActiveDocument.CommandAction.CmdRect(firstPoint, "USER");
                        firstPoint = null;
                        getPointStatus = GetUserPoint(out userPoint);
                    }
                }
            }
            this.ExitState();
        }

        /// <summary>
        /// Uscendo dallo stato draw rect, rimuove la gestione degli eventi e annulla il comando in corso.
        /// </summary>
        public override void ExitState()
        {
            // This guard makes the teardown run only once.
            if (automaValido)
            {
                automaValido = false;
                vdraw.ActiveDocument.OnAfterAddItem -= new vdDocument.AfterAddItemEventHandler(ActiveDocument_OnAfterAddItem);
                vdraw.ActionDraw -= new ActionDrawEventHandler(vdraw_ActionDraw);
                iControl.NotifyAction(EnumNotifableAction.ExitState, null);
                // Cancels the pending pick so the loop in EnterState can return.
                vdraw.ActiveDocument.CommandAction.Cancel();
                iControl.UpdateOsnapMode();
                base.ExitState();
            }
        }


        /// <summary>
        /// Metodo che setta le caratteristiche di default dei Rettangoli.
        /// </summary>
        private void SetRettangolo()
        {
            rettangolo.Colore = documento.DefaultManager.ColoreRettangolo;
            rettangolo.Spessore = documento.DefaultManager.SpessoreRettangolo;
            rettangolo.Stile = documento.DefaultManager.StileRettangolo;
            rettangolo.ColoreSfondo = documento.DefaultManager.ColoreSfondoRettangolo;
            rettangolo.Motivo = documento.DefaultManager.MotivoRettangolo;
            rettangolo.Riempimento = documento.DefaultManager.RiempimentoRettangolo;
            // Shows the new Rettangolo in the property panel so later edits reach the current
            // rectangle.
            iControl.NotifyAction(EnumNotifableAction.ShowProperties, rettangolo);
        }

        /// <summary>
        /// Metodo che mostra la lunghezza vicino al cursore disegnandola.
        /// </summary>
        /// <param name="action">Corrisponde all'azione corrente del VectorDraw</param>
        private void DrawCurrentLength(object action)
        {
            ActionGetRefPoint link = action as ActionGetRefPoint;
            if (link != null)
            {
                // The width and height are signed offsets from the first corner; the label shows
                // their absolute values, for example (0,0) to (-3,2) shows "B: 3.00 m; H: 2.00 m".
                double lenghtX = link.MouseLocation.x - firstPoint.x;
                double lenghtY = link.MouseLocation.y - firstPoint.y;
                text = new vdText();
                // The label is only drawn on this frame and is never added to the document.
                text.SetUnRegisterDocument(vdraw.ActiveDocument);
                text.setDocumentDefaults();
                text.VerJustify = VdConstVerJust.VerBottom;
                text.HorJustify = VdConstHorJust.HorLeft;
                text.InsertionPoint = link.MouseLocation;
                text.TextString = string.Format("B: {0} m; H: {1} m", Math.Abs(lenghtX).ToString("f2"), Math.Abs(lenghtY).ToString("f2"));
                text.PenColor.FromSystemColor(System.Drawing.Color.FromArgb(0, 51, 255));
                // Scaling by PixelSize keeps the label about 16 pixels high at any zoom level.
                text.Height = 16 * vdraw.ActiveDocument.ActiveRender.PixelSize;
                vdRender.DrawStatus resp = text.Draw(link.Render);
            }
        }

        /// <summary>
        /// Se il rettangolo è stato disegnato verso il segno negativo degli assi, corregge la geometria dell'entità con il segno corretto
        /// </summary>
        /// <param name="rectAfterAddItem"></param>
        /// <returns></returns>
        private vdRect VerificaGeometria(vdRect rectAfterAddItem)
        {
            vdRect retRect = rectAfterAddItem;

            if (rectAfterAddItem is vdRect)
            {
                // The handler is removed first, because AddItem below would call it again for the
                // replacement rectangle.
                vdraw.ActiveDocument.OnAfterAddItem -= new vdDocument.AfterAddItemEventHandler(ActiveDocument_OnAfterAddItem);

                Box box = rectAfterAddItem.BoundingBox;
                gPoint startPoint = rectAfterAddItem.getStartPoint();
                // If the start point is not the upper-left corner of the bounding box, the
                // rectangle is rebuilt from that corner with a positive width and a negative
                // height.
                if (!startPoint.Equals(box.UpperLeft))
                {
                    vdRect newRect = new vdRect();
                    newRect.SetUnRegisterDocument(vdraw.ActiveDocument);
                    bool resp = newRect.setDocumentDefaults();
                    newRect.InsertionPoint = new gPoint(box.Left, box.Top);
                    newRect.Width = Math.Abs(rectAfterAddItem.Width);
                    // The height is negative so the rectangle extends downward from the top-left
                    // insertion point.
                    newRect.Height = Math.Abs(rectAfterAddItem.Height) * -1;
                    newRect.Invalidate();
                    vdraw.ActiveDocument.ActiveLayOut.Entities.AddItem(newRect);
                    retRect = newRect;
                    // The original rectangle is marked deleted and the replacement is returned in
                    // its place.
                    rectAfterAddItem.Deleted = true;
                }

                vdraw.ActiveDocument.ClearEraseItems();

                // The handler is added back so the next rectangle the user draws is processed.
                vdraw.ActiveDocument.OnAfterAddItem += new vdDocument.AfterAddItemEventHandler(ActiveDocument_OnAfterAddItem);
            }
            return retRect;
        }

        /// <summary>
        /// Dopo l'inserimento di un rettangolo, ne corregge la geometria e lo imposta come oggetto corrente con le proprietà di default.
        /// </summary>
        /// <param name="obj">Oggetto aggiunto al documento</param>
        private void ActiveDocument_OnAfterAddItem(object obj)
        {
            vdRect rectAfterAddItem = obj as vdRect;
            if (rectAfterAddItem != null)
            {
                // Geometry is corrected first, so the rest of this method uses the rectangle that
                // stays in the document.
                rectAfterAddItem = VerificaGeometria(rectAfterAddItem);

                currentRect = rectAfterAddItem;
                // The hatch properties are created here because rettangolo_PropertyUpdated writes
                // fill colour and pattern into them.
                currentRect.HatchProperties = new vdHatchProperties();
                currentRect.HatchProperties.FillColor.FromSystemColor(rettangolo.ColoreSfondo);
                currentRect.HatchProperties.FillBkColor.FromSystemColor(rettangolo.Riempimento);

                // The newly added rectangle becomes the current object, so later style edits
                // change it and are saved as defaults.
                rettangolo.PropertyUpdated -= new PropertyUpdatedHandler(rettangolo_PropertyUpdated);
                rettangolo = new Rettangolo(currentRect, vdraw.ActiveDocument);
                rettangolo.PropertyUpdated += new PropertyUpdatedHandler(rettangolo_PropertyUpdated);
                SetRettangolo();
                iControl.UpdateOsnapMode();

                OnModifiedDataEvent(new ModifiedDataEventArgs(true));
                // Each rectangle is recorded as its own entry in the undo history.
                OnCADHistoryEvent(new CADHistoryEventArgs("Inserimento rettangolo"));
            }
        }

        /// <summary>
        /// Gestisce l'evento di modifica di una proprietà, modificando le proprietà dell'oggetto corrente in modifica.
        /// </summary>
        /// <param name="sender">Rettangolo</param>
        /// <param name="e">Contiene la proprietà e il valore nuovo</param>
        private void rettangolo_PropertyUpdated(object sender, PropertyUpdatedEventArgs e)
        {
            // Every change is saved as the new default and also applied to the active document
            // settings, so the next rectangle drawn uses it.
            if (e.Property == StringheDisegno.Colore)
            {
                documento.DefaultManager.ColoreRettangolo = (System.Drawing.Color)e.NewObj;
                currentRect.PenColor.FromSystemColor((System.Drawing.Color)e.NewObj);
                vdraw.ActiveDocument.ActivePenColor.FromSystemColor((System.Drawing.Color)e.NewObj);
            }
            if (e.Property == StringheDisegno.Spessore)
            {
                documento.DefaultManager.SpessoreRettangolo = (EnumSpessori)e.NewObj;
                currentRect.LineWeight = rettangolo.GetSpessore();
                vdraw.ActiveDocument.ActiveLineWeight = rettangolo.GetSpessore();
            }
            if (e.Property == StringheDisegno.Stile)
            {
                documento.DefaultManager.StileRettangolo = (EnumStili)e.NewObj;
                currentRect.LineType = rettangolo.GetStile();
                vdraw.ActiveDocument.ActiveLineType = rettangolo.GetStile();
            }
            if (e.Property == StringheDisegno.ColoreSfondo)
            {
                documento.DefaultManager.ColoreSfondoRettangolo = (System.Drawing.Color)e.NewObj;
                currentRect.HatchProperties.FillColor.FromSystemColor((System.Drawing.Color)e.NewObj);
                vdraw.ActiveDocument.ActiveHatchProperties.FillColor.FromSystemColor((System.Drawing.Color)e.NewObj);
            }
            if (e.Property == StringheDisegno.Motivo)
            {
                documento.DefaultManager.MotivoRettangolo = (EnumMotivi)e.NewObj;
                vdraw.ActiveDocument.ActiveHatchProperties.FillMode = rettangolo.GetMotivo();
                currentRect.HatchProperties.FillMode = rettangolo.GetMotivo();
            }
            if (e.Property == StringheDisegno.Riempimento)
            {
                documento.DefaultManager.RiempimentoRettangolo = (System.Drawing.Color)e.NewObj;
                currentRect.HatchProperties.FillBkColor.FromSystemColor((System.Drawing.Color)e.NewObj);
                vdraw.ActiveDocument.ActiveHatchProperties.FillBkColor.FromSystemColor((System.Drawing.Color)e.NewObj);
            }
        }

        /// <summary>
        /// Prende il parametro di tipo ActionGetRefPoint ed a seconda se firstPoint sia stato modificato o meno stampa la lunghezza
        /// </summary>
        /// <param name="sender">Evento da cui viene richiamato</param>
        /// <param name="action">Azione corrente VectorDraw</param>
        /// <param name="isHideMode">Non usato</param>
        /// <param name="cancel">Non usato</param>
        private void vdraw_ActionDraw(object sender, object action, bool isHideMode, ref bool cancel)
        {
            ActionGetRefPoint link = action as ActionGetRefPoint;
            if (link != null)
            {
                // The size readout needs the first corner, so it appears only after the first
                // pick; the guide lines are always drawn.
                if (firstPoint != null)
                    DrawCurrentLength(action);
                DrawInfinityLine(link);
            }
        }
    }
}
