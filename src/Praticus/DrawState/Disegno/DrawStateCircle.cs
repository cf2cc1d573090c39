using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.Disegno;
using Praticus.Disegno.PersonalizzazioniDisegno;
using Praticus.Event;
using Praticus.UserControls;
using System.Windows.Forms;

using VectorDraw.Actions;
using VectorDraw.Geometry;

using VectorDraw.Professional.Constants;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;

namespace Praticus.DrawState.Disegno
{
    /// <summary>
    /// Contenitore di informazioni per lo stato draw circle.
    /// </summary>
    public class DrawStateCircle : BaseDrawStatePraticus
    {
        /// <summary>
        /// Oggetto Circle corrente.
        /// </summary>
        private vdCircle currentCircle = null;

        /// <summary>
        /// Oggetto Cerchio che mantiene le proprietà del cerchio corrente.
        /// </summary>
        private Cerchio cerchio = null;

        /// <summary>
        /// Oggetto gPoint che corrisponde al centro del circle corrente.
        /// </summary>
        private gPoint firstPoint = null;

        /// <summary>
        /// Creates an idle state: nothing is drawn and no handler is attached until EnterState
        /// runs.
        /// </summary>
        public DrawStateCircle(Documento documento, VectorDrawBaseControl vdraw, IDrawableContainer iControl)
            :
            base(documento, vdraw, iControl)
        { }

        /// <summary>
        /// Entrando nello stato draw circle, inserisce un cerchio tramite un'apposita funzione di vectordraw.
        /// </summary>
        public override void EnterState()
        {
            // Runs the base setup before automaValido is set, because ExitState only tears down
            // when that flag is true.
            base.EnterState();
            automaValido = true;
            // Clears the current selection so the circle command does not act on entities picked
            // earlier.
            vdraw.ActiveDocument.Selections[0].RemoveAll();

            vdraw.SetCustomMousePointer(null);

            currentCircle = new vdCircle();
            // The hatch properties are created up front because cerchio_PropertyUpdated writes
            // fill colour and pattern into them.
            currentCircle.HatchProperties = new vdHatchProperties();
            cerchio = new Cerchio(currentCircle, vdraw.ActiveDocument);
            // The handler is attached before SetProperties, so loading the defaults also pushes
            // them onto the circle and the document.
            cerchio.PropertyUpdated += new PropertyUpdatedHandler(cerchio_PropertyUpdated);
            SetProperties();
            iControl.NotifyAction(EnumNotifableAction.ShowProperties, cerchio);
            iControl.UpdateOsnapMode();

            // Each finished circle reaches the document through OnAfterAddItem; that handler
            // rearms the tool for the next shape.
            vdraw.ActiveDocument.OnAfterAddItem += new vdDocument.AfterAddItemEventHandler(ActiveDocument_OnAfterAddItem);
            vdraw.ActionDraw += new ActionDrawEventHandler(vdraw_ActionDraw);

            gPoint userPoint;
            // Blocks until the user picks a point; any status other than Normal (for example a
            // cancel), or ExitState having run, ends the loop and leaves the state.
            StatusCode getPointStatus = vdraw.ActiveDocument.ActionUtility.getUserPoint(out userPoint);
            while (getPointStatus == StatusCode.Normal && automaValido)
            {
                // The first pick is only stored as the centre; the circle itself is built on the
                // next pass by CmdCircle.
                if (firstPoint == null)
                {
                    // A clone keeps the centre fixed even if the picked point object is reused
                    // later.
                    firstPoint = userPoint.Clone() as gPoint;
                    iControl.UpdateOsnapMode();
                    // The document's active pen, weight and line type are what CmdCircle uses, so
                    // they are copied from the current defaults before the command starts.
                    vdraw.ActiveDocument.ActivePenColor.FromSystemColor(cerchio.Colore);
                    vdraw.ActiveDocument.ActiveLineWeight = cerchio.GetSpessore();
                    vdraw.ActiveDocument.ActiveLineType = cerchio.GetStile();
                }
                else
                {
                    // Once ExitState has set automaValido to false, the loop condition ends the
                    // loop, so it does not spin here without asking for a new point.
                    if (automaValido)
                    {
                        // With "USER" the radius is taken interactively from the centre; the new
                        // circle comes back through OnAfterAddItem.
                        bool resp = vdraw.ActiveDocument.CommandAction.CmdCircle(firstPoint, "USER");
                        iControl.UpdateOsnapMode();
                        // Resetting the centre lets the next pick start a new circle, so the tool
                        // keeps going until the user cancels.
                        firstPoint = null;
                        getPointStatus = GetUserPoint(out userPoint);
                        OnModifiedDataEvent(new ModifiedDataEventArgs(true));
                    }
                }
            }
            // Reached on cancel; ExitState is guarded by automaValido, so a second call does
            // nothing.
            this.ExitState();
        }

