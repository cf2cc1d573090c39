/*
 * Provides the shared base for the drawing states that run on a VectorDraw control, holding the
 * document, the control, its container and the tavola and impianto the state works on. EnterState
 * marks the state valid and raises the enter event. ExitState cancels the pending command, resets
 * the document's active drawing defaults, redraws, marks the state invalid and raises the exit
 * event. While the state is valid, GetUserPoint asks the control for points, and the Draw helpers
 * paint temporary overlays (construction lines, a running length label, grip squares) straight
 * onto an action's render. The remaining helpers read an insert's XProperties into a Simbolo, or
 * find a text by its ID and change it.
 */
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.Disegno;
using Praticus.Disegno.PersonalizzazioniDisegno;
using Praticus.Event;
using Praticus.Language;
using Praticus.Stampa;
using Praticus.UserControls;
using System;
using VectorDraw.Actions;
using VectorDraw.Generics;
using VectorDraw.Geometry;
using VectorDraw.Professional.Actions;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.dSDK;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;
using VectorDraw.Serialize;

namespace Praticus.DrawState.Disegno
{
    public class BaseDrawStatePraticus
    {
        #region Enum

        /// <summary>
        /// Commands handed to DoAction; this base class ignores all of them and leaves handling to
        /// subclasses.
        /// </summary>
        public enum Action
        {
            ZOOM_IN,
            ZOOM_OUT,
            ZOOM_W,
            ZOOM_P,
            ZOOM_E,
            LOAD_DXF,
            SAVE_DXF,
            DELETE,
            Seleziona,
            Cancella,
            Sposta,
            Scala,
            Ruota
        }

        #endregion Enum

        #region Event

        /// <summary>
        /// Raised by ExitState after the document defaults are reset and automaValido is cleared.
        /// </summary>
        public event NuovaPlanimetriaExitStateEventHandler ExitStateEvent;

        /// <summary>
        /// Each On method raises its event with this object as sender and does nothing when no
        /// handler is attached.
        /// </summary>
        public void OnExitStateEvent(NuovaPlanimetriaEventArgs e)
        {
            if (ExitStateEvent != null)
                ExitStateEvent(this, e);
        }

        /// <summary>
        /// Raised by EnterState after automaValido is set back to true.
        /// </summary>
        public event NuovaPlanimetriaEnterStateEventHandler EnterStateEvent;

        public void OnEnterStateEvent(NuovaPlanimetriaEventArgs e)
        {
            if (EnterStateEvent != null)
                EnterStateEvent(this, e);
        }

        public event EventHandler<ModifiedDataEventArgs> ModifiedDataEvent;

        public void OnModifiedDataEvent(ModifiedDataEventArgs e)
        {
            if (ModifiedDataEvent != null)
                ModifiedDataEvent(this, e);
        }

        public event CADHistoryEventHandler CADHistoryEvent;

        public void OnCADHistoryEvent(CADHistoryEventArgs e)
        {
            if (CADHistoryEvent != null)
                CADHistoryEvent(this, e);
        }

        public event EntitaDisegnoSelectedEventHandler EntitaDisegnoSelected;

        public void OnEntitaDisegnoSelected(EntitaDisegnoSelectedEventArgs e)
        {
            if (EntitaDisegnoSelected != null)
                EntitaDisegnoSelected(this, e);
        }

        public event AggiuntoSimboloATavolaEventHandler AggiuntoSimboloATavola;

        public void OnAggiuntoSimboloATavola(AggiuntoSimboloATavolaEventArgs e)
        {
            if (AggiuntoSimboloATavola != null)
                AggiuntoSimboloATavola(this, e);
        }

        #endregion Event

        #region Variabili

        protected Documento documento;
        protected VectorDrawBaseControl vdraw;        // controllo VectorDraw
        protected DocManager docManager;
        protected IDrawableContainer iControl;
        protected vdBlock blocco;

        protected string referencePath = string.Empty;
        protected ParametriDisegnoDxf reference = null;
        /// <summary>
        /// True from EnterState until ExitState; GetUserPoint asks the control for a point only
        /// while it is true.
        /// </summary>
        protected bool automaValido = true;

