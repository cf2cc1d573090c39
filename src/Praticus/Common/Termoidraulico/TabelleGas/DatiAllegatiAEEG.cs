/*
 * Holds the data of a gas system's attachment form: vendor and distributor details, send and
 * attachment dates, flags for attached or existing documents, the standards applied and the total
 * thermal capacity. Clone and Copy build independent copies through CopyDati, with Clone also
 * giving the copy a new Id. Load fills the properties from the child elements of an XML node
 * through XmlHelper. Save writes the same properties back as child elements. Load and Save must
 * use identical element names for a saved form to read back.
 */
using System;
using System.Text;
using System.Xml;
using Praticus.DAL;

namespace Praticus.Common.Termoidraulico.TabelleGas
{
    /// <summary>
    /// classe dedicata al configuratore AEEG impianto gas
    /// </summary>
    public class DatiAllegatiAEEG : DatoConfiguratore
    {
        /// <summary>
        /// The text fields start as empty strings rather than null, so callers and Save see a
        /// non-null value even when nothing has been set.
        /// </summary>
        private string ragioneSocialeVenditore = string.Empty;
        private string recapitoDistributore =string.Empty;
        private string dataInvioDistributore =string.Empty;
        private string codiceVenditore = string.Empty;
        /// <summary>
        /// Stored under this field name, but exposed as ImpiantoRealizzatoDaAltraDitta and
        /// serialized under the element name used in Load and Save.
        /// </summary>
        private bool impiantoRealzziatodaAltraDitta = false;
        private bool rapportoTecnicoCIGAllegato = false;
        private bool dichiarazioneProgettistaAntincendioAllegato = false;
        private bool presentiPrecDichConform = false;
        private bool schemaImpiantoRealizzato = false;

        private string normativaProgettoGAS = string.Empty;
        private string normativaProvaTenutaGas = string.Empty;

        /// <summary>
        /// The date is kept as free text, with no parsing or format check, both here and in Load
        /// and Save.
        /// </summary>
        private string dataAllegatoI = string.Empty;
        /// <summary>
        /// Starts at 0, which is also the value Load falls back to when the element is absent.
        /// </summary>
        private double portataTermicaComplessiva=0;

        public DatiAllegatiAEEG()
        {

        }
        public string DataAllegatoI
        {
            get { return dataAllegatoI; }
            set { dataAllegatoI = value; }
        }
        public string DataInvioDistributore
        {
            get { return dataInvioDistributore; }
            set { dataInvioDistributore = value; }
        }

        public string CodiceVenditore
        {
            get { return codiceVenditore; }
            set { codiceVenditore = value; }
        }

        public string RecapitoDistributore
        {
            get { return recapitoDistributore; }
            set { recapitoDistributore = value; }
        }

        public string RagioneSocialeVenditore
        {
            get { return ragioneSocialeVenditore; }
            set { ragioneSocialeVenditore = value; }
        }

        public bool ImpiantoRealizzatoDaAltraDitta
        {
            get { return impiantoRealzziatodaAltraDitta; }
            set { impiantoRealzziatodaAltraDitta = value; }
        }

        public bool RapportoTecnicoCIGAllegato
        {
            get { return rapportoTecnicoCIGAllegato; }
            set { rapportoTecnicoCIGAllegato = value; }
        }

        public bool DichiarazioneProgettistaAntincendioAllegato
        {
            get { return dichiarazioneProgettistaAntincendioAllegato; }
            set { dichiarazioneProgettistaAntincendioAllegato = value; }
        }

        public string NormativaProgettoGAS
        {
            get { return normativaProgettoGAS; }
            set { normativaProgettoGAS = value; }
        }

        public string NormativaProvaTenutaGas 
        { 
            get => normativaProvaTenutaGas; 
            set => normativaProvaTenutaGas = value; 
        }

        public double PortataTermicaComplessiva
        {
            get { return portataTermicaComplessiva; }
            set { portataTermicaComplessiva = value; }
        }

        public bool PresentiPrecDichConform 
        { 
            get => presentiPrecDichConform; 
            set => presentiPrecDichConform = value; 
        }
        public bool SchemaImpiantoRealizzato 
        { 
            get => schemaImpiantoRealizzato; 
            set => schemaImpiantoRealizzato = value; 
        }
        /// <summary>
        /// Unlike the other text properties, this auto-property starts as null, and Save only
        /// writes it when it is not null.
        /// </summary>
        public string HelpRTF { get; set; }

        /// <summary>
        /// Copy fills every property from this instance, then the Id is replaced with a fresh Guid
        /// string. CopyDati never copies Id, so the clone gets its own identity rather than this
        /// instance's.
        /// </summary>
        public override object Clone()
        {
            DatiAllegatiAEEG clone = new DatiAllegatiAEEG();
            clone.Copy(this);
            clone.Id = Guid.NewGuid().ToString();
            return clone;
        }

        /// <summary>
        /// Public entry point that Clone uses; it only forwards to CopyDati.
        /// </summary>
        public void Copy(DatiAllegatiAEEG dati)
        {
            CopyDati(dati);
        }

