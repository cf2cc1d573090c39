/*
 * Records a fluorinated gas added to equipment, adding optional data about the plant it came from
 * and a flag for gas supplied by the operator. The base AzioneSuFgas class carries the gas itself,
 * and TipoGas reads and writes its type as an integer. The municipality is stored as an ISTAT code
 * and shown as a name through Biz.DataStoreManager.Comuni. Copy, Load and Save each call the base
 * class first and then handle the fields declared here, and Save writes the plant attributes only
 * when DatiImpianto is set.
 */
using Praticus.Biz;
using Praticus.Language;
using Praticus.Common;
using System.Linq;
using System.Xml;

namespace Praticus.FGas.Common
{
    public class FgasAggiunto: AzioneSuFgas
    {
        private string nomeImpianto;
        private string certificato;
        /// <summary>
        /// ISTAT municipality code rather than a name; NomeComune converts between the two.
        /// </summary>
        private string comune = string.Empty; 
        private string indirizzo;
        private string civico;
        private bool fornitoDaOperatore;
        /// <summary>
        /// Gates Save: the plant name, certificate and address attributes are written only while
        /// this is true.
        /// </summary>
        private bool datiImpianto=false;


        #region Constructors

        public FgasAggiunto() {}

        #endregion

        #region Public Methods 

        public string NomeImpianto
        {
            get
            {

                return this.nomeImpianto;
            }
            set
            {
                this.nomeImpianto = value;
            }
        }
        public string Certificato
        {
            get
            {
                return this.certificato;
            }
            set
            {
                this.certificato = value;
            }
        }
        public string NomeComune
        {
            get {

                // Yields null when the stored code matches no municipality, including a new object
                // whose code is still empty.
                Comune comune = Biz.DataStoreManager.Comuni.FirstOrDefault(x => x.COD_ISTAT.Equals(this.comune));
                if (comune != null)
                    return comune.Nome;
                else
                    return null;

            }
            set 
            {
                // A name with no exact match leaves the stored code unchanged.
                Comune comune = Biz.DataStoreManager.Comuni.Find(x => x.Nome.Equals(value));
                if (comune != null)
                    this.comune = comune.COD_ISTAT;
            }
        }
        
        public string Indirizzo
        {
            get
            {
                return this.indirizzo;
            }
            set
            {
                this.indirizzo = value;
            }
        }
        public string Civico
        {
            get
            {
                return this.civico;
            }
            set
            {
                this.civico = value;
            }
        }
        public bool FornitoDaOperatore
        {
            get
            {

                return this.fornitoDaOperatore;
            }
            set
            {
                this.fornitoDaOperatore = value;
            }
        }

        /// <summary>
        /// PROPRETA DELLA BASE cast in Int Gas.Tipo
        /// </summary>
        public int TipoGas
        {
            // Reads and writes through the base class's Fgas object.
            get => Fgas.TipoInt;
            set => Fgas.TipoInt = value;
        }

        public bool DatiImpianto
        {
            get => datiImpianto;
            set => datiImpianto = value;
        }

        /// <summary>
        /// Copia i valori
        /// </summary>
        /// <param name="azioneSuFgas"></param>
        public override void Copy(AzioneSuFgas azioneSuFgas)
        {
            base.Copy(azioneSuFgas);

            // The argument must be an FgasAggiunto; any other AzioneSuFgas gives null here, and
            // the next line then throws.
            FgasAggiunto aggiunto = azioneSuFgas as FgasAggiunto;
            NomeImpianto = aggiunto.NomeImpianto;
            Certificato = aggiunto.Certificato;
            // The municipality travels by name, so a source code that matches no municipality
            // leaves this object's code as it was.
            NomeComune = aggiunto.NomeComune;
            Indirizzo = aggiunto.Indirizzo;
            Civico = aggiunto.Civico;
            FornitoDaOperatore = aggiunto.FornitoDaOperatore;
            DatiImpianto= aggiunto.datiImpianto;
            
        }

        /// <summary>
        /// Clona 
        /// </summary>
        /// <returns></returns>
        public override AzioneSuFgas Clone()
        {
            FgasAggiunto fgas = new FgasAggiunto();
            fgas.Copy(this);
            return fgas;
        }
        /// <summary>
        /// Laod
        /// </summary>
        /// <param name="node"></param>

        public override void Load(XmlNode node)
        {
            
            base.Load(node);
            DatiImpianto = xmlfunction.ReadBool(node, "DatiImpianto");
            NomeImpianto = xmlfunction.ReadAttribute(node, "nome_impianto");
            Certificato = xmlfunction.ReadAttribute(node, "certificato");
            // Stores the raw code without a lookup, so a code unknown to DataStoreManager is kept
            // as read.
            comune = xmlfunction.ReadAttribute(node, "comune");
            Indirizzo = xmlfunction.ReadAttribute(node, "indirizzo");
            Civico = xmlfunction.ReadAttribute(node, "civico");
            FornitoDaOperatore = xmlfunction.ReadAttribute(node, "fornito_da_operatore", false);
        }
        /// <summary>
        /// salva
        /// </summary>
        /// <param name="xmlNode"></param>
        /// <param name="save"></param>

        public override void Save(XmlNode xmlNode, bool save)
        {
            base.Save(xmlNode, save);
            // The DatiImpianto attribute is written only with save true, so a node written with
            // save false reads back with DatiImpianto as whatever ReadBool returns for a missing
            // attribute.
            if (save)
                xmlfunction.WriteAttribute(xmlNode, "DatiImpianto", DatiImpianto);
            if (DatiImpianto)
            {
                xmlfunction.WriteAttribute(xmlNode, "nome_impianto", NomeImpianto);
                xmlfunction.WriteAttribute(xmlNode, "certificato", Certificato);
                xmlfunction.WriteAttribute(xmlNode, "comune", comune);
                xmlfunction.WriteAttribute(xmlNode, "indirizzo", Indirizzo);
                xmlfunction.WriteAttribute(xmlNode, "civico", Civico);
            }
            // Written as lowercase "true" or "false" in every case, so Load can read it back with
            // a false default.
            xmlfunction.WriteStringAttribute(xmlNode, "fornito_da_operatore", FornitoDaOperatore.ToString().ToLower());
            
        }
        #endregion
    }
}