        /// <summary>
        /// DrawGrips searches SimboliInTavola here for the symbol matching an insert's ID; if it is
        /// still null, the lookup throws inside DrawGrips' catch and the grip square is not drawn.
        /// </summary>
        protected Tavola tavola;
        /// <summary>
        /// GeneraSimbolo scans MaterialiUtilizzati of this impianto when an insert carries a
        /// material reference, so it must be set before that call.
        /// </summary>
        protected CertificazioneImpianto impianto;

        protected Praticus.Common.Tavole.EntitaTavola entitaTavola = null;
        protected bool storeUndo = false;

        /// <summary>
        /// Last length computed by DrawCurrentLength; it keeps its previous value when that method
        /// gets an action of another type.
        /// </summary>
        protected double lunghezzaTubazioni = 0;

        #endregion Variabili

        /// <summary>
        /// Only the document, the control and the container are set here; tavola, impianto and the
        /// other fields keep their defaults until a subclass fills them.
        /// </summary>
        public BaseDrawStatePraticus(Documento documento, VectorDrawBaseControl vdraw, IDrawableContainer ctrl)
        {
            this.documento = documento;
            this.vdraw = vdraw;
            this.iControl = ctrl;
        }

        public virtual void DoAction(Action action)
        {

        }

        public virtual void ReStart(params Object[] list)
        {

        }

        /// <summary>
        /// Overrides should call this base so the flag is reset and the enter event still fires.
        /// </summary>
        public virtual void EnterState()
        {
            automaValido = true;
            OnEnterStateEvent(new NuovaPlanimetriaEventArgs());
        }

        /// <summary>
        /// The pending command is cancelled first so a getUserPoint in progress ends before the
        /// defaults it might use are changed. automaValido is cleared before the event so handlers
        /// already see the state as closed.
        /// </summary>
        public virtual void ExitState()
        {
            vdraw.ActiveDocument.CommandAction.Cancel();
            // Restores solid line type, default weight, by-layer colour, unit dimension scale and
            // no hatch fill, so the next state does not inherit settings left by this one.
            vdraw.ActiveDocument.ActiveLineType = vdraw.ActiveDocument.LineTypes.Solid;
            vdraw.ActiveDocument.ActiveLineWeight = VdConstLineWeight.vdLnWtByLwDefault;
            vdraw.ActiveDocument.ActivePenColor.ByLayer = true;
            if (vdraw.ActiveDocument.ActiveDimStyle != null)
                vdraw.ActiveDocument.ActiveDimStyle.LinearScaleFactor = 1.0;
            if (vdraw.ActiveDocument.ActiveHatchProperties != null)
            {
                vdraw.ActiveDocument.ActiveHatchProperties.FillMode = VdConstFill.VdFillModeNone;
                vdraw.ActiveDocument.ActiveHatchProperties.FillBkColor.ByLayer = true;
            }
            vdraw.ActiveDocument.Update();
            vdraw.ActiveDocument.Invalidate();
            automaValido = false;
            OnExitStateEvent(new NuovaPlanimetriaEventArgs());
        }



        /// <summary>
        /// When the state is no longer valid it returns Success with a null point, so callers must
        /// test the point for null and not rely only on the status.
        /// </summary>
        protected StatusCode GetUserPoint(out gPoint tempPoint)
        {
            StatusCode status = StatusCode.Success;
            if (automaValido)
                status = vdraw.ActiveDocument.ActionUtility.getUserPoint(out tempPoint);
            else tempPoint = null;

            return status;
        }

