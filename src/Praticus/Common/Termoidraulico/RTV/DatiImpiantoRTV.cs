using Praticus.DAL;
using System;
using System.Text;
using System.Xml;

namespace Praticus.Common.Termoidraulico.RTV
{
    /// <summary>
    /// Classe che contiene i dati dell’impianto RTV
    /// </summary>
    public class DatiImpiantoRTV : DatoConfiguratore
    {
        #region Attributes

        /// <summary>
        /// All string fields start as empty, not null, so a new instance saves empty elements and
        /// the document check below sees them as missing.
        /// </summary>
        string matricolaContatore = string.Empty;
        string codicePuntoDiRiconsegna = string.Empty;
        string utilizzoImpianto = string.Empty;
        string combustibile = string.Empty;
        string alimentazione = string.Empty;
        string annoInstallazione = string.Empty;
        string progetto = string.Empty;
        string dichiarazioneConformitaConAllegati = string.Empty;
        string dichiarazioneConformitaNoAllegati = string.Empty;
        string dichiarazioneRispondenza = string.Empty;
        string schedaPresentazioneRisultati = string.Empty;
        string altro = string.Empty;
        bool nessunDocumentoDisponibile = false;
        string nomeUtilizzatore = string.Empty;
        string cognomeUtilizzatore = string.Empty;
        string qualitaUtilizzatore = string.Empty;

        string nomeProprietario = string.Empty;
        string cognomeProprietario = string.Empty;
        string residenzaProprietario = string.Empty;
        /// <summary>
        /// Null means no test date; Save then writes no DataProva element at all.
        /// </summary>
        DateTime? dataProva = null;
        #endregion
        #region Constructors
        public DatiImpiantoRTV()
        {

        }
        #endregion
        #region Properties

        /// <summary>
        /// Imposta o restituisce il tipo di utilizzo dell'impianto
        /// </summary>
        public string TipoUtilizzoImpianto
        {
            get => utilizzoImpianto;
            set => utilizzoImpianto = value;

        }
        /// <summary>
        /// Imposta o restituisce il combustibile
        /// </summary>
        public string Combustibile
        {
            get => combustibile;
            set => combustibile = value;
        }
        /// <summary>
        /// Imposta o restituisce il tipo di alimentazione
        /// </summary>
        public string Alimentazione
        {
            get => alimentazione;
            set => alimentazione = value;

        }
        /// <summary>
        /// Imposta o restituisce la matricola del contatore
        /// </summary>
        public string MatricolaContatore
        {
            get => matricolaContatore;
            set => matricolaContatore = value;
        }
        /// <summary>
        /// Imposta o restituisce il codice del punto di riconsegna
        /// </summary>
        public string CodicePuntoRiconsegna
        {
            get => codicePuntoDiRiconsegna;
            set => codicePuntoDiRiconsegna = value;
        }
        /// <summary>
        /// Imposta o restituisce l'anno dell'installazione
        /// </summary>
        public string AnnoInstallazione
        {
            get => annoInstallazione;
            set => annoInstallazione = value;
        }

        /// <summary>
        /// Imposta o restituisce il documento di progetto
        /// </summary>
        public string Progetto
        {
            get => progetto;
            set => progetto = value;
        }

        /// <summary>
        /// Imposta o restituisce la dichiarazione di conformità con allegati
        /// </summary>
        public string DichiarazioneConformitaConAllegati
        {
            get => dichiarazioneConformitaConAllegati;
            set => dichiarazioneConformitaConAllegati = value;
        }

        /// <summary>
        /// Imposta o restituisce la dichiarazione di conformità senza allegati
        /// </summary>
        public string DichiarazioneConformitaNoAllegati
        {
            get => dichiarazioneConformitaNoAllegati;
            set => dichiarazioneConformitaNoAllegati = value;
        }

        /// <summary>
        /// Imposta o restituisce la dichiarazione di rispondenza
        /// </summary>
        public string DichiarazioneRispondenza
        {
            get => dichiarazioneRispondenza;
            set => dichiarazioneRispondenza = value;
        }

        /// <summary>
        /// Imposta o restituisce la scheda di presentazione dei risultati
        /// </summary>
        public string SchedaPresentazioneRisultati
        {
            get => schedaPresentazioneRisultati;
            set => schedaPresentazioneRisultati = value;

        }

        /// <summary>
        /// Imposta o restituisce l'eventuale altro documento
        /// </summary>
        public string Altro { get => altro; set => altro = value; }

        /// <summary>
        /// Imposta o restituisce se nessun documento è disponibile
        /// </summary>
        public bool NessunDocumentoDisponibile
        {
            get => nessunDocumentoDisponibile;
            set => nessunDocumentoDisponibile = value;
        }
        /// <summary>
        /// Imposta o restituisce il nome dell'utilizzatore
        /// </summary>

