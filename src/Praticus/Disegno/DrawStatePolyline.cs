/*
 * Lets the user draw polylines, or fitted splines when tuboFlessibile is set, on the VectorDraw
 * control. EnterState pairs a vdPolyline with a Polilinea wrapper and applies the stored defaults.
 * It hooks mouse, key, draw and property events, then runs two loops. The outer loop takes a
 * starting point. The inner loop adds vertices from getUserRefPointLine until no point is returned
 * or the user clicks near the start. A right-click, Escape, or a click near the start calls
 * AggiungiPoliLinea. It marks the shape open or closed and swaps in a fresh polyline and wrapper,
 * so the next shape starts on a clean object. ExitState unhooks everything once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using VectorDraw.Actions;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdPrimaries;

using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.Disegno.PersonalizzazioniDisegno;
using Praticus.UserControls;
using Praticus.DrawState.Disegno;
using Praticus.Event;

namespace Praticus.Disegno
{
    public class DrawStatePolyline : BaseDrawStatePraticus
    { 
        #region Variables
        #region Protected

        protected static int delta;
        #endregion
        #region Private

        /// <summary>
        /// Polyline being built; AggiungiPoliLinea replaces it after each finished shape.
        /// </summary>
        private vdPolyline currentPolyline = null;
        /// <summary>
        /// First vertex of the current shape; null means the next point starts a new shape. It is
        /// also the target of the closing check.
        /// </summary>
        private gPoint firstPoint = null;
        /// <summary>
        /// Last vertex added, used as the anchor of the rubber-band line for the next point.
        /// </summary>
        private gPoint startPoint = null;
        private Polilinea polilinea = null;
        /// <summary>
        /// Chosen at construction; when true, every polyline made here gets the fitting spline
        /// flag.
        /// </summary>
        private bool tuboFlessibile = false;
        #endregion
        #endregion

        #region Constructor
        public DrawStatePolyline(Documento documento, VectorDrawBaseControl vdraw, IDrawableContainer ctrl, bool tuboFlessibile)
            : base(documento, vdraw, ctrl)
        {
            this.tuboFlessibile = tuboFlessibile;
        }        
        #endregion

        #region Eventhandler

        /// <summary>
        /// Finishes the current polyline and prepares the next one. With no vertices it returns and
        /// changes nothing. chiudiPolyLine is true only for the click-near-start case; right-click
        /// and Escape pass false.
        /// </summary>
        private void AggiungiPoliLinea(bool chiudiPolyLine)
        {
            if (currentPolyline.VertexList.Count < 1)
            { return; }
            // The flag decides whether the last vertex joins back to the first.
            if (chiudiPolyLine)
                currentPolyline.Flag = VdConstPlineFlag.PlFlagCLOSE;
            else
                currentPolyline.Flag = VdConstPlineFlag.PlFlagOPEN;
            currentPolyline.Update();
            currentPolyline.Invalidate();

            iControl.NotifyAction(EnumNotifableAction.ShowProperties, polilinea);
            // A new Polilinea wrapper is built here, and PropertyUpdated moves from the finished
            // wrapper to the new one, so property edits for later shapes still go through
            // formaGenerica_PropertyUpdated.
            polilinea.PropertyUpdated -= formaGenerica_PropertyUpdated;
            currentPolyline = new vdPolyline();
            polilinea = new Polilinea(currentPolyline, vdraw.ActiveDocument);            
            currentPolyline.HatchProperties = new vdHatchProperties();
            currentPolyline.HatchProperties.CopyFrom(currentPolyline.HatchProperties);
            if (tuboFlessibile)
                currentPolyline.SPlineFlag = VdConstSplineFlag.SFlagFITTING;
            // Gives the new wrapper the stored colour, weight, style and spline setting, and shows
            // it in the properties panel.
            SetPolyline();
            polilinea.PropertyUpdated += formaGenerica_PropertyUpdated;
            OnCADHistoryEvent(new CADHistoryEventArgs("Inserimento polilinea"));
            vdraw.Redraw();

        }


        private void SetPolyline()
        {

            polilinea.Colore = documento.DefaultManager.ColorePolilinea;
            polilinea.Spessore = documento.DefaultManager.SpessorePolilinea;
            polilinea.Stile = documento.DefaultManager.StilePolilinea;
            polilinea.TuboFlessibile = tuboFlessibile;
            iControl.NotifyAction(EnumNotifableAction.ShowProperties, polilinea);

        }



        /// <summary>
        /// Shows the distance from the last vertex to the cursor as temporary text, e.g. a distance
        /// of 3.456 shows "3.46 m". Callers must make sure at least one vertex exists, because the
        /// last index is read. The text is 20 pixels high on screen.
        /// </summary>
        private void DrawCurrentLength(object action)
        {
            if (action is ActionGetRefPoint act)
            {

                double currentDist = act.MouseLocation.Distance2D(currentPolyline.VertexList[currentPolyline.VertexList.Count - 1]);
                vdText t = new vdText();
                t.SetUnRegisterDocument(vdraw.ActiveDocument);
                t.setDocumentDefaults();
                t.VerJustify = VdConstVerJust.VdTextVerTop;
                t.HorJustify = VdConstHorJust.VdTextHorLeft;
                t.InsertionPoint = act.MouseLocation;
                t.TextString = string.Format("{0} m", currentDist.ToString("f2"));
                t.PenColor.FromSystemColor(Color.DarkBlue);
                t.Height = 20 * vdraw.ActiveDocument.ActiveRender.PixelSize;
                t.Draw(act.Render);


            }
        }        

        /// <summary>
        /// A right-click finishes the shape as an open polyline.
        /// </summary>
        private void vdraw_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                AggiungiPoliLinea(false);
            }
        }

        private void vdraw_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData must equal Escape exactly, so Escape with a modifier key does nothing here.
            switch (e.KeyData)
            {
                case Keys.Escape:
                    AggiungiPoliLinea(false);
                    break;
            }
        }

        /// <summary>
        /// Stores each edited property as the default for later polylines, then applies it to the
        /// current polyline and to the document's active settings.
        /// </summary>
        private void formaGenerica_PropertyUpdated(object sender, PropertyUpdatedEventArgs e)
        {

            if (e.Property == StringheDisegno.Colore)
            {
                documento.DefaultManager.ColorePolilinea = (Color)e.NewObj;
                currentPolyline.PenColor.FromSystemColor((Color)e.NewObj);
                vdraw.ActiveDocument.ActivePenColor.FromSystemColor((Color)e.NewObj);
            }
            if (e.Property == StringheDisegno.Spessore)
            {
                documento.DefaultManager.SpessorePolilinea = (EnumSpessori)e.NewObj;

                // Maps the thickness choice to a line weight: Minima LW_15, Sottile LW_80, Media
                // LW_120, Spessa LW_211. Any other value only updates the default.
                switch ((EnumSpessori)e.NewObj)
                {
                    case EnumSpessori.Minima:
                        currentPolyline.LineWeight = VdConstLineWeight.LW_15;
                        vdraw.ActiveDocument.ActiveLineWeight = VdConstLineWeight.LW_15;
                        break;
                    case EnumSpessori.Sottile:
                        currentPolyline.LineWeight = VdConstLineWeight.LW_80;
                        vdraw.ActiveDocument.ActiveLineWeight = VdConstLineWeight.LW_80;
                        break;
                    case EnumSpessori.Media:
                        currentPolyline.LineWeight = VdConstLineWeight.LW_120;
                        vdraw.ActiveDocument.ActiveLineWeight = VdConstLineWeight.LW_120;
                        break;
                    case EnumSpessori.Spessa:
                        currentPolyline.LineWeight = VdConstLineWeight.LW_211;
                        vdraw.ActiveDocument.ActiveLineWeight = VdConstLineWeight.LW_211;
                        break;
                    default:
                        break;
                }



            }
            if (e.Property == StringheDisegno.Stile)
            {
                documento.DefaultManager.StilePolilinea = (EnumStili)e.NewObj;

                // Maps the style to the document's line types: Continua solid, Tratteggiata dash,
                // Punti dot, TratteggiataPunto dash-dot. Any other value only updates the default.
                switch ((EnumStili)e.NewObj)
                {
                    case EnumStili.Continua:
                        currentPolyline.LineType = vdraw.ActiveDocument.LineTypes.Solid;
                        vdraw.ActiveDocument.ActiveLineType = vdraw.ActiveDocument.LineTypes.Solid;
                        break;
                    case EnumStili.Tratteggiata:
                        currentPolyline.LineType = vdraw.ActiveDocument.LineTypes.DPIDash;
                        vdraw.ActiveDocument.ActiveLineType = vdraw.ActiveDocument.LineTypes.DPIDash;
                        break;
                    case EnumStili.Punti:
                        currentPolyline.LineType = vdraw.ActiveDocument.LineTypes.DPIDot;
                        vdraw.ActiveDocument.ActiveLineType = vdraw.ActiveDocument.LineTypes.DPIDot;
                        break;
                    case EnumStili.TratteggiataPunto:
                        currentPolyline.LineType = vdraw.ActiveDocument.LineTypes.DPIDashDot;
                        vdraw.ActiveDocument.ActiveLineType = vdraw.ActiveDocument.LineTypes.DPIDashDot;
                        break;

                    default:
                        break;
                }



            }

        }

        private void vdraw_ActionDraw(object sender, object action, bool isHideMode, ref bool cancel)
        {
            if (action is ActionGetRefPoint act)
            {
                // The length text needs a last vertex, so it is skipped until the first vertex
                // exists.
                if (currentPolyline.VertexList.Count > 0)
                    DrawCurrentLength(action);
                DrawInfinityLine(act);

            }
        }

        #endregion

        #region Metodi Pubblici 

        public override void EnterState()
        {

            base.EnterState();
            // ExitState does its cleanup only while this is true.
            automaValido = true;
            currentPolyline = new vdPolyline();
            polilinea = new Polilinea(currentPolyline, vdraw.ActiveDocument);
            vdraw.ActiveDocument.Selections[0].RemoveAll();
            if (tuboFlessibile)
                currentPolyline.SPlineFlag = VdConstSplineFlag.SFlagFITTING;
            polilinea.TuboFlessibile = tuboFlessibile;
            SetPolyline();
            vdraw.SetCustomMousePointer(null);
            vdraw.MouseDown += new MouseEventHandler(vdraw_MouseDown);

            vdraw.ActionDraw += vdraw_ActionDraw;
            vdraw.KeyDown += vdraw_KeyDown;
            polilinea.PropertyUpdated += formaGenerica_PropertyUpdated;
            gPoint macroPoint;
            StatusCode StatusPoint = GetUserPoint(out macroPoint);
            // Unlike the arc state, this loop does not check automaValido; it ends only when point
            // input stops.
            while (StatusPoint == StatusCode.POINTINPUT)
            {

                if (firstPoint == null)
                {
                    firstPoint = macroPoint.Clone() as gPoint;
                    currentPolyline.VertexList.Add(firstPoint);
                    currentPolyline.PenColor.FromSystemColor(polilinea.Colore);
                    iControl.NotifyAction(EnumNotifableAction.ShowProperties, polilinea);
                    iControl.UpdateOsnapMode();
                    vdraw.ActiveDocument.ActiveLineWeight = polilinea.GetSpessore();
                    vdraw.ActiveDocument.ActiveLineType = polilinea.GetStile();
                    vdraw.ActiveDocument.ActivePenColor.FromSystemColor(polilinea.Colore);
                    // Right after the first vertex, the second point is requested with a
                    // rubber-band line from it. A null result sets a status that ends the outer
                    // loop.
                    macroPoint = vdraw.ActiveDocument.ActionUtility.getUserRefPointLine(firstPoint) as gPoint;
                    if (macroPoint == null)
                        StatusPoint = StatusCode.UNDEFINED;


                }
                else
                {


                    bool b = currentPolyline.SetUnRegisterDocument(vdraw.ActiveDocument);
                    bool c = currentPolyline.setDocumentDefaults();
                    vdraw.ActiveDocument.ActivePenColor.FromSystemColor(polilinea.Colore);
                    startPoint = firstPoint;
                    if (startPoint != null)
                    {
                        // FindItem stops the same polyline object from being added to the layout
                        // twice.
                        if (!vdraw.ActiveDocument.ActiveLayOut.Entities.FindItem(currentPolyline))

                            vdraw.ActiveDocument.ActiveLayOut.Entities.AddItem(currentPolyline);
                        iControl.UpdateOsnapMode();
                        while (macroPoint != null)
                        {

                            // Closing tolerance is 1% of the view size, e.g. a ViewSize of 50
                            // gives 0.5 drawing units.
                            double offset = vdraw.ActiveDocument.ViewSize / 100;

                            // The shape closes only when a point lands within the tolerance of the
                            // first vertex and at least three vertices exist. Setting macroPoint
                            // to null ends the inner loop.
                            if (macroPoint.Distance2D(firstPoint) < offset && currentPolyline.VertexList.Count >= 3)
                            {
                                macroPoint = null;
                                AggiungiPoliLinea(true);

                            }
                            else
                            {
                                currentPolyline.VertexList.Add(macroPoint);


                                currentPolyline.Update();
                                currentPolyline.Invalidate();

                                startPoint = macroPoint;
                                iControl.UpdateOsnapMode();
                                // Prompts for the next vertex from the last one; a null result
                                // ends the inner loop.
                                macroPoint = (gPoint)vdraw.ActiveDocument.ActionUtility.getUserRefPointLine(startPoint);
                            }

                        }
                        // Resets for a new shape and asks for its starting point.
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
            // Guard so the event handlers are removed and the base exit runs only once.
            if (automaValido)
            {
                automaValido = false;
                vdraw.MouseDown -= new MouseEventHandler(vdraw_MouseDown);
                vdraw.ActionDraw -= vdraw_ActionDraw;
                vdraw.KeyDown -= vdraw_KeyDown;
                polilinea.PropertyUpdated -= formaGenerica_PropertyUpdated;
                // Cancels any command action still waiting for a point, so no prompt is left open
                // after the state ends.
                vdraw.ActiveDocument.CommandAction.Cancel();
                iControl.UpdateOsnapMode();
                iControl.NotifyAction(EnumNotifableAction.ExitState, null);
                base.ExitState();
            }

        }

        #endregion

    }
}
