/*
 * Event data for a hint: the text, the gPoint where it applies and a show/hide flag. All three are
 * set in the constructor and can be changed later by handlers.
 */
using VectorDraw.Geometry;

namespace Praticus.Event
{
    public class HintPlanimetriaEventArgs : System.EventArgs
    {
        private string testo = string.Empty;
        private gPoint p = new gPoint();
        private bool mostraNascondi = false;

        public HintPlanimetriaEventArgs(string testo, gPoint p, bool mostraNascondi)
        {
            this.testo = testo;
            this.p = p;
            this.mostraNascondi = mostraNascondi;
        }

        public string Testo
        {
            get
            {
                return testo;
            }
            set
            {
                // Assigning an equal string leaves the field as it is.
                if (testo == value) { return; }
                testo = value;
            }
        }

        /// <summary>
        /// The gPoint reference is stored as given, so a handler that changes it also changes the
        /// caller's point.
        /// </summary>
        public gPoint P
        {
            get
            {
                return p;
            }
            set
            {
                p = value;
            }
        }

        public bool MostraNascondi
        {
            get
            {
                return mostraNascondi;
            }
            set
            {
                if (mostraNascondi == value) return;
                mostraNascondi = value;
            }
        }
    }

    /// <summary>
    /// Handler signature for events that raise HintPlanimetriaEventArgs.
    /// </summary>
    public delegate void HintPlanimetriaEventHandler(object sender, HintPlanimetriaEventArgs e);
}
