/*
 * Runs an interactive command that draws single straight lines on a VectorDraw control, one
 * segment per pair of picked points. EnterState blocks in a loop: it picks a start point,
 * rubber-bands to an end point with getUserRefPointLine, then adds a vdLine to the active layout
 * and asks for a new start. Adding the line fires ActiveDocument_OnAfterAddItem, which snaps
 * near-horizontal or near-vertical lines, creates a fresh vdLine/Linea pair for the next segment
 * and raises the modified-data and history events. Edits made through the properties panel reach
 * linea_PropertyUpdated, which updates the current line, the document's active pen settings and
 * DefaultManager, so later lines inherit them. ExitState removes the three event subscriptions,
 * and the automaValido flag stops that cleanup from running twice.
 */
using System;
using System.Drawing;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;
using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.Disegno;
using Praticus.Disegno.PersonalizzazioniDisegno;
using System.Windows.Forms;
using Praticus.Event;

namespace Praticus.DrawState.Disegno
{
    /// <summary>
    /// Classe per il disegno di una linea
    /// </summary>
    public class DrawStateLine : BaseDrawStatePraticus
    {
        #region Attributi
        /// <summary>
        /// The line being built; ActiveDocument_OnAfterAddItem replaces it with a new instance
        /// after each add, so linea_PropertyUpdated styles the next line rather than the one
        /// already placed.
        /// </summary>
        private VectorDraw.Professional.vdFigures.vdLine currentLine = null;
        /// <summary>
        /// Receives currentLine just before OnAfterAddItem replaces it.
        /// </summary>
        private VectorDraw.Professional.vdFigures.vdLine lastDrawLine = null;
        /// <summary>
        /// Wrapper shown in the properties panel; its Colore, Spessore and Stile values drive the
        /// active pen settings through linea_PropertyUpdated.
        /// </summary>
        private Linea linea = null;
        /// <summary>
        /// Null while the loop waits for a start point, set while it waits for the end point;
        /// vdraw_ActionDraw draws the length label only when it is set, and a right click clears
        /// it.
        /// </summary>
        private gPoint firstPoint = null;
        /// <summary>
        /// Not the same variable as the local startPoint in EnterState: this field only receives
        /// firstPoint before the line is built, while the local holds the points returned by the
        /// user-input calls.
        /// </summary>
        private gPoint startPoint = null;

        //Con questo campo tengo traccia da parte di Praticus dello spessore impostato all'utente, perchè vdraw.ActiveDocument.ActiveLineWeight viene reimpostato alla chiusura dalla classica primary.
        private double spessoreLinea = 0;
        /// <summary>
        /// Multiplies the numeric thickness stored in spessoreLinea; nothing in this class changes
        /// it from 1.0.
        /// </summary>
        private double scala = 1.0;
        #endregion

        #region Metodi

        /// <summary>
        /// Only forwards to the base; all per-command state is set up in EnterState.
        /// </summary>
        public DrawStateLine(Documento documento, VectorDrawBaseControl vdraw, UserControls.IDrawableContainer iControl)
            : base(documento, vdraw, iControl)
        {
        }