        /// <summary>
        /// Draws a horizontal and a vertical infinite line through act.OrthoPoint, only when the
        /// container reports MostraLineeDiCostruzione. The container must be a CtrlVectorDraw, or
        /// the cast throws. The lines are rebuilt on every call and are only painted on the render;
        /// this method adds them to no entity collection.
        /// </summary>
        protected void DrawInfinityLine(BaseAction act)
        {
            // tracciamento della linea di costruzione nelle due direzioni


            if (((CtrlVectorDraw)iControl).MostraLineeDiCostruzione)
            {
                vdInfinityLine infinityLine;
                Vector infinityV;

                infinityV = new Vector(1, 0, 0);
                infinityLine = new vdInfinityLine(act.OrthoPoint, new Vector(infinityV));
                infinityLine.SetUnRegisterDocument(vdraw.ActiveDocument);
                infinityLine.setDocumentDefaults();
                infinityLine.PenColor.FromSystemColor(System.Drawing.Color.Gray);
                infinityLine.LineType = vdraw.ActiveDocument.LineTypes.DPIDash;
                infinityLine.LineWeight = VdConstLineWeight.vdLnWt020;
                // Alpha 150 out of 255 leaves the grey lines partly see-through over the drawing.
                infinityLine.PenColor.AlphaBlending = 150;

                infinityV = new Vector(0, 1, 0);
                vdInfinityLine infinityLine2 = new vdInfinityLine(act.OrthoPoint, infinityV);
                infinityLine2.SetUnRegisterDocument(vdraw.ActiveDocument);
                infinityLine2.setDocumentDefaults();
                infinityLine2.PenColor.FromSystemColor(System.Drawing.Color.Gray);
                infinityLine2.LineType = vdraw.ActiveDocument.LineTypes.DPIDash;
                infinityLine2.LineWeight = VdConstLineWeight.vdLnWt020;
                infinityLine2.PenColor.AlphaBlending = 150;

                gPoints gripPTs = new gPoints();
                gPoints tmpPTs = new gPoints();

                VectorDraw.Render.vdRender.DrawStatus status;
                status = infinityLine.Draw(act.Render);
                infinityLine2.Draw(act.Render);
            }
        }

        /// <summary>
        /// Only an ActionGetRefPoint produces a label; any other action leaves the overlay and
        /// lunghezzaTubazioni untouched. The points are copied so the caller's list is not
        /// modified.
        /// </summary>
        protected void DrawCurrentLength(object action, Vertexes punti, vdFigure figure)
        {
            ActionGetRefPoint itemAct = action as ActionGetRefPoint;
            if (itemAct != null)
            {
                Vertexes lunghezzaTotale = new Vertexes();
                lunghezzaTotale.AddRange(punti);
                // For a polyline, or when no figure is given, the mouse position is added as a
                // last vertex so the length includes the segment still being dragged. Example:
                // points (0,0),(3,0) with the mouse at (3,4) give 3 + 4 = 7.
                if (figure is vdPolyline || figure == null)
                    lunghezzaTotale.Add(itemAct.MouseLocation);

                lunghezzaTubazioni = lunghezzaTotale.Length();

                vdText mText = new vdText();
                mText.SetUnRegisterDocument(vdraw.ActiveDocument);
                mText.setDocumentDefaults();
                mText.VerJustify = VdConstVerJust.VdTextVerTop;
                mText.HorJustify = VdConstHorJust.VdTextHorLeft;
                mText.InsertionPoint = itemAct.MouseLocation;
                // "f2" formats with the current culture, so 7 shows as "7.00 m" or "7,00 m"
                // depending on the decimal separator.
                mText.TextString = string.Format("{0} m", lunghezzaTubazioni.ToString("f2"));
                mText.PenColor.FromSystemColor(System.Drawing.Color.FromArgb(153, 0, 0));
                // PixelSize is drawing units per screen pixel, so the label stays 16 pixels tall
                // at any zoom.
                mText.Height = 16 * vdraw.ActiveDocument.ActiveRender.PixelSize;
                VectorDraw.Render.vdRender.DrawStatus status;
                status = mText.Draw(itemAct.Render);
            }
        }

