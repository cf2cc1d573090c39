/*
 * Holds two argument types and their handler delegates. ModifyElencoModuliEventArgs derives from
 * System.EventArgs and exposes, read-only, a modified object, the CertificazioneImpianto it
 * belongs to and a TipoAzioneElenco. ModifyModelloPerStampaEventArgs does not derive from
 * System.EventArgs and carries a ModelloPerStampa with a title, both writable.
 */
using Praticus.Common.Enums;
using System;

namespace Praticus.Event
{
    public class ModifyElencoModuliEventArgs : System.EventArgs
    {
        /// <summary>
        /// Untyped; handlers must cast it according to TipoAzione.
        /// </summary>
        private object dataModified = null;
        /// <summary>
        /// The Aggiungi default is always replaced by the constructor argument.
        /// </summary>
        private Praticus.Common.Enums.TipoAzioneElenco azione = Praticus.Common.Enums.TipoAzioneElenco.Aggiungi;
        private Praticus.Common.CertificazioneImpianto certificazione = null;

        public ModifyElencoModuliEventArgs(object dataModified, Praticus.Common.CertificazioneImpianto certificazione, 
            Praticus.Common.Enums.TipoAzioneElenco azione)
        {
            this.dataModified = dataModified;
            this.certificazione = certificazione;
            this.azione = azione;
        }

        public object DataModified { get { return dataModified; } }

        public Praticus.Common.CertificazioneImpianto CertificazioneImpianto { get { return certificazione; } }
        public Praticus.Common.Enums.TipoAzioneElenco TipoAzione
        {
            get { return azione; }
        }
    }

    /// <summary>
    /// Unlike the other args types, both values here can be reassigned by handlers after
    /// construction.
    /// </summary>
    public class ModifyModelloPerStampaEventArgs
    {
        private Praticus.Common.ArchivioModelli.ModelloPerStampa modelloPerStampa;
        private string titolo;

        public ModifyModelloPerStampaEventArgs(Praticus.Common.ArchivioModelli.ModelloPerStampa modelloPerStampa, string titolo)
        {
            this.modelloPerStampa = modelloPerStampa;
            this.titolo = titolo;
        }


        public Praticus.Common.ArchivioModelli.ModelloPerStampa ModelloPerStampa
        {
            get
            {
                return modelloPerStampa;
            }

            set
            {
                modelloPerStampa = value;
            }
        }

        public string Titolo
        {
            get
            {
                return titolo;
            }

            set
            {
                titolo = value;
            }
        }
    }

    /// <summary>
    /// Handler signature for events that raise ModifyModelloPerStampaEventArgs.
    /// </summary>
    public delegate void ModifyModelloPerStampaHandler(object sender, ModifyModelloPerStampaEventArgs e);

    /// <summary>
    /// Handler signature for events that raise ModifyElencoModuliEventArgs.
    /// </summary>
    public delegate void ModifyElencoModuliEventHandler(object sender, ModifyElencoModuliEventArgs e);
}