        /// <summary>
        /// Metodo che, tramite alcuni invocazioni a metodi VDraw, esegue le operazioni di disegno di una linea.
        /// </summary>
        public override void EnterState()
        {
            // Chiamo il metodo della classe base che innesca lo scatenarsi dell'eventHandler 'StateChanged'.
            base.EnterState();

            #region Inizializzazione dei vari campi
            // Enables the cleanup body of ExitState, which clears the flag again, so each
            // EnterState allows exactly one cleanup.
            automaValido = true;

            vdraw.SetCustomMousePointer(null);
            // Rimozione di tutti gli elementi delle selezioni.
            vdraw.ActiveDocument.Selections[0].RemoveAll();

            // Inizializzo la variabile 'currentLine' e 'linea'.

            currentLine = new VectorDraw.Professional.vdFigures.vdLine();
            linea = new Linea(currentLine, this.vdraw.ActiveDocument);
            // Subscribed before the defaults below are assigned, so these first assignments can
            // reach linea_PropertyUpdated; in ActiveDocument_OnAfterAddItem the subscription comes
            // after the defaults.
            linea.PropertyUpdated += linea_PropertyUpdated;

            // DefaultManager is written back by linea_PropertyUpdated, so the last choice the user
            // made becomes the starting style of the next command.
            linea.Colore = documento.DefaultManager.ColoreLinea;
            linea.Spessore = documento.DefaultManager.SpessoreLinea;
            linea.Stile = documento.DefaultManager.StileLinea;

            // Points the properties panel at this Linea, so panel edits arrive through its
            // PropertyUpdated event.
            this.iControl.NotifyAction(Common.Enums.EnumNotifableAction.ShowProperties, this.linea);

            this.iControl.UpdateOsnapMode();
            #endregion

            #region Sottoscrizione agli eventi
            // Registrazione all'evento 'OnAfterAddItem'.
            vdraw.ActiveDocument.OnAfterAddItem += ActiveDocument_OnAfterAddItem;
            // ActionDraw paints the length label during rubber-banding; MouseDown resets the point
            // state on a right click.
            vdraw.ActionDraw += vdraw_ActionDraw;
            vdraw.MouseDown += Vdraw_MouseDown;
            #endregion

            #region Ciclo while per il disegno della linea.

            // Starts the loop in the "need a start point" phase.
            firstPoint = null;

            // Richiedere all'utente di inserire il punto iniziale.
            gPoint startPoint;
            // Blocks until the user picks or cancels; any status other than StaOK skips the loop
            // and goes straight to ExitState.
            StatusCode status = vdraw.ActiveDocument.ActionUtility.getUserPoint(out startPoint);

            // Ciclo while per il disegno successivo.
            while (status == StatusCode.StaOK)
            {
                // The loop alternates two phases: click A makes A the first point and asks for B;
                // the next pass builds line A–B, adds it, clears firstPoint and asks for a fresh
                // start, so segments are not chained.
                if (this.firstPoint == null)
                {
                    //Setto il punto iniziale
                    this.firstPoint = startPoint.Clone() as gPoint;

                    this.iControl.UpdateOsnapMode();

                    //Setto il colore attivo
                    this.vdraw.ActiveDocument.ActivePenColor.FromSystemColor(linea.Colore);


                    //sposto qui i settaggi di default sullo spessore e stile altrimenti non diventano attivi se per esempio modifico direttamente la linea subito dopo aver inserito il primo punto.
                    switch (linea.Spessore)
                    {
                        // Maps the thickness choice to VectorDraw line weights; there is no
                        // default case, so an unlisted value keeps the previous active weight.
                        case EnumSpessori.Minima:
                            this.vdraw.ActiveDocument.ActiveLineWeight = VdConstLineWeight.VdLnW_15;
                            break;
                        case EnumSpessori.Sottile:
                            this.vdraw.ActiveDocument.ActiveLineWeight = VdConstLineWeight.VdLnW_80;
                            break;
                        case EnumSpessori.Media:
                            this.vdraw.ActiveDocument.ActiveLineWeight = VdConstLineWeight.VdLnW_120;
                            break;
                        case EnumSpessori.Spessa:
                            this.vdraw.ActiveDocument.ActiveLineWeight = VdConstLineWeight.VdLnW_211;
                            break;
                    }

                    // Same mapping as in linea_PropertyUpdated; the two switches must stay in
                    // step.
                    switch (linea.Stile)
                    {
                        case EnumStili.Continua:
                            this.vdraw.ActiveDocument.ActiveLineType = this.vdraw.ActiveDocument.LineTypes.Solid;
                            break;
                        case EnumStili.Tratteggiata:
                            this.vdraw.ActiveDocument.ActiveLineType = this.vdraw.ActiveDocument.LineTypes.DPIDash;
                            break;
                        case EnumStili.Punti:
                            this.vdraw.ActiveDocument.ActiveLineType = this.vdraw.ActiveDocument.LineTypes.DPIDot;
                            break;
                        case EnumStili.TratteggiataPunto:
                            this.vdraw.ActiveDocument.ActiveLineType = this.vdraw.ActiveDocument.LineTypes.DPIDashDot;
                            break;
                    }

                    // Richiedere all'utente di posizionare il mouse.
                    startPoint = vdraw.ActiveDocument.ActionUtility.getUserRefPointLine(this.firstPoint) as gPoint;

                    // Assegna il valore a 'status'.
                    if (startPoint == null) status = StatusCode.StaDone;
                }
                else
                {
                    #region Inizializzazione e disegno della linea

                    // Imposta current line in-existent(fast process use).
                    bool bRes = currentLine.SetUnRegisterDocument(this.vdraw.ActiveDocument);
                    // Imposta i valori di default dalla variabile del documento.
                    bRes = currentLine.setDocumentDefaults();

                    // Salvo il punto d'inizio in memoria.
                    this.startPoint = this.firstPoint;

                    // Imposta il punto iniziale ed il punto finale della linea.
                    currentLine.StartPoint = this.startPoint;

                    // Uses the local startPoint, i.e. the point returned by getUserRefPointLine,
                    // while StartPoint above came from firstPoint.
                    currentLine.EndPoint = startPoint;

                    // Adding the line below fires ActiveDocument_OnAfterAddItem, which may adjust
                    // its end point and replaces currentLine, so the unregister and defaults calls
                    // above run on a fresh instance on every later pass.
                    currentLine.Update();
                    currentLine.Invalidate();

                    // Assegnamento delle proprietà all'oggetto
                    if (startPoint != null)
                        this.vdraw.ActiveDocument.ActiveLayOut.Entities.AddItem(currentLine);

                    //Resetto il flag per il primo punto

                    this.firstPoint = null;

                    // Richiedere all'utente di inserire il punto iniziale.
                    status = vdraw.ActiveDocument.ActionUtility.getUserPoint(out startPoint);
                    #endregion
                }
            }
            #endregion

            // Chiamata al metodo ExitState.
            ExitState();
        }