        public string NomeUtilizzatore { get => nomeUtilizzatore; set => nomeUtilizzatore = value; }
        /// <summary>
        /// Imposta o restituisce il cognome dell'utilizzatore
        /// </summary>
        public string CognomeUtilizzatore { get => cognomeUtilizzatore; set => cognomeUtilizzatore = value; }

        /// <summary>
        /// Imposta o restituisce Il nome del proprietario
        /// </summary>
        public string NomeProprietario { get => nomeProprietario; set => nomeProprietario = value; }

        /// <summary>
        /// Imposta o restituisce il cognome del proprietario
        /// </summary>
        public string CognomeProprietario
        {
            get => cognomeProprietario;
            set => cognomeProprietario = value;

        }

        /// <summary>
        /// Imposta o restituisce la residenza del proprietario
        /// </summary>
        public string ResidenzaProprietario { get => residenzaProprietario; set => residenzaProprietario = value; }

        /// <summary>
        /// Imposta o restituisce Qualità dell'utenza
        /// </summary>
        public string QualitaUtilizzatore { get => qualitaUtilizzatore; set => qualitaUtilizzatore = value; }
        public DateTime? DataProva { get => dataProva; set => dataProva = value; }
        #endregion
        #region Public Method
        /// <summary>
        /// Copia in questa istanza i dati di un'altra istanza
        /// </summary>
        /// <param name="dati"></param>
        public void Copy(DatiImpiantoRTV dati)
        {
            this.MatricolaContatore = dati.MatricolaContatore;
            this.CodicePuntoRiconsegna = dati.CodicePuntoRiconsegna;
            this.TipoUtilizzoImpianto = dati.TipoUtilizzoImpianto;
            this.Combustibile = dati.Combustibile;
            this.Alimentazione = dati.Alimentazione;
            this.AnnoInstallazione = dati.AnnoInstallazione;
            this.Progetto = dati.Progetto;
            this.DichiarazioneConformitaConAllegati = dati.DichiarazioneConformitaConAllegati;
            this.DichiarazioneConformitaNoAllegati = dati.DichiarazioneConformitaNoAllegati;
            this.DichiarazioneRispondenza = dati.DichiarazioneRispondenza;
            this.SchedaPresentazioneRisultati = dati.SchedaPresentazioneRisultati;
            this.Altro = dati.Altro;
            // This flag is taken from the source like the other values.
            this.NessunDocumentoDisponibile = dati.NessunDocumentoDisponibile;
            this.NomeUtilizzatore = dati.NomeUtilizzatore;
            this.CognomeUtilizzatore = dati.CognomeUtilizzatore;
            this.QualitaUtilizzatore = dati.QualitaUtilizzatore;
            this.NomeProprietario = dati.NomeProprietario;
            this.CognomeProprietario = dati.CognomeProprietario;
            this.ResidenzaProprietario = dati.ResidenzaProprietario;
            this.DataProva = dati.DataProva;
        }

        /// <summary>
        /// Returns a separate instance with the same Id, built through Copy;
        /// NessunDocumentoDisponibile therefore comes back as in the source.
        /// </summary>
        public override object Clone()
        {
            DatiImpiantoRTV datiImpianto = new DatiImpiantoRTV();
            datiImpianto.Copy(this);
            datiImpianto.Id = this.Id;
            return datiImpianto;
        }
        /// <summary>
        /// Reads each value from the child element of the same name as written by Save; the element
        /// names must stay in step with Save or saved data will not load back.
        /// </summary>
        public override void Load(XmlNode node)
        {
            this.MatricolaContatore = XmlHelper.GetString(node, "MatricolaContatore");
            this.CodicePuntoRiconsegna = XmlHelper.GetString(node, "CodicePuntoRiconsegna");
            this.TipoUtilizzoImpianto = XmlHelper.GetString(node, "TipoUtilizzoImpianto");
            this.Combustibile = XmlHelper.GetString(node, "Combustibile");
            this.Alimentazione = XmlHelper.GetString(node, "Alimentazione");
            this.AnnoInstallazione = XmlHelper.GetString(node, "AnnoInstallazione");
            this.Progetto = XmlHelper.GetString(node, "Progetto");
            this.DichiarazioneConformitaConAllegati = XmlHelper.GetString(node, "DichiarazioneConformitaConAllegati");
            this.DichiarazioneConformitaNoAllegati = XmlHelper.GetString(node, "DichiarazioneConformitaNoAllegati");
            this.DichiarazioneRispondenza = XmlHelper.GetString(node, "DichiarazioneRispondenza");
            this.SchedaPresentazioneRisultati = XmlHelper.GetString(node, "SchedaPresentazioneRisultati");
            this.Altro = XmlHelper.GetString(node, "Altro");
            // A missing or unreadable element leaves the flag false.
            this.NessunDocumentoDisponibile = XmlHelper.GetBool(node, "NessunDocumentoDisponibile", false);
            this.NomeUtilizzatore = XmlHelper.GetString(node, "NomeUtilizzatore");
            this.CognomeUtilizzatore = XmlHelper.GetString(node, "CognomeUtilizzatore");
            this.QualitaUtilizzatore = XmlHelper.GetString(node, "QualitaUtilizzatore");
            this.NomeProprietario = XmlHelper.GetString(node, "NomeProprietario");
            this.CognomeProprietario = XmlHelper.GetString(node, "CognomeProprietario");
            this.ResidenzaProprietario = XmlHelper.GetString(node, "ResidenzaProprietario");
            // Save writes this date as day/month/year text, so the parsing done here has to accept
            // that form for the date to load back.
            this.DataProva = XmlHelper.GetDateTime(node, "DataProva");
        }

