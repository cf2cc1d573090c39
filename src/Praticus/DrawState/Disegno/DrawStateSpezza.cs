/*
 * Runs VectorDraw's CmdBreak on the first selected figure as a one-shot state. EnterState prepares
 * toolbar, grips and osnap, calls Spezza and then ExitState. Before the base cleanup, ExitState
 * wraps each vdRect still in the selection in a Rettangolo and copies its properties. It then
 * cancels commands, resets the toolbar and notifies the container that the state ended.
 */
using Praticus.Common;
using Praticus.Disegno.PersonalizzazioniDisegno;
using Praticus.Event;
using Praticus.UserControls;
using VectorDraw.Geometry;
using VectorDraw.Professional.Actions;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;

namespace Praticus.DrawState.Disegno
{
    internal sealed class DrawStateSpezza : BaseDrawStatePraticus
    {
        private vdFigure selectedFigure = null;
        /// <summary>
        /// Holds the Rettangolo built in ExitState; with several selected rectangles only the last
        /// one remains here.
        /// </summary>
        private Rettangolo rettangolo = null;

        public DrawStateSpezza(Documento documento, Tavola tavola, VectorDrawBaseControl vdraw,
            IDrawableContainer ctrl) : base(documento, vdraw, ctrl)
        {
            this.tavola = tavola;
        }

        public override void EnterState()
        {
            base.EnterState();
            iControl.SetToolbarCommand(true, true, false, false);
            vdraw.EnableAutoGripOn = true;
            iControl.UpdateOsnapMode();
            iControl.NotifyAction(Common.Enums.EnumNotifableAction.ShowProperties, null);
            Spezza();
            ExitState();
        }

        public override void ExitState()
        {
            // Must run before base.ExitState and the later cleanup so the selection is still
            // available.
            foreach (vdFigure item in vdraw.ActiveDocument.Selections[0])
            {
                if (item is vdRect vdRect)
                {
                    rettangolo = new Rettangolo(vdRect, vdraw.ActiveDocument);
                    rettangolo.CopiaProprietavdRect(vdRect);
                }
            }

            base.ExitState();
            vdraw.ActiveDocument.CommandAction.Cancel();
            iControl.UpdateOsnapMode();
            iControl.SetToolbarCommand(false, false, false, false);
            iControl.NotifyAction(Common.Enums.EnumNotifableAction.ExitState, null);
            vdraw.ActiveDocument.CommandAction.Cancel();
            OnEntitaDisegnoSelected(new EntitaDisegnoSelectedEventArgs(false, false));
        }

        private void Spezza()
        {
            // Only the first selected figure is broken; the null check skips CmdBreak when no
            // figure is returned.
            selectedFigure = vdraw.ActiveDocument.Selections[0][0];
            if (selectedFigure != null)
            {
                var isDone = vdraw.ActiveDocument.CommandAction.CmdBreak(selectedFigure, "USER", "USER");
            }

            // Raised after the break attempt whatever CmdBreak returned.
            OnCADHistoryEvent(new CADHistoryEventArgs("Spezza linea"));

            vdraw.ActiveDocument.Invalidate();
        }
    }
}