        /// <summary>
        /// Metodo che esegue tutte l'operazioni di chiusura del ciclo di insermento della linea
        /// </summary>
        public override void ExitState()
        {
            // EnterState calls ExitState when its loop ends and the host may call it again; the
            // flag ensures handlers are removed and the exit is notified only once.
            if (automaValido)
            {
                automaValido = false;
                // Cancels any VectorDraw action still pending, such as a point request.
                vdraw.ActiveDocument.CommandAction.Cancel();
                this.iControl.UpdateOsnapMode();
                // Unregistation dell'evento 'OnAfterAddItem'.
                vdraw.ActiveDocument.OnAfterAddItem -= ActiveDocument_OnAfterAddItem;
                vdraw.ActionDraw -= vdraw_ActionDraw;
                vdraw.MouseDown -= Vdraw_MouseDown;

                // Notifico l'uscita dal comando e richiamo il metodo 'ExitState' della classe genitrice.
                this.iControl.NotifyAction(Common.Enums.EnumNotifableAction.ExitState, null);
                base.ExitState();
            }
        }
        /// <summary>
        /// Disegna la lunghezza della linea corrente
        /// </summary>
        /// <param name="action">BaseAction</param>
        private void DrawCurrentLength(object action)
        {
            // Reached only through vdraw_ActionDraw while firstPoint is set, so the distance below
            // always has a start point.
            if (action is ActionGetRefPoint)
            {
                ActionGetRefPoint getRefPoint = (ActionGetRefPoint)action;

                // Planar distance from the start to the cursor, shown with two decimals: start
                // (0,0) and cursor (3,4) give "5.00 m".
                double valore = getRefPoint.MouseLocation.Distance2D(firstPoint);
                VectorDraw.Professional.vdFigures.vdText currentText = new VectorDraw.Professional.vdFigures.vdText();
                // The text is never added to the layout; it is drawn directly on the action's
                // render on each redraw.
                currentText.SetUnRegisterDocument(vdraw.ActiveDocument);
                currentText.setDocumentDefaults();
                currentText.VerJustify = VdConstVerJust.VdVTop;
                currentText.HorJustify = VdConstHorJust.VdHCenter;
                currentText.InsertionPoint = getRefPoint.MouseLocation;

                currentText.TextString = string.Format("{0} m", valore.ToString("f2"));
                currentText.PenColor.FromSystemColor(System.Drawing.Color.FromArgb(153, 00, 00));
                // Scaling by PixelSize keeps the label about 16 pixels tall at any zoom.
                currentText.Height = 16 * vdraw.ActiveDocument.ActiveRender.PixelSize;
                currentText.Draw(getRefPoint.Render);
            }
        }

