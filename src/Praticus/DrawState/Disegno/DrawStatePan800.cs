/*
 * Starts the control's interactive pan in EnterState; ExitState cancels any running command when a
 * document is open and tells the container that the state has ended.
 */
using VectorDraw.Professional.Control;
using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.UserControls;

namespace Praticus.DrawState.Disegno
{
    public class DrawStatePan800 : BaseDrawStatePraticus
    {
        public DrawStatePan800(Documento documento, VectorDrawBaseControl vdraw, IDrawableContainer ctrl) : base(documento, vdraw, ctrl)
        {
        }

        public override void EnterState()
        {
            vdraw.ActiveDocument.ActionUtility.getUserPan();
        }

        public override void ExitState()
        {
            if (vdraw.ActiveDocument != null)
                vdraw.ActiveDocument.CommandAction.Cancel();
            iControl.NotifyAction(EnumNotifableAction.ExitState, null);
        }
    }
}