        /// <summary>
        /// Returns true for every vdInsert that reaches the drawing step; for other senders it
        /// returns cancel as it was passed in. For an insert it looks up the Simbolo by the
        /// insert's ID and draws a square at the anchor point chosen from the insert's bounding
        /// box.
        /// </summary>
        protected bool DrawGrips(object sender, vdRender render, bool cancel, Simbolo simbolo, vdInsert insert)
        {
            Matrix mCam = new Matrix(render.CurrentMatrix);
            // The push is undone by PopMatrix after the try block; because the catch swallows
            // every exception, the matrix stack stays balanced even when drawing fails.
            render.PushToViewMatrix();

            try
            {
                vdFigure figure = sender as vdFigure;
                // A sender that is not a vdFigure leaves figure null, so this call throws and is
                // absorbed by the catch.
                gPoints vrtx = figure.GetGripPoints();

                vdRect rect = new vdRect();
                rect.SetUnRegisterDocument(vdraw.ActiveDocument);
                rect.setDocumentDefaults();
                rect.PenColor = new vdColor(System.Drawing.Color.FromArgb(0, 63, 255));
                rect.HatchProperties = new vdHatchProperties(VdConstFill.VdFillModeSolid);
                // Grip size is in pixels; multiplying by PixelSize gives drawing units, so the
                // square matches the on-screen grip size.
                rect.Height = render.PixelSize * render.GlobalProperties.GripSize;
                rect.Width = render.PixelSize * render.GlobalProperties.GripSize;
                rect.HatchProperties.FillColor.SystemColor = System.Drawing.Color.FromArgb(0, 63, 255);
                rect.HatchProperties.FillColor.AlphaBlending = 100;
                rect.HatchProperties.Update();

                if (sender is vdInsert)
                {
                    vdInsert mInsert = sender as vdInsert;
                    // A missing ID property yields an empty string, which matches only a symbol
                    // whose Id is also empty.
                    string localId = GetLocalId(mInsert.XProperties.FindName(Praticus.Disegno.StringheDisegno.ID));
                    // The simbolo passed in is replaced by this lookup, so the argument's value is
                    // never used.
                    simbolo = this.tavola.SimboliInTavola.Find(item => item.Id == localId);

                    gPoint current = mCam.Transform(vrtx[0]);

                    if (simbolo != null)
                    {
                        DeterminaPuntoInserimento(simbolo, vrtx, rect, mInsert, current);
                    }
                    else
                    {

                        // With no matching symbol, the grip moves to the bounding box's lower-left
                        // corner only when the insert argument is non-null and lies on the legend,
                        // background or title-block layer.
                        if (insert != null && (insert.Layer.Name==Praticus.Stampa.ResStampa.LayerLegenda 
                            || insert.Layer.Name == Praticus.Language.StringheLayer.LayerSfondo || insert.Layer.Name== Praticus.Stampa.ResStampa.LayerCartiglio))
                        {
                            vrtx[0] = new gPoint(mInsert.BoundingBox.Left, mInsert.BoundingBox.Bottom);

                            rect.InsertionPoint = current;
                            rect.InsertionPoint = new gPoint(mInsert.BoundingBox.Left, mInsert.BoundingBox.Bottom);
                            rect.ShowGrips = true;
                        }
                    }

                    // Shifts the square by half its size so its centre, not its corner, sits on
                    // the grip point.
                    rect.InsertionPoint.x -= rect.Width / 2;
                    rect.InsertionPoint.y -= rect.Height / 2;
                    vdRender.DrawStatus tmpSt = rect.Draw(render);
                    rect.Update();
                    cancel = true;
                }
            }
            catch
            {
                // assorbe gli errori di disegno
            }

            render.PopMatrix();
            return cancel;
        }

