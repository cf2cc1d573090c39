/*
 * Reports that a symbol block was picked from a library of a given archive type, with two optional
 * favourite flags. The constructor fills every field. Only Blocco is read-only; the archive type
 * and both flags stay writable by handlers.
 */
using Praticus.Common.Enums;
using Praticus.EditorArchivioSimboli;

namespace Praticus.Event
{
    /// <summary>
    /// A flag can ask to add the block to favourites, to remove it from favourites, or neither.
    /// Both default to false.
    /// </summary>
    public class ObjectSelectedEventArgs : System.EventArgs
    {
        private Blocco blocco = null;
        private TipoArchivio tipoArchivio = TipoArchivio.ANTINCENDIO;
        private bool addAPreferiti = false;
        private bool removePreferiti = false;
        /// <summary>
        /// The last two parameters are optional, so a two-argument call leaves both flags false.
        /// The constructor does not reject true for both at once.
        /// </summary>
        public ObjectSelectedEventArgs(Blocco blocco, TipoArchivio tipoArchivio, bool addAPreferiti = false, bool removePreferiti = false)
        {
            this.blocco = blocco;
            this.tipoArchivio = tipoArchivio;
            this.addAPreferiti = addAPreferiti;
            RemovePreferiti = removePreferiti;
        }

        public Blocco Blocco { get { return blocco; } }

        public TipoArchivio TipoArchivio
        {
            get { return tipoArchivio; }
            set { tipoArchivio = value; }
        }

        public bool AddAPreferiti
        {
            get => addAPreferiti;
            set => addAPreferiti = value;
        }

        public bool RemovePreferiti
        {
            get => removePreferiti;
            set => removePreferiti = value;
        }
    }

    public delegate void ObjectSelectedEventHandler(object sender, ObjectSelectedEventArgs e);
}
