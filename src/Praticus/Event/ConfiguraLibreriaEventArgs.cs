using Praticus.Common.Enums;
using System;


namespace Praticus.Event
{
    /// <summary>
    /// Event data carrying a TipoArchivio. The ANTINCENDIO default is always replaced by the
    /// constructor argument, and the property stays writable afterwards.
    /// </summary>
    public class ConfiguraLibreriaEventArgs : System.EventArgs
    {
        private Praticus.Common.Enums.TipoArchivio tipoArchivio = Praticus.Common.Enums.TipoArchivio.ANTINCENDIO;

        public ConfiguraLibreriaEventArgs(Praticus.Common.Enums.TipoArchivio tipoArchivio)
        {
            TipoArchivio = tipoArchivio;
        }

        public TipoArchivio TipoArchivio
        {
            get { return tipoArchivio; }

            set
            {
                tipoArchivio = value;
            }
        }
    }

    /// <summary>
    /// Handler signature for events that raise ConfiguraLibreriaEventArgs.
    /// </summary>
    public delegate void ConfiguraLibreriaEventHandler(object sender, ConfiguraLibreriaEventArgs e);
}
