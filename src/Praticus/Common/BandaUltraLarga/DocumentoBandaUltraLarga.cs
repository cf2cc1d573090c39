using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Praticus.Common.BandaUltraLarga {
    /// <summary>
    /// Documento completo per la Banda Ultra Larga che aggrega tutte le informazioni necessarie
    /// per la realizzazione dell'infrastruttura e la modulo di attestazione.
    /// </summary>
    [Serializable]
    public class DocumentoBandaUltraLarga {
        /// <summary>
        /// A new GUID and timestamps are generated at construction. XmlSerializer then overwrites
        /// them with the stored values when a file is loaded.
        /// </summary>
        private string id = Guid.NewGuid().ToString();
        private DateTime dataCreazione = DateTime.Now;
        private DateTime dataUltimaModifica = DateTime.Now;

        // Dati relativi all'attestazione
        private DatiAttestazioneBUL datiAttestazione = null;

        // Accessi alla banda ultra larga
        private List<AccessoBUL> accessiBandaUltraLarga = new List<AccessoBUL>();

        // Infrastruttura fisica
        private InfrastrutturaBUL infrastrutturaFisica = null;

        // Dati generali edificio
        private DatiEdificio datiEdificio = null;

        private string nomeFile = string.Empty;
        private bool modificato = false;
        private string dittaOperanteSettore = string.Empty;
        private string riferimentoPdC = string.Empty;
        private string praticaEdilizia = string.Empty;

        /// <summary>
        /// Costruttore di default
        /// </summary>
        public DocumentoBandaUltraLarga() {
            // Sub-objects are created here so that Valida and the user interface can dereference
            // them on a new document.
            datiAttestazione = new DatiAttestazioneBUL();
            infrastrutturaFisica = new InfrastrutturaBUL();
            datiEdificio = new DatiEdificio();
        }

        /// <summary>
        /// Identificativo univoco del documento
        /// </summary>
        public string Id {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Data di creazione del documento
        /// </summary>
        public DateTime DataCreazione {
            get { return dataCreazione; }
            set { dataCreazione = value; }
        }

        /// <summary>
        /// Data dell'ultima modifica
        /// </summary>
        public DateTime DataUltimaModifica {
            get { return dataUltimaModifica; }
            set { dataUltimaModifica = value; }
        }

        /// <summary>
        /// Dati relativi all'attestazione
        /// </summary>
        public DatiAttestazioneBUL DatiAttestazione {
            get { return datiAttestazione; }
            set {
                datiAttestazione = value;
                // Setting these properties marks the document as modified. Note that XmlSerializer
                // also calls these setters during deserialization.
                Modificato = true;
            }
        }

        /// <summary>
        /// Lista degli accessi alla banda ultra larga
        /// </summary>
        public List<AccessoBUL> AccessiBandaUltraLarga {
            get { return accessiBandaUltraLarga; }
            // Replacing or editing the access list does not set Modificato.
            set { accessiBandaUltraLarga = value; }
        }

        /// <summary>
        /// Dati relativi all'infrastruttura fisica
        /// </summary>
        public InfrastrutturaBUL InfrastrutturaBUL {
            get { return infrastrutturaFisica; }
            set {
                infrastrutturaFisica = value;
                Modificato = true;
            }
        }

        /// <summary>
        /// Dati generali riguardo all'edificio
        /// </summary>
        public DatiEdificio DatiEdificio {
            get { return datiEdificio; }
            set {
                datiEdificio = value;
                Modificato = true;
            }
        }

        /// <summary>
        /// Nome file associato (non serializzato)
        /// </summary>
        [XmlIgnore]
        public string NomeFile {
            get { return nomeFile; }
            set { nomeFile = value; }
        }

        /// <summary>
        /// Indica se il documento è stato modificato (non serializzato)
        /// </summary>
        [XmlIgnore]
        public bool Modificato {
            get { return modificato; }
            set { modificato = value; }
        }

        /// <summary>
        /// Ditta operante nel settore delle telecomunicazioni
        /// </summary>
        public string DittaOperanteSettore {
            get { return dittaOperanteSettore; }
            set {
                dittaOperanteSettore = value;
                Modificato = true;
            }
        }

        /// <summary>
        /// Riferimento al Permesso di Costruire (PdC)
        /// </summary>
        public string RiferimentoPdC {
            get { return riferimentoPdC; }
            set {
                riferimentoPdC = value;
                Modificato = true;
            }
        }

        /// <summary>
        /// Riferimento alla pratica edilizia
        /// </summary>
        public string PraticaEdilizia {
            get { return praticaEdilizia; }
            set {
                praticaEdilizia = value;
                Modificato = true;
            }
        }

        #region Metodi

        /// <summary>
        /// Salva il documento in un file XML
        /// </summary>
        public void Salva(string percorsoFile) {
            try {
                // The modification date is set before serialization so that it ends up in the
                // file.
                DataUltimaModifica = DateTime.Now;
                NomeFile = percorsoFile;

                // Serializes only public read/write properties. Members marked XmlIgnore, and
                // getter-only lists such as InfrastrutturaBUL.Componenti, follow XmlSerializer's
                // own rules.
                XmlSerializer serializer = new XmlSerializer(typeof(DocumentoBandaUltraLarga));
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(percorsoFile)) {
                    serializer.Serialize(writer, this);
                }

                // The modified flag is cleared only after a successful write. On failure it keeps
                // its previous value, and the file may be left partly written.
                Modificato = false;
            } catch (Exception ex) {
                // Every failure is rewrapped as a generic Exception with the original as its
                // InnerException, so callers cannot catch the specific I/O or XML exception types.
                throw new Exception("Errore durante il salvataggio del documento: " + ex.Message, ex);
            }
        }


        /// <summary>
        /// Carica un documento da file XML
        /// </summary>
        public static DocumentoBandaUltraLarga Carica(string percorsoFile) {
            try {
                XmlSerializer serializer = new XmlSerializer(typeof(DocumentoBandaUltraLarga));
                using (System.IO.StreamReader reader = new System.IO.StreamReader(percorsoFile)) {
                    DocumentoBandaUltraLarga documento = (DocumentoBandaUltraLarga)serializer.Deserialize(reader);
                    // These are reset after deserialization, because the setters invoked while
                    // reading set Modificato to true.
                    documento.NomeFile = percorsoFile;
                    documento.Modificato = false;
                    return documento;
                }
            } catch (Exception ex) {
                throw new Exception("Errore durante il caricamento del documento: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Verifica che i dati obbligatori siano compilati
        /// </summary>
        public List<string> Valida() {
            // Returns messages rather than throwing. An empty list means the document passes. The
            // checks assume the sub-objects are not null, as a deserialized file could make them.
            List<string> errori = new List<string>();

            // Validazione dati attestazione
            if (string.IsNullOrWhiteSpace(DatiAttestazione.NumeroAttestazione))
                errori.Add("Il numero dell'attestazione è obbligatorio");

            if (string.IsNullOrWhiteSpace(DatiAttestazione.ResponsabileTecnico))
                errori.Add("Il responsabile tecnico è obbligatorio");

            if (string.IsNullOrWhiteSpace(DatiAttestazione.SoggettoRichiedente))
                errori.Add("Il soggetto richiedente è obbligatorio");

            // At least one of the five CEI conformity flags must be true.
            if (!DatiAttestazione.ConformeCEI306_2 && !DatiAttestazione.ConformeCEI306_22 &&
                !DatiAttestazione.ConformeCEI64_100_1 && !DatiAttestazione.ConformeCEI64_100_2 &&
                !DatiAttestazione.ConformeCEI64_100_3) {
                errori.Add("Deve essere dichiarata la conformità ad almeno una normativa CEI");
            }

            // Validazione dati edificio
            if (string.IsNullOrWhiteSpace(DatiEdificio.Indirizzo))
                errori.Add("L'indirizzo dell'edificio è obbligatorio");

            // Validazione accessi
            if (AccessiBandaUltraLarga.Count == 0)
                errori.Add("Deve essere definito almeno un accesso alla banda ultra larga");

            return errori;
        }

        /// <summary>
        /// Crea un nuovo documento vuoto
        /// </summary>
        public static DocumentoBandaUltraLarga Nuovo() {
            return new DocumentoBandaUltraLarga();
        }

        #endregion
    }
}
