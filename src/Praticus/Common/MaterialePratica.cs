/*
 * Holds one material used in a practice: descriptive strings, a usage kind with an optional
 * special-piece kind or meter flag, and a list of RiferimentoMaterialePratica entries that point
 * back to it. An unset code is stored as the sentinel CodiceNullo, and the Codice getter turns
 * that back into an empty string. Copy and Clone duplicate the descriptive and classification
 * fields plus a clone of each reference, then repoint the clones at the new owner. Save writes the
 * fields and references under an XML node. Load reads them back, builds a single reference from
 * flat nodes when Versione is empty, and then replaces the list with any saved references.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Praticus.DAL;

namespace Praticus.Common
{
    public class MaterialePratica
    {
        /// <summary>
        /// Set to a new GUID string by the constructor; Copy leaves it alone, while Clone and Load
        /// overwrite it.
        /// </summary>
        private string id = string.Empty;
        /// <summary>
        /// Holds CodiceNullo rather than null or empty once set through Codice; IsCodiceNullo tests
        /// for the sentinel.
        /// </summary>
        private string codice = string.Empty;
        private string descrizione = string.Empty;
        private string marchiatura = string.Empty;
        private string modello = string.Empty;
        private string marca = string.Empty;
        private string potenza = string.Empty;

        /// <summary>
        /// Only counted by NotePerRelazioneTipologicaPresenti when the usage kind is APPARECCHIO.
        /// </summary>
        public bool ApparecchioIsContatore { get; set; } = false;

        /// <summary>
        /// Only counted by NotePerRelazioneTipologicaPresenti when the usage kind is PEZZOSPECIALE,
        /// where ALTRO means no notes.
        /// </summary>
        public EnumTipoPezzoSpeciale TipoPezzoSpeciale { get; set; } = EnumTipoPezzoSpeciale.ALTRO;

        /// <summary>
        /// Saved to XML as its integer value, so reordering or inserting members changes how saved
        /// files load back.
        /// </summary>
        public enum EnumTipoPezzoSpeciale
        {
            ALTRO = 0,
            PUNTO_INIZIO,
            PRESA_PRESSIONE,
            VALVOLA_RUBINETTO_GENERALE,
            PUNTO_TEMINALE,
        }

        #region Membri privati di raffinamento del progetto

        /// <summary>
        /// La sezione alla quale è associato il materiale
        /// </summary>
        private Tipologia.EnumTipologia sezione;

        /// <summary>
        /// Both GetRiferimentiAlMateriale and the RiferimentiAlMateriale property hand out this
        /// same list; AddRiferimento skips Ids already present, and the property setter can replace
        /// the whole list.
        /// </summary>
        private List<RiferimentoMaterialePratica> riferimentiAlMateriale = new List<RiferimentoMaterialePratica>();

        private bool selezionato = false;

        #endregion

        /// <summary>
        /// After Load, an empty value marks the migration case, in which a reference is built from
        /// flat nodes.
        /// </summary>
        private string versione = string.Empty;

        /// <summary>
        /// Set only by the migration branch of Load, to a three-element array of Riferimento,
        /// Ubicazione and TipoPosa; otherwise it stays null.
        /// </summary>
        private string[] datiTemporanei = null;

        /// <summary>
        /// Defaults to true both here and when the Certificato node is missing on Load.
        /// </summary>
        private bool certificato = true;

        /// <summary>
        /// This default only holds for new instances; Load replaces it with the stored integer, or
        /// with the cast of 0 when the node is missing.
        /// </summary>
        private Enums.TipoImpiegoMateriale tipoImpiegoMateriale = Enums.TipoImpiegoMateriale.APPARECCHIO;

        private string gradoProtezioneIP = string.Empty;

        /// <summary>
        /// Valore che indica che il codice del materiale non è impostato
        /// </summary>
        public static string CodiceNullo = "<internal_empty>";

        /// <summary>
        /// Costruttore della classe
        /// </summary>
        public MaterialePratica(string versione)
        {
            // New instances get a fresh Id and start with the sentinel code, so Codice reads empty
            // until it is set.
            this.id = Guid.NewGuid().ToString();
            this.versione = versione;
            this.codice = CodiceNullo;
        }

        /// <summary>
        /// Restituisce se le NOTE(PER RELAZIONE TIPOLOGICA) sono attive
        /// </summary>
        public bool NotePerRelazioneTipologicaPresenti
        {
            get
            {
                // Example: a PEZZOSPECIALE with PRESA_PRESSIONE gives true; an APPARECCHIO with
                // ApparecchioIsContatore false falls through to the second test and gives false.
                if (TipoImpiegoMateriale == Enums.TipoImpiegoMateriale.PEZZOSPECIALE && TipoPezzoSpeciale != EnumTipoPezzoSpeciale.ALTRO) return true;
                return (tipoImpiegoMateriale == Enums.TipoImpiegoMateriale.APPARECCHIO && ApparecchioIsContatore);
            }
        }

        public string Codice
        {
            // The sentinel is hidden from callers, so an unset code reads as an empty string.
            get { return codice.Equals(CodiceNullo) ? string.Empty : codice; }
            set
            {
                this.codice = value;
                // Null or empty becomes the sentinel, so the field is never null after a set, and
                // Save later writes it as an empty string through the getter.
                if (string.IsNullOrEmpty(value))
                {
                    this.codice = CodiceNullo;
                }
            }
        }

        public string Descrizione
        {
            get
            {
                return descrizione;
            }

            set
            {
                descrizione = value;
            }
        }

        public string Marchiatura
        {
            get
            {
                return marchiatura;
            }

            set
            {
                marchiatura = value;
            }
        }

        public string Id
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
            }
        }

        public string Potenza
        {
            get
            {
                return potenza;
            }

            set
            {
                potenza = value;
            }
        }

        public string Modello
        {
            get
            {
                return modello;
            }

            set
            {
                modello = value;
            }
        }

        public string Marca
        {
            get
            {
                return marca;
            }

            set
            {
                marca = value;
            }
        }

        /// <summary>
        /// Casts without a range check: an integer outside the enum is kept, and TipoImpiegoTxt
        /// then yields an empty string.
        /// </summary>
        public int TipoImpiegoIdx
        {
            get
            {
                return (int)tipoImpiegoMateriale;
            }

            set
            {
                tipoImpiegoMateriale = (Enums.TipoImpiegoMateriale)value;
            }
        }

        public string TipoImpiegoTxt
        {
            get
            {
                // Kinds without a case below keep this empty string.
                string tipoImpiego = string.Empty;
                switch (this.TipoImpiegoMateriale)
                {
                    case Enums.TipoImpiegoMateriale.NON_INDICATO:
                        tipoImpiego = "Non indicato";
                        break;
                    case Enums.TipoImpiegoMateriale.APPARECCHIO:
                        tipoImpiego = "Apparecchio";
                        break;
                    case Enums.TipoImpiegoMateriale.TUBAZIONE:
                        tipoImpiego = "Tubazione";
                        break;
                    case Enums.TipoImpiegoMateriale.PEZZOSPECIALE:
                        tipoImpiego = "Pezzo speciale";
                        break;
                    case Enums.TipoImpiegoMateriale.CANNAFUMARIACAMINO:
                        tipoImpiego = "Canna fumaria camino";
                        break;
                    case Enums.TipoImpiegoMateriale.AERAZIONEVENTILAZIONE:
                        tipoImpiego = "Aerazione ventilazione";
                        break;
                    case Enums.TipoImpiegoMateriale.OBSOLETO:
                        tipoImpiego = "Obsoleto";
                        break;
                    case Enums.TipoImpiegoMateriale.RIVELATORI_GAS:
                        tipoImpiego = "Rivelatori gas";
                        break;
                    case Enums.TipoImpiegoMateriale.RIVELATORI_FUMO:
                        tipoImpiego = "Rivelatori fumo";
                        break;
                    case Enums.TipoImpiegoMateriale.QUADRI:
                        tipoImpiego = "Quadri";
                        break;
                    case Enums.TipoImpiegoMateriale.CONDUTTORE_DORSALI:
                        tipoImpiego = "Conduttore dorsali";
                        break;
                    case Enums.TipoImpiegoMateriale.CONDUTTORE_TERMINALI:
                        tipoImpiego = "Conduttore terminali";
                        break;
                    case Enums.TipoImpiegoMateriale.INT_DIFF_DORSALI_TERMINALI:
                        tipoImpiego = "Int. diff. dorsali terminali";
                        break;
                    case Enums.TipoImpiegoMateriale.INT_MAGT_DORSALI_TERMINALI:
                        tipoImpiego = "Int. magt. dorsali terminali";
                        break;
                    case Enums.TipoImpiegoMateriale.FUSIBILE_DORSALI_TERMINALI:
                        tipoImpiego = "Fusibile dorsali terminali";
                        break;
                    case Enums.TipoImpiegoMateriale.DISPERSORE_TERRA:
                        tipoImpiego = "Dispersore terra";
                        break;
                    case Enums.TipoImpiegoMateriale.INVOLUCRO_INTERNO:
                        tipoImpiego = "Involucro interno";
                        break;
                    case Enums.TipoImpiegoMateriale.INVOLUCRO_ESTERNO:
                        tipoImpiego = "Involucro esterno";
                        break;
                    case Enums.TipoImpiegoMateriale.IMPIANTI_ELETTRONICI:
                        tipoImpiego = "Impianti elettronici";
                        break;
                    case Enums.TipoImpiegoMateriale.SCARICHE_ATMOSFERICHE:
                        tipoImpiego = "Scariche atmosferiche";
                        break;
                    case Enums.TipoImpiegoMateriale.ANTENNE_TV:
                        tipoImpiego = "Antenne TV";
                        break;
                    case Enums.TipoImpiegoMateriale.DISTRIBUZIONE_AMPLIFICAZIONE:
                        tipoImpiego = "Distribuzione amplificazione";
                        break;
                    case Enums.TipoImpiegoMateriale.CAVO_DISTRIBUZIONE:
                        tipoImpiego = "Cavo distribuzione";
                        break;
                    case Enums.TipoImpiegoMateriale.ELEMENTO_ACCESSORIO:
                        tipoImpiego = "Elemento accessorio";
                        break;
                    case Enums.TipoImpiegoMateriale.INT_MAGTDIFF_DORSALI_TERMINALI:
                        tipoImpiego = "Int. magt/diff. dorsali terminali";
                        break;
                    case Enums.TipoImpiegoMateriale.CONDUTTORI_CAVI:
                        tipoImpiego = "Coduttori/Cavi";
                        break;

                }
                return tipoImpiego;
            }
        }

        public void AddRiferimento(RiferimentoMaterialePratica rif)
        {
            // A reference whose Id is already in the list is ignored, so the first one with a
            // given Id wins; the lookup is linear in the list size.
            if (GetRiferimentiAlMateriale().Find(x => x.Id == rif.Id) == null)
            {
                GetRiferimentiAlMateriale().Add(rif);
            }
        }

        /// <summary>
        /// Returns the live list, not a copy; callers that add to it directly bypass the Id check
        /// in AddRiferimento.
        /// </summary>
        public List<RiferimentoMaterialePratica> GetRiferimentiAlMateriale()
        {
            return riferimentiAlMateriale;
        }

        public List<RiferimentoMaterialePratica> RiferimentiAlMateriale { get => riferimentiAlMateriale; set => riferimentiAlMateriale = value; }

        public bool Selezionato { get => selezionato; set => selezionato = value; }

        public string Versione { get => versione; set => versione = value; }

        public bool Certificato { get => certificato; set => certificato = value; }

        public Enums.TipoImpiegoMateriale TipoImpiegoMateriale
        {
            get => tipoImpiegoMateriale;
            set
            {
                tipoImpiegoMateriale = value;
            }
        }

        public Tipologia.EnumTipologia Sezione
        {
            get => sezione;
            set
            {
                sezione = value;
            } 
        }

        public string GradoProtezioneIP { get => gradoProtezioneIP; set => gradoProtezioneIP = value; }

        /// <summary>
        /// Copies every field except Id, Selezionato and the migration data; Clone restores Id
        /// afterwards.
        /// </summary>
        public void Copy(MaterialePratica materialePratica)
        {
            // Going through Codice turns the source's sentinel into empty, and the setter turns it
            // back, so the sentinel survives the copy.
            Codice = materialePratica.Codice;
            Descrizione = materialePratica.Descrizione;
            Marchiatura = materialePratica.Marchiatura;
            Modello = materialePratica.Modello;
            Marca = materialePratica.Marca;
            Potenza = materialePratica.Potenza;
            Versione = materialePratica.Versione;
            Certificato = materialePratica.Certificato;

            TipoImpiegoMateriale = materialePratica.TipoImpiegoMateriale;
            Sezione = materialePratica.Sezione;
            GradoProtezioneIP = materialePratica.GradoProtezioneIP;

            ApparecchioIsContatore = materialePratica.ApparecchioIsContatore;
            TipoPezzoSpeciale = materialePratica.TipoPezzoSpeciale;

            // Clearing first makes Copy replace the references rather than append to them, so
            // repeated calls do not accumulate entries.
            GetRiferimentiAlMateriale().Clear();
           
            foreach (RiferimentoMaterialePratica rif in materialePratica.GetRiferimentiAlMateriale())
            {
                // Each reference is cloned, so the two materials do not share reference objects.
                AddRiferimento(rif.Clone());
            }

            // Points every reference at this instance, so the copied references belong to the copy
            // rather than to the source.
            GetRiferimentiAlMateriale().ForEach(x => x.Materiale = this);
        }

        internal bool IsCodiceNullo()
        {
            return codice.Equals(CodiceNullo);
        }

        public MaterialePratica Clone()
        {
            // The Versione passed here is overwritten by Copy.
            MaterialePratica materialePratica = new MaterialePratica(string.Empty);
            materialePratica.Copy(this);
            // Copy leaves Id untouched, so it is set here to give the clone the source's Id.
            materialePratica.Id = this.Id;
            return materialePratica;
        }

        /// <summary>
        /// This getter and the two below each return one slot of datiTemporanei (0 Riferimento, 1
        /// Ubicazione, 2 TipoPosa), or an empty string when the array is null or not exactly three
        /// long.
        /// </summary>
        public string GetDatoTemporaneoPerRiferimento()
        {
            string dato = string.Empty;

            if (datiTemporanei != null && datiTemporanei.Length == 3)
                dato = datiTemporanei[0];

            return dato;
        }

        public string GetDatoTemporaneoPerUbicazione()
        {
            string dato = string.Empty;

            if (datiTemporanei != null && datiTemporanei.Length == 3)
                dato = datiTemporanei[1];

            return dato;
        }

        public string GetDatoTemporaneoPerTipoPosa()
        {
            string dato = string.Empty;

            if (datiTemporanei != null && datiTemporanei.Length == 3)
                dato = datiTemporanei[2];

            return dato;
        }

        /// <summary>
        /// Writes each field as a child element, then a RiferimentiAlMaterialePratica container
        /// holding one element per reference.
        /// </summary>
        public void Save(XmlNode xmlNode)
        {
            XmlHelper.AddNode(xmlNode, "Id", Id);
            XmlHelper.AddNode(xmlNode, "Codice", Codice);
            XmlHelper.AddNode(xmlNode, "Descrizione", Descrizione);
            XmlHelper.AddNode(xmlNode, "Marchiatura", Marchiatura);
            XmlHelper.AddNode(xmlNode, "Modello", Modello);
            XmlHelper.AddNode(xmlNode, "Marca", Marca);
            XmlHelper.AddNode(xmlNode, "Potenza", Potenza);
            XmlHelper.AddNode(xmlNode, "Versione", Versione);
            XmlHelper.AddNode(xmlNode, "Certificato", Certificato);
             
            // Enums are saved as integers and cast back by Load, so their numeric values must stay
            // stable.
            XmlHelper.AddNode(xmlNode, "TipoImpiegoMateriale", (int)TipoImpiegoMateriale);
            XmlHelper.AddNode(xmlNode, "Sezione", (int)Sezione);
            XmlHelper.AddNode(xmlNode, "GradoProtezioneIP", GradoProtezioneIP);
            XmlHelper.AddNode(xmlNode, "ApparecchioIsContatore", ApparecchioIsContatore);
            XmlHelper.AddNode(xmlNode, "TipoPezzoSpeciale", (int)TipoPezzoSpeciale);

            XmlNode rootrif = XmlHelper.CreateNode(xmlNode, "RiferimentiAlMaterialePratica");
            foreach (RiferimentoMaterialePratica rif in GetRiferimentiAlMateriale())
            {
                XmlNode nodoRiferimento = XmlHelper.CreateNode(rootrif, "RiferimentoAlMaterialePratica");
                rif.Save(nodoRiferimento, true);
                rootrif.AppendChild(nodoRiferimento);
            }

            xmlNode.AppendChild(rootrif);
        }

        public void Load(XmlNode xmlNode)
        {
            Id = XmlHelper.GetString(xmlNode, "Id", string.Empty);
            // An empty or missing code goes through the Codice setter and becomes the sentinel
            // again.
            Codice = XmlHelper.GetString(xmlNode, "Codice", string.Empty);
            Descrizione = XmlHelper.GetString(xmlNode, "Descrizione", string.Empty);
            Marchiatura = XmlHelper.GetString(xmlNode, "Marchiatura", string.Empty);
            Modello = XmlHelper.GetString(xmlNode, "Modello", string.Empty);
            Marca = XmlHelper.GetString(xmlNode, "Marca", string.Empty);
            Potenza = XmlHelper.GetString(xmlNode, "Potenza", string.Empty);
            Versione = XmlHelper.GetString(xmlNode, "Versione", string.Empty);
            Certificato = XmlHelper.GetBool(xmlNode, "Certificato", true);

            // TipoImpiegoMateriale must be read before the references, because the length rule in
            // the loop below depends on it.
            TipoImpiegoMateriale = (Enums.TipoImpiegoMateriale)XmlHelper.GetInt(xmlNode, "TipoImpiegoMateriale", 0);
            Sezione = (Tipologia.EnumTipologia)XmlHelper.GetInt(xmlNode, "Sezione", 0);
            GradoProtezioneIP = XmlHelper.GetString(xmlNode, "GradoProtezioneIP", string.Empty);
            ApparecchioIsContatore = XmlHelper.GetBool(xmlNode, "ApparecchioIsContatore", false);
            TipoPezzoSpeciale = (EnumTipoPezzoSpeciale)XmlHelper.GetInt(xmlNode, "TipoPezzoSpeciale", 0);

            // An empty Versione means a file without per-reference data. One reference is built
            // from the flat RiferimentoSigla, Ubicazione, TipoPosa and Quantita nodes, and its
            // three strings are also kept in datiTemporanei.
            if (string.IsNullOrEmpty(Versione))
            {
                //CASO MIGRAZIONE
                RiferimentoMaterialePratica rif = new RiferimentoMaterialePratica(false);
                rif.Materiale = this;
                rif.Riferimento = XmlHelper.GetString(xmlNode, "RiferimentoSigla", string.Empty);
                rif.Ubicazione = XmlHelper.GetString(xmlNode, "Ubicazione", string.Empty);
                rif.TipoPosa = XmlHelper.GetString(xmlNode, "TipoPosa", string.Empty);

                // Parsing uses the current culture, so the decimal separator in the file must
                // match it; empty or unparsable text leaves Quantita at the reference's default.
                string quantita = XmlHelper.GetString(xmlNode, "Quantita", string.Empty);
                if (!string.IsNullOrEmpty(quantita))
                {
                    double dQta = 0;
                    if (double.TryParse(quantita, out dQta))
                        rif.Quantita = dQta;
                }

                this.AddRiferimento(rif);
                this.datiTemporanei = new string[3];
                this.datiTemporanei[0] = rif.Riferimento;
                this.datiTemporanei[1] = rif.Ubicazione;
                this.datiTemporanei[2] = rif.TipoPosa;
            }

            // When the container exists, the list is cleared first, which also drops any reference
            // built in the migration branch; datiTemporanei keeps its values.
            XmlNode rootrif = xmlNode["RiferimentiAlMaterialePratica"];
            if (rootrif != null)
            {
                GetRiferimentiAlMateriale().Clear();

                foreach (XmlNode child in rootrif.ChildNodes)
                {
                    RiferimentoMaterialePratica rif = new RiferimentoMaterialePratica(false);
                    rif.Load(child);

                    // For linear kinds, the loaded quantity is also used as the length; for
                    // example, a TUBAZIONE reference with Quantita 12 gets Lunghezza 12.
                    if (tipoImpiegoMateriale == Enums.TipoImpiegoMateriale.TUBAZIONE ||
                        tipoImpiegoMateriale == Enums.TipoImpiegoMateriale.CAVO_DISTRIBUZIONE ||
                        tipoImpiegoMateriale == Enums.TipoImpiegoMateriale.CONDUTTORE_DORSALI ||
                        tipoImpiegoMateriale == Enums.TipoImpiegoMateriale.CONDUTTORE_TERMINALI ||
                        tipoImpiegoMateriale == Enums.TipoImpiegoMateriale.CONDUTTORI_CAVI)
                    {
                        rif.Lunghezza = rif.Quantita;
                    }

                    AddRiferimento(rif);
                }
            }

            //5.0 Ho un materiale con riferimenti ad altro materiale, devo linkarli quindi
            GetRiferimentiAlMateriale().ForEach(x => x.Materiale = this);
        }

        /// <summary>
        /// Sums the hash codes of code, brand, model, marking and description, wrapping on overflow
        /// in the default unchecked context; Id is not included, so materials with the same five
        /// strings hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            int valore = codice.GetHashCode();
            valore += marca.GetHashCode();
            valore += modello.GetHashCode();
            valore += marchiatura.GetHashCode();
            valore += descrizione.GetHashCode();
            return valore;
        }

        /// <summary>
        /// True as soon as any reference reports that it is in the maintenance booklet; false for
        /// an empty list.
        /// </summary>
        internal bool IsInLibrettoManutenzione()
        {
            return riferimentiAlMateriale.Find(x => x.IsInLibrettoManutenzione()) != null;
        }
    }
}