        /// <summary>
        /// Metodo per la cattura della linea appena disegnata e inserirla nel DB e nella tavola.
        /// </summary>
        /// <param name="obj">vdBaseObject</param>
        private void ActiveDocument_OnAfterAddItem(object obj)
        {
            // Fires for every item added to the document while the command is active, so other
            // item types are ignored.
            if (obj is VectorDraw.Professional.vdFigures.vdLine)
            {
                VectorDraw.Professional.vdFigures.vdLine addedLine = obj as VectorDraw.Professional.vdFigures.vdLine;

                // Both directions are tested because a leftward line has a start angle near π but
                // an end angle near 0; downward lines are caught the same way through the reverse
                // angle.
                double firstAngle = addedLine.StartPoint.GetAngle(addedLine.EndPoint);
                double endAngle = addedLine.EndPoint.GetAngle(addedLine.StartPoint);

                // Start (0,0) and end (10,0.5) give an angle of about 0.05, below 0.0873, so the
                // end becomes (10,0); only the end point moves, never the start.
                if (IsAngleOutOfRange(firstAngle) || IsAngleOutOfRange(endAngle))
                {
                    addedLine.EndPoint.y = addedLine.StartPoint.y;
                }
                else if (IsAngleInRange(firstAngle) || IsAngleInRange(endAngle))
                {
                    addedLine.EndPoint.x = addedLine.StartPoint.x;
                }

                // The line is already in the layout, so it must be refreshed after its end point
                // changes.
                addedLine.Update();
                addedLine.Invalidate();

                lastDrawLine = currentLine;

                // Prepares a new line and wrapper for the next segment; here the handler is
                // subscribed after the defaults are assigned.
                currentLine = new VectorDraw.Professional.vdFigures.vdLine();
                linea = new Linea(currentLine, this.vdraw.ActiveDocument);
                iControl.UpdateOsnapMode();
                linea.Colore = documento.DefaultManager.ColoreLinea;
                linea.Spessore = documento.DefaultManager.SpessoreLinea;
                linea.Stile = documento.DefaultManager.StileLinea;
                linea.PropertyUpdated += linea_PropertyUpdated;
                this.iControl.NotifyAction(Common.Enums.EnumNotifableAction.ShowProperties, this.linea);

                // Each added line counts as one data change and one undo-history entry.
                base.OnModifiedDataEvent(new Event.ModifiedDataEventArgs(true));
                base.OnCADHistoryEvent(new CADHistoryEventArgs("Inserimento linea"));
            }
        }


        /// <summary>
        /// Verifica se il punto fa parte di un angolo permesso
        /// </summary>
        /// <param name="angle"></param>
        /// <returns></returns>
        private bool IsAngleOutOfRange(double angle)
        {
            // True for near-horizontal angles: below 0.0873 or above 6.22, that is a few degrees
            // either side of the positive x axis.
            return angle < 0.0873 || angle > 6.22;
        }

        /// <summary>
        /// Verifica se l'angolo è compreso tra quelli interdetti di violazione 
        /// </summary>
        /// <param name="angle"></param>
        /// <returns></returns>
        private bool IsAngleInRange(double angle)
        {
            // True for near-vertical angles between 1.518 and 1.658 radians, either side of a
            // quarter turn; the value exactly 1.571 matches neither range.
            return (angle > 1.518 && angle < 1.571) || (angle < 1.658 && angle > 1.571);
        }

