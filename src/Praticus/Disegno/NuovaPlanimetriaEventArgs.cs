using System;

namespace Praticus.Disegno
{
    /// <summary>
    /// evento per segnalare la creazione di una nuova planimetria custom
    /// </summary>
    public class NuovaPlanimetriaEventArgs : EventArgs
    {
        /// <summary>
        /// Carries no data: handlers learn only that the event happened.
        /// </summary>
        public NuovaPlanimetriaEventArgs()
        {
        }
    }
}