        /// <summary>
        /// Imposta le proprietà di default del cerchio.
        /// </summary>
        private void SetProperties()
        {
            // The saved defaults are applied through the Cerchio setters, so each one also raises
            // PropertyUpdated and writes the value back.
            cerchio.Colore = documento.DefaultManager.ColoreCerchio;
            cerchio.Spessore = documento.DefaultManager.SpessoreCerchio;
            cerchio.Stile = documento.DefaultManager.StileCerchio;

            cerchio.ColoreSfondo = documento.DefaultManager.ColoreSfondoCerchio;
            cerchio.Motivo = documento.DefaultManager.MotivoCerchio;
            cerchio.Riempimento = documento.DefaultManager.RiempimentoCerchio;
        }

        /// <summary>
        /// Uscendo dallo stato draw circle, annulla il comando in corso e rimuove la gestione degli eventi.
        /// </summary>        
        public override void ExitState()
        {

            // This guard makes ExitState run only once, even when both the loop and an outside
            // caller trigger it.
            if (automaValido)
            {
                automaValido = false;
                // Cancels any pick still pending so getUserPoint in EnterState returns and the
                // loop can finish.
                vdraw.ActiveDocument.CommandAction.Cancel();
                iControl.UpdateOsnapMode();
                vdraw.ActiveDocument.OnAfterAddItem -= new vdDocument.AfterAddItemEventHandler(ActiveDocument_OnAfterAddItem);
                vdraw.ActionDraw -= new ActionDrawEventHandler(vdraw_ActionDraw);
                // The same handlers added in EnterState are removed here; otherwise the next state
                // would still react to added items and redraws.
                cerchio.PropertyUpdated -= new PropertyUpdatedHandler(cerchio_PropertyUpdated);
                iControl.NotifyAction(EnumNotifableAction.ExitState, null);
                base.ExitState();
            }
        }

        /// <summary>
        /// Disegna a fianco del mouse la lunghezza riguardo il punto preso in precedenza con il primo mouse down.
        /// </summary>
        /// <param name="action"></param>
        private void DrawCurrentLength(object action)
        {
            ActionGetRefPoint link = action as ActionGetRefPoint;
            if (link != null)
            {
                // Gives the radius as the plain 2D distance from the centre, for example a centre
                // at (0,0) and the mouse at (3,4) show "5.00 m".
                double distance = link.MouseLocation.Distance2D(firstPoint);
                vdText newText = new vdText();
                // The label is only drawn on this frame and is never added to the document, so it
                // does not appear in the drawing or in the undo history.
                newText.SetUnRegisterDocument(vdraw.ActiveDocument);
                bool resp = newText.setDocumentDefaults();
                newText.VerJustify = VdConstVerJust.VerBottom;
                newText.HorJustify = VdConstHorJust.HorLeft;
                newText.InsertionPoint = link.MouseLocation;
                newText.TextString = string.Format("{0} m", distance.ToString("f2"));
                newText.PenColor.FromSystemColor(System.Drawing.Color.FromArgb(153, 0, 0));
                // Scaling by PixelSize keeps the label about 16 pixels high at any zoom level.
                newText.Height = 16 * vdraw.ActiveDocument.ActiveRender.PixelSize;
                newText.Draw(link.Render);
            }
        }

