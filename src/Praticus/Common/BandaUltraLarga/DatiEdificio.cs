/*
 * Holds the general data of the building in the ultra-broadband document: address, city, province,
 * postcode, building type, unit and floor counts, construction year, land-registry references and
 * notes. Every value, the numeric ones included, is a plain string that starts empty and is
 * neither parsed nor checked here. Of all of them, DocumentoBandaUltraLarga.Valida requires only a
 * non-blank Indirizzo. Clone copies all eleven fields into a new instance, and XmlSerializer in
 * that document stores them through the public properties.
 */
using System;

namespace Praticus.Common.BandaUltraLarga {
    /// <summary>
    /// Dati generali dell'edificio
    /// </summary>
    [Serializable]
    public class DatiEdificio : ICloneable {
        private string indirizzo = string.Empty;
        private string citta = string.Empty;
        private string provincia = string.Empty;
        private string cap = string.Empty;
        private string tipologiaEdificio = string.Empty;
        /// <summary>
        /// Unit count, floor count and year are free text, so a value such as "12", "dodici" or an
        /// empty string is accepted alike, and any numeric use needs its own parsing.
        /// </summary>
        private string numeroUnita = string.Empty;
        private string numeroPiani = string.Empty;
        private string annoCostruzione = string.Empty;
        private string particellaCatastale = string.Empty;
        private string foglioMappale = string.Empty;
        private string note = string.Empty;

        /// <summary>
        /// Costruttore di default
        /// </summary>
        public DatiEdificio() { }
        
        /// <summary>
        /// indirizzo
        /// </summary>
        public string Indirizzo {
            get { return indirizzo; }
            set { indirizzo = value; }
        }
        
        /// <summary>
        /// citta
        /// </summary>
        public string Citta {
            get { return citta; }
            set { citta = value; }
        }
        
        /// <summary>
        /// provincia
        /// </summary>
        public string Provincia {
            get { return provincia; }
            set { provincia = value; }
        }

        /// <summary>
        /// cap
        /// </summary>
        public string CAP {
            // Because the postcode is a string, a value that starts with 0 keeps its leading
            // zeros.
            get { return cap; }
            set { cap = value; }
        }

        /// <summary>
        /// tipologiaEdificio
        /// </summary>
        public string TipologiaEdificio {
            get { return tipologiaEdificio; }
            set { tipologiaEdificio = value; }
        }

        /// <summary>
        /// numeroUnita
        /// </summary>
        public string NumeroUnita {
            get { return numeroUnita; }
            set { numeroUnita = value; }
        }

        /// <summary>
        /// numeroPiani
        /// </summary>
        public string NumeroPiani {
            get { return numeroPiani; }
            set { numeroPiani = value; }
        }
        
        /// <summary>
        /// annoCostruzione
        /// </summary>
        public string AnnoCostruzione {
            get { return annoCostruzione; }
            set { annoCostruzione = value; }
        }

        /// <summary>
        /// particellaCatastale
        /// </summary>
        public string ParticellaCatastale {
            get { return particellaCatastale; }
            set { particellaCatastale = value; }
        }

        /// <summary>
        /// foglioMappale
        /// </summary>
        public string FoglioMappale {
            get { return foglioMappale; }
            set { foglioMappale = value; }
        }

        /// <summary>
        /// note
        /// </summary>
        public string Note {
            get { return note; }
            set { note = value; }
        }

        /// <summary>
        /// Crea una copia profonda dell'oggetto
        /// </summary>
        public object Clone() {
            // Strings are immutable, so copying the references makes the clone independent of the
            // original. Unlike AccessoBUL, there is no Id to renew.
            DatiEdificio clone = new DatiEdificio {
                Indirizzo = this.indirizzo,
                Citta = this.citta,
                Provincia = this.provincia,
                CAP = this.cap,
                TipologiaEdificio = this.tipologiaEdificio,
                NumeroUnita = this.numeroUnita,
                NumeroPiani = this.numeroPiani,
                AnnoCostruzione = this.annoCostruzione,
                ParticellaCatastale = this.particellaCatastale,
                FoglioMappale = this.foglioMappale,
                Note = this.note
            };
            return clone;
        }
    }
}
