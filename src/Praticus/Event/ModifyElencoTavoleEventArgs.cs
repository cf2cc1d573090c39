/*
 * Event data pairing a CertificazioneImpianto with its list of Tavola, both read-only references
 * stored as given. Handlers can still change the list's contents.
 */
using Praticus.Common;
using System.Collections.Generic;

namespace Praticus.Event
{
    public class ModifyElencoTavoleEventArgs : System.EventArgs
    {
        private List<Tavola> tavole = null;
        private CertificazioneImpianto impianto = null;

        public ModifyElencoTavoleEventArgs(CertificazioneImpianto impianto, List<Tavola> tavole)
        {
            this.impianto = impianto;
            this.tavole = tavole;
        }

        public List<Tavola> Tavole { get { return tavole; } }
        public CertificazioneImpianto Impianto { get { return impianto; } }
    }

    /// <summary>
    /// Handler signature for events that raise ModifyElencoTavoleEventArgs.
    /// </summary>
    public delegate void ModifyElencoTavoleEventHandler(object sender, ModifyElencoTavoleEventArgs e);
}
