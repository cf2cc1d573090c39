/*
 * Holds the company and employer data of an INAIL 462 transmission: activity type,
 * document-keeping mode, optional site date, and contact and address fields. Clone builds an empty
 * object and calls the virtual Copy. Save and Load use one child element per value. Enums are
 * written as integers and read back by casting, and a missing enum element falls back to 0, which
 * is NonIndicata. Subclasses extend Copy, Load and Save by calling the base version first, so
 * their extra values sit in the same element.
 */
using System;
using System.Web;
using System.Xml;
using Praticus.DAL;

namespace Praticus.Common.Elettrico
{
    public class TrasmissioneINAIL462 : DatoConfiguratore
    {
        /// <summary>
        /// Values are stored in XML by number, so existing members must keep their numbers when new
        /// ones are added.
        /// </summary>
        public enum EnumTipoAttivitaDitta
        {
            NonIndicata = 0,
            Cantiere = 1,
            Ospedale = 2,
            AmbulatorioMedico = 3,
            CentroEstetico = 4,
            EdificioScolastico = 5,
            LocaleDiPubblicaoSpettacolo = 6,
            IlluminazionePubblica = 7,
            StabilimentoIndustriale = 8,
            AmbienteAgricolo = 9,
            Commercio = 10,
            Terziario = 11,
            AltreAttivita = 12,
            LuogoAMaggiorRischioIncendio = 13
        }
        public enum EnumModalitaConservazioneDocumenti
        {
            NonIndicata = 0,
            PressoLuogoInstallazione = 1,
            AllegatiAllaPresente = 2
        }

        /// <summary>
        /// Enums start at NonIndicata and the date at null, which is also what Load yields when
        /// their elements are missing.
        /// </summary>
        EnumTipoAttivitaDitta tipoAttivita = EnumTipoAttivitaDitta.NonIndicata;
        EnumModalitaConservazioneDocumenti modalitaConservazione = EnumModalitaConservazioneDocumenti.NonIndicata;
        DateTime? dataCantiere = null;
        string dettaglioDescrittivoAttivita = string.Empty;
        string anagraficaDatoreLavore = string.Empty;
        string ragioneSocialeDitta = string.Empty;
        string pec = string.Empty;
        string partitaIVA = string.Empty;
        string codiceComuneDitta = string.Empty;
        string indirizzoDitta = string.Empty;
        string capDitta = string.Empty;
        string telefonoDitta = string.Empty;
        string provinciaDitta = string.Empty;
        /// <summary>
        /// This is the attached print record; this class does not save, load or copy it.
        /// </summary>
        private StampaDocumento stampaDocumento = null;


        public TrasmissioneINAIL462()
        {
        }

        public EnumTipoAttivitaDitta TipoAttivita
        {
            get { return tipoAttivita; }
            set { tipoAttivita = value; }
        }

        public EnumModalitaConservazioneDocumenti ModalitaConservazione
        {
            get { return modalitaConservazione; }
            set { modalitaConservazione = value; }
        }

        public DateTime? DataCantiere
        {
            get { return dataCantiere; }
            set { dataCantiere = value; }
        }

        public string DettaglioDescrittivoAttivita
        {
            get { return dettaglioDescrittivoAttivita; }
            set { dettaglioDescrittivoAttivita = value; }
        }

        public string AnagraficaDatoreLavoro
        {
            get { return anagraficaDatoreLavore; }
            set { anagraficaDatoreLavore = value; }
        }

        public string RagioneSocialeDitta
        {
            get { return ragioneSocialeDitta; }
            set { ragioneSocialeDitta = value; }
        }

        public string ProvinciaDitta
        {
            get { return provinciaDitta; }
            set { provinciaDitta = value; }
        }

        public string PEC
        {
            get { return pec; }
            set { pec = value; }
        }

        public string PartitaIVA
        {
            get { return partitaIVA; }
            set { partitaIVA = value; }
        }

        public string CodiceComuneDitta
        {
            get { return codiceComuneDitta; }
            set { codiceComuneDitta = value; }
        }

        public string IndirizzoDitta
        {
            get { return indirizzoDitta; }
            set { indirizzoDitta = value; }
        }

        public string CapDitta
        {
            get { return capDitta; }
            set { capDitta = value; }
        }

        public string TelefonoDitta
        {
            get { return telefonoDitta; }
            set { telefonoDitta = value; }
        }

        /// <summary>
        /// Builds "employer (firm)". For example, AnagraficaDatoreLavoro "A" and
        /// RagioneSocialeDitta "B" give "A (B)", and two empty values give " ()".
        /// </summary>
        public virtual string DescrizioneSintetica
        {
            get
            {
                return string.Format("{0} ({1})", AnagraficaDatoreLavoro, RagioneSocialeDitta);
            }
        }

        public StampaDocumento StampaDocumento
        {
            get => stampaDocumento;
            set => stampaDocumento = value;
        }