        /// <summary>
        /// Maps the symbol's PosizioneInsert to one of nine points of the insert's bounding box. It
        /// writes that point into slot 0 of the caller's grip array and into the square's insertion
        /// point. Example: a box with left 0, right 10, bottom 0 and top 4, set to BASSOCENTRO,
        /// gives (5,0).
        /// </summary>
        private void DeterminaPuntoInserimento(Simbolo simbolo, gPoints gripPTs, vdRect rect, vdInsert insertCorrente, gPoint tmpPt)
        {
            switch (simbolo.PosizioneInsert)
            {
                case Simbolo.EnumPosizioniInsert.ALTOSINISTRO:
                    gPoint punReference0 = insertCorrente.BoundingBox.UpperLeft;
                    gripPTs[0] = punReference0;

                    rect.InsertionPoint = tmpPt;
                    rect.InsertionPoint = punReference0;
                    break;

                case Simbolo.EnumPosizioniInsert.ALTOCENTRO:
                    gPoint punReference1 = new gPoint(insertCorrente.BoundingBox.MidPoint.x, insertCorrente.BoundingBox.Top);
                    gripPTs[0] = punReference1;

                    rect.InsertionPoint = tmpPt;
                    rect.InsertionPoint = punReference1;
                    break;

                case Simbolo.EnumPosizioniInsert.ALTODESTRO:
                    gPoint punReference2 = new gPoint(insertCorrente.BoundingBox.Right, insertCorrente.BoundingBox.Top);
                    gripPTs[0] = punReference2;

                    rect.InsertionPoint = tmpPt;
                    rect.InsertionPoint = punReference2;
                    break;

                case Simbolo.EnumPosizioniInsert.CENTROSINISTRO:
                    gPoint punReference3 = new gPoint(insertCorrente.BoundingBox.Left, insertCorrente.BoundingBox.MidPoint.y);
                    gripPTs[0] = punReference3;

                    rect.InsertionPoint = tmpPt;
                    rect.InsertionPoint = punReference3;
                    break;

                case Simbolo.EnumPosizioniInsert.CENTROCENTRO:
                    gPoint punReference4 = insertCorrente.BoundingBox.MidPoint;
                    gripPTs[0] = punReference4;

                    rect.InsertionPoint = tmpPt;
                    rect.InsertionPoint = punReference4;
                    break;

                case Simbolo.EnumPosizioniInsert.CENTRODESTRO:
                    gPoint punReference5 = new gPoint(insertCorrente.BoundingBox.Right, insertCorrente.BoundingBox.MidPoint.y);
                    gripPTs[0] = punReference5;

                    rect.InsertionPoint = tmpPt;
                    rect.InsertionPoint = punReference5;
                    break;

                case Simbolo.EnumPosizioniInsert.BASSOSINISTRO:
                    gPoint punReference6 = new gPoint(insertCorrente.BoundingBox.Left, insertCorrente.BoundingBox.Bottom);
                    gripPTs[0] = punReference6;

                    rect.InsertionPoint = tmpPt;
                    rect.InsertionPoint = punReference6;
                    break;

                case Simbolo.EnumPosizioniInsert.BASSOCENTRO:
                    gPoint punReference7 = new gPoint(insertCorrente.BoundingBox.MidPoint.x, insertCorrente.BoundingBox.Bottom);
                    gripPTs[0] = punReference7;

                    rect.InsertionPoint = tmpPt;
                    rect.InsertionPoint = punReference7;
                    break;

                case Simbolo.EnumPosizioniInsert.BASSODESTRO:
                    gPoint punReference8 = new gPoint(insertCorrente.BoundingBox.Right, insertCorrente.BoundingBox.Bottom);
                    gripPTs[0] = punReference8;

                    rect.InsertionPoint = tmpPt;
                    rect.InsertionPoint = punReference8;
                    break;

                // An unknown position falls back to the upper-left corner, the same point as
                // ALTOSINISTRO.
                default:
                    gripPTs[0] = insertCorrente.BoundingBox.UpperLeft;

                    rect.InsertionPoint = tmpPt;
                    rect.InsertionPoint = insertCorrente.BoundingBox.UpperLeft;
                    break;
            }
        }

        /// <summary>
        /// Returns an empty string when the property is missing and null when its value is null; a
        /// value that is not a string makes the cast throw.
        /// </summary>
        protected string GetLocalId(vdXProperty xPropertyID)
        {
            string localId = string.Empty;

            vdXProperty proprieta = xPropertyID;
            if (proprieta != null)
                localId = (string)proprieta.PropValue;

            return localId;
        }

