/*
 * Runs the interactive state for placing text. On entry it builds a preview vdText and a Testo
 * wrapper from the document defaults, shows the wrapper in the property panel and sets the pick
 * size to zero. Property edits pass through testo_PropertyUpdated into both the stored defaults
 * and the preview. A left click starts the library's text command at the cursor. When the document
 * then reports an added vdText, the handler puts it on the text layer and raises modified-data and
 * history events. Any other button ends the state, and ExitState detaches the handlers, cancels
 * the command and restores the pick size.
 */
using System;
using System.Drawing;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;
using Praticus.Common;
using VectorDraw.Professional.vdObjects;
using Praticus.Disegno.PersonalizzazioniDisegno;
using VectorDraw.Professional.Control;
using VectorDraw.Actions;
using VectorDraw.Professional.ActionUtilities;

namespace Praticus.DrawState.Disegno
{
    public class DrawStateTesto : BaseDrawStatePraticus
    {
        /// <summary>
        /// Preview text that receives colour, height, content and font changes from
        /// testo_PropertyUpdated.
        /// </summary>
        private vdText currentText = null;
        private Testo testo = null;
        /// <summary>
        /// Set only while CmdText runs, so clicks raised during that call are ignored instead of
        /// starting a nested command.
        /// </summary>
        private Boolean clickDisabled = false;
        /// <summary>
        /// Pick size in effect before EnterState, put back by ExitState.
        /// </summary>
        private int backupedPickSize = 0;

        public DrawStateTesto(Documento documento, VectorDraw.Professional.Control.VectorDrawBaseControl vdraw, Praticus.UserControls.IDrawableContainer ctrl)
            : base(documento, vdraw, ctrl)
        {
        }

        public override void EnterState()
        {
            base.EnterState();
            // Lets ExitState run its teardown exactly once per entry.
            automaValido = true;
            vdraw.ActiveDocument.Selections[0].RemoveAll();
            currentText = new vdText();
            currentText.Style = vdraw.ActiveDocument.ActiveTextStyle;
            testo = new Testo(currentText, vdraw.ActiveDocument);

            // The handler is attached before the defaults below are assigned, so any
            // PropertyUpdated raised by those assignments already reaches it.
            testo.PropertyUpdated += testo_PropertyUpdated;
            testo.Colore = documento.DefaultManager.ColoreTesto;
            testo.Dimensione = documento.DefaultManager.DimensioneTesto;
            testo.FontFamily = documento.DefaultManager.FontFamily;
            testo.ContenutoTesto = string.Empty;
            vdraw.SetCustomMousePointer(null);
            backupedPickSize = vdraw.ActiveDocument.GlobalRenderProperties.PickSize;
            vdraw.ActiveDocument.GlobalRenderProperties.PickSize = 0;
            iControl.NotifyAction(Common.Enums.EnumNotifableAction.ShowProperties, testo);
            iControl.NotifyAction(Common.Enums.EnumNotifableAction.ReadOnlyTesto, true);
            vdraw.ActiveDocument.OnAfterAddItem += ActiveDocument_OnAfterAddItem;
            vdraw.MouseClick += vdraw_MouseClick;
            vdraw.ActionDraw += Vdraw_ActionDraw;
        }

        public override void ExitState()
        {
            // A second call, for example after a right click has already exited, does nothing.
            if (automaValido)
            {
                automaValido = false;
                vdraw.ActiveDocument.OnAfterAddItem -= ActiveDocument_OnAfterAddItem;
                vdraw.MouseClick -= vdraw_MouseClick;
                vdraw.ActionDraw -= Vdraw_ActionDraw;
                testo.PropertyUpdated -= testo_PropertyUpdated;
                iControl.NotifyAction(Common.Enums.EnumNotifableAction.ExitState, null);
                // Stops a text command that may still be waiting for input.
                vdraw.ActiveDocument.CommandAction.Cancel();
                iControl.UpdateOsnapMode();
                vdraw.ActiveDocument.GlobalRenderProperties.PickSize = backupedPickSize;
                base.ExitState();
            }
        }

        private void ActiveDocument_OnAfterAddItem(object obj)
        {
            // Items other than text are ignored.
            vdText item = obj as vdText;
            if (item != null)
            {
                item.Invalidate();
                item.Layer = vdraw.ActiveDocument.Layers.FindName(Language.StringheLayer.LayerTesto);
                // Copies the typed string back into the wrapper so the refreshed panel shows what
                // was entered.
                testo.ContenutoTesto = item.TextString;
                iControl.NotifyAction(Common.Enums.EnumNotifableAction.ShowProperties, testo);
                iControl.UpdateOsnapMode();
                OnModifiedDataEvent(new Event.ModifiedDataEventArgs(true));
                OnCADHistoryEvent(new Event.CADHistoryEventArgs("Inserimento testo"));
            }
        }

        private void testo_PropertyUpdated(object sender, Event.PropertyUpdatedEventArgs e)
        {
            // Each branch stores the new value as the default for later texts and applies it to
            // the preview.
            if (e.Property == Praticus.Disegno.StringheDisegno.ColoreTesto)
            {
                documento.DefaultManager.ColoreTesto = (Color)e.NewObj;
                currentText.PenColor.FromSystemColor((Color)e.NewObj);
            }
            if (e.Property == Praticus.Disegno.StringheDisegno.Scala)
            {
                documento.DefaultManager.DimensioneTesto = (double)e.NewObj;
                currentText.Height = (double)e.NewObj;
            }
            if (e.Property == Praticus.Disegno.StringheDisegno.ContenutoTesto)
            {
                documento.DefaultManager.ContenutoTesto = (string)e.NewObj;
                currentText.TextString = (string)e.NewObj;
            }
            else if (e.Property == Praticus.Disegno.StringheDisegno.FontFamily)
            {
                documento.DefaultManager.FontFamily = (string)e.NewObj;
                currentText.Style.FontFile = (string)e.NewObj;
            }
        }

        #region eventi mouse disegno
        private void vdraw_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (!clickDisabled)
            {

                // Left starts an insertion and any other button leaves the state.
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    clickDisabled = true;
                    // The active pen colour and text height are set before the command, so the
                    // inserted text uses the values chosen in the panel.
                    vdraw.ActiveDocument.ActivePenColor.FromSystemColor(testo.Colore);
                    vdraw.ActiveDocument.ActiveTextStyle.Height = testo.Dimensione;
                    // Clears any pending command before CmdText starts a new one.
                    vdraw.ActiveDocument.CommandAction.Cancel();
                    VectorDraw.Geometry.gPoint cmdPoint;
                    // Converts the click's screen location into a point in the current coordinate
                    // system, which is the insertion point.
                    cmdPoint = vdraw.ActiveDocument.CursorPosCCS(e.Location);
                    bool cmd = vdraw.ActiveDocument.CommandAction.CmdText(null, cmdPoint, null);
                    clickDisabled = false;
                }
                else
                {
                    ExitState();
                }
            }
        }

        private void Vdraw_ActionDraw(object sender, object action, bool isHideMode, ref bool cancel)
        {
            // Only reference-point actions get the infinity-line overlay; other actions draw
            // unchanged.
            ActionGetRefPoint a = action as ActionGetRefPoint;
            if (a != null)
            {
                DrawInfinityLine(a);
            }
        }
        #endregion
    }
}
