/*
 * Event data carrying one VoceDiControlloRTV, read-only after construction.
 */
using Praticus.Common.Termoidraulico.RTV;

namespace Praticus.Event
{
    public class SingleCheckedEventArgs : System.EventArgs
    {
        private VoceDiControlloRTV voce = null;

        public SingleCheckedEventArgs(VoceDiControlloRTV voce)
        {
            this.voce = voce;
        }

        public VoceDiControlloRTV Voce
        {
            get { return voce; }
        }
    }

    /// <summary>
    /// Handler signature for events that raise SingleCheckedEventArgs.
    /// </summary>
    public delegate void SingleCheckedEventHandler(object sender, SingleCheckedEventArgs e);
}
