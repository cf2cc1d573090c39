using Praticus.UserControls;
using VectorDraw.Professional.Control;
using VectorDraw.Actions;
using Praticus.Common;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Serialize;
using Praticus.Common.Enums;
using System.Drawing;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.Constants;
using System.Windows.Forms;
using Praticus.Disegno.PersonalizzazioniDisegno;
using VectorDraw.Professional.vdCollections;
using Solrozo.Stampa;
using Praticus.Event;
using Praticus.DrawState.Disegno;
using VectorDraw.Render;

namespace Praticus.Disegno
{
    /// <summary>
    /// Drawing state for a closed free-form shape. Each click adds a vertex, and the state stays
    /// active until the point prompt is cancelled, so several shapes can be drawn in a row.
    /// </summary>
    public class DrawStateFormaGenerica : BaseDrawStatePraticus
    {
        /// <summary>
        /// Shared by every instance of this state and its subclasses.
        /// </summary>
        protected static int delta = 0;

        /// <summary>
        /// The polyline being drawn. Once a shape is closed it is replaced by a fresh one, so this
        /// always holds the shape in progress.
        /// </summary>
        private vdPolyline currentPolyline = null;
        /// <summary>
        /// Null means the next point picked starts a new shape; non-null means a shape is in
        /// progress.
        /// </summary>
        private gPoint firstPoint = null;
        private gPoint startPoint = null;
        /// <summary>
        /// While true, a right click does not close the shape.
        /// </summary>
        private bool testoAggiunto = false;
        private FormaGenerica formaGenerica = null;
        
        /// <summary> Costruttore </summary>
        public DrawStateFormaGenerica(Documento documento, VectorDraw.Professional.Control.VectorDrawBaseControl vdraw, IDrawableContainer ctrl)
            : base(documento, vdraw, ctrl)
        {
        }
        
