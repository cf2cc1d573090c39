/*
 * Makes the drawing control act as a print-layout editor: a click records the figure under the
 * cursor, the library's rectangle-select action is cancelled, and grips are shown only on block
 * inserts without a FORMATO XProperty. When a grip move ends on an insert whose Id property is
 * FORMATO, every insert tagged CARTIGLIO, LEGENDA, LEGENDA_POSE or LEGENDA_SUPERFICI is shifted by
 * the same offset, and so are its attributes. The handlers share state through
 * currentFigureForGrip and originaleInsertionPoint. The click handler sets the figure, ActionStart
 * saves the figure's starting point and pauses click tracking, and ActionEnd uses both values,
 * clears them and resumes tracking.
 */
using Praticus.Stampa;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Serialize;

namespace Praticus.Common.DrawState
{
    public class DrawStateStampa : DrawState
    {
        /// <summary>
        /// Clone of the dragged insert's insertion point, taken when the grip move starts;
        /// ActionEnd subtracts it from the final point to get the offset, and it is null outside a
        /// drag.
        /// </summary>
        private gPoint originaleInsertionPoint = null;

        /// <summary>
        /// Figure under the cursor at the last click, or null if the click hit nothing; the
        /// grip-move handlers act only when this holds a vdInsert.
        /// </summary>
        private vdFigure currentFigureForGrip = null;
        /// <summary>
        /// Supplies Scala, which ActionEnd uses to divide insertion coordinates.
        /// </summary>
        DatiStampa datiStampa = null;

        public DrawStateStampa(VectorDrawBaseControl ctrlVectorDraw, DatiStampa datiStampa) : base(ctrlVectorDraw)
        {
            this.datiStampa = datiStampa;
        }

        public override void Enter()
        {
            base.Enter();

            // The handlers are attached to the document that is active at this moment, so a
            // document made active later does not raise them into this state.
            this.vdraw.ActiveDocument.ActionStart += new vdDocument.ActionStartEventHandler(DrawStateStampa_ActionStart);
            this.vdraw.ActiveDocument.ActionEnd += new vdDocument.ActionEndEventHandler(DrawStateStampa_ActionEnd);
            this.vdraw.MouseClick += new System.Windows.Forms.MouseEventHandler(Vdraw_MouseClick);
            this.vdraw.ActiveDocument.OnGetGripPoints += new vdDocument.GetGripPointsEventHandler(ActiveDocument_OnGetGripPoints);
            // Exit has an empty body, so this call changes nothing and the handlers stay
            // subscribed after Enter returns; each further Enter call adds one more copy of every
            // handler.
            Exit();
        }

        public override void Exit()
        {
        }

        private void Vdraw_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Converts the cursor position to a screen pixel and asks the active layout for the
            // entity within the pick size at that pixel; a click on empty space stores null.
            gPoint gptemp = vdraw.ActiveDocument.CCS_CursorPos();
            System.Drawing.Point pt = this.vdraw.ActiveDocument.World2PixelMatrix.Transform2GDIPoint(gptemp);
            currentFigureForGrip = vdraw.ActiveDocument.ActiveLayOut.GetEntityFromPoint(pt, vdraw.ActiveDocument.ActiveLayOut.Render.GlobalProperties.PickSize, false, vdDocument.LockLayerMethodEnum.DoNothing);
        }

        private void DrawStateStampa_ActionStart(object sender, string actionName, ref bool cancel)
        {
            if (actionName == "BaseAction_ActionGetRectFromPointSelectDCS")
            {
                // Cancelling this action by name stops rectangle selection from starting while
                // this state is active.
                cancel = true;
            }
            // Runs only when the last clicked figure is an insert; a grip drag on any other figure
            // leaves both state fields untouched.
            if (actionName == "BaseAction_CmdMoveGripPoints" && currentFigureForGrip is vdInsert currentInsert)
            {
                if (currentFigureForGrip != null)
                {
                    if (!currentInsert.Deleted)
                    {
                        // Click tracking is paused so that clicks made during the drag cannot
                        // replace currentFigureForGrip before ActionEnd reads it.
                        this.vdraw.MouseClick -= Vdraw_MouseClick;
                        // mi segno il punto prima dello spostamento
                        originaleInsertionPoint = (currentInsert.InsertionPoint?.Clone()) as gPoint;
                    }
                }
            }
        }

