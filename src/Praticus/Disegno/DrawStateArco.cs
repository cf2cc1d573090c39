/*
 * Lets the user draw arcs on the VectorDraw control, one after another, until point input stops.
 * EnterState builds a vdArc with its Arco wrapper and shows the wrapper in the properties panel.
 * It hooks the control's draw and add-item events, then loops on GetUserPoint: the first point is
 * stored in firstPoint, and the next pass hands it to CmdArc. While a point is awaited, ActionDraw
 * paints a guide line and, once firstPoint is set, the current angle. ExitState undoes the hooks
 * and cancels any pending command; the automaValido flag makes it run only once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using VectorDraw.Actions;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Geometry;

using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.Disegno.PersonalizzazioniDisegno;
using Praticus.UserControls;
using Praticus.DrawState.Disegno;
using Praticus.Event;

namespace Praticus.Disegno
{
    public class DrawStateArco : BaseDrawStatePraticus
    {
        #region Variables

        /// <summary>
        /// Arc shown in the properties panel; property edits are mirrored onto it.
        /// </summary>
        private vdArc currentArc = null;
        private Arco arco = null;
        /// <summary>
        /// Start point of the arc being placed; null means the next point begins a new arc.
        /// </summary>
        private gPoint firstPoint = null;

        #endregion

        #region Constructor
        public DrawStateArco(Documento documento, VectorDrawBaseControl vdraw, IDrawableContainer icontrol)
            : base(documento, vdraw, icontrol)
        {

        }
        #endregion

        #region Eventhandler

        /// <summary>
        /// Draws the angle from firstPoint to the cursor, in degrees, as temporary text at the
        /// mouse position. For example, a value of π/2 from GetAngle becomes "90.00°". The text is
        /// never added to the document and only draws on the action's render. Its height is 16
        /// pixels converted with PixelSize, so it keeps the same size on screen at any zoom.
        /// </summary>
        private void DrawCurrentLength(object action)
        {

            if (action is ActionGetRefPoint act)
            {

                double angolo = Globals.GetAngle(firstPoint, act.MouseLocation);
                angolo = angolo * 180 / Math.PI;
                vdText t = new vdText();
                t.SetUnRegisterDocument(vdraw.ActiveDocument);
                t.setDocumentDefaults();
                t.VerJustify = VectorDraw.Professional.Constants.VdConstVerJust.VdTextVerTop;
                t.HorJustify = VectorDraw.Professional.Constants.VdConstHorJust.VdTextHorLeft;
                t.InsertionPoint = act.MouseLocation;
                t.TextString = string.Format("{0}°", angolo.ToString("f2"));
                t.PenColor.FromSystemColor(Color.DarkBlue);
                t.Height = 16 * vdraw.ActiveDocument.ActiveRender.PixelSize;
                t.Draw(act.Render);
            }
        }

        /// <summary>
        /// Adds a history entry for every item the control adds while this state is hooked.
        /// </summary>
        private void Vdraw_AfterAddItem(object obj)
        {
            OnCADHistoryEvent(new CADHistoryEventArgs("Inserimento arco"));
        }

        /// <summary>
        /// Stores each edited property as the new default, so later arcs start with it. Each is
        /// also applied to the current arc and to the document's active pen, weight or type, which
        /// the loop sets before CmdArc runs.
        /// </summary>
        private void arco_PropertyUpdated(object sender, PropertyUpdatedEventArgs e)
        {

            if (e.Property == StringheDisegno.Colore)
            {
                documento.DefaultManager.ColoreArco = (Color)e.NewObj;
                currentArc.PenColor.FromSystemColor((Color)e.NewObj);
                vdraw.ActiveDocument.ActivePenColor.FromSystemColor((Color)e.NewObj);
            }
            if (e.Property == StringheDisegno.Spessore)
            {
                documento.DefaultManager.SpessoreArco = (EnumSpessori)e.NewObj;
                currentArc.LineWeight = arco.GetSpessore();
                vdraw.ActiveDocument.ActiveLineWeight = arco.GetSpessore();
            }
            if (e.Property == StringheDisegno.Stile)
            {
                documento.DefaultManager.StileArco = (EnumStili)e.NewObj;
                currentArc.LineType = arco.GetStile();
                vdraw.ActiveDocument.ActiveLineType = arco.GetStile();
            }
        }

        /// <summary>
        /// Only reference-point prompts get the overlay; the angle text needs firstPoint, so it is
        /// skipped until a start point exists.
        /// </summary>
        private void vdraw_ActionDraw(object sender, object action, bool isHideMode, ref bool cancel)
        {
            if (action is ActionGetRefPoint act)
            {
                if (firstPoint != null)
                    DrawCurrentLength(action);
                DrawInfinityLine(act);

            }
        }

        #endregion

        #region Metodi Pubblici 
        public override void EnterState()
        {
            base.EnterState();
            vdraw.ActiveDocument.Selections[0].RemoveAll();
            // Must be true before the loop runs; ExitState clears it, and that ends the loop.
            automaValido = true;
            currentArc = new vdArc();
            arco = new Arco(currentArc, vdraw.ActiveDocument);
            // The handler is attached before the defaults are assigned, so any PropertyUpdated
            // raised by those assignments already reaches it.
            arco.PropertyUpdated += arco_PropertyUpdated;
            arco.Colore = documento.DefaultManager.ColoreArco;
            arco.Spessore = documento.DefaultManager.SpessoreArco;
            arco.Stile = documento.DefaultManager.StileArco;
            iControl.NotifyAction(EnumNotifableAction.ShowProperties, arco);

            vdraw.ActionDraw += vdraw_ActionDraw;
            vdraw.AfterAddItem += Vdraw_AfterAddItem;
            vdraw.SetCustomMousePointer(null);
            gPoint macroPoint;
            StatusCode StatusPoint = GetUserPoint(out macroPoint);
            while (StatusPoint == StatusCode.POINTINPUT && automaValido)
            {

                // This branch reads no new point, so the next pass goes straight to CmdArc with
                // the stored start point.
                if (firstPoint == null)
                {
                    firstPoint = macroPoint.Clone() as gPoint;
                    iControl.UpdateOsnapMode();
                    vdraw.ActiveDocument.ActivePenColor.FromSystemColor(arco.Colore);
                    vdraw.ActiveDocument.ActiveLineWeight = arco.GetSpessore();
                    vdraw.ActiveDocument.ActiveLineType = arco.GetStile();
                }
                else
                {
                    if (automaValido)
                    {
                        // CmdArc gets firstPoint as the start and "USER" for its other three
                        // arguments. firstPoint is then reset and a fresh point is requested for
                        // the next arc.
                        bool val = vdraw.ActiveDocument.CommandAction.CmdArc(firstPoint, "USER", "USER", "USER");
                        iControl.UpdateOsnapMode();
                        firstPoint = null;
                        StatusPoint = GetUserPoint(out macroPoint);
                        OnModifiedDataEvent(new ModifiedDataEventArgs(true));
                    }
                }
            }

            ExitState();
        }

        public override void ExitState()
        {
            // Guard so the unhooking and the base exit run once, whether called from the end of
            // EnterState or from outside.
            if (automaValido)
            {
                automaValido = false;
                vdraw.ActiveDocument.CommandAction.Cancel();
                iControl.UpdateOsnapMode();
                arco.PropertyUpdated -= arco_PropertyUpdated;
                vdraw.ActionDraw -= new ActionDrawEventHandler(vdraw_ActionDraw);
                vdraw.AfterAddItem -= Vdraw_AfterAddItem;
                iControl.NotifyAction(EnumNotifableAction.ExitState, null);
                base.ExitState();
            }

        }

        #endregion
    }
}
