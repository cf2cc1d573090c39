/*
 * Part of the deserializer that copies data read from a certification XML file into the in-memory
 * document and plant models. The default drawing settings are read field by field from one node,
 * with fixed fallbacks and a scale correction for files saved before version 11. Completing a
 * plant's load parses the XML text stored on the plant and hands each input section and constraint
 * to further loaders in turn. The company and information-sign nodes are passed to their own Load
 * methods, and each child of the attachments node becomes a new attachment added to the plant.
 */
using Praticus.Common;
using Praticus.DAL;
using System;
using System.Text;
using System.Xml;

namespace Praticus.Biz
{
    /// <summary>
    /// Classe di caricamento dei dati dai file di certficazione
    /// </summary>
    public partial class DeSerializer
    {
        /// <summary>
        /// Caricamento del tag <code> Manager </code>
        /// l'utilizzo di variabili di default per disegnare tubazioni impianti e quote va qui
        /// </summary>
        /// <param name="xmlNode">Il nodo generale della sezione da importare</param>
        /// <param name="documento">Il modello</param>
        /// <param name="versione">La versione del file impianto</param>
        static void LoadDefaultManager(XmlNode xmlNode, Common.Documento documento, decimal versione)
        {
            // Any exception in this block is swallowed, so loading stops at the failing read:
            // fields assigned before it keep their new values and later ones keep whatever they
            // held.
            try
            {
                documento.DefaultManager.ColoreLinea = XmlHelper.GetColor(xmlNode, "ColoreLinea");
                // Integer settings fall back to 0 when missing, and the cast maps them straight
                // onto the enum, so a file value with no matching member is kept as an unnamed
                // enum value.
                documento.DefaultManager.SpessoreLinea = (Common.Enums.EnumSpessori)XmlHelper.GetInt(xmlNode, "SpessoreLinea", 0);
                documento.DefaultManager.StileLinea = (Common.Enums.EnumStili)XmlHelper.GetInt(xmlNode, "StileLinea", 0);

                documento.DefaultManager.ColoreArco = XmlHelper.GetColor(xmlNode, "ColoreArco");
                documento.DefaultManager.SpessoreArco = (Common.Enums.EnumSpessori)XmlHelper.GetInt(xmlNode, "SpessoreArco", 0);
                documento.DefaultManager.StileArco = (Common.Enums.EnumStili)XmlHelper.GetInt(xmlNode, "StileArco", 0);

                documento.DefaultManager.ColoreCerchio = XmlHelper.GetColor(xmlNode, "ColoreCerchio");
                documento.DefaultManager.SpessoreCerchio = (Common.Enums.EnumSpessori)XmlHelper.GetInt(xmlNode, "SpessoreCerchio", 0);
                documento.DefaultManager.StileCerchio = (Common.Enums.EnumStili)XmlHelper.GetInt(xmlNode, "StileCerchio", 0);
                documento.DefaultManager.ColoreSfondoCerchio = XmlHelper.GetColor(xmlNode, "ColoreSfondoCerchio");
                documento.DefaultManager.MotivoCerchio = (Common.Enums.EnumMotivi)XmlHelper.GetInt(xmlNode, "MotivoCerchio", 0);
                documento.DefaultManager.RiempimentoCerchio = XmlHelper.GetColor(xmlNode, "RiempimentoCerchio");

                documento.DefaultManager.ColoreRettangolo = XmlHelper.GetColor(xmlNode, "ColoreRettangolo");
                documento.DefaultManager.SpessoreRettangolo = (Common.Enums.EnumSpessori)XmlHelper.GetInt(xmlNode, "SpessoreRettangolo", 0);
                documento.DefaultManager.StileRettangolo = (Common.Enums.EnumStili)XmlHelper.GetInt(xmlNode, "StileRettangolo", 0);
                documento.DefaultManager.ColoreSfondoRettangolo = XmlHelper.GetColor(xmlNode, "ColoreSfondoRettangolo");
                documento.DefaultManager.MotivoRettangolo = (Common.Enums.EnumMotivi)XmlHelper.GetInt(xmlNode, "MotivoRettangolo", 0);
                documento.DefaultManager.RiempimentoRettangolo = XmlHelper.GetColor(xmlNode, "RiempimentoRettangolo");

                documento.DefaultManager.ColoreFormaGenerica = XmlHelper.GetColor(xmlNode, "ColoreFormaGenerica");
                documento.DefaultManager.SpessoreFormaGenerica = (Common.Enums.EnumSpessori)XmlHelper.GetInt(xmlNode, "SpessoreFormaGenerica", 0);
                documento.DefaultManager.StileFormaGenerica = (Common.Enums.EnumStili)XmlHelper.GetInt(xmlNode, "StileFormaGenerica", 0);
                documento.DefaultManager.ColoreSfondoFormaGenerica = XmlHelper.GetColor(xmlNode, "ColoreSfondoFormaGenerica");
                documento.DefaultManager.MotivoFormaGenerica = (Common.Enums.EnumMotivi)XmlHelper.GetInt(xmlNode, "MotivoFormaGenerica", 0);
                documento.DefaultManager.RiempimentoFormaGenerica = XmlHelper.GetColor(xmlNode, "RiempimentoFormaGenerica");

                documento.DefaultManager.ColorePolilinea = XmlHelper.GetColor(xmlNode, "ColorePolilinea");
                documento.DefaultManager.SpessorePolilinea = (Common.Enums.EnumSpessori)XmlHelper.GetInt(xmlNode, "SpessorePolilinea", 0);
                documento.DefaultManager.StilePolilinea = (Common.Enums.EnumStili)XmlHelper.GetInt(xmlNode, "StilePolilinea", 0);

                // The pipe label text is read from the TestoEntitaConduttura key, not from a key
                // matching the property name.
                documento.DefaultManager.TestoTubazioni = XmlHelper.GetString(xmlNode, "TestoEntitaConduttura");
                documento.DefaultManager.ColorePercorsi = XmlHelper.GetColor(xmlNode, "ColorePercorsi");
                documento.DefaultManager.SpessorePercorsi = (Common.Enums.EnumSpessori)XmlHelper.GetInt(xmlNode, "SpessorePercorsi", 0);
                documento.DefaultManager.StilePercorsi = (Common.Enums.EnumStili)XmlHelper.GetInt(xmlNode, "StilePercorsi", 0);
                documento.DefaultManager.TipoMateriale = (Common.Enums.TipoMateriali)XmlHelper.GetInt(xmlNode, "TipoMateriale", 0);
                documento.DefaultManager.ColoreGuaineAntincendio = XmlHelper.GetColor(xmlNode, "ColoreGuaineAntincendio");
                documento.DefaultManager.ColoreGuaineGas = XmlHelper.GetColor(xmlNode, "ColoreGuaineGas");
                documento.DefaultManager.ColoreGuaineIdraulico = XmlHelper.GetColor(xmlNode, "ColoreGuaineIdraulico");
                documento.DefaultManager.ColoreGuaineMessaATerra = XmlHelper.GetColor(xmlNode, "ColoreGuaineMessaATerra");
                documento.DefaultManager.ColoreGuaineElettrico = XmlHelper.GetColor(xmlNode, "ColoreGuaineElettrico");
                // Text size falls back to 20.0 when missing. A file from before version 11 gets
                // divided by 100 below, so a missing value there ends up as 0.2.
                documento.DefaultManager.DimensioneTestoPercorsi = XmlHelper.GetDouble(xmlNode, "DimensioneTestoPercorsi", 20.0);
                // Worked example: a file with version 10.5 holding 1500 gives 1500 / 100.0 = 15.0,
                // while version 11.0 or later keeps 1500 as read.
                if (versione < 11.0M)
                {
                    //se strade viene certificato in una versione precedente serve dividere per 100 il valore letto
                    documento.DefaultManager.DimensioneTestoPercorsi = documento.DefaultManager.DimensioneTestoPercorsi / 100.0;
                }
                documento.DefaultManager.Formazione = XmlHelper.GetString(xmlNode, "Formazione");
                documento.DefaultManager.DN = XmlHelper.GetString(xmlNode, "DN");
                documento.DefaultManager.Phi = XmlHelper.GetString(xmlNode, "Phi", string.Empty);
                documento.DefaultManager.LunghezzaTubazioni = XmlHelper.GetDouble(xmlNode, "LunghezzaTubazioni", 0);
                documento.DefaultManager.ColoreTesto = XmlHelper.GetColor(xmlNode, "ColorePercorsi");
                documento.DefaultManager.ContenutoTesto = XmlHelper.GetString(xmlNode, "ContenutoTesto");
                documento.DefaultManager.DimensioneTesto = XmlHelper.GetDouble(xmlNode, "DimensioneTesto", 20.0);
                // The general text size gets the same pre-version-11 division as the path text
                // size above.
                if (versione < 11.0M) documento.DefaultManager.DimensioneTesto = documento.DefaultManager.DimensioneTesto / 100.0;
                documento.DefaultManager.TipoQuote = (Common.Enums.EnumTipoQuote)XmlHelper.GetInt(xmlNode, "TipoQuote", 0);
                // Dimension size is not rescaled for older versions, unlike the two text sizes.
                documento.DefaultManager.DimensioneQuota = XmlHelper.GetDouble(xmlNode, "DimensioneQuota", 20.0);
                // This replaces the value assigned from LunghezzaTubazioni a few lines above, so
                // the value that remains is the one read from the LunghezzaPercorsi key, or 0 if
                // that key is missing.
                documento.DefaultManager.LunghezzaTubazioni = XmlHelper.GetDouble(xmlNode, "LunghezzaPercorsi", 0);
                // Both flags default to true when the key is missing, so older files show joints
                // and sleeves unless they say otherwise.
                documento.DefaultManager.MostraGiunti = XmlHelper.GetBool(xmlNode, "MostraGiunti", true);
                documento.DefaultManager.HaGuaina = XmlHelper.GetBool(xmlNode, "HaGuaina", true);
                documento.DefaultManager.SpessoreGuaina = (Common.Enums.EnumSpessori)(XmlHelper.GetInt(xmlNode, "SpessoreGuaina", 0));
                documento.DefaultManager.StileGuaina = (Common.Enums.EnumStili)XmlHelper.GetInt(xmlNode, "StileGuaina", 0);
                // Both material objects read their own data from the same Manager node, after all
                // the simple fields above.
                documento.DefaultManager.RiferimentoMaterialePraticaDefault.Load(xmlNode);
                documento.DefaultManager.MaterialePraticaDefaultTubazioni.Load(xmlNode);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// completamento del caricamento
        /// </summary>
        public static void CompletaCaricamentoImpianto(Common.CertificazioneImpianto impianto, Common.Documento documento)
        {
            // A detached element is built in a scratch document only so that the stored text can
            // be parsed as its children.
            XmlDocument doc = new XmlDocument();
            var xmlNodeImpianto = doc.CreateNode(XmlNodeType.Element, Praticus.Common.XMLConstants.NodoImpianto, string.Empty);
            // The stored text must be well-formed inner XML. A parse error here is not caught and
            // reaches the caller.
            xmlNodeImpianto.InnerXml = impianto.TestoNodoInterfaccia;
            // The stored text is cleared once it has been parsed, so calling this method again on
            // the same plant parses an empty node.
            impianto.TestoNodoInterfaccia = string.Empty;
            // The input categories node is used without a null check, unlike the constraints
            // below. Each child is loaded in document order.
            var categorieInput = xmlNodeImpianto[Common.XMLConstants.NodoCategorieInput];
            if (categorieInput.HasChildNodes)
                foreach (XmlNode sezioneInput in categorieInput.ChildNodes)
                    LoadSezioneInput(impianto, sezioneInput);

            // Constraints are optional: a missing or empty node just skips this step.
            var constraints = xmlNodeImpianto[Common.XMLConstants.NodoConstraints];
            if (constraints != null && constraints.HasChildNodes)
                foreach (XmlNode constraint in constraints.ChildNodes)
                    LoadConstraints(impianto, constraint);
        }

        /// <summary>
        /// Caricamento del tag <code> Impresa </code>
        /// </summary>
        /// <param name="xmlNode">Il nodo generale della sezione da importare</param>
        /// <param name="documento">Il modello</param> 
        public static void LoadImpresa(XmlNode xmlNode, Common.Documento documento)
        {
            // A missing node leaves the document's company data unchanged.
            if (xmlNode != null)
            {
                documento.Impresa.Load(xmlNode);
            }
        }

        /// <summary>
        /// Caricamento del tag <code> CartelloInformativo </code>
        /// </summary>
        /// <param name="xmlNode">Il nodo generale della sezione da importare</param>
        /// <param name="documento">Il modello</param>
        public static void LoadCartelloInformativo(XmlNode xmlNode, Common.Documento documento)
        {
            // A missing node leaves the document's information sign unchanged.
            if (xmlNode != null)
            {
                documento.CartelloInformativo.Load(xmlNode);
            }
        }

        /// <summary>
        /// Caricamento del tag <code> Allegati </code>
        /// </summary>
        /// <param name="xmlNode">Il nodo generale della sezione da importare</param>
        /// <param name="modello">Il modello</param>
        public static void LoadAllegati(XmlNode xmlNode, Common.CertificazioneImpianto modello)
        {
            if (xmlNode != null)
            {
                // Every child node becomes an attachment, including non-element children such as
                // comments if the document contains them.
                foreach (XmlNode n in xmlNode.ChildNodes)
                {
                    var allegato = new Common.Allegato();
                    allegato.Load(n);
                    // Attachments are appended without clearing the list first, so loading the
                    // same node twice adds duplicates.
                    modello.AllegatiETavole.Allegati.ListaAllegati.Add(allegato);
                }
            }
        }
    }
}