        private void DrawStateStampa_ActionEnd(object sender, string actionName)
        {
            if (actionName == "BaseAction_CmdMoveGripPoints" && currentFigureForGrip is vdInsert currentInsert)
            {
                // If the figure was deleted or no starting point was recorded, nothing is moved
                // and the state is only cleared.
                if (this.currentFigureForGrip.Deleted || originaleInsertionPoint == null)
                {
                    currentFigureForGrip = null;
                    originaleInsertionPoint = null;
                    this.vdraw.MouseClick += Vdraw_MouseClick;
                }
                else
                {

                    // An insert without an Id property skips the layout update below, but its
                    // state is still cleared afterwards.
                    vdXProperty currentPropId = (currentFigureForGrip as vdInsert).XProperties.FindName("Id");
                    if (currentPropId != null)
                    {


                        string text = (currentPropId.PropValue).ToString();

                        gPoint puntomodifica = new gPoint(((vdInsert)this.currentFigureForGrip).InsertionPoint.x / datiStampa.Scala, currentInsert.InsertionPoint.y / datiStampa.Scala);

                        vdXProperty prop = this.currentFigureForGrip.XProperties.FindName("GestioneGrip");
                        if (prop != null)
                        {
                            // The refresh happens only for inserts that carry a GestioneGrip
                            // property, and it runs before any other layout figure is moved.
                            vdraw.Refresh();
                        }
                        if (text == "FORMATO")
                        {
                            // Offset of the drag: a move from (100, 50) to (130, 40) gives deltaX
                            // 30 and deltaY -10, and this offset is applied unchanged to each
                            // matching insert below.
                            double deltaX = currentInsert.InsertionPoint.x - originaleInsertionPoint.x;
                            double deltaY = currentInsert.InsertionPoint.y - originaleInsertionPoint.y;
                            // sposto i testi e il cartiglio
                            foreach (vdFigure fig in vdraw.ActiveDocument.ActiveLayOut.Entities)
                            {
                                // Only non-deleted inserts with an Id property are considered; the
                                // dragged insert is tagged FORMATO, so it matches none of the four
                                // tags and is not shifted a second time.
                                vdInsert curfig = fig as vdInsert;
                                if (curfig != null)
                                {
                                    if (!curfig.Deleted)
                                    {
                                        vdXProperty cureltype = curfig.XProperties.FindName("Id");
                                        if (cureltype != null)
                                        {
                                            // This is a direct cast, unlike the ToString used
                                            // above, so an Id value that is not a string throws
                                            // InvalidCastException at this point.
                                            string tag = (string)cureltype.PropValue;
                                            if (tag == "CARTIGLIO")
                                            {
                                                // The block's insertion point and each attribute's
                                                // insertion point are moved separately, so the
                                                // attributes keep their position relative to the
                                                // block.
                                                curfig.InsertionPoint.x += deltaX;
                                                curfig.InsertionPoint.y += deltaY;
                                                foreach (vdAttrib att in curfig.Attributes)
                                                {
                                                    att.InsertionPoint.x += deltaX;
                                                    att.InsertionPoint.y += deltaY;
                                                }
                                                // Invalidate followed by Update makes the moved
                                                // insert recompute before the document redraw at the
                                                // end.
                                                curfig.Invalidate();
                                                curfig.Update();
                                                gPoint gpSize = new gPoint(curfig.InsertionPoint.x / datiStampa.Scala, curfig.InsertionPoint.y / datiStampa.Scala);
                                            }

                                            // Applies the same shift as CARTIGLIO; the four tag
                                            // blocks are identical apart from the tag they
                                            // compare.
                                            if (tag == "LEGENDA")
                                            {
                                                curfig.InsertionPoint.x += deltaX;
                                                curfig.InsertionPoint.y += deltaY;
                                                foreach (vdAttrib att in curfig.Attributes)
                                                {
                                                    att.InsertionPoint.x += deltaX;
                                                    att.InsertionPoint.y += deltaY;
                                                }
                                                curfig.Invalidate();
                                                curfig.Update();
                                            }

                                            if (tag == "LEGENDA_POSE")
                                            {
                                                curfig.InsertionPoint.x += deltaX;
                                                curfig.InsertionPoint.y += deltaY;
                                                foreach (vdAttrib att in curfig.Attributes)
                                                {
                                                    att.InsertionPoint.x += deltaX;
                                                    att.InsertionPoint.y += deltaY;
                                                }
                                                curfig.Invalidate();
                                                curfig.Update();
                                            }

                                            if (tag == "LEGENDA_SUPERFICI")
                                            {
                                                curfig.InsertionPoint.x += deltaX;
                                                curfig.InsertionPoint.y += deltaY;
                                                foreach (vdAttrib att in curfig.Attributes)
                                                {
                                                    att.InsertionPoint.x += deltaX;
                                                    att.InsertionPoint.y += deltaY;
                                                }
                                                curfig.Invalidate();
                                                curfig.Update();
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Runs for every insert with an Id, FORMATO or not, so the whole document
                        // is updated and redrawn after each grip move.
                        vdraw.ActiveDocument.Update();
                        vdraw.ActiveDocument.Redraw(false);
                    }

                    // Clearing both fields and resubscribing the click handler returns to the
                    // pre-drag state, so the next click picks a figure again.
                    currentFigureForGrip = null;
                    originaleInsertionPoint = null;
                    this.vdraw.MouseClick += Vdraw_MouseClick;
                }
            }
        }

        /// <summary>
        /// Decides grips per figure: they are cancelled for anything that is not a vdInsert and for
        /// inserts that have an XProperty named FORMATO, so only other inserts can be dragged by a
        /// grip.
        /// </summary>
        private void ActiveDocument_OnGetGripPoints(object sender, VectorDraw.Geometry.gPoints gripPoints, ref bool cancel)
        {

            if (!(sender is vdInsert) || (sender as vdInsert).XProperties.FindName("FORMATO") != null)
            {
                cancel = true;
            }
        }
    }
}
