using System;
using System.Collections.Generic;

namespace Praticus.Common.BandaUltraLarga {
    /// <summary>
    /// Rappresenta l'infrastruttura fisica della banda ultra larga
    /// </summary>
    [Serializable]
    public class InfrastrutturaBUL : ICloneable {
        private string tipologiaInfrastruttura = string.Empty;
        private string descrizione = string.Empty;
        private bool predisposizioneComuni = false;
        private bool predisposizioneSingoleUnita = false;
        private string numeroTubazioniPrincipali = string.Empty;
        private string diametroTubazioni = string.Empty;
        /// <summary>
        /// The list is created here and exposed only with a getter, so callers and Clone add to
        /// this same instance instead of replacing it.
        /// </summary>
        private List<ComponenteInfrastruttura> componenti = new List<ComponenteInfrastruttura>();
        private string note = string.Empty;

        /// <summary>
        /// Costruttore di default
        /// </summary>
        public InfrastrutturaBUL() { }

        /// <summary>
        /// Tipologia di infrastruttura installata
        /// </summary>
        public string TipologiaInfrastruttura {
            get { return tipologiaInfrastruttura; }
            set { tipologiaInfrastruttura = value; }
        }

        /// <summary>
        /// Descrizione dell'infrastruttura
        /// </summary>
        public string Descrizione {
            get { return descrizione; }
            set { descrizione = value; }
        }

        /// <summary>
        /// Indica se sono predisposte le aree comuni
        /// </summary>
        public bool PredisposizioneComuni {
            get { return predisposizioneComuni; }
            set { predisposizioneComuni = value; }
        }

        /// <summary>
        /// Indica se sono predisposte le singole unità immobiliari
        /// </summary>
        public bool PredisposizioneSingoleUnita {
            get { return predisposizioneSingoleUnita; }
            set { predisposizioneSingoleUnita = value; }
        }

        /// <summary>
        /// Numero delle tubazioni principali
        /// </summary>
        public string NumeroTubazioniPrincipali {
            get { return numeroTubazioniPrincipali; }
            set { numeroTubazioniPrincipali = value; }
        }

        /// <summary>
        /// Diametro delle tubazioni
        /// </summary>
        public string DiametroTubazioni {
            get { return diametroTubazioni; }
            set { diametroTubazioni = value; }
        }

        /// <summary>
        /// Componenti dell'infrastruttura (switch, concentratori, ecc.)
        /// </summary>
        public List<ComponenteInfrastruttura> Componenti {
            get { return componenti; }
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
            InfrastrutturaBUL clone = new InfrastrutturaBUL {
                TipologiaInfrastruttura = this.tipologiaInfrastruttura,
                Descrizione = this.descrizione,
                PredisposizioneComuni = this.predisposizioneComuni,
                PredisposizioneSingoleUnita = this.predisposizioneSingoleUnita,
                NumeroTubazioniPrincipali = this.numeroTubazioniPrincipali,
                DiametroTubazioni = this.diametroTubazioni,
                Note = this.note
            };

            // Each component is cloned individually so that the two lists are independent. Cloned
            // components also receive new Ids.
            foreach (ComponenteInfrastruttura componente in this.componenti) {
                clone.Componenti.Add(componente.Clone() as ComponenteInfrastruttura);
            }

            return clone;
        }
    }

    /// <summary>
    /// Rappresenta un componente dell'infrastruttura fisica
    /// </summary>
    [Serializable]
    public class ComponenteInfrastruttura : ICloneable {
        /// <summary>
        /// Component Id, regenerated on clone. Quantity is text, so adding quantities up requires
        /// parsing it first.
        /// </summary>
        private string id = Guid.NewGuid().ToString();
        private string descrizione = string.Empty;
        private string tipologia = string.Empty;
        private string quantita = string.Empty;
        private string ubicazione = string.Empty;

        /// <summary>
        /// Costruttore di default
        /// </summary>
        public ComponenteInfrastruttura() { }

        /// <summary>
        /// Identificativo univoco del componente
        /// </summary>
        public string Id {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Descrizione del componente
        /// </summary>
        public string Descrizione {
            get { return descrizione; }
            set { descrizione = value; }
        }

        /// <summary>
        /// codice del tipo di componente
        /// </summary>
        public string Tipologia {
            get { return tipologia; }
            set { tipologia = value; }
        }

        /// <summary>
        /// Quantità di componenti installati
        /// </summary>
        public string Quantita {
            get { return quantita; }
            set { quantita = value; }
        }

        /// <summary>
        /// Posizione del componente all'interno dell'edificio
        /// </summary>
        public string Ubicazione {
            get { return ubicazione; }
            set { ubicazione = value; }
        }

        /// <summary>
        /// Crea una copia profonda dell'oggetto
        /// </summary>
        public object Clone() {
            ComponenteInfrastruttura clone = new ComponenteInfrastruttura {
                Id = Guid.NewGuid().ToString(), // Nuovo ID per il clone
                Descrizione = this.descrizione,
                Tipologia = this.tipologia,
                Quantita = this.quantita,
                Ubicazione = this.ubicazione
            };
            return clone;
        }
    }
}
