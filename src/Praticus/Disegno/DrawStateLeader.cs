/*
 * Interactive drawing state that places leader annotations, each with its own multiline text, in a
 * VectorDraw control. EnterState builds a Leader property wrapper from the document's defaults,
 * shows it in the property panel, and hooks the control's draw and add-item events. It then loops
 * on point input: a first pick stores the start point and applies the leader's pen settings to the
 * document, and the next pass runs the control's leader command. While points are being picked,
 * the distance from the start point is drawn beside the cursor. Each leader the control adds gets
 * the chosen arrow size and a text placed at its last vertex. Property edits are written back to
 * the document's DefaultManager, so the next leader starts from the last values used. ExitState
 * undoes the setup only once, guarded by automaValido.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Render;
using Praticus.DrawState.Disegno;
using Praticus.Common;
using Praticus.Disegno.PersonalizzazioniDisegno;
using Praticus.Common.Enums;
using Praticus.Event;

namespace Praticus.Disegno
{
    public class DrawStateLeader : BaseDrawStatePraticus
    {
        protected static int SM_SWAPBUTTON;

        protected static int MOUSEEVENTF_LEFTDOWN;
        protected static int MOUSEEVENTF_LEFTUP;
        protected static int MOUSEEVENTF_RIGHTDOWN;
        protected static int MOUSEEVENTF_RIGHTUP;

        [DllImport("user32.dll", ExactSpelling = true, CharSet = CharSet.Auto)]
        public static extern int GetSystemMetrics(int nIndex);

        [DllImport("user32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        protected static extern void mouse_event(uint dwFlags, int dx, int dy, uint cButtons, UIntPtr dwExtraInfo);

        /// <summary>
        /// Leader object owned by the property wrapper, which receives property edits. The leaders
        /// the command actually adds are separate objects that arrive in vdraw_AfterAddItem.
        /// </summary>
        private vdLeader currentLeader = null;
        private Leader leader = null;
        /// <summary>
        /// Null while waiting for a start point. It is set on the first pick and cleared after each
        /// leader command, and vdraw_ActionDraw uses it to decide whether to show the length.
        /// </summary>
        private gPoint firstPoint = null;

        public DrawStateLeader(Documento documento, VectorDrawBaseControl vdraw, Praticus.UserControls.IDrawableContainer icontrol)
            : base(documento, vdraw, icontrol)
        {

        }

        public override void EnterState()
        {
            base.EnterState();
            vdraw.ActiveDocument.Selections[0].RemoveAll();
            automaValido = true;
            currentLeader = new vdLeader();
            leader = new Leader(currentLeader, vdraw.ActiveDocument);
            leader.PropertyUpdated += leader_PropertyUpdated;
            leader.Colore = documento.DefaultManager.ColoreArco;
            leader.Spessore = documento.DefaultManager.SpessoreArco;
            leader.Stile = documento.DefaultManager.StileArco;
            leader.Testo = documento.DefaultManager.TestoLeader;
            leader.DimensioneFreccia = documento.DefaultManager.DimensioneFrecciaLeader;
            iControl.NotifyAction(EnumNotifableAction.ShowProperties, leader);
            // Removing the handler first keeps it from being attached twice if the state is
            // entered again.
            vdraw.ActionDraw -= vdraw_ActionDraw;
            vdraw.ActionDraw += vdraw_ActionDraw;
            vdraw.AfterAddItem += vdraw_AfterAddItem;
            vdraw.SetCustomMousePointer(null);
            gPoint p;
            StatusCode c = GetUserPoint(out p);
            // The loop lasts while the user keeps supplying points; cancelling, any other status
            // or ExitState having run ends the state.
            while (c == StatusCode.Success && automaValido)
            {
                // Primo Punto
                if (this.firstPoint == null)
                {
                    // Cloned so later changes to p do not move the stored start point.
                    firstPoint = p.Clone() as gPoint;
                    iControl.UpdateOsnapMode();
                    // Setting the document's active pen, weight and line type here makes the
                    // entity created by the leader command take the wrapper's settings.
                    vdraw.ActiveDocument.ActivePenColor.FromSystemColor(leader.Colore);
                    vdraw.ActiveDocument.ActiveLineWeight = leader.GetSpessore();
                    vdraw.ActiveDocument.ActiveLineType = leader.GetStile();
                    // Sends a synthesized mouse event through user32 with fixed flags and no
                    // movement.
                    mouse_event(6, 0, 0, 0, System.UIntPtr.Zero);
                }
                // Altri punti
                else
                {
                    if (automaValido)
                    {
                        // Command Leader
                        vdraw.ActiveDocument.CommandAction.CmdLeader(null, null);
                        iControl.UpdateOsnapMode();
                        // Reset so the next GetUserPoint starts a new leader, and the length
                        // preview stops until another start point is picked.
                        firstPoint = null;
                        c = GetUserPoint(out p);
                        OnModifiedDataEvent(new ModifiedDataEventArgs(true));
                    }
                }
            }
            //End Drawing

            ExitState();
        }

        public override void ExitState()
        {
            // The flag makes the teardown run only once, whether ExitState is called from the end
            // of the loop or from elsewhere.
            if (automaValido)
            {
                automaValido = false;
                vdraw.ActiveDocument.CommandAction.Cancel();
                iControl.UpdateOsnapMode();
                leader.PropertyUpdated -= leader_PropertyUpdated;
                vdraw.ActionDraw -= vdraw_ActionDraw;
                vdraw.AfterAddItem -= vdraw_AfterAddItem;
                iControl.NotifyAction(EnumNotifableAction.ExitState, null);
                base.ExitState();
            }
        }

        /// <summary>
        /// Shows the 2D distance from the start point to the cursor, with two decimals and an " m"
        /// suffix; for example, 3.456 becomes "3.46 m". The text is drawn straight into the
        /// action's render and not added to the document. Its height of 16 times the pixel size
        /// keeps it about 16 pixels tall at any zoom.
        /// </summary>
        private void DrawCurrentLength(object action)
        {
            ActionGetRefPoint act = action as ActionGetRefPoint;
            if (act != null)
            {
                double dist = act.MouseLocation.Distance2D(this.firstPoint);
                vdText vDText = new vdText();
                bool bRegisterNewEnt = vDText.SetUnRegisterDocument(vdraw.ActiveDocument);
                bool bDefDocPropIfNoOwnner = vDText.setDocumentDefaults();
                vDText.VerJustify = VdConstVerJust.VdTextVBottom;
                vDText.HorJustify = VdConstHorJust.VdTextHRight;
                vDText.InsertionPoint = act.MouseLocation;
                vDText.TextString = string.Format("{0} m", dist.ToString("f2"));
                vDText.PenColor.FromSystemColor(Color.DarkBlue);
                vDText.Height = 16 * vdraw.ActiveDocument.ActiveRender.PixelSize;
                vdRender.DrawStatus status = vDText.Draw(act.Render);
            }
        }

        /// <summary>
        /// Every added item raises the history event, but only leaders get the arrow size and a
        /// text. The text is placed at the leader's last vertex with height 1, added to the active
        /// layout, and linked to the leader before the leader is updated and redrawn.
        /// </summary>
        private void vdraw_AfterAddItem(object obj)
        {
            if (obj is vdLeader)
            {
                vdLeader leader = obj as vdLeader;
                leader.ArrowSize = this.leader.DimensioneFreccia;
                vdMText vDMText = new vdMText();
                bool bRegisterNewEnt = vDMText.SetUnRegisterDocument(vdraw.ActiveDocument);
                bool bDefDocPropIfNoOwnner = vDMText.setDocumentDefaults();
                vDMText.VerJustify = VdConstVerJust.VdTextVBottom;
                vDMText.HorJustify = VdConstHorJust.VdTextHRight;
                vDMText.InsertionPoint = new gPoint(((gPoint)leader.VertexList[leader.VertexList.Count - 1]).x, ((gPoint)leader.VertexList[leader.VertexList.Count - 1]).y);
                vDMText.TextString = this.leader.Testo;
                vDMText.Height = 1;
                vDMText.Update();
                vdraw.ActiveDocument.ActiveLayOut.Entities.AddItem(vDMText);
                leader.LeaderMText = vDMText;
                leader.Update();
                leader.Invalidate();
                // Sends another synthesized mouse event with fixed flags once the text is
                // attached.
                mouse_event(0x18, 0, 0, 0, System.UIntPtr.Zero);
            }
            OnCADHistoryEvent(new CADHistoryEventArgs("Inserimento arco"));
        }

        /// <summary>
        /// Each branch saves the new value in DefaultManager and applies it to currentLeader.
        /// Colour, weight and line type also update the document's active values, which new
        /// entities pick up. A text change replaces currentLeader's text with a new vdMText.
        /// </summary>
        private void leader_PropertyUpdated(object sender, PropertyUpdatedEventArgs e)
        {
            if (e.Property == StringheDisegno.Colore)
            {
                documento.DefaultManager.ColoreArco = (Color)e.NewObj;
                currentLeader.PenColor.FromSystemColor((Color)e.NewObj);
                vdraw.ActiveDocument.ActivePenColor.FromSystemColor((Color)e.NewObj);
            }
            else if (e.Property == StringheDisegno.Spessore)
            {
                documento.DefaultManager.SpessoreArco = (EnumSpessori)e.NewObj;
                currentLeader.LineWeight = leader.GetSpessore();
                vdraw.ActiveDocument.ActiveLineWeight = leader.GetSpessore();
            }
            else if (e.Property == StringheDisegno.Stile)
            {
                documento.DefaultManager.StileArco = (EnumStili)e.NewObj;
                currentLeader.LineType = leader.GetStile();
                vdraw.ActiveDocument.ActiveLineType = leader.GetStile();
            }
            else if (e.Property == StringheDisegno.Testo)
            {
                vdMText vDMText = new vdMText();
                vDMText.TextString = leader.Testo;
                currentLeader.LeaderMText = vDMText;
                documento.DefaultManager.TestoLeader = leader.Testo;
            }
            else if (e.Property == StringheDisegno.DimensioneFreccia)
            {
                documento.DefaultManager.DimensioneFrecciaLeader = (double)e.NewObj;
                currentLeader.ArrowSize = documento.DefaultManager.DimensioneFrecciaLeader;
            }
        }

        /// <summary>
        /// Runs during point picking: the length label appears only after a start point exists,
        /// while the base class's infinity line is drawn on every pass.
        /// </summary>
        private void vdraw_ActionDraw(object sender, object action, bool isHideMode, ref bool cancel)
        {
            ActionGetRefPoint act = action as ActionGetRefPoint;
            if (act != null)
            {
                if (firstPoint != null)
                    DrawCurrentLength(action);
                DrawInfinityLine(act);
            }
        }
    }
}
