using VectorDraw.Professional.Control;

namespace Praticus.Common.DrawState
{
    /// <summary>
    /// Base of the drawing states that work on one VectorDraw control: Enter attaches a state to
    /// the control, Exit detaches it.
    /// </summary>
    public class DrawState
    {
        protected VectorDrawBaseControl vdraw;

        public DrawState(VectorDrawBaseControl vdraw)
        {
            this.vdraw = vdraw;
        }

        public virtual void Enter()
        {
        }

        public virtual void Exit()
        {
        }
    }
}
