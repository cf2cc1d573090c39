/*
 * Runs an interactive loop that places aligned or angular dimensions on the VectorDraw document
 * until the user cancels. EnterState blocks in that loop, picking points and calling CmdDim. Once
 * the library adds the dimension, ActiveDocument_OnAfterAddItem sets its size, layer and text and
 * swaps in a fresh vdDimension and Quota pair for the properties panel. quota_PropertyUpdated
 * writes panel edits into the defaults or the pending dimension, and a right click restarts the
 * point sequence. ExitState undoes the event wiring once, guarded by automaValido.
 */
using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.Disegno;
using Praticus.Disegno.PersonalizzazioniDisegno;
using Praticus.Event;
using Praticus.Language;
using Praticus.UserControls;
using System;
using System.Runtime.InteropServices;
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
    /// Contenitore di informazioni per lo stato draw Quote.
    /// </summary>
    public class DrawStateQuote : BaseDrawStatePraticus
    {
        #region Constants
        protected static int SM_SWAPBUTTON = 23;
        /// <summary>
        /// Flags for mouse_event. A left-down plus left-up pair is 0x2 | 0x4 = 6, which is the
        /// value EnterState passes.
        /// </summary>
        protected static int MOUSEEVENTF_LEFTDOWN = 0x00000002; /* left button down */
        protected static int MOUSEEVENTF_LEFTUP = 0x00000004; /* left button up */
        protected static int MOUSEEVENTF_RIGHTDOWN = 0x00000008; /* right button down */
        protected static int MOUSEEVENTF_RIGHTUP = 0x00000010;
        #endregion Constants

        #region Imports
        [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        public static extern int GetSystemMetrics(int nIndex);        //swap around mouse

        /// <summary>
        /// Win32 mouse_event injects synthetic mouse input into the system input stream. The
        /// angular branch uses it to produce a click.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        protected static extern void mouse_event(int dwFlags, int dx, int dy, int cButtons, IntPtr dwExtraInfo);
        #endregion Imports



        /// <summary>
        /// Oggetto Quota che mantiene le proprietà della quota corrente.
        /// </summary>
        private Quota quota = null;

        /// <summary>
        /// Oggetto vdDimension corrente.
        /// </summary>
        vdDimension dimension = null;

        /// <summary>
        /// Oggetto gPoint, corrispondente al primo punto della quota corrente.
        /// </summary>
        private gPoint firstPoint = null;

        /// <summary>
        /// EnumTipoQuote che indica il tipo di quota (allineata o angolare)
        /// </summary>
        private EnumTipoQuote tipoQuota;

        /// <summary>
        /// tipoQuota is only stored here. EnterState copies it into the document defaults, and the
        /// rest of the class branches on it there.
        /// </summary>
        public DrawStateQuote(Documento documento, VectorDrawBaseControl vdraw, IDrawableContainer icontrol, EnumTipoQuote tipoQuota)
            :
            base(documento, vdraw, icontrol)
        {
            this.tipoQuota = tipoQuota;
        }

        /// <summary>
        /// Entrando nello stato draw quote, inserisce le quote tramite un'apposita funzione di vectordraw.
        /// </summary>

        public override void EnterState()
        {
            base.EnterState();
            automaValido = true;
            iControl.UpdateOsnapMode();
            vdraw.ActiveDocument.OnAfterAddItem += new vdDocument.AfterAddItemEventHandler(ActiveDocument_OnAfterAddItem);
            vdraw.ActionDraw += new ActionDrawEventHandler(Vdraw_ActionDraw);
            vdraw.ActiveDocument.Selections[0].RemoveAll();

            vdraw.SetCustomMousePointer(null);

            // The loop and ActiveDocument_OnAfterAddItem read the type from
            // DefaultManager.TipoQuote, not from the field. The default must be set before the
            // first point is picked.
            documento.DefaultManager.TipoQuote = this.tipoQuota;

            dimension = new vdDimension();
            // Quota wraps the pending vdDimension so the properties panel can edit it. Its
            // PropertyUpdated event routes edits back through quota_PropertyUpdated.
            quota = new Quota(dimension, vdraw.ActiveDocument);
            quota.PropertyUpdated += new PropertyUpdatedHandler(quota_PropertyUpdated);
            quota.AltezzaTesto = documento.DefaultManager.DimensioneQuota;
            iControl.NotifyAction(EnumNotifableAction.ShowProperties, quota);

            gPoint userPoint;
            // Blocks until the first point is picked. Any status other than Normal skips the loop
            // and goes straight to ExitState.
            StatusCode getPointStatus = vdraw.ActiveDocument.ActionUtility.getUserPoint(out userPoint);

            // A scale factor of 1 makes the measured length equal the distance in drawing units.
            vdraw.ActiveDocument.ActiveDimStyle.LinearScaleFactor = 1;
            // Each dimension takes two passes. The first pass records firstPoint and gets the
            // second point; the second pass issues CmdDim and asks for the next first point.
            while (getPointStatus == StatusCode.Normal)
            {
                if (firstPoint == null)
                {
                    firstPoint = userPoint.Clone() as gPoint;
                    iControl.UpdateOsnapMode();
                    // The right-button handler resets firstPoint so the user can start a new
                    // dimension. It is kept attached only once and is removed in ExitState.
                    vdraw.MouseDown -= new MouseEventHandler(vdraw_MouseDown);
                    vdraw.MouseDown += new MouseEventHandler(vdraw_MouseDown);
                    vdraw.ActiveDocument.ActiveDimStyle.DecimalPrecision = 2;
                    vdraw.ActiveDocument.ActiveDimStyle.TextVerJust = VdConstDimTextVerJust.VerAboveDimLine1;
                    // DimensioneQuota is a size in pixels, turned into drawing units by PixelSize.
                    // For example, 12 px with a PixelSize of 0.05 gives a text height of 0.6.
                    vdraw.ActiveDocument.ActiveDimStyle.TextHeight = documento.DefaultManager.DimensioneQuota * vdraw.ActiveDocument.ActiveRender.PixelSize;

                    // For aligned dimensions, the second point is picked with a rubber line from
                    // firstPoint. For angular ones, a simulated click is posted and the next pass
                    // calls CmdDim with no points.
                    if (documento.DefaultManager.TipoQuote == EnumTipoQuote.dim_Aligned)
                        userPoint = vdraw.ActiveDocument.ActionUtility.getUserRefPointLine(firstPoint) as gPoint;
                    else
                        mouse_event(6, 0, 0, 0, IntPtr.Zero); //simulates left mouse click
                    // If the reference-point pick gives no gPoint, userPoint is null. The status
                    // becomes Cancel and the loop ends.
                    if (userPoint == null)
                        getPointStatus = StatusCode.Cancel;
                }
                else
                {
                    gPoints points = new gPoints();
                    points.Add(firstPoint);
                    points.Add(userPoint);

                    if (documento.DefaultManager.TipoQuote == EnumTipoQuote.dim_Aligned)
                        vdraw.ActiveDocument.CommandAction.CmdDim(VdConstDimType.Aligned, points, null, 0);
                    else
                    {
                        // Angular3Point is called with null points, so only the command itself can
                        // supply the vertices.
                        bool Adim = vdraw.ActiveDocument.CommandAction.CmdDim(VdConstDimType.Angular3Point, null, null, 0);
                    }
                    firstPoint = null;
                    // Resetting firstPoint first makes the next picked point start a new
                    // dimension.
                    getPointStatus = vdraw.ActiveDocument.ActionUtility.getUserPoint(out userPoint);
                }
            }
            this.ExitState();
        }

        /// <summary>
        /// Uscendo dallo stato draw quote, annulla il comando in corso e rimuove la gestione degli eventi.
        /// </summary>        
        public override void ExitState()
        {
            // The guard makes the cleanup run once. The end of EnterState and any outside caller
            // can both reach it.
            if (automaValido)
            {
                automaValido = false;
                vdraw.ActiveDocument.OnAfterAddItem -= new vdDocument.AfterAddItemEventHandler(ActiveDocument_OnAfterAddItem);
                vdraw.ActionDraw -= new ActionDrawEventHandler(Vdraw_ActionDraw);
                // The MouseDown handler, kept attached once by the loop, is removed here.
                vdraw.MouseDown -= new MouseEventHandler(vdraw_MouseDown);
                vdraw.ActiveDocument.CommandAction.Cancel();
                iControl.UpdateOsnapMode();
                iControl.NotifyAction(EnumNotifableAction.ExitState, null);
                base.ExitState();
            }
        }

        /// <summary>
        /// Setta il testo e le caratteristiche di default della quota appena inserita e ne prepara una nuova.
        /// </summary>
        /// <param name="obj">Oggetto aggiunto al documento</param>
        private void ActiveDocument_OnAfterAddItem(object obj)
        {
            // This handler fires for every item added to the document. Only dimensions are handled
            // here.
            if (obj is vdDimension)
            {
                vdDimension objToDimension = obj as vdDimension;
                // Text height and arrow size are given in pixels and converted by PixelSize. This
                // keeps them the same on screen at any zoom.
                objToDimension.TextHeight = documento.DefaultManager.DimensioneQuota * vdraw.ActiveDocument.ActiveRender.PixelSize;
                objToDimension.ArrowSize = 8 * vdraw.ActiveDocument.ActiveRender.PixelSize;
                objToDimension.Layer = vdraw.ActiveDocument.Layers.FindName(StringheLayer.LayerQuote);

                // Text typed in the panel for the pending dimension takes priority over the
                // measured value.
                if (dimension.dimText != string.Empty)
                {
                    objToDimension.dimText = dimension.dimText;
                }
                else
                {
                    // N2 rounds to two decimals and adds the culture's group separator. For
                    // example, a length of 3.456 becomes "3.46".
                    if (documento.DefaultManager.TipoQuote == EnumTipoQuote.dim_Aligned)
                        objToDimension.dimText = objToDimension.DimLength.ToString("N2");
                    else
                    {
                        // Rounding before truncating keeps near-integers whole. For example,
                        // 45.996 rounds to 46.00 and truncates to 46, giving "46.00°"; truncating
                        // alone would give 45. Only the degrees are written into the text.
                        string resultGradi = Math.Truncate(Math.Round(objToDimension.DimLength, 2)).ToString("N2");
                        double resto = (objToDimension.DimLength - Math.Truncate(Math.Round(objToDimension.DimLength, 2)));
                        string resultMinuti = ((resto * 60)).ToString("N2");
                        double primaree = ((resto * 60) - Math.Truncate((resto * 60)));
                        string resultSecondi = ((primaree * 60)).ToString("N2");
                        objToDimension.dimText = string.Format("{0}°", resultGradi);
                        objToDimension.TextDist = 30 * vdraw.ActiveDocument.ActiveRender.PixelSize;
                        objToDimension.Update();
                    }
                }
                // The pending dimension still belongs to the current quota, so the panel refresh
                // below shows the text actually placed.
                dimension.dimText = objToDimension.dimText;

                iControl.NotifyAction(EnumNotifableAction.ShowProperties, quota);

                iControl.UpdateOsnapMode();

                OnModifiedDataEvent(new ModifiedDataEventArgs(true));
                OnCADHistoryEvent(new CADHistoryEventArgs("Inserimento quota"));

                // A new pending dimension on the dimension layer is prepared for the next
                // placement. The old Quota is unsubscribed first so its edits no longer reach this
                // state.
                dimension = new vdDimension();
                dimension.Layer = vdraw.ActiveDocument.Layers.FindName(StringheLayer.LayerQuote);
                quota.PropertyUpdated -= new PropertyUpdatedHandler(quota_PropertyUpdated);
                quota = new Quota(dimension, vdraw.ActiveDocument);
                quota.PropertyUpdated += new PropertyUpdatedHandler(quota_PropertyUpdated);
                quota.AltezzaTesto = documento.DefaultManager.DimensioneQuota;
                iControl.NotifyAction(EnumNotifableAction.ShowProperties, quota);
            }
        }

        /// <summary>
        /// Metodo richiamato alla modifica di una delle proprietà di quota.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void quota_PropertyUpdated(object sender, PropertyUpdatedEventArgs e)
        {
            // A change of text height updates only the default. It takes effect on the next
            // dimension added, through ActiveDocument_OnAfterAddItem.
            if (e.Property == StringheDisegno.AltezzaTesto)
            {
                documento.DefaultManager.DimensioneQuota = (double)e.NewObj;
            }
            else if (e.Property == StringheDisegno.Testo)
            {
                // Stored on the pending dimension. ActiveDocument_OnAfterAddItem copies it onto
                // the next dimension placed.
                dimension.dimText = (string)e.NewObj;
            }
        }

        /// <summary>
        /// Metodo richiamato al click del bottone destro del mouse, permette di concatenare.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vdraw_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click drops the first point so the next pick starts a new dimension. It also
            // sets automaValido back to true, so a later ExitState still performs its cleanup.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                automaValido = true;
                firstPoint = null;
            }
        }

        private void Vdraw_ActionDraw(object sender, object action, bool isHideMode, ref bool cancel)
        {
            ActionGetRefPoint link = action as ActionGetRefPoint;
            if (link != null)
            {
                // Only the guide line is drawn while a reference point is being picked. No length
                // text is shown for dimensions.
                DrawInfinityLine(link);
            }
        }
    }
}