        /// <summary>
        /// Assigns each property from the source, overwriting every value on this instance, Id
        /// excepted. The source must not be null, because its members are read directly.
        /// </summary>
        public void CopyDati(DatiAllegatiAEEG dati)
        {
            DataAllegatoI = dati.DataAllegatoI;
            CodiceVenditore = dati.CodiceVenditore;
            RecapitoDistributore = dati.RecapitoDistributore;
            RagioneSocialeVenditore = dati.RagioneSocialeVenditore;
            DataInvioDistributore = dati.DataInvioDistributore;
            ImpiantoRealizzatoDaAltraDitta = dati.ImpiantoRealizzatoDaAltraDitta;
            RapportoTecnicoCIGAllegato = dati.RapportoTecnicoCIGAllegato;
            DichiarazioneProgettistaAntincendioAllegato = dati.DichiarazioneProgettistaAntincendioAllegato;
            NormativaProgettoGAS = dati.NormativaProgettoGAS;
            NormativaProvaTenutaGas = dati.NormativaProvaTenutaGas;
            PortataTermicaComplessiva = dati.PortataTermicaComplessiva;
            // Reads the source's backing field directly; it holds the same value the
            // PresentiPrecDichConform property returns.
            PresentiPrecDichConform = dati.presentiPrecDichConform;
            SchemaImpiantoRealizzato = dati.SchemaImpiantoRealizzato;
            HelpRTF = dati.HelpRTF;
        }

        public override void Load(XmlNode node, CertificazioneImpianto certificazione)
        {
            // The current Id is passed as the fallback, so an instance keeps its existing Id when
            // the node has none.
            Id = XmlHelper.GetString(node, "Id", Id);
            DataAllegatoI = XmlHelper.GetString(node, "DataAllegatoI");
            CodiceVenditore = XmlHelper.GetString(node, "CodiceVenditore");
            RagioneSocialeVenditore = XmlHelper.GetString(node, "RagioneSocialeVenditore");
            RecapitoDistributore = XmlHelper.GetString(node, "RecapitoDistributore");
            DataInvioDistributore = XmlHelper.GetString(node, "DataInvioDistributore");
            // The element name here must match the one Save writes, or this flag would be lost on
            // every reload.
            ImpiantoRealizzatoDaAltraDitta = XmlHelper.GetBool(node, "ImpiantoRealzziatodaAltraDitta", false);
            RapportoTecnicoCIGAllegato = XmlHelper.GetBool(node, "RapportoTecnicoCIGAllegato", false);
            DichiarazioneProgettistaAntincendioAllegato = XmlHelper.GetBool(node, "DichiarazioneProgettistaAntincendioAllegato", false);
            NormativaProgettoGAS = XmlHelper.GetString(node, "NormativaProgettoGAS");
            NormativaProvaTenutaGas = XmlHelper.GetString(node, "NormativaProvaTenutaGas");
            // Missing or unreadable capacity values fall back to 0.
            PortataTermicaComplessiva = XmlHelper.GetDouble(node, "PortataTermicaComplessiva", 0);
            // Like the other flags, this defaults to false when the element is absent, so files
            // without it load as not present.
            PresentiPrecDichConform = XmlHelper.GetBool(node, "PresentiPrecDichConform", false);
            SchemaImpiantoRealizzato = XmlHelper.GetBool(node, "SchemaImpiantoRealizzato", false);
            HelpRTF = XmlHelper.GetString(node, "HelpRTF");
        }

        /// <summary>
        /// Uses the fixed element name DatiAllegatiObbligatoriGas; the overload below lets a caller
        /// choose another name.
        /// </summary>
        public override XmlNode Save(XmlDocument document)
        {
            return Save(document, "DatiAllegatiObbligatoriGas");
        }

        /// <summary>
        /// Creates the element in the empty namespace and appends one child per property, Id first.
        /// The child order here differs from the order Load reads them in.
        /// </summary>
        public override XmlNode Save(XmlDocument document, string nodeName)
        {
            XmlNode node = document.CreateElement(nodeName, string.Empty);
            XmlHelper.AddNode(node, "Id", Id);
            XmlHelper.AddNode(node, "DataAllegatoI", DataAllegatoI);
            XmlHelper.AddNode(node, "CodiceVenditore", CodiceVenditore);
            XmlHelper.AddNode(node, "RecapitoDistributore", RecapitoDistributore);
            XmlHelper.AddNode(node, "RagioneSocialeVenditore", RagioneSocialeVenditore);
            XmlHelper.AddNode(node, "DataInvioDistributore", DataInvioDistributore);
            XmlHelper.AddNode(node, "ImpiantoRealzziatodaAltraDitta", ImpiantoRealizzatoDaAltraDitta);
            XmlHelper.AddNode(node, "NormativaProgettoGAS", NormativaProgettoGAS);
            XmlHelper.AddNode(node, "NormativaProvaTenutaGas", NormativaProvaTenutaGas);
            XmlHelper.AddNode(node, "RapportoTecnicoCIGAllegato", RapportoTecnicoCIGAllegato);
            XmlHelper.AddNode(node, "DichiarazioneProgettistaAntincendioAllegato", DichiarazioneProgettistaAntincendioAllegato);
            XmlHelper.AddNode(node, "PortataTermicaComplessiva", PortataTermicaComplessiva);
            XmlHelper.AddNode(node, "PresentiPrecDichConform", PresentiPrecDichConform);
            XmlHelper.AddNode(node, "SchemaImpiantoRealizzato", SchemaImpiantoRealizzato);
            // Skipping the element when HelpRTF is null avoids passing null to XmlHelper.AddNode.
            if (HelpRTF != null)
                XmlHelper.AddNode(node, "HelpRTF", HelpRTF);
            return node;
        }
    }

}