        /// <summary> Gestisce l'ingresso nello stato </summary>
        public override void EnterState()
        {
            base.EnterState();

            // Set before the blocking point prompts so that ExitState does its cleanup only once,
            // whether it is called from here or from elsewhere.
            automaValido = true;

            vdraw.ActiveDocument.Selections[0].RemoveAll();

            currentPolyline = new VectorDraw.Professional.vdFigures.vdPolyline();
            currentPolyline.HatchProperties = new VectorDraw.Professional.vdObjects.vdHatchProperties();
            
            formaGenerica = new FormaGenerica();
            // The shape's properties are filled from the document defaults before any point is
            // picked, so the properties panel shows the last used settings.
            SetformaGenerica();

            vdraw.SetCustomMousePointer(null);
            // Both handlers are removed in ExitState. Without that, they would keep firing after
            // the state ends.
            vdraw.MouseDown += new System.Windows.Forms.MouseEventHandler(vdraw_MouseDown);
            vdraw.ActionDraw += new VectorDraw.Professional.Control.ActionDrawEventHandler(vdraw_ActionDraw);

            // Aggancio degli eventi di aggiornamento delle proprietÓ della forma
            formaGenerica.PropertyUpdated += new Event.PropertyUpdatedHandler(formaGenerica_PropertyUpdated);

            gPoint p;
            StatusCode stc = GetUserPoint(out p);
            
            // GetUserPoint and getUserRefPointLine block until the user picks or cancels. The loop
            // runs one shape per pass and ends when the prompt for a new first point is cancelled.
            while (stc == StatusCode.Success)
            { 
                if (firstPoint == null)
                {
                    // A new shape starts, so right click may close it again.
                    testoAggiunto = false;

                    firstPoint = p.Clone() as gPoint;
                    currentPolyline.VertexList.Add(firstPoint);
                    formaGenerica.Perimetro = 0;

                    iControl.NotifyAction(EnumNotifableAction.ShowProperties, formaGenerica);

                    iControl.UpdateOsnapMode();

                    // Imposto le propriet di disegno del motivo
                    vdraw.ActiveDocument.ActiveLineWeight = formaGenerica.GetSpessore();
                    vdraw.ActiveDocument.ActiveLineType = formaGenerica.GetStile();
                    vdraw.ActiveDocument.ActiveHatchProperties.FillMode = formaGenerica.GetMotivo();

                    // The rubber-band line is anchored to the first point. A null result means the
                    // user cancelled, and that ends the outer loop.
                    p = vdraw.ActiveDocument.ActionUtility.getUserRefPointLine(firstPoint) as gPoint;
                    if (p == null) stc = StatusCode.Cancel;
                }
                else
                {
                    // The polyline takes the active document's defaults here, so the active line
                    // weight, line type and fill set above apply to it.
                    // The colours are set before the defaults are applied because
                    // setDocumentDefaults reads the active document settings.
                    vdraw.ActiveDocument.ActivePenColor.FromSystemColor(formaGenerica.Colore);
                    vdraw.ActiveDocument.ActiveHatchProperties.FillColor.FromSystemColor(formaGenerica.ColoreSfondo);
                    vdraw.ActiveDocument.ActiveHatchProperties.FillBkColor.FromSystemColor(formaGenerica.Riempimento);

                    bool added = currentPolyline.SetUnRegisterDocument(vdraw.ActiveDocument);
                    added = currentPolyline.setDocumentDefaults();
                    
                    startPoint = firstPoint;

                    if (startPoint != null)
                    {
                        // The polyline may already be in the layout from an earlier pass, so it is
                        // added only if it is not there yet.
                        if (vdraw.ActiveDocument.ActiveLayOut.Entities.FindItem(currentPolyline) == false)
                            vdraw.ActiveDocument.ActiveLayOut.Entities.AddItem(currentPolyline);

                        // salvo il riferimento al poligono
                        currentPolyline.XProperties.Add(StringheDisegno.FormaGenerica).PropValue = currentPolyline.Id.ToString();
                        iControl.UpdateOsnapMode();

                        while (p != null)
                        {
                            // The closing tolerance is 1% of the visible view height. For example,
                            // with ViewSize 500, a click within 5 units of the first point closes
                            // the shape.
                            double deltaMouse = (vdraw.ActiveDocument.ViewSize / 100.0);
                            // At least three vertices are needed before closing, so a click near
                            // the first point on a one- or two-vertex line is added as a normal
                            // vertex.
                            if (p.Distance2D(firstPoint) < deltaMouse && currentPolyline.VertexList.Count >= 3)  // si Ŕ ritornati sul primo punto, per cui posso chiudere la polilinea
                            {
                                // Setting p to null ends the vertex loop after the shape is
                                // stored.
                                p = null;
                                AggiungiformaGenerica(true);
                            }
                            else
                            {
                                currentPolyline.VertexList.Add(p);
                                currentPolyline.Update();
                                currentPolyline.Invalidate();

                                startPoint = p;
                                iControl.UpdateOsnapMode();

                                p = vdraw.ActiveDocument.ActionUtility.getUserRefPointLine(startPoint) as gPoint;
                            }
                        }

                        // Reset so the next point picked starts a new shape.
                        firstPoint = null;

                        // This prompt is not anchored to a point because a new shape is starting.
                        // A cancel here ends the whole state.
                        stc = GetUserPoint(out p);
                        iControl.UpdateOsnapMode();
                        // aggiorno il timestamp del documento
                        OnModifiedDataEvent(new ModifiedDataEventArgs(true));
                    }
                }
            }
            
            ExitState();
        }

        /// <summary>
        /// Gestisce l'uscita dal comando disegna forma generica
        /// </summary>
        public override void ExitState()
        {
            // Guard so unhooking and cleanup happen only once, however many times ExitState is
            // called.
            if (automaValido)
            {
                automaValido = false;

                vdraw.MouseDown -= new System.Windows.Forms.MouseEventHandler(vdraw_MouseDown);
                vdraw.ActionDraw -= new VectorDraw.Professional.Control.ActionDrawEventHandler(vdraw_ActionDraw);

                formaGenerica.PropertyUpdated -= new Event.PropertyUpdatedHandler(formaGenerica_PropertyUpdated);

                // Cancels any pending point prompt so the blocking loop in EnterState can return.
                vdraw.ActiveDocument.CommandAction.Cancel();
                iControl.UpdateOsnapMode();

                // se non ho chiuso la linea, rimuovo il poligono iniziale che avevo aggiunto
                if (currentPolyline.Flag != VdConstPlineFlag.PlFlagCLOSE)
                {
                    // An unclosed polyline is only a partial shape, so it is taken out of the
                    // layout. A shape that was closed stays in the drawing.
                    bool removed = vdraw.ActiveDocument.ActiveLayOut.Entities.RemoveItem(currentPolyline);
                    vdraw.Redraw();
                }

                iControl.NotifyAction(EnumNotifableAction.ExitState, null);

                base.ExitState();
            }
        }

