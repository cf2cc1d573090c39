/*
 * Bundles a panel, its owning installation and a new name for subscribers of
 * ModifyNomeQuadroEventHandler. The constructor stores the three values, and a handler's
 * replacements can be read back from the same instance by the code that raised the event.
 */
using Praticus.Common;
using Praticus.QuadroElettrico.NetworkElements;

namespace Praticus.Event
{
    /// <summary>
    /// Carries the panel together with its owning installation and the new name. Handlers may
    /// replace any of the three.
    /// </summary>
    public class ModifyNomeQuadroEventArgs : System.EventArgs
    {
        private Quadro quadro = null;
        private CertificazioneImpianto impianto = null;
        private string nomeQuadro = string.Empty;

        /// <summary>
        /// The parameter order is installation, panel, name, which differs from the field order.
        /// Nothing is checked, so a null name replaces the empty-string default.
        /// </summary>
        public ModifyNomeQuadroEventArgs(CertificazioneImpianto impianto, Quadro quadro, string nomeQuadro)
        {
            this.impianto = impianto;
            this.quadro = quadro;
            this.nomeQuadro = nomeQuadro;
        }

        public Quadro Quadro
        {
            get { return quadro; }
            set { quadro = value; }
        }

        public CertificazioneImpianto Impianto
        {
            get { return impianto; }
            set { impianto = value; }
        }

        public string NomeQuadro
        {
            get { return nomeQuadro; }
            set { nomeQuadro = value; }
        }
    }

    public delegate void ModifyNomeQuadroEventHandler(object sender, ModifyNomeQuadroEventArgs e);
}
