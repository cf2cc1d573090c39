/*
 * Event data carrying two enable flags. The first is general and the second is for the break-line
 * command, and the second defaults to false when omitted. The drawing states raise it with both
 * flags false when they exit.
 */
namespace Praticus.Event
{
    public class EntitaDisegnoSelectedEventArgs : System.EventArgs
    {
        private bool abilitaDisabilita = false;
        /// <summary>
        /// Independent of abilitaDisabilita; setting one never changes the other.
        /// </summary>
        private bool abilitaDisabilitaSpezzaLinea = false;

        public EntitaDisegnoSelectedEventArgs(bool abilitaDisabilita, bool abilitaDisabilitaSpezzaLinea = false)
        {
            this.abilitaDisabilita = abilitaDisabilita;
            this.abilitaDisabilitaSpezzaLinea = abilitaDisabilitaSpezzaLinea;
        }

        public bool AbilitaDisabilita
        {
            get { return abilitaDisabilita; }
            set
            {
                if (abilitaDisabilita == value) return;
                abilitaDisabilita = value;
            }
        }

        public bool AbilitaDisabilitaSpezzaLinea
        {
            get { return abilitaDisabilitaSpezzaLinea; }
            set { abilitaDisabilitaSpezzaLinea = value; }
        }
    }
}
