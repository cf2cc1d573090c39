/*
 * Reads saved XML files back into the object model: LoadDocument validates the file and root
 * element, then hands each optional top-level section to a loader that fills the matching part of
 * a new Documento. Most loaders either call Load on a sub-object the Documento or certification
 * already holds, or build one object per child node and append it to a list. LoadXmlImpianto reads
 * a single certification from the temp models folder, and LoadDatiGenerali applies the same file
 * and root checks as LoadDocument.
 */
using System;
using Praticus.Common;
using Praticus.DAL;
using System.Xml;

using Praticus.Global;
using System.IO;
using Praticus.Common.Elettrico;
using Praticus.Common.BandaUltraLarga;
namespace Praticus.Biz
{
    public partial class DeSerializer
    {
        /// <summary>
        /// Every member in this part is static, so an instance carries no state.
        /// </summary>
        public DeSerializer()
        {

        }

        /// <summary>
        /// Expected name of the document element for full documents; LoadXmlImpianto checks against
        /// XMLConstants.RootName instead.
        /// </summary>
        private static String rootName = "PraticusDoc";
        /// <summary>
        /// Returns null, never throws, when the file is missing, cannot be parsed, has no document
        /// element, or has a root name other than rootName. Each section is optional: a missing
        /// element skips its loader and leaves the Documento's constructor values in place. The
        /// versione argument is used only by the DefaultManager section.
        /// </summary>
        public static Documento LoadDocument(string xmlPathFileName, decimal versione)
        {
            if (!File.Exists(xmlPathFileName))
                return null;
            XmlDocument xmlDoc = new XmlDocument();
            try
            {
                xmlDoc.Load(xmlPathFileName);
            }
            catch (Exception exc)
            {
                return null;
            }
            XmlNode nodoRoot = xmlDoc.DocumentElement;
            if (nodoRoot == null)
                return null;

            if (nodoRoot.Name != rootName)
                return null;

            XmlNode nodoDatiGenerali = null;
            // Sections are read into this fresh instance one by one; the loaders below mutate it
            // in place rather than returning parts.
            Documento doc = new Documento();
            // committente
            nodoDatiGenerali = nodoRoot[XMLConstants.NodoCommittente];
            if (nodoDatiGenerali != null)
                LoadCommittente(nodoDatiGenerali, doc);
            nodoDatiGenerali = nodoRoot[XMLConstants.NodoProprietario];
            if (nodoDatiGenerali != null)
                LoadProprietario(nodoDatiGenerali, doc);
            // tecnico
            nodoDatiGenerali = nodoRoot[XMLConstants.NodoTecnico];
            if (nodoDatiGenerali != null)
                LoadTecnico(nodoDatiGenerali, doc);

            // impresa installatrice
            nodoDatiGenerali = nodoRoot[XMLConstants.NodoImpresa];
            if (nodoDatiGenerali != null)
                LoadImpresa(nodoDatiGenerali, doc);

            //  edificio
            nodoDatiGenerali = nodoRoot[XMLConstants.NodoEdificio];
            if (nodoDatiGenerali != null)
                LoadEdificio(nodoDatiGenerali, doc);

            nodoDatiGenerali = nodoRoot["DefaultManager"];
            if (nodoDatiGenerali != null)
                LoadDefaultManager(nodoDatiGenerali, doc, versione);


            nodoDatiGenerali = nodoRoot[XMLConstants.NodoCartelloInformativo];
            if (nodoDatiGenerali != null)
                LoadCartelloInformativo(nodoDatiGenerali, doc);

            // impianto
            nodoDatiGenerali = nodoRoot["ElencoAttivita"];
            if (nodoDatiGenerali == null)
                nodoDatiGenerali = nodoRoot["Impianti"];
            if (nodoDatiGenerali != null)
                LoadCertificazioniImpianti(nodoDatiGenerali, doc);

            // These two descriptions sit directly under the root and become empty strings when
            // absent.
            doc.DescrizioneAccessiBandaUltraLarga = XmlHelper.GetString(nodoRoot, "DescrizioneAccessiBandaUltraLarga", string.Empty);
            doc.DescrizioneInfrastrutturaBandaUltraLarga = XmlHelper.GetString(nodoRoot, "DescrizioneInfrastrutturaBandaUltraLarga", string.Empty);



            nodoDatiGenerali = nodoRoot["DocumentoBandaUltraLarga"];
            if (nodoDatiGenerali != null)
                LoadDocumentoBandaUltraLarga(nodoDatiGenerali, doc);
            return doc;
        }

