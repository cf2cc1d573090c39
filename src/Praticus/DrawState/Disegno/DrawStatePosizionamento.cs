/*
 * Moves the selected figures in the active layout's entity order as a one-shot state. EnterState
 * enables the toolbar and grips, reorders through Sposta only when something is selected, raises a
 * modified-data event, then calls ExitState at once. ExitState cancels commands, clears the
 * selection and notifies the container that the state has ended.
 */
using Praticus.Common;
using Praticus.Event;
using Praticus.UserControls;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;

namespace Praticus.DrawState.Disegno
{
    internal sealed class DrawStatePosizionamento : BaseDrawStatePraticus
    {
        /// <summary>
        /// Passed unchanged as ChangeOrder's flag for every selected figure.
        /// </summary>
        private bool moveToBack = false;
        public DrawStatePosizionamento(Documento documento, VectorDrawBaseControl vdraw, IDrawableContainer ctrl, bool moveToBack)
            : base(documento, vdraw, ctrl)
        {
            this.moveToBack = moveToBack;
        }


        public override void EnterState()
        {
            base.EnterState();
            iControl.SetToolbarCommand(true, true, false, false);

            vdraw.EnableAutoGripOn = true;

            iControl.NotifyAction(Common.Enums.EnumNotifableAction.ShowProperties, null);

            // With an empty selection nothing is reordered and no modified-data event is raised.
            if (vdraw.ActiveDocument.Selections[0].Count > 0)
            {
                Sposta();
                OnModifiedDataEvent(new ModifiedDataEventArgs(true));
            }

            ExitState();
        }

        public override void ExitState()
        {
            base.ExitState();
            vdraw.ActiveDocument.CommandAction.Cancel();
            iControl.SetToolbarCommand(false, false, false, false);
            // Clearing the selection on exit leaves no figure selected for the next state.
            if (vdraw.ActiveDocument.Selections[0].Count > 0)
                vdraw.ActiveDocument.Selections[0].RemoveAll();

            iControl.NotifyAction(Common.Enums.EnumNotifableAction.ExitState, null);
            vdraw.ActiveDocument.CommandAction.Cancel();
            iControl.UpdateOsnapMode();
            OnEntitaDisegnoSelected(new EntitaDisegnoSelectedEventArgs(false, false));
        }

        private void Sposta()
        {

            // Each figure is reordered, then updated and invalidated; the document is invalidated
            // after the loop to redraw everything once.
            foreach (vdFigure item in vdraw.ActiveDocument.Selections[0])
            {
                vdraw.ActiveDocument.ActiveLayOut.Entities.ChangeOrder(item, moveToBack);
                item.Update();
                item.Invalidate();
            }

            vdraw.ActiveDocument.Invalidate();
        }
    }
}
