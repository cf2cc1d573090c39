/*
 * Event data with one boolean, SimboloAggiunto, set through the constructor and still writable by
 * any handler.
 */
using System;

namespace Praticus.Event
{
    public class AggiuntoSimboloATavolaEventArgs : System.EventArgs
    {
        private bool simboloAggiunto = false;
        public AggiuntoSimboloATavolaEventArgs(bool simboloAggiunto)
        {
            SimboloAggiunto = simboloAggiunto;
        }


        public bool SimboloAggiunto
        {
            get => simboloAggiunto;
            set => simboloAggiunto = value;
        }
    }
}