        /// <summary>
        /// Builds one ModuloB12 per child node, in document order, and appends it, so any entries
        /// already in ModuliB12 are kept.
        /// </summary>
        private static void LoadModelliB12(XmlNode xmlNode, Common.Termoidraulico.CertificazioneImpiantoTermoidraulico certificazione)
        {
            foreach (XmlNode schemaImpiantoNode in xmlNode.ChildNodes)
            {
                Common.Termoidraulico.ModuloB12 modelloB12 = new Common.Termoidraulico.ModuloB12();
                modelloB12.Load(schemaImpiantoNode);
                certificazione.ModuliB12.Add(modelloB12);
            }
        }

        /// <summary>
        /// Builds one ModuloA12 per child node and appends it to ModuliA12, keeping existing
        /// entries.
        /// </summary>
        private static void LoadModelliA12(XmlNode xmlNode, Common.Termoidraulico.CertificazioneImpiantoTermoidraulico certificazione)
        {
            foreach (XmlNode schemaImpiantoNode in xmlNode.ChildNodes)
            {
                Common.Termoidraulico.ModuloA12 modelloA12 = new Common.Termoidraulico.ModuloA12();
                modelloA12.Load(schemaImpiantoNode);
                certificazione.ModuliA12.Add(modelloA12);
            }
        }

        /// <summary>
        /// Builds one RapportoTecnicoVerifica per child node and appends it to RapportiRTV.
        /// </summary>
        private static void LoadRapportiRTV(XmlNode xmlNode, Common.Termoidraulico.CertificazioneImpiantoTermoidraulico certificazione)
        {
            foreach (XmlNode schemaImpiantoNode in xmlNode.ChildNodes)
            {
                Common.Termoidraulico.RTV.RapportoTecnicoVerifica rtv = new Common.Termoidraulico.RTV.RapportoTecnicoVerifica();
                rtv.Load(schemaImpiantoNode);
                certificazione.RapportiRTV.Add(rtv);
            }
        }

        /// <summary>
        /// Builds one TrasmissioneINAILCongiunta per child node and appends it to
        /// TrasmissioniINAIL.
        /// </summary>
        private static void LoadTramissioni(XmlNode xmlNode, CertificazioneImpiantoElettrico impianto)
        {
            foreach (XmlNode schemaImpiantoNode in xmlNode.ChildNodes)
            {
                TrasmissioneINAILCongiunta schemaImpianto = new TrasmissioneINAILCongiunta();
                schemaImpianto.Load(schemaImpiantoNode);
                impianto.TrasmissioniINAIL.Add(schemaImpianto);
            }


        }
        /// <summary>
        /// Each child node is turned into one certification by LoadCertificazioneImpianto, which
        /// receives the owning Documento, and appended to Certificazioni in file order. A null node
        /// adds nothing.
        /// </summary>
        public static void LoadCertificazioniImpianti(XmlNode xmlNode, Documento documento)
        {
            if (xmlNode != null)
            {
                foreach (XmlNode schemaImpiantoNode in xmlNode.ChildNodes)
                {
                    documento.Certificazioni.Add(LoadCertificazioneImpianto(schemaImpiantoNode, documento));
                }
            }
        }