        /// <summary>
        /// Fills an existing Simbolo from an insert and hides it with View = false. Layer name
        /// chooses TipoArchivio; on any other layer the previous TipoArchivio is kept.
        /// </summary>
        protected void GeneraSimbolo(vdInsert insert, Simbolo simbolo)
        {
            simbolo.View = false;

            if (insert.Layer.Name == StringheLayer.LayerElettrico)
                simbolo.TipoArchivio = TipoArchivio.ELETTRICO;

            else if (insert.Layer.Name == StringheLayer.LayerGas)
                simbolo.TipoArchivio = TipoArchivio.GAS;

            else if (insert.Layer.Name == StringheLayer.LayerIdraulico)
                simbolo.TipoArchivio = TipoArchivio.IDRAULICO;

            else if (insert.Layer.Name == StringheLayer.LayerAntincendio)
                simbolo.TipoArchivio = TipoArchivio.ANTINCENDIO;

            else if (insert.Layer.Name == StringheLayer.LayerArchitettonico)
                simbolo.TipoArchivio = TipoArchivio.ARCHITETTONICO;

            // The block legend name property is required: if the insert lacks it, FindName returns
            // null and this line throws.
            simbolo.NomeBlocco = (string)insert.XProperties.FindName(Praticus.Disegno.StringheDisegno.NomeProprietaBloccoXLegenda).PropValue;
            simbolo.NomeVdBlock = insert.Block.Name;

            if (insert.XProperties.FindName(Praticus.Disegno.StringheDisegno.IDRiferimentoMateriale)!=null)
            {
                // The loop does not stop at a match, so when several materials refer to this
                // element the last one found wins.
                foreach (MaterialePratica currentMaterialeP in this.impianto.MaterialiUtilizzati)
                {
                    RiferimentoMaterialePratica riffMaterialePratica = currentMaterialeP.GetRiferimentiAlMateriale()
                        .Find(item => item.IDElementoInTavola == insert.XProperties.FindName(Praticus.Disegno.StringheDisegno.ID).PropValue.ToString());

                    if (riffMaterialePratica != null)
                        simbolo.RiferimentoMaterialePratica = riffMaterialePratica;
                }
            }

            if (insert.XProperties.FindName(Praticus.Disegno.StringheDisegno.Riferimento) != null)
                simbolo.Riferimento = insert.XProperties.FindName(Praticus.Disegno.StringheDisegno.Riferimento).PropValue.ToString();

            // When no legend label is stored, the legend block name is used as the label.
            if (insert.XProperties.FindName(Praticus.Disegno.StringheDisegno.EtichettaLegenda) != null)
                simbolo.EtichettaLegenda = (string)insert.XProperties.FindName(Praticus.Disegno.StringheDisegno.EtichettaLegenda).PropValue;
            else
                simbolo.EtichettaLegenda = (string)insert.XProperties.FindName(Praticus.Disegno.StringheDisegno.NomeProprietaBloccoXLegenda).PropValue;

        }

        /// <summary>
        /// Sets the text of the first vdText whose ID property equals id; the break stops after
        /// that one, so later texts with the same ID stay unchanged. Without any match, no text is
        /// changed.
        /// </summary>
        protected void AddEtichettaElemento(string id, string etichetta)
        {
            vdSelection sel = DrawManager.GetFilter(vdraw.ActiveDocument, new[] { "VDTEXT" });
            foreach (vdText tmpObj in sel)
            {
                if (tmpObj.XProperties.FindName(Praticus.Disegno.StringheDisegno.ID) != null)
                    if (tmpObj.XProperties.FindName(Praticus.Disegno.StringheDisegno.ID).PropValue.ToString() == id)
                    {
                        tmpObj.TextString = string.Empty;
                        tmpObj.TextString = etichetta;

                        tmpObj.Invalidate();
                        tmpObj.Update();
                        break;
                    }
            }
            // The selection returned by GetFilter is removed from the document's Selections once
            // the loop ends.
            vdraw.ActiveDocument.Selections.RemoveItem(sel);
        }
    }
}