        /// <summary>
        /// Aggiunge la forma generica
        /// </summary>
        /// <param name="chiudiPolyLine">indica se la polilinea viene chiusa tornando sul primo punto</param>
        private void AggiungiformaGenerica(bool chiudiPolyLine)
        {
            // Fewer than three vertices cannot form a closed shape. A right click on such a line
            // does nothing.
            if (currentPolyline.VertexList.Count >= 3)
            {
                currentPolyline.Flag = VdConstPlineFlag.PlFlagCLOSE;

                currentPolyline.Update();
                currentPolyline.Invalidate();

                // Salvo il riferimento alla polilinea nell'oggetto
                formaGenerica.HandlePolyLine = currentPolyline.Id.ToString();

                // Aggiorno la lunghezza della forma
                formaGenerica.Perimetro = currentPolyline.Length();
                // The perimeter is stored in the defaults, and the next shape's Perimetro is
                // seeded from it below.
                documento.DefaultManager.Lunghezza = formaGenerica.Perimetro;

                iControl.NotifyAction(EnumNotifableAction.ShowProperties, formaGenerica);

                // preparo il prossimo disegno
                currentPolyline = new vdPolyline();
                currentPolyline.HatchProperties = new VectorDraw.Professional.vdObjects.vdHatchProperties();
                currentPolyline.HatchProperties.CopyFrom(currentPolyline.HatchProperties);

                // The old shape is unhooked before it is replaced, so its later edits do not
                // restyle the new polyline.
                formaGenerica.PropertyUpdated -= new PropertyUpdatedHandler(formaGenerica_PropertyUpdated);

                formaGenerica = new FormaGenerica();
                formaGenerica.PropertyUpdated += new PropertyUpdatedHandler(formaGenerica_PropertyUpdated);
                formaGenerica.Perimetro = documento.DefaultManager.Lunghezza;
                SetformaGenerica();

                OnCADHistoryEvent(new CADHistoryEventArgs("Inserimento forma generica"));
                vdraw.Redraw();
            }
        }
        
        /// <summary>
        /// Imposta la classe Forma Generica con i dati previsti 
        /// </summary>
        private void SetformaGenerica()
        {
            // Binds the shape to the current polyline. Property edits are routed back to that
            // polyline through PropertyUpdated.
            formaGenerica.Polyline = currentPolyline;
            formaGenerica.VdDoc = vdraw.ActiveDocument;
            formaGenerica.Colore = documento.DefaultManager.ColoreFormaGenerica;
            formaGenerica.Spessore = documento.DefaultManager.SpessoreFormaGenerica;
            formaGenerica.Stile = documento.DefaultManager.StileFormaGenerica;

            formaGenerica.ColoreSfondo = documento.DefaultManager.ColoreSfondoFormaGenerica;
            formaGenerica.Motivo = documento.DefaultManager.MotivoFormaGenerica;
            formaGenerica.Riempimento = documento.DefaultManager.RiempimentoFormaGenerica;

            iControl.NotifyAction(EnumNotifableAction.ShowProperties, formaGenerica);
        }
        
        /// <summary>
        /// Mostra la lunghezza corrente del segmento in disegno
        /// </summary>
        /// <param name="action"></param>
        private void DrawCurrentLength(object action)
        {
            // Only point prompts carry a mouse location to measure from.
            ActionGetRefPoint au = action as ActionGetRefPoint;

            //Code for text
            if (au != null)
            {
                // Measures the 2D distance from the last vertex to the cursor. This is the length
                // of the segment being drawn, not of the whole shape.
                double length = au.MouseLocation.Distance2D((gPoint)currentPolyline.VertexList[currentPolyline.VertexList.Count - 1]);

                vdText text = new vdText();

                // #1  Set this entity to belong to no specific document.
                text.SetUnRegisterDocument(vdraw.ActiveDocument);

                // #2  Set entity's properties setting their values as active document defaults.
                bool apidefprop = text.setDocumentDefaults();

                text.VerJustify = VdConstVerJust.VdTextVerTop;
                text.HorJustify = VdConstHorJust.VdTextHorCenter;

                // #3 Set the text's properties.
                text.InsertionPoint = au.MouseLocation;
                // Two decimals. For example, 3.456 is shown as "3.46 m".
                text.TextString = string.Format("{0} m", length.ToString("f2"));
                text.PenColor.FromSystemColor(Color.DarkBlue);
                // The height is 20 screen pixels converted to drawing units, so the label keeps
                // the same on-screen size at any zoom.
                text.Height = 20.0 * vdraw.ActiveDocument.ActiveRender.PixelSize;
                
                // #4 Terminate using entity's properties and draw the entity.
                vdRender.DrawStatus status = text.Draw(au.Render);
            }
        }