        /// <summary>
        /// Builds a DatiImpiantoRTV element with one child per property. The owner fields are
        /// written before the user fields; Load reads by name, so the order does not matter for
        /// loading.
        /// </summary>
        public override XmlNode Save(XmlDocument document)
        {
            XmlNode nodeRoot = document.CreateElement("DatiImpiantoRTV");
            XmlHelper.AddNode(nodeRoot, "MatricolaContatore", this.MatricolaContatore);
            XmlHelper.AddNode(nodeRoot, "CodicePuntoRiconsegna", this.CodicePuntoRiconsegna);
            XmlHelper.AddNode(nodeRoot, "TipoUtilizzoImpianto", this.TipoUtilizzoImpianto);
            XmlHelper.AddNode(nodeRoot, "Combustibile", this.Combustibile);
            XmlHelper.AddNode(nodeRoot, "Alimentazione", this.Alimentazione);
            XmlHelper.AddNode(nodeRoot, "AnnoInstallazione", this.AnnoInstallazione);
            XmlHelper.AddNode(nodeRoot, "Progetto", this.Progetto);
            XmlHelper.AddNode(nodeRoot, "DichiarazioneConformitaConAllegati", this.DichiarazioneConformitaConAllegati);
            XmlHelper.AddNode(nodeRoot, "DichiarazioneConformitaNoAllegati", this.DichiarazioneConformitaNoAllegati);
            XmlHelper.AddNode(nodeRoot, "DichiarazioneRispondenza", this.DichiarazioneRispondenza);
            XmlHelper.AddNode(nodeRoot, "SchedaPresentazioneRisultati", this.SchedaPresentazioneRisultati);
            XmlHelper.AddNode(nodeRoot, "Altro", this.Altro);
            XmlHelper.AddNode(nodeRoot, "NessunDocumentoDisponibile", this.NessunDocumentoDisponibile);
            XmlHelper.AddNode(nodeRoot, "NomeProprietario", this.NomeProprietario);
            XmlHelper.AddNode(nodeRoot, "CognomeProprietario", this.CognomeProprietario);
            XmlHelper.AddNode(nodeRoot, "ResidenzaProprietario", this.ResidenzaProprietario);
            XmlHelper.AddNode(nodeRoot, "NomeUtilizzatore", this.NomeUtilizzatore);
            XmlHelper.AddNode(nodeRoot, "CognomeUtilizzatore", this.CognomeUtilizzatore);
            XmlHelper.AddNode(nodeRoot, "QualitaUtilizzatore", this.QualitaUtilizzatore);
            // With no date the element is left out, so a record saved with a null DataProva
            // reloads with whatever GetDateTime returns for a missing node.
            if (DataProva.HasValue)
                XmlHelper.AddNode(nodeRoot, "DataProva", DataProva.Value.ToString("dd/MM/yyyy"));

            return nodeRoot;
        }

        #endregion
        #region Private Method

        /// <summary>
        /// True only when all seven listed values are null or empty, the same documents whose
        /// checkboxes exclude the no-document one.
        /// </summary>
        internal bool IsNessunDocumentoDisponibile()
        {
            return string.IsNullOrEmpty(Altro)
                && string.IsNullOrEmpty(DichiarazioneConformitaConAllegati)
                && string.IsNullOrEmpty(DichiarazioneConformitaNoAllegati)
                && string.IsNullOrEmpty(SchedaPresentazioneRisultati)
                && string.IsNullOrEmpty(AnnoInstallazione)
                && string.IsNullOrEmpty(DichiarazioneRispondenza)
                && string.IsNullOrEmpty(Progetto);
        }
        #endregion

    }
}
