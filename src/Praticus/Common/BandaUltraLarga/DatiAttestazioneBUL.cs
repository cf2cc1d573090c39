/*
 * Holds the data of an attestation for the ultra-broadband infrastructure: release date, number,
 * technical manager, requesting party, five CEI conformity flags and a note.
 * DocumentoBandaUltraLarga.Valida requires the number, the manager and the requesting party to be
 * non-blank, and at least one of the five flags to be true. The type is stored through that
 * document's XmlSerializer, which relies on the public parameterless constructor and the
 * read/write properties below.
 */
using System;

namespace Praticus.Common.BandaUltraLarga {
    /// <summary>
    /// Dati dell'attestazione per l'infrastruttura BUL
    /// </summary>
    [Serializable]
    public class DatiAttestazioneBUL : ICloneable {
        /// <summary>
        /// Defaults to the local date and time at which the object is created, not to an empty
        /// value.
        /// </summary>
        private DateTime dataRilascio = DateTime.Now;
        /// <summary>
        /// The three text fields start empty, which Valida reports as missing until they are filled
        /// with non-whitespace text.
        /// </summary>
        private string numeroAttestazione = string.Empty;
        private string responsabileTecnico = string.Empty;
        private string soggettoRichiedente = string.Empty;
        /// <summary>
        /// All five flags start as false, and while all of them stay false, Valida adds the
        /// missing-conformity error.
        /// </summary>
        private bool conformeCEI306_2 = false;
        private bool conformeCEI306_22 = false;
        private bool conformeCEI64_100_1 = false;
        private bool conformeCEI64_100_2 = false;
        private bool conformeCEI64_100_3 = false;
        private string noteConformita = string.Empty;

        /// <summary>
        /// Data di rilascio dell'attestazione
        /// </summary>
        public DateTime DataRilascio {
            get { return dataRilascio; }
            set { dataRilascio = value; }
        }

        /// <summary>
        /// Numero dell'attestazione
        /// </summary>
        public string NumeroAttestazione {
            get { return numeroAttestazione; }
            set { numeroAttestazione = value; }
        }

        /// <summary>
        /// Responsabile tecnico
        /// </summary>
        public string ResponsabileTecnico {
            get { return responsabileTecnico; }
            set { responsabileTecnico = value; }
        }

        /// <summary>
        /// Soggetto che richiede la certificazione
        /// </summary>
        public string SoggettoRichiedente {
            get { return soggettoRichiedente; }
            set { soggettoRichiedente = value; }
        }

        /// <summary>
        /// Conformità CEI 306-2
        /// </summary>
        public bool ConformeCEI306_2 {
            get { return conformeCEI306_2; }
            set { conformeCEI306_2 = value; }
        }

        /// <summary>
        /// Conformità CEI 306-22
        /// </summary>
        public bool ConformeCEI306_22 {
            get { return conformeCEI306_22; }
            set { conformeCEI306_22 = value; }
        }

        /// <summary>
        /// Conformità CEI 64-100/1
        /// </summary>
        public bool ConformeCEI64_100_1 {
            get { return conformeCEI64_100_1; }
            set { conformeCEI64_100_1 = value; }
        }

        /// <summary>
        /// Conformità CEI 64-100/2
        /// </summary>
        public bool ConformeCEI64_100_2 {
            get { return conformeCEI64_100_2; }
            set { conformeCEI64_100_2 = value; }
        }

        /// <summary>
        /// Conformità CEI 64-100/3
        /// </summary>
        public bool ConformeCEI64_100_3 {
            get { return conformeCEI64_100_3; }
            set { conformeCEI64_100_3 = value; }
        }

        /// <summary>
        /// Note riguardanti le conformità
        /// </summary>
        public string NoteConformita {
            get { return noteConformita; }
            set { noteConformita = value; }
        }

        /// <summary>
        /// Crea una copia profonda dell'oggetto
        /// </summary>
        public object Clone() {
            // Every field is a string, a bool or a DateTime, so copying them one by one gives an
            // independent object. The release date is kept rather than reset to the current time,
            // and there is no identifier to renew as AccessoBUL.Clone does.
            DatiAttestazioneBUL clone = new DatiAttestazioneBUL {
                DataRilascio = this.dataRilascio,
                NumeroAttestazione = this.numeroAttestazione,
                ResponsabileTecnico = this.responsabileTecnico,
                SoggettoRichiedente = this.soggettoRichiedente,
                ConformeCEI306_2 = this.conformeCEI306_2,
                ConformeCEI306_22 = this.conformeCEI306_22,
                ConformeCEI64_100_1 = this.conformeCEI64_100_1,
                ConformeCEI64_100_2 = this.conformeCEI64_100_2,
                ConformeCEI64_100_3 = this.conformeCEI64_100_3,
                NoteConformita = this.noteConformita
            };
            return clone;
        }
    }
}