        /// <summary>
        /// Builds a new object and assigns it to the document only at the end, so the document's
        /// previous value is replaced as a whole.
        /// </summary>
        private static void LoadDocumentoBandaUltraLarga(XmlNode xmlNode, Documento documento)
        {
            if (xmlNode == null)
                return;
            DocumentoBandaUltraLarga ret = new DocumentoBandaUltraLarga();
            // The constructor's Id is the fallback, so a file without an Id element keeps whatever
            // the constructor assigned.
            ret.Id = XmlHelper.GetString(xmlNode, "Id", ret.Id);
            ret.DittaOperanteSettore = XmlHelper.GetString(xmlNode, "DittaOperanteSettore", string.Empty);
            ret.RiferimentoPdC = XmlHelper.GetString(xmlNode, "RiferimentoPdC", string.Empty);
            ret.PraticaEdilizia = XmlHelper.GetString(xmlNode, "PraticaEdilizia", string.Empty);
            DateTime dtScn;
            // Dates are parsed with the current culture; a missing or unparsable value leaves the
            // constructor's date unchanged.
            if (DateTime.TryParse(XmlHelper.GetString(xmlNode, "DataCreazione", string.Empty), out dtScn))
                ret.DataCreazione = dtScn;
            if (DateTime.TryParse(XmlHelper.GetString(xmlNode, "DataUltimaModifica", string.Empty), out dtScn))
                ret.DataUltimaModifica = dtScn;

            XmlNode nodoDatiAttestazione = xmlNode["DatiAttestazione"];
            if (nodoDatiAttestazione != null)
            {
                ret.DatiAttestazione.NumeroAttestazione = XmlHelper.GetString(nodoDatiAttestazione, "NumeroAttestazione", string.Empty);
                ret.DatiAttestazione.ResponsabileTecnico = XmlHelper.GetString(nodoDatiAttestazione, "ResponsabileTecnico", string.Empty);
                ret.DatiAttestazione.SoggettoRichiedente = XmlHelper.GetString(nodoDatiAttestazione, "SoggettoRichiedente", string.Empty);

                ret.DatiAttestazione.ConformeCEI306_2 = XmlHelper.GetBool(nodoDatiAttestazione, "ConformeCEI306_2", false);
                ret.DatiAttestazione.ConformeCEI306_22 = XmlHelper.GetBool(nodoDatiAttestazione, "ConformeCEI306_22", false);
                ret.DatiAttestazione.ConformeCEI64_100_1 = XmlHelper.GetBool(nodoDatiAttestazione, "ConformeCEI64_100_1", false);
                ret.DatiAttestazione.ConformeCEI64_100_2 = XmlHelper.GetBool(nodoDatiAttestazione, "ConformeCEI64_100_2", false);
                ret.DatiAttestazione.ConformeCEI64_100_3 = XmlHelper.GetBool(nodoDatiAttestazione, "ConformeCEI64_100_3", false);
            }

            XmlNode nodoAccessiBandaULTRALarga = xmlNode["AccessiBandaUltraLarga"];
            if (nodoAccessiBandaULTRALarga != null)
            {
                // Cleared first so the list holds only the accesses read from the file, one per
                // child node.
                ret.AccessiBandaUltraLarga.Clear();
                foreach (XmlNode nodoAccessi in nodoAccessiBandaULTRALarga.ChildNodes)
                {
                    AccessoBUL nuovo = new AccessoBUL();
                    nuovo.Note = XmlHelper.GetString(nodoAccessi, "Note", string.Empty);
                    nuovo.Ubicazione = XmlHelper.GetString(nodoAccessi, "Ubicazione", string.Empty);
                    nuovo.Tipologia = XmlHelper.GetString(nodoAccessi, "Tipologia", string.Empty);
                    nuovo.NumeroFibre = XmlHelper.GetString(nodoAccessi, "NumeroFibre", string.Empty);
                    nuovo.CategoriaMinimaCavo = XmlHelper.GetString(nodoAccessi, "CategoriaMinimaCavo", string.Empty);
                    // Fibra and Rame are read independently; both default to false when absent.
                    nuovo.Fibra = XmlHelper.GetBool(nodoAccessi, "Fibra", false);
                    nuovo.Rame = XmlHelper.GetBool(nodoAccessi, "Rame", false);
                    ret.AccessiBandaUltraLarga.Add(nuovo);
                }

            }

            XmlNode nodoUbicazionecIntervento = xmlNode["InfrastrutturaBUL"];
            if (nodoUbicazionecIntervento != null)
            {
                // A new InfrastrutturaBUL is created only when its element exists; otherwise the
                // constructor's value stays.
                ret.InfrastrutturaBUL = new InfrastrutturaBUL();
                ret.InfrastrutturaBUL.Descrizione = XmlHelper.GetString(nodoUbicazionecIntervento, "Descrizione", string.Empty);
            }

            XmlNode nodoCaratteristicheImpianto = xmlNode["DatiEdificioBUL"];
            if (nodoCaratteristicheImpianto != null)
            {
                ret.DatiEdificio.Indirizzo = XmlHelper.GetString(nodoCaratteristicheImpianto, "Indirizzo", string.Empty);
            }

            documento.DocumentoBandaUltraLarga = ret;
            // Reset after every field is set, so the freshly loaded object starts out unmodified.
            documento.DocumentoBandaUltraLarga.Modificato = false;

        }

