using System;

namespace Praticus.Common.BandaUltraLarga {
    /// <summary>
    /// Rappresenta un accesso alla banda ultra larga
    /// </summary>
    [Serializable]
    public class AccessoBUL : ICloneable {
        /// <summary>
        /// Each instance gets a new GUID at construction. Deserialization then replaces it with the
        /// saved one.
        /// </summary>
        private string id = Guid.NewGuid().ToString();
        private string ubicazione = string.Empty;
        private string tipologia = string.Empty;
        private string numeroFibre = string.Empty;
        private string categoriaMinimaCavo = string.Empty;
        private bool fibra = false;
        private bool rame = false;
        private string note = string.Empty;

        /// <summary>
        /// Costruttore di default
        /// </summary>
        public AccessoBUL() { }

        /// <summary>
        /// Identificativo univoco dell'accesso
        /// </summary>
        public string Id {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Ubicazione dell'accesso all'interno dell'edificio
        /// </summary>
        public string Ubicazione {
            get { return ubicazione; }
            set { ubicazione = value; }
        }

        /// <summary>
        /// Tipologia dell'accesso (FTTB, FTTC, FTTH, ADSL, ecc.)
        /// </summary>
        public string Tipologia {
            get { return tipologia; }
            set { tipologia = value; }
        }

        /// <summary>
        /// Numero di fibre disponibili
        /// </summary>
        public string NumeroFibre {
            get { return numeroFibre; }
            set { numeroFibre = value; }
        }

        /// <summary>
        /// Categoria minima del cavo (Cat 5, Cat 5e, Cat 6, ecc.)
        /// </summary>
        public string CategoriaMinimaCavo {
            get { return categoriaMinimaCavo; }
            set { categoriaMinimaCavo = value; }
        }

        /// <summary>
        /// Indica se l'accesso prevede cavi in fibra ottica
        /// </summary>
        public bool Fibra {
            get { return fibra; }
            set { fibra = value; }
        }

        /// <summary>
        /// Indica se l'accesso prevede cavi in rame
        /// </summary>
        public bool Rame {
            get { return rame; }
            set { rame = value; }
        }

        /// <summary>
        /// Note aggiuntive
        /// </summary>
        public string Note {
            get { return note; }
            set { note = value; }
        }

        /// <summary>
        /// Crea una copia profonda dell'oggetto
        /// </summary>
        public object Clone() {
            // A clone receives its own GUID, so it is never equal by Id to the original. Code that
            // pairs copies by Id will not find a match.
            AccessoBUL clone = new AccessoBUL {
                Id = Guid.NewGuid().ToString(), // Nuovo ID per il clone
                Ubicazione = this.ubicazione,
                Tipologia = this.tipologia,
                NumeroFibre = this.numeroFibre,
                CategoriaMinimaCavo = this.categoriaMinimaCavo,
                Fibra = this.fibra,
                Rame = this.rame,
                Note = this.note
            };
            return clone;
        }
    }
}