        /// <summary>
        /// Dopo l'inserimento di un cerchio, prepara un nuovo cerchio con le proprietà di default.
        /// </summary>
        /// <param name="obj">Oggetto aggiunto al documento</param>
        private void ActiveDocument_OnAfterAddItem(object obj)
        {
            // Other entity types added while this state is active are ignored.
            vdCircle objToDimension = obj as vdCircle;
            if (objToDimension != null)
            {
                // Each new circle gets a fresh Cerchio, so later style edits reach the next shape
                // and not the one just placed.
                currentCircle = new vdCircle();
                currentCircle.HatchProperties = new vdHatchProperties();
                // Copies the hatch properties onto themselves, so the new circle keeps the blank
                // hatch settings created on the line above.
                currentCircle.HatchProperties.CopyFrom(currentCircle.HatchProperties);
                cerchio.PropertyUpdated -= new PropertyUpdatedHandler(cerchio_PropertyUpdated);
                cerchio = new Cerchio(currentCircle, vdraw.ActiveDocument);
                cerchio.PropertyUpdated += new PropertyUpdatedHandler(cerchio_PropertyUpdated);
                SetProperties();
                iControl.NotifyAction(EnumNotifableAction.ShowProperties, cerchio);
                iControl.UpdateOsnapMode();

                OnModifiedDataEvent(new ModifiedDataEventArgs(true));
                // Each circle is recorded as its own entry in the undo history.
                OnCADHistoryEvent(new CADHistoryEventArgs("Inserimento cerchio"));
            }
        }

        /// <summary>
        /// Gestisce l'evento di modifica di una proprietà, modificando le proprietà dell'oggetto corrente in modifica.
        /// </summary>
        /// <param name="sender">Cerchio</param>
        /// <param name="e">Contiene la proprietà e il valore nuovo</param>
        private void cerchio_PropertyUpdated(object sender, PropertyUpdatedEventArgs e)
        {
            if (e.Property == StringheDisegno.Colore)
            {
                // Every change is saved as the new default and also applied to the active document
                // settings, so the next circle drawn uses it.
                documento.DefaultManager.ColoreCerchio = (System.Drawing.Color)e.NewObj;
                currentCircle.PenColor.FromSystemColor((System.Drawing.Color)e.NewObj);
                vdraw.ActiveDocument.ActivePenColor.FromSystemColor((System.Drawing.Color)e.NewObj);
            }
            if (e.Property == StringheDisegno.Spessore)
            {
                documento.DefaultManager.SpessoreCerchio = (EnumSpessori)e.NewObj;
                currentCircle.LineWeight = cerchio.GetSpessore();
                vdraw.ActiveDocument.ActiveLineWeight = cerchio.GetSpessore();
            }
            if (e.Property == StringheDisegno.Stile)
            {
                documento.DefaultManager.StileCerchio = (EnumStili)e.NewObj;
                currentCircle.LineType = cerchio.GetStile();
                vdraw.ActiveDocument.ActiveLineType = cerchio.GetStile();
            }

            if (e.Property == StringheDisegno.ColoreSfondo)
            {
                documento.DefaultManager.ColoreSfondoCerchio = (System.Drawing.Color)e.NewObj;
                currentCircle.HatchProperties.FillColor.FromSystemColor((System.Drawing.Color)e.NewObj);
                vdraw.ActiveDocument.ActiveHatchProperties.FillColor.FromSystemColor((System.Drawing.Color)e.NewObj);
            }
            if (e.Property == StringheDisegno.Motivo)
            {
                documento.DefaultManager.MotivoCerchio = (EnumMotivi)e.NewObj;
                vdraw.ActiveDocument.ActiveHatchProperties.FillMode = cerchio.GetMotivo();
                currentCircle.HatchProperties.FillMode = cerchio.GetMotivo();
            }
            if (e.Property == StringheDisegno.Riempimento)
            {
                documento.DefaultManager.RiempimentoCerchio = (System.Drawing.Color)e.NewObj;
                currentCircle.HatchProperties.FillBkColor.FromSystemColor((System.Drawing.Color)e.NewObj);
                vdraw.ActiveDocument.ActiveHatchProperties.FillBkColor.FromSystemColor((System.Drawing.Color)e.NewObj);
            }

            // Invalidate and then Update let the preview show the new style.
            currentCircle.Invalidate();
            currentCircle.Update();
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
                // The length readout needs a centre, so it appears only after the first pick; the
                // guide lines are always drawn.
                if (firstPoint != null)
                    DrawCurrentLength(action);
                DrawInfinityLine(link);
            }
        }
    }
}