        /// <summary>
        /// Fills the existing Committente in place; a null node leaves it untouched. LoadTecnico,
        /// LoadProprietario and LoadEdificio follow the same pattern.
        /// </summary>
        public static void LoadCommittente(XmlNode xmlNode, Documento documento)
        {
            if (xmlNode != null)
            {
                documento.Committente.Load(xmlNode);
            }
        }

        public static void LoadTecnico(XmlNode xmlNode, Documento documento)
        {
            if (xmlNode != null)
            {
                documento.Tecnico.Load(xmlNode);
            }
        }

        public static void LoadProprietario(XmlNode xmlNode, Documento documento)
        {
            if (xmlNode != null)
            {
                documento.Proprietario.Load(xmlNode);
            }
        }

        public static void LoadEdificio(XmlNode xmlNode, Documento documento)
        {
            if (xmlNode != null)
            {
                documento.Edificio.Load(xmlNode);
            }
        }

        /// <summary>
        /// Appends one Tavola per child node to the certification's AllegatiETavole.Tavole list.
        /// </summary>
        private static void LoadTavole(XmlNode xmlNode, CertificazioneImpianto certificazione)
        {
            if (xmlNode != null)
            {
                foreach (XmlNode nodoTavola in xmlNode.ChildNodes)
                {
                    certificazione.AllegatiETavole.Tavole.Add(LoadTavola(nodoTavola, certificazione));
                }
            }
        }

        /// <summary>
        /// After loading, each symbol that carries a material reference is rebound to the reference
        /// the certification returns for that reference's Id. The lookup runs against the
        /// certification as it stands at that moment.
        /// </summary>
        private static Tavola LoadTavola(XmlNode nodoTavola, CertificazioneImpianto certificazione)
        {
            Tavola tavola = new Tavola();
            tavola.Load(nodoTavola);
            foreach (var s in tavola.SimboliInTavola)
                if (s.RiferimentoMaterialePratica != null)
                    s.SetRiferimentoMaterialePratica(certificazione.GetRiferimentoPerSimbolo(s.RiferimentoMaterialePratica.Id));
            return tavola;
        }
        /// <param name="xmlPathFileName">Path completo del file XML</param>
        public static Documento LoadDatiGenerali(string xmlPathFileName)
        {
            if (!File.Exists(xmlPathFileName))
                return null;
            XmlDocument xmlDoc = new XmlDocument();
            Documento doc = new Documento();
            try
            {
                xmlDoc.Load(xmlPathFileName);
            }
            catch (Exception exc)
            {
                return null;
            }

            XmlNode nodoRoot = xmlDoc.DocumentElement;

            if (nodoRoot == null)
                return null;
            if (nodoRoot.Name != rootName)
                return null;

            XmlNode nodoDatiGenerali = xmlDoc.DocumentElement;

            return doc;
        }

        public static CertificazioneImpianto LoadXmlImpianto(string fileName)
        {
            CertificazioneImpianto ret = null;
            XmlDocument xmlDoc = new XmlDocument();
            // The file is looked up under the temp folder combined with the models subfolder, so
            // fileName is relative to that location.
            string pathTempXML = Path.Combine(PathManager.FolderPathTemp, PathManager.FolderPathModelliXML);

            string pathFileName = Path.Combine(pathTempXML, fileName);

            if (File.Exists(pathFileName))
            {
                try
                {
                    xmlDoc.Load(pathFileName);
                }
                catch
                {
                    return null;
                }

                XmlNode nodoRoot = xmlDoc.DocumentElement;

                if (nodoRoot == null)
                    return null;

                if (nodoRoot.Name != XMLConstants.RootName)
                    return null;

                // Passes null for the owning Documento, since this certification is read on its
                // own rather than as part of a document.
                ret = LoadCertificazioneImpianto(nodoRoot, null);
            }
            // Stays null when the file does not exist.
            return ret;
        }
    }
}
