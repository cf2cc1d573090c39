/*
 * Holds the summary of an RTV check. It keeps three fixed appliances (cooking, with the
 * thermocouple type, hot water production and heating), a list of further appliances, the legal
 * operator's name, the enabled company's details and a free-text field. The constructor labels the
 * three fixed appliances with descriptions that cannot be edited, and it seeds the list with one
 * editable "Altro" entry. Clone builds a new instance and fills it through Copy. Save writes a
 * SintesiRisultati element, and Load reads back the same child names.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Praticus.DAL;

namespace Praticus.Common.Termoidraulico.RTV
{
    public class SintesiRisultati : DatoConfiguratore
    {
        /// <summary>
        /// Cottura
        /// </summary>
        private ApparecchioRTVTermoCoppia cottura = new ApparecchioRTVTermoCoppia();

        /// <summary>
        /// Produzione Acs
        /// </summary>
        private ApparecchioRTV produzioneACS = new ApparecchioRTV();

        /// <summary>
        /// Riscaldamento
        /// </summary>
        private ApparecchioRTV riscaldamento = new ApparecchioRTV();

        /// <summary>
        /// lista di altri apparecchi
        /// </summary>
        private List<ApparecchioRTV> altri = new List<ApparecchioRTV>();

        /// <summary>
        /// Every new instance, including the one Clone creates, starts with these labels and one
        /// "Altro" entry in Altri.
        /// </summary>
        public SintesiRisultati()
        {
            // The fixed appliances get set descriptions that are flagged as not editable. The
            // entries in Altri are flagged as editable.
            this.cottura.Descrizione = "Cottura";
            this.cottura.IsDescrizioneModificabile = false;

            this.produzioneACS.Descrizione = "Produzione ACS";
            this.produzioneACS.IsDescrizioneModificabile = false;

            this.riscaldamento.Descrizione = "Riscaldamento";
            this.riscaldamento.IsDescrizioneModificabile = false;

            // This seed entry stays only until Copy or Load clears Altri.
            ApparecchioRTV apparecchio = new ApparecchioRTV();
            apparecchio.Descrizione = "Altro";
            apparecchio.IsDescrizioneModificabile = true;
            this.altri.Add(apparecchio);
        }

        /// <summary>
        /// Cottura
        /// </summary>
        public ApparecchioRTVTermoCoppia Cottura
        {
            get { return cottura; }
            set { cottura = value; }
        }

        /// <summary>
        /// Produzione
        /// </summary>
        public ApparecchioRTV ProduzioneACS
        {
            get { return produzioneACS; }
            set { produzioneACS = value; }
        }

        /// <summary>
        /// Riscaldamento
        /// </summary>
        public ApparecchioRTV Riscaldamento
        {
            get { return riscaldamento; }
            set { riscaldamento = value; }
        }

        /// <summary>
        /// Altri
        /// </summary>
        public List<ApparecchioRTV> Altri
        {
            get { return altri; }
            set { altri = value; }
        }

        #region OperatoreLegale

        /// <summary>
        /// Cognome dell'operatore legale
        /// </summary>
        private string cognomeOperatore = string.Empty;

        /// <summary>
        /// Cognome dell'operatore legale
        /// </summary>
        public string CognomeOperatore
        {
            get { return cognomeOperatore; }
            set { cognomeOperatore = value; }
        }

        /// <summary>
        /// First name of the legal operator; it pairs with CognomeOperatore and is copied, saved
        /// and loaded with it.
        /// </summary>
        private string nomeOperatore = string.Empty;

        public string NomeOperatore
        {
            get { return nomeOperatore; }
            set { nomeOperatore = value; }
        }

        #endregion


        #region Ditta abilitata
        /// <summary>
        /// Ragione sociale della ditta
        /// </summary>
        private string ragioneSocialeDitta = string.Empty;

        /// <summary>
        /// CF dell'operatore condotto
        /// </summary>
        private string codiceFiscaleOperatore = string.Empty;

        /// <summary>
        /// Partita iva dell'operatore
        /// </summary>
        private string partitaIvaDitta = string.Empty;

        /// <summary>
        /// Telefono della ditta
        /// </summary>
        private string telefonoDitta = string.Empty;

        /// <summary>
        /// Fax della ditta
        /// </summary>
        private string faxDitta = string.Empty;

        /// <summary>
        /// Indirizzo della ditta
        /// </summary>
        private string indirizzoDitta = string.Empty;

        /// <summary>
        /// Numero civico della ditta
        /// </summary>
        private string numeroCivicoDitta = string.Empty;

        /// <summary>
        /// Municipality code and province of the company; each is written and read under its
        /// property name.
        /// </summary>
        private string codiceComuneDitta = string.Empty;
        private string provinciaDitta = string.Empty;

        private string emailDitta = string.Empty;

        /// <summary>
        /// Backs TelefonoCellulareDitta; the XML element uses the property's spelling.
        /// </summary>
        private string telefonoCelluareDitta = string.Empty;

        public string RagioneSocialeDitta
        {
            get { return ragioneSocialeDitta; }
            set { ragioneSocialeDitta = value; }
        }

        /// <summary>
        /// Sits with the company fields, but its name and its XML element both refer to the
        /// operator.
        /// </summary>
        public string CodiceFiscaleOperatore
        {
            get { return codiceFiscaleOperatore; }
            set { codiceFiscaleOperatore = value; }
        }

        public string PartitaIvaDitta
        {
            get { return partitaIvaDitta; }
            set { partitaIvaDitta = value; }
        }

        public string TelefonoDitta
        {
            get { return telefonoDitta; }
            set { telefonoDitta = value; }
        }

        public string FaxDitta
        {
            get { return faxDitta; }
            set { faxDitta = value; }
        }

        public string IndirizzoDitta
        {
            get { return indirizzoDitta; }
            set { indirizzoDitta = value; }
        }

        public string NumeroCivicoDitta
        {
            get { return numeroCivicoDitta; }
            set { numeroCivicoDitta = value; }
        }

        public string CodiceComuneDitta
        {
            get { return codiceComuneDitta; }
            set { codiceComuneDitta = value; }
        }


        public string ProvinciaDitta
        {
            get { return provinciaDitta; }
            set { provinciaDitta = value; }
        }


        /// <summary>
        /// E-mail della ditta
        /// </summary>
        public string EmailDitta
        {
            get { return emailDitta; }
            set { emailDitta = value; }
        }

        public string TelefonoCellulareDitta
        {
            get { return telefonoCelluareDitta; }
            set { telefonoCelluareDitta = value; }
        }
        #endregion Ditta abilitata

        /// <summary>
        /// informazioni varie
        /// </summary>
        private string altreEventualiInformazioni = string.Empty;

        /// <summary>
        /// informazioni varie
        /// </summary>
        public string AltreEventualiInformazioni
        {
            get { return altreEventualiInformazioni; }
            set { altreEventualiInformazioni = value; }
        }        

        /// <summary>
        /// copia l'oggetto
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // The new instance first carries the constructor's seed entry; Copy then replaces
            // Altri. Copy does not carry the Id, so it is set last.
            SintesiRisultati newSintesiRisultati = new SintesiRisultati();
            newSintesiRisultati.Copy(this);
            newSintesiRisultati.Id = this.Id;
            return newSintesiRisultati;
        }

        /// <summary>
        /// Copies a source summary's fields into this instance. The three fixed appliances keep
        /// their own object references and take the source's data through their own Copy. Altri is
        /// rebuilt from clones, so this object shares no appliance objects with the source.
        /// </summary>
        public void Copy(SintesiRisultati st)
        {
            this.CognomeOperatore = st.CognomeOperatore;
            this.NomeOperatore = st.NomeOperatore;
            this.RagioneSocialeDitta  = st.RagioneSocialeDitta;
            this.CodiceFiscaleOperatore = st.CodiceFiscaleOperatore;
            this.PartitaIvaDitta = st.PartitaIvaDitta;
            this.TelefonoDitta = st.TelefonoDitta;
            this.FaxDitta = st.FaxDitta;

            this.IndirizzoDitta = st.IndirizzoDitta;
            this.NumeroCivicoDitta = st.NumeroCivicoDitta;
            this.CodiceComuneDitta = st.CodiceComuneDitta;
            this.ProvinciaDitta = st.ProvinciaDitta;

            this.EmailDitta = st.EmailDitta;
            this.TelefonoCellulareDitta = st.TelefonoCellulareDitta;
            // Copying into the existing instances keeps any reference a caller holds to Cottura,
            // ProduzioneACS or Riscaldamento valid.
            this.Cottura.Copy(st.Cottura);
            this.ProduzioneACS.Copy(st.ProduzioneACS);
            this.Riscaldamento.Copy(st.Riscaldamento);
            // Clearing first removes the constructor's seed "Altro", so the result has exactly the
            // source's entries. For a source with two entries you get two, not three.
            this.Altri.Clear();
            foreach (ApparecchioRTV ar in st.Altri)
                this.Altri.Add(ar.Clone() as ApparecchioRTV);
            this.AltreEventualiInformazioni = st.AltreEventualiInformazioni;
        }

        /// <summary>
        /// salvataggio in xml
        /// </summary>
        /// <param name="document"></param>
        /// <returns></returns>
        public override XmlNode Save(XmlDocument document)
        {
            // The element name is fixed here, so, unlike a section, this object can be saved with
            // the one-argument Save.
            XmlNode sintesiRisultati = document.CreateElement("SintesiRisultati", string.Empty);

            // Scalar fields are written under their property names, and Load asks for each one by
            // that same name.
            XmlHelper.AddNode(sintesiRisultati, "CognomeOperatore", this.CognomeOperatore);
            XmlHelper.AddNode(sintesiRisultati, "NomeOperatore", this.NomeOperatore);

            XmlHelper.AddNode(sintesiRisultati, "RagioneSocialeDitta", this.RagioneSocialeDitta);
            XmlHelper.AddNode(sintesiRisultati, "CodiceFiscaleOperatore", this.CodiceFiscaleOperatore);
            XmlHelper.AddNode(sintesiRisultati, "PartitaIvaDitta", this.PartitaIvaDitta);
            XmlHelper.AddNode(sintesiRisultati, "TelefonoDitta", this.TelefonoDitta);
            XmlHelper.AddNode(sintesiRisultati, "FaxDitta", this.FaxDitta);
            XmlHelper.AddNode(sintesiRisultati, "IndirizzoDitta", this.IndirizzoDitta);
            XmlHelper.AddNode(sintesiRisultati, "NumeroCivicoDitta", this.NumeroCivicoDitta);
            XmlHelper.AddNode(sintesiRisultati, "CodiceComuneDitta", this.CodiceComuneDitta);
            XmlHelper.AddNode(sintesiRisultati, "ProvinciaDitta", this.ProvinciaDitta);
            XmlHelper.AddNode(sintesiRisultati, "EmailDitta", this.EmailDitta);
            XmlHelper.AddNode(sintesiRisultati, "TelefonoCellulareDitta", this.TelefonoCellulareDitta);
            

            // The fixed appliances are saved under the element names Cottura, ProduzioneACS and
            // Riscaldamento, which Load looks up directly.
            XmlNode node=this.Cottura.Save(document,"Cottura");
            XmlNode coktureNode = sintesiRisultati.AppendChild(node);

            node = this.ProduzioneACS.Save(document, "ProduzioneACS");
            XmlNode produzioneACSNode = sintesiRisultati.AppendChild(node);

            node = this.Riscaldamento.Save(document, "Riscaldamento");
            XmlNode riscaldamentoNode = sintesiRisultati.AppendChild(node);

            // Every extra appliance is written as an "Altro" element inside one "Altri" container,
            // even when the list is empty.
            XmlNode altriNode = document.CreateElement("Altri", string.Empty);
            foreach (ApparecchioRTV voce in this.Altri)
            {
                node = voce.Save(document,"Altro");
                XmlNode ar = altriNode.AppendChild(node);
            }
            XmlNode altreDescrizioniApparecchi = sintesiRisultati.AppendChild(altriNode);

            // Written after the appliances; Load fetches it by name.
            XmlHelper.AddNode(sintesiRisultati, "AltreEventualiInformazioni", this.AltreEventualiInformazioni);
            return sintesiRisultati;
        }

        /// <summary>
        /// Reverses Save. Scalar fields first, then the three fixed appliances loaded into their
        /// existing instances, then a rebuilt Altri.
        /// </summary>
        public override void Load(XmlNode xmlNode)
        {
            this.CognomeOperatore = XmlHelper.GetString(xmlNode, "CognomeOperatore");
            this.NomeOperatore = XmlHelper.GetString(xmlNode, "NomeOperatore");

            this.RagioneSocialeDitta = XmlHelper.GetString(xmlNode, "RagioneSocialeDitta");
            this.CodiceFiscaleOperatore = XmlHelper.GetString(xmlNode, "CodiceFiscaleOperatore");
            this.PartitaIvaDitta = XmlHelper.GetString(xmlNode, "PartitaIvaDitta");
            this.TelefonoDitta = XmlHelper.GetString(xmlNode, "TelefonoDitta");
            this.FaxDitta = XmlHelper.GetString(xmlNode, "FaxDitta");

            this.IndirizzoDitta = XmlHelper.GetString(xmlNode, "IndirizzoDitta");
            this.NumeroCivicoDitta = XmlHelper.GetString(xmlNode, "NumeroCivicoDitta");
            this.CodiceComuneDitta = XmlHelper.GetString(xmlNode, "CodiceComuneDitta");
            this.ProvinciaDitta = XmlHelper.GetString(xmlNode, "ProvinciaDitta");
            
            this.EmailDitta = XmlHelper.GetString(xmlNode, "EmailDitta");
            this.TelefonoCellulareDitta = XmlHelper.GetString(xmlNode, "TelefonoCellulareDitta");

            
            // The indexer returns the first child element with that name, or null if there is
            // none, and that value is passed straight to the appliance's Load.
            XmlNode coktureNode = xmlNode["Cottura"];
            this.Cottura.Load(coktureNode);
            
            XmlNode prduzioneACSNode = xmlNode["ProduzioneACS"];
            this.ProduzioneACS.Load(prduzioneACSNode);

            XmlNode riscaldamentoNode = xmlNode["Riscaldamento"];
            this.Riscaldamento.Load(riscaldamentoNode);

            // An "Altri" element must be present, because its ChildNodes are read without a check.
            XmlNode altriNode = xmlNode["Altri"];
            // Clearing removes the seed entry. A file with an empty Altri element therefore loads
            // with no "Altro" at all.
            this.altri.Clear();
            foreach (XmlNode node in altriNode.ChildNodes)
            {
                ApparecchioRTV item = new ApparecchioRTV();
                // Each child, whatever its element name, becomes a new ApparecchioRTV loaded from
                // that node.
                item.Load(node);
                this.Altri.Add(item);
            }
            this.AltreEventualiInformazioni = XmlHelper.GetString(xmlNode, "AltreEventualiInformazioni");
        }
    }
}
