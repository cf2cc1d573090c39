/*
 * Event data with one read-only boolean, set in the constructor, telling whether to print the
 * cartello informativo.
 */
using System;

namespace Praticus.Event
{
    public class StampaCIEventArgs : System.EventArgs
    {
        private bool stampaCartelloInformativo = false;

        public StampaCIEventArgs(bool stampa)
        {
            stampaCartelloInformativo = stampa;
        }

        public bool StampaCartelloInformativo
        {
            get { return stampaCartelloInformativo; }
        }
    }
}