        /// <summary>
        /// Gestione dell'evento PropertyUpdated della linea.
        /// </summary>
        private void linea_PropertyUpdated(object sender, PropertyUpdatedEventArgs e)
        {
            // The three checks are independent; NewObj must be of the type each cast expects
            // (Color, EnumSpessori, EnumStili), or the cast throws.
            if (e.Property == StringheDisegno.Colore)
            {
                documento.DefaultManager.ColoreLinea = (Color)e.NewObj;
                this.currentLine.PenColor.FromSystemColor((Color)e.NewObj);
                this.vdraw.ActiveDocument.ActivePenColor.FromSystemColor((Color)e.NewObj);
            }
            if (e.Property == StringheDisegno.Spessore)
            {
                // With scala 1.0, Minima gives 0.5, Sottile 5, Media 6 and Spessa 8 in
                // spessoreLinea, next to the matching VectorDraw weight.
                this.documento.DefaultManager.SpessoreLinea = (EnumSpessori)e.NewObj;
                switch ((EnumSpessori)e.NewObj)
                {
                    case EnumSpessori.Minima:
                        this.currentLine.LineWeight = VdConstLineWeight.VdLnW_15;
                        this.vdraw.ActiveDocument.ActiveLineWeight = VdConstLineWeight.VdLnW_15;
                        this.spessoreLinea = 0.5 * this.scala;
                        break;
                    case EnumSpessori.Sottile:
                        this.currentLine.LineWeight = VdConstLineWeight.VdLnW_80;
                        this.vdraw.ActiveDocument.ActiveLineWeight = VdConstLineWeight.VdLnW_80;
                        this.spessoreLinea = 5 * this.scala;
                        break;
                    case EnumSpessori.Media:
                        this.currentLine.LineWeight = VdConstLineWeight.VdLnW_120;
                        this.vdraw.ActiveDocument.ActiveLineWeight = VdConstLineWeight.VdLnW_120;
                        this.spessoreLinea = 6 * this.scala;
                        break;
                    case EnumSpessori.Spessa:
                        this.currentLine.LineWeight = VdConstLineWeight.VdLnW_211;
                        this.vdraw.ActiveDocument.ActiveLineWeight = VdConstLineWeight.VdLnW_211;
                        this.spessoreLinea = 8 * this.scala;
                        break;
                }
            }
            if (e.Property == StringheDisegno.Stile)
            {
                // Same style mapping as in EnterState, applied both to the current line and to the
                // document's active line type.
                this.documento.DefaultManager.StileLinea = (EnumStili)e.NewObj;
                switch ((EnumStili)e.NewObj)
                {
                    case EnumStili.Continua:
                        this.currentLine.LineType = this.vdraw.ActiveDocument.LineTypes.Solid;
                        this.vdraw.ActiveDocument.ActiveLineType = this.vdraw.ActiveDocument.LineTypes.Solid;
                        break;
                    case EnumStili.Tratteggiata:
                        this.currentLine.LineType = this.vdraw.ActiveDocument.LineTypes.DPIDash;
                        this.vdraw.ActiveDocument.ActiveLineType = this.vdraw.ActiveDocument.LineTypes.DPIDash;
                        break;
                    case EnumStili.Punti:
                        this.currentLine.LineType = this.vdraw.ActiveDocument.LineTypes.DPIDot;
                        this.vdraw.ActiveDocument.ActiveLineType = this.vdraw.ActiveDocument.LineTypes.DPIDot;
                        break;
                    case EnumStili.TratteggiataPunto:
                        this.currentLine.LineType = this.vdraw.ActiveDocument.LineTypes.DPIDashDot;
                        this.vdraw.ActiveDocument.ActiveLineType = this.vdraw.ActiveDocument.LineTypes.DPIDashDot;
                        break;
                }
            }
        }

        /// <summary>
        /// vdraw ActionDraw.
        /// </summary>
        private void vdraw_ActionDraw(Object sender, Object action, bool isHideMode, ref bool cancel)
        {
            // Only the end-point request of the second phase gets the length overlay.
            if (action is ActionGetRefPoint)
                if (firstPoint != null)
                {
                    DrawCurrentLength(action);
                    DrawInfinityLine(action as ActionGetRefPoint);
                }
        }

        private void Vdraw_MouseDown(object sender, MouseEventArgs e)
        {
            // Clears both point fields, so the overlay stops; if the pending request still returns
            // a point, the loop then treats it as a new start.
            if (e.Button == MouseButtons.Right)
            {
                firstPoint = null;
                startPoint = null;
            }
        }
        #endregion
    }
}