        /// <summary>
        /// Creates a new empty instance and fills it through Copy. Copy is virtual and subclasses
        /// override Clone to create their own type, so their extra values carry over too.
        /// </summary>
        public override object Clone()
        {
            var nuovaTrasmissione = new TrasmissioneINAIL462();
            nuovaTrasmissione.Copy(this);
            return nuovaTrasmissione;
        }

        /// <summary>
        /// Copies every value field but not StampaDocumento, so a clone starts with that reference
        /// null.
        /// </summary>
        public virtual void Copy(TrasmissioneINAIL462 t)
        {
            TipoAttivita = t.TipoAttivita;
            DettaglioDescrittivoAttivita = t.DettaglioDescrittivoAttivita;
            DataCantiere = t.DataCantiere;
            AnagraficaDatoreLavoro = t.AnagraficaDatoreLavoro;
            RagioneSocialeDitta = t.RagioneSocialeDitta;
            PEC = t.PEC;
            PartitaIVA = t.PartitaIVA;
            CodiceComuneDitta = t.CodiceComuneDitta;
            IndirizzoDitta = t.IndirizzoDitta;
            CapDitta = t.CapDitta;
            ProvinciaDitta = t.ProvinciaDitta;
            TelefonoDitta = t.TelefonoDitta;
            ModalitaConservazione = t.ModalitaConservazione;
        }

        /// <summary>
        /// base.Load reads the shared configurator data before this level's values.
        /// </summary>
        public override void Load(XmlNode node)
        {
            base.Load(node);
            // The cast accepts any integer, so an unknown number in the file becomes an enum value
            // with no named member.
            TipoAttivita = (EnumTipoAttivitaDitta)XmlHelper.GetInt(node, "TipoAttivita", 0);
            ModalitaConservazione = (EnumModalitaConservazioneDocumenti)XmlHelper.GetInt(node, "ModalitaConservazione", 0);
            DettaglioDescrittivoAttivita = XmlHelper.GetString(node, "DettaglioDescrittivoAttivita");
            // The date is optional: it is read only when its element is present, since Save omits
            // the element when DataCantiere is null.
            if (node["DataCantiere"] != null)
            {
                DataCantiere = XmlHelper.GetDateTime(node, "DataCantiere");
            }
            else
            {
                DataCantiere = null;
            }
            AnagraficaDatoreLavoro = XmlHelper.GetString(node, "AnagraficaDatoreLavoro");
            RagioneSocialeDitta = XmlHelper.GetString(node, "RagioneSocialeDitta");
            PEC = XmlHelper.GetString(node, "PEC");
            PartitaIVA = XmlHelper.GetString(node, "PartitaIVA");
            CodiceComuneDitta = XmlHelper.GetString(node, "CodiceComuneDitta");
            IndirizzoDitta = XmlHelper.GetString(node, "IndirizzoDitta");
            CapDitta = XmlHelper.GetString(node, "CapDitta");
            ProvinciaDitta = XmlHelper.GetString(node, "ProvinciaDitta");
            TelefonoDitta = XmlHelper.GetString(node, "TelefonoDitta");
        }

        public override XmlNode Save(XmlDocument document)
        {
            return Save(document, "TrasmissioneINAIL462");
        }

        /// <summary>
        /// Creates a detached element named nodeName and returns it without appending it, so the
        /// caller places it in the document.
        /// </summary>
        public override XmlNode Save(XmlDocument document, string nodeName)
        {
            XmlNode node = document.CreateElement(nodeName, string.Empty);
            XmlHelper.AddNode(node, "TipoAttivita", (int)TipoAttivita);
            XmlHelper.AddNode(node, "ModalitaConservazione", (int)ModalitaConservazione);
            XmlHelper.AddNode(node, "DettaglioDescrittivoAttivita", DettaglioDescrittivoAttivita);
            if (DataCantiere.HasValue)
            {
                // The format is day, month, then four-digit year. In a .NET custom format "/"
                // stands for the current culture's date separator.
                XmlHelper.AddNode(node, "DataCantiere", DataCantiere.Value.ToString("dd/MM/yyyy"));
            }
            XmlHelper.AddNode(node, "AnagraficaDatoreLavoro", AnagraficaDatoreLavoro);
            XmlHelper.AddNode(node, "RagioneSocialeDitta", RagioneSocialeDitta);
            XmlHelper.AddNode(node, "PEC", PEC);
            XmlHelper.AddNode(node, "PartitaIVA", PartitaIVA);
            XmlHelper.AddNode(node, "CodiceComuneDitta", CodiceComuneDitta);
            XmlHelper.AddNode(node, "IndirizzoDitta", IndirizzoDitta);
            XmlHelper.AddNode(node, "CapDitta", CapDitta);
            XmlHelper.AddNode(node, "ProvinciaDitta", ProvinciaDitta);
            XmlHelper.AddNode(node, "TelefonoDitta", TelefonoDitta);
            return node;
        }
    }
}