        /// <summary>
        /// Gestisce l'azione di pressione del tasto destro del mouse
        /// </summary>
        /// <param name="sender">oggetto che ha causato l'evento</param>
        /// <param name="e"> argomenti dell'evento</param>
        private void vdraw_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A right click closes the shape with its current vertices, as long as there are at
            // least three.
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !testoAggiunto)
            {
                AggiungiformaGenerica(false);
            }
        }

        /// <summary>
        /// Handle dell'evento generato dall'oggetto forma generica. Si occupa di aggiornare le propriet
        /// della polylinea a video
        /// </summary>
        /// <param name="sender">oggetto che ha causato l'evento</param>
        /// <param name="e"> argomenti dell'evento che indicano la propriet modificata</param>
        private void formaGenerica_PropertyUpdated(object sender, PropertyUpdatedEventArgs e)
        {
            // Each change is written to three places: the document defaults, so it is remembered;
            // the current polyline; and the active document, so the next shape uses it too.
            if (e.Property == StringheDisegno.Colore)
            {
                documento.DefaultManager.ColoreFormaGenerica = (Color)e.NewObj;

                currentPolyline.PenColor.FromSystemColor((Color)e.NewObj);

                vdraw.ActiveDocument.ActivePenColor.FromSystemColor((Color)e.NewObj);
            }

            if (e.Property == StringheDisegno.Spessore)
            {
                documento.DefaultManager.SpessoreFormaGenerica = (EnumSpessori)e.NewObj;

                currentPolyline.LineWeight = formaGenerica.GetSpessore();
                vdraw.ActiveDocument.ActiveLineWeight = formaGenerica.GetSpessore();
            }

            if (e.Property == StringheDisegno.Stile)
            {
                documento.DefaultManager.StileFormaGenerica = (EnumStili)e.NewObj;

                currentPolyline.LineType = formaGenerica.GetStile();
                vdraw.ActiveDocument.ActiveLineType = formaGenerica.GetStile();
            }

            if (e.Property == StringheDisegno.ColoreSfondo)
            {
                documento.DefaultManager.ColoreSfondoFormaGenerica = (Color)e.NewObj;

                currentPolyline.HatchProperties.FillColor.FromSystemColor((Color)e.NewObj);
                vdraw.ActiveDocument.ActiveHatchProperties.FillColor.FromSystemColor((Color)e.NewObj);
            }

            if (e.Property == StringheDisegno.Motivo)
            {
                documento.DefaultManager.MotivoFormaGenerica = (EnumMotivi)e.NewObj;

                vdraw.ActiveDocument.ActiveHatchProperties.FillMode = formaGenerica.GetMotivo();
                currentPolyline.HatchProperties.FillMode = formaGenerica.GetMotivo();
            }

            if (e.Property == StringheDisegno.Riempimento)
            {
                documento.DefaultManager.RiempimentoFormaGenerica = (Color)e.NewObj;

                currentPolyline.HatchProperties.FillBkColor.FromSystemColor((Color)e.NewObj);
                vdraw.ActiveDocument.ActiveHatchProperties.FillBkColor.FromSystemColor((Color)e.NewObj);
            }
        }

        /// <summary>
        /// Gestisce l'evento di disegno del cursore (utilizzato per l'infinityLine)
        /// </summary>
        /// <param name="sender">oggetto che ha inviato l'evento</param>
        /// <param name="action">azione inviata suwl documento corrente</param>
        /// <param name="isHideMode">indica se in modalitÓ disegno</param>
        /// <param name="cancel">flag di cancellazione dell'evento</param>
        private void vdraw_ActionDraw(object sender, object action, bool isHideMode, ref bool cancel)
        {
            //Code for text
            ActionGetRefPoint au = action as ActionGetRefPoint;

            if (au != null)
            {
                // With no vertex there is no segment to measure yet.
                if (currentPolyline.VertexList.Count > 0)
                    DrawCurrentLength(action);
                DrawInfinityLine(au);
            }
        }
    }
}
