/*
 * Builds an XML tree for either a whole practice document or a single installation certificate,
 * then writes it to a file. SaveDocument and SaveModelloInterfaccia are the two public entry
 * points. Each creates an XmlDocument and passes parent nodes down to private Save helpers. Those
 * helpers create child elements from the same owner document and append them, and the target file
 * is opened with FileMode.Create only after the full tree is built. Installations descend from
 * SaveImpianto through sections, groups and typed input fields to constraints made of recursive
 * AND/OR conditions. Saving a string-constant list that is flagged as coming from the norms
 * archive also adds unknown entries to the user norms archive held by DataStoreManager.
 */
using System;
using System.IO;
using System.Xml;
using Praticus.Common;
using Praticus.DAL;
using System.Data;
using Praticus.Disegno;
using Praticus.Common.Enums;
using Solrozo.Archivio.UI;
using System.Collections.Generic;
using Constraint = Praticus.Common.Constraint;

namespace Praticus.Biz
{
    /// <summary>
    /// Holds no state apart from the root element name: every method is static and works only on
    /// the nodes and objects passed in, so no setup is needed before a save. Most helpers follow
    /// the same pattern. They create an element from the parent's OwnerDocument, fill it, and
    /// append it to the parent as the last step.
    /// </summary>
    public class Serializer
    {
        #region Costruttori

        /// <summary>
        /// Holds nothing; callers do not need an instance because every member is static.
        /// </summary>
        public Serializer()
        { }

        #endregion Costruttori

        #region Variabili di istanza

        /// <summary>
        /// Name of the document element that SaveDocument writes. SaveModelloInterfaccia does not
        /// use it and puts an Impianto element at the root instead.
        /// </summary>
        private static String rootName = "PraticusDoc";

        #endregion Variabili di istanza

        #region Metodi

        /// <summary>
        /// Appends the element that the sign object builds for itself. A null sign leaves the root
        /// unchanged, so the file simply has no such element.
        /// </summary>
        static void SaveCartelloInformativo(CartelloInformativo cartello, XmlNode xmlNodeRoot)
        {
            if (cartello != null)
            {
                // The child element must come from the root's owner document, because
                // XmlNode.AppendChild throws when given a node created by a different document.
                XmlDocument xmlDoc = xmlNodeRoot.OwnerDocument;
                xmlNodeRoot.AppendChild(cartello.Save(xmlDoc));
            }
        }

        /// <summary>
        /// Same pattern as the sign: Edificio builds its own element from the owner document, and
        /// this helper only appends it, skipping null.
        /// </summary>
        static void SaveEdificio(Common.Edificio edificio, XmlNode xmlNodeRoot)
        {
            if (edificio != null)
            {
                XmlDocument xmlDoc = xmlNodeRoot.OwnerDocument;
                XmlNode nodoEdificio = xmlNodeRoot.AppendChild(edificio.Save(xmlDoc));
            }
        }

        /// <summary>
        /// Unlike Edificio, the person does not create its own element. This helper creates the
        /// Committente wrapper and Persona.Save fills it in place, so the wrapper name is chosen
        /// here rather than in the saved class.
        /// </summary>
        static void SaveCommittente(Persona committente, XmlNode xmlNodeRoot)
        {
            if (committente != null)
            {
                XmlDocument xmlDoc = xmlNodeRoot.OwnerDocument;
                XmlNode nodoCommittente = xmlDoc.CreateElement(XMLConstants.NodoCommittente);
                committente.Save(nodoCommittente);                
                XmlNode nodoProprietario = xmlNodeRoot.AppendChild(nodoCommittente);
            }
        }

        /// <summary>
        /// Mirrors SaveCommittente with the Proprietario wrapper; a null owner writes nothing.
        /// </summary>
        static void SaveProprietario(Proprietario proprietario, XmlNode xmlNodeRoot)
        {
            if (proprietario != null)
            {
                XmlDocument xmlDoc = xmlNodeRoot.OwnerDocument;
                XmlNode nodoProprietario = xmlDoc.CreateElement(XMLConstants.NodoProprietario);
                proprietario.Save(nodoProprietario);
                xmlNodeRoot.AppendChild(nodoProprietario);
            }
        }

        /// <summary>
        /// Builds the wrapper through XmlHelper.CreateNode, lets the Tecnico fill it, then appends
        /// it under the root; a null technician writes nothing.
        /// </summary>
        static void SaveTecnico(Common.Tecnico tecnico, XmlNode xmlNodeRoot)
        {
            if (tecnico != null)
            {
                XmlNode nodoTecnico = XmlHelper.CreateNode(xmlNodeRoot, XMLConstants.NodoTecnico);
                tecnico.Save(nodoTecnico);
                XmlNode nodoTecnicoWeb = xmlNodeRoot.AppendChild(nodoTecnico);
            }
        }

        /// <summary>
        /// Same scheme as SaveTecnico with the Impresa wrapper; a null company writes nothing.
        /// </summary>
        static void SaveImpresa(Common.Impresa impresa, XmlNode xmlNodeRoot)
        {
            if (impresa != null)
            {
                XmlNode nodoImpresa = XmlHelper.CreateNode(xmlNodeRoot, XMLConstants.NodoImpresa);
                impresa.Save(nodoImpresa);
                XmlNode nodoCommittenteWeb = xmlNodeRoot.AppendChild(nodoImpresa);
            }
        }

        /// <summary>
        /// Has no null check, so the caller must pass a non-null Stampe. Its element is appended
        /// under the installation node.
        /// </summary>
        static void SaveStampe(Stampe stampe, XmlNode xmlNodeRoot)
        {
            XmlDocument xmlDoc = xmlNodeRoot.OwnerDocument;
            XmlNode nodoStampe = xmlNodeRoot.AppendChild(stampe.Save(xmlDoc));
        }

        /// <summary>
        /// Writes the Allegati element only when at least one attachment exists. A null or empty
        /// collection produces no element at all, unlike SaveTavole, which writes an empty Tavole
        /// element for an empty list.
        /// </summary>
        static void SaveAllegati(Common.Allegati allegati, XmlNode xmlNodeRoot)
        {
            if (allegati != null && allegati.ListaAllegati.Count > 0)
            {
                XmlDocument xmlDoc = xmlNodeRoot.OwnerDocument;
                XmlNode tempXmlNodeAllegati = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoAllegati, "");

                // Each attachment builds its own element from the shared document, and the
                // elements are appended in list order.
                for (int i = 0; i < allegati.ListaAllegati.Count; i++)
                {
                    XmlNode nodoAllegato = tempXmlNodeAllegati.AppendChild(allegati.ListaAllegati[i].Save(xmlDoc));
                }

                XmlNode ndAllegato = xmlNodeRoot.AppendChild(tempXmlNodeAllegati);
            }
        }

        /// <summary>
        /// A null list writes nothing, while an empty list still writes an empty Tavole element, so
        /// the two cases give different files.
        /// </summary>
        static void SaveTavole(List<Common.Tavola> listaTavole, XmlNode xmlNodeParent)
        {
            if (listaTavole != null)
            {
                XmlDocument xmlDoc = xmlNodeParent.OwnerDocument;
                XmlNode tempXmlNodeTavole = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoTavole, "");

                for (int i = 0; i < listaTavole.Count; i++)
                {
                    SaveTavola(listaTavole[i], tempXmlNodeTavole);
                }

                xmlNodeParent.AppendChild(tempXmlNodeTavole);
            }
        }

        /// <summary>
        /// Each table produces its own element from the shared owner document. The caller supplies
        /// the Tavole wrapper that the element goes under.
        /// </summary>
        static void SaveTavola(Tavola tavola, XmlNode xmlNodeTavole)
        {
            XmlDocument xmlDoc = xmlNodeTavole.OwnerDocument;
            XmlNode nodoTavola = tavola.Save(xmlDoc);

            xmlNodeTavole.AppendChild(nodoTavola);
        }

        /// <summary>
        /// Builds the whole tree in memory first and touches the file only at the end, so a failure
        /// while building leaves any existing file untouched. The method either returns true or
        /// rethrows after showing the error in a message box, so a caller never receives false.
        /// </summary>
        public static bool SaveDocument(String filePath, Documento documento)
        {
            bool isOk = false;

            try
            {
                XmlDocument xmlDoc = new XmlDocument();

                // Declares version 1.0, utf-8 encoding and an empty standalone value, and is
                // appended before the root so it is the first node of the document.
                XmlDeclaration dec = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", "");

                XmlNode xmlNodeDeclaration = xmlDoc.AppendChild(dec);

                // The empty namespace URI leaves the root unqualified, and the same holds for
                // every child element the helpers build.
                XmlNode xmlNodeRoot = xmlDoc.CreateNode(XmlNodeType.Element, rootName, "");
                XmlNode tempXmlNode = xmlDoc.AppendChild(xmlNodeRoot);

                // The root's children are appended in this call order, which fixes their order in
                // the file: versions, people, company, building, sign, drawing defaults, broadband
                // data and finally the installations.
                SaveVersione(documento, xmlNodeRoot);

                SaveCommittente(documento.Committente, xmlNodeRoot);
                SaveProprietario(documento.Proprietario, xmlNodeRoot);
                SaveTecnico(documento.Tecnico, xmlNodeRoot);
                SaveImpresa(documento.Impresa, xmlNodeRoot);
                SaveEdificio(documento.Edificio, xmlNodeRoot);
                SaveCartelloInformativo(documento.CartelloInformativo, xmlNodeRoot);
                SaveDefaultManager(documento.DefaultManager, xmlNodeRoot);
                SaveBandaUltraLarga(documento, xmlNodeRoot);
                
                SaveImpianti(documento, xmlNodeRoot);

                // FileMode.Create truncates an existing file or creates a new one. This step runs
                // only after every Save step above has succeeded.
                FileStream fs = new FileStream(filePath, FileMode.Create);
                // XmlDocument.Save on a stream uses the encoding named in the declaration, here
                // utf-8.
                xmlDoc.Save(fs);
                fs.Close();
                fs = null;

                isOk = true;
            }
            catch (Exception ex)
            {
                // The message joins a fixed prefix with the exception message, and the same
                // exception object is then thrown on to the caller.
                System.Windows.Forms.DialogResult rslt = System.Windows.Forms.MessageBox.Show("Errore nel salvataggio: " + ex.Message);
                throw ex;
            }

            return isOk;
        }

        /// <summary>
        /// Wraps each B12 module's own element in a ModelliB12 element, which is written even when
        /// the list is empty. The list must not be null, because foreach runs on it directly.
        /// </summary>
        private static void SaveModelliB12(List<Praticus.Common.Termoidraulico.ModuloB12> modelliB12, XmlNode xmlNodeRoot)
        {
            XmlNode nodoX = XmlHelper.CreateNode(xmlNodeRoot, "ModelliB12");

            foreach (Praticus.Common.Termoidraulico.ModuloB12 modulo in modelliB12)
            {
                // Modules build their element from the root's owner document, so the element can
                // be appended to a wrapper made from that same document.
                XmlNode nodoModelloB1 = modulo.Save(xmlNodeRoot.OwnerDocument);
                XmlNode newNode = nodoX.AppendChild(nodoModelloB1);
            }

            XmlNode ndModelliB1 = xmlNodeRoot.AppendChild(nodoX);
        }

        /// <summary>
        /// Same wrapper pattern as the module lists. Each report is saved with the element name
        /// RTV, which is passed in here rather than chosen by the report.
        /// </summary>
        private static void SaveRapportiRTV(List<Praticus.Common.Termoidraulico.RTV.RapportoTecnicoVerifica> rapportiRTV, XmlNode xmlNodeRoot)
        {
            XmlNode nodoRRTV = XmlHelper.CreateNode(xmlNodeRoot, "RapportiRTV");

            foreach (Praticus.Common.Termoidraulico.RTV.RapportoTecnicoVerifica rapporto in rapportiRTV)
            {
                XmlNode nodoRapportoRTV = rapporto.Save(xmlNodeRoot.OwnerDocument, "RTV");
                XmlNode newNode = nodoRRTV.AppendChild(nodoRapportoRTV);
            }

            XmlNode ndRapportiRTV = xmlNodeRoot.AppendChild(nodoRRTV);
        }

        /// <summary>
        /// Appends one element named DatiAllegatiCIG, built by the data object with the name given
        /// here; there is no null check.
        /// </summary>
        private static void SaveDatiAllegatiCIG(Praticus.Common.Termoidraulico.TabelleGas.DatiAllegatiCIG datiAllegatiObbligatori, XmlNode xmlNodeRoot)
        {
            XmlNode ndDatiAllegatiObbligatori = xmlNodeRoot.AppendChild(datiAllegatiObbligatori.Save(xmlNodeRoot.OwnerDocument, "DatiAllegatiCIG"));
        }

        /// <summary>
        /// Same as the CIG data, under the name DatiAllegatiAEEG and with no null check.
        /// </summary>
        private static void SaveDatiAllegatiAEEG(Praticus.Common.Termoidraulico.TabelleGas.DatiAllegatiAEEG datiAllegatiObbligatori, XmlNode xmlNodeRoot)
        {
            XmlNode ndDatiAllegatiObbligatori = xmlNodeRoot.AppendChild(datiAllegatiObbligatori.Save(xmlNodeRoot.OwnerDocument, "DatiAllegatiAEEG"));
        }

        /// <summary>
        /// Collects every A12 module under a ModelliA12 wrapper in list order; an empty list yields
        /// an empty wrapper.
        /// </summary>
        private static void SaveModelliA12(List<Praticus.Common.Termoidraulico.ModuloA12> modelliA12, XmlNode xmlNodeRoot)
        {
            XmlNode nodoA12 = XmlHelper.CreateNode(xmlNodeRoot, "ModelliA12");

            foreach (Praticus.Common.Termoidraulico.ModuloA12 modulo in modelliA12)
            {
                XmlNode nodoModello = modulo.Save(xmlNodeRoot.OwnerDocument);
                XmlNode newNode = nodoA12.AppendChild(nodoModello);
            }

            XmlNode ndModulo = xmlNodeRoot.AppendChild(nodoA12);
        }

        /// <summary>
        /// Writes a TrasmissioniINAIL462 wrapper holding one element per transmission, each built
        /// by the transmission from the owner document.
        /// </summary>
        private static void SaveTrasmissioniConformita(List<Praticus.Common.Elettrico.TrasmissioneINAIL462> trasmissioni, XmlNode xmlNodeRoot)
        {
            XmlNode nodo = XmlHelper.CreateNode(xmlNodeRoot, "TrasmissioniINAIL462");

            foreach (Praticus.Common.Elettrico.TrasmissioneINAIL462 trasmissione in trasmissioni)
            {
                XmlNode nodoTrx = trasmissione.Save(xmlNodeRoot.OwnerDocument);
                XmlNode newNode = nodo.AppendChild(nodoTrx);
            }

            XmlNode ndNodo = xmlNodeRoot.AppendChild(nodo);
        }


        /// <summary>
        /// Saves one installation certificate on its own, with the Impianto element as the document
        /// element and no PraticusDoc root. Any exception, including a failed file write, is
        /// swallowed and reported only through a false return.
        /// </summary>
        public static bool SaveModelloInterfaccia(String filePath, Common.CertificazioneImpianto modelloInterfaccia)
        {
            bool isOk = false;

            try
            {
                XmlDocument xmlDoc = new XmlDocument();

                XmlDeclaration dec = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", "");

                XmlNode xmlNodeDeclaration = xmlDoc.AppendChild(dec);

                // A certificate whose interface has not been loaded is completed first, with no
                // owning document passed, so that the sections and inputs written below are
                // present.
                if (!modelloInterfaccia.InterfacciaCaricata)
                    DeSerializer.CompletaCaricamentoImpianto(modelloInterfaccia, null);

                // Passing the XmlDocument itself makes SaveImpianto take its owner-document
                // fallback, so the Impianto element is appended directly to the document.
                SaveImpianto(modelloInterfaccia, xmlDoc);

                FileStream fs = new FileStream(filePath, FileMode.Create);
                // As in SaveDocument, the file is created only once the tree is complete.
                xmlDoc.Save(fs);
                fs.Close();
                fs = null;

                isOk = true;
            }
            catch
            {
                isOk = false;
            }

            return isOk;
        }


        /// <summary>
        /// Writes the running application's full version twice, under VersioneSoftware and
        /// VersioneProgramma; the documento argument is not read.
        /// </summary>
        private static void SaveVersione(Documento documento, XmlNode xmlNodeRoot)
        {
            XmlHelper.AddNode(xmlNodeRoot, "VersioneSoftware", Global.Core.ApplicationInfo.ApplicationFullVersion);
            XmlHelper.AddNode(xmlNodeRoot, "VersioneProgramma", Global.Core.ApplicationInfo.ApplicationFullVersion);
        }

        /// <summary>
        /// The two description strings are always written, with a null value stored as an empty
        /// element. The DocumentoBandaUltraLarga block is optional. Inside it, the attestation,
        /// infrastructure and building sub-elements appear only when their object is set, while
        /// AccessiBandaUltraLarga is always written, possibly empty.
        /// </summary>
        private static void SaveBandaUltraLarga(Documento documento, XmlNode xmlNodeRoot)
        {
            XmlDocument xmlDoc = xmlNodeRoot.OwnerDocument;

            XmlHelper.AddNode(xmlNodeRoot, "DescrizioneAccessiBandaUltraLarga", documento.DescrizioneAccessiBandaUltraLarga ?? string.Empty);
            XmlHelper.AddNode(xmlNodeRoot, "DescrizioneInfrastrutturaBandaUltraLarga", documento.DescrizioneInfrastrutturaBandaUltraLarga ?? string.Empty);

            // Documento BUL
            if (documento.DocumentoBandaUltraLarga != null)
            {
                var ndDocumentoBUL = xmlDoc.CreateElement("DocumentoBandaUltraLarga");

                // Id and the three text fields below map null to an empty string. The two dates
                // have no null mapping and go to a different AddNode overload, which decides their
                // text format.
                XmlHelper.AddNode(ndDocumentoBUL, "Id", documento.DocumentoBandaUltraLarga.Id ?? string.Empty);
                XmlHelper.AddNode(ndDocumentoBUL, "DataCreazione", documento.DocumentoBandaUltraLarga.DataCreazione);
                XmlHelper.AddNode(ndDocumentoBUL, "DataUltimaModifica", documento.DocumentoBandaUltraLarga.DataUltimaModifica);


                XmlHelper.AddNode(ndDocumentoBUL, "DittaOperanteSettore", documento.DocumentoBandaUltraLarga.DittaOperanteSettore ?? string.Empty);
                XmlHelper.AddNode(ndDocumentoBUL, "RiferimentoPdC", documento.DocumentoBandaUltraLarga.RiferimentoPdC ?? string.Empty);
                XmlHelper.AddNode(ndDocumentoBUL, "PraticaEdilizia", documento.DocumentoBandaUltraLarga.PraticaEdilizia ?? string.Empty);

                // Attestazione installazione
                if (documento.DocumentoBandaUltraLarga.DatiAttestazione != null)
                {
                    // The attestation number, the responsible technician and the requesting party
                    // are each written with null mapped to an empty string.
                    var ndAttestazioneBUL = xmlDoc.CreateElement("DatiAttestazione");

                    XmlHelper.AddNode(ndAttestazioneBUL, "NumeroAttestazione", documento.DocumentoBandaUltraLarga.DatiAttestazione.NumeroAttestazione ?? string.Empty);
                    XmlHelper.AddNode(ndAttestazioneBUL, "ResponsabileTecnico", documento.DocumentoBandaUltraLarga.DatiAttestazione.ResponsabileTecnico ?? string.Empty);
                    XmlHelper.AddNode(ndAttestazioneBUL, "SoggettoRichiedente", documento.DocumentoBandaUltraLarga.DatiAttestazione.SoggettoRichiedente ?? string.Empty);

                    // The five conformity flags are written as they are through the matching
                    // AddNode overload; there is one element per standard.
                    XmlHelper.AddNode(ndAttestazioneBUL, "ConformeCEI306_2", documento.DocumentoBandaUltraLarga.DatiAttestazione.ConformeCEI306_2);
                    XmlHelper.AddNode(ndAttestazioneBUL, "ConformeCEI306_22", documento.DocumentoBandaUltraLarga.DatiAttestazione.ConformeCEI306_22);
                    XmlHelper.AddNode(ndAttestazioneBUL, "ConformeCEI64_100_1", documento.DocumentoBandaUltraLarga.DatiAttestazione.ConformeCEI64_100_1);
                    XmlHelper.AddNode(ndAttestazioneBUL, "ConformeCEI64_100_2", documento.DocumentoBandaUltraLarga.DatiAttestazione.ConformeCEI64_100_2);
                    XmlHelper.AddNode(ndAttestazioneBUL, "ConformeCEI64_100_3", documento.DocumentoBandaUltraLarga.DatiAttestazione.ConformeCEI64_100_3);

                    // The attestation is attached before the access list, so it comes ahead of
                    // AccessiBandaUltraLarga in the output.
                    var ndAttestazioneBULAppended = ndDocumentoBUL.AppendChild(ndAttestazioneBUL);
                }

                // Accessi
                var ndAccessiBUL = xmlDoc.CreateElement("AccessiBandaUltraLarga");

                // The access collection is iterated directly and must not be null. Each access
                // contributes one AccessoBUL element that carries only its Note.
                foreach (var accesso in documento.DocumentoBandaUltraLarga.AccessiBandaUltraLarga)
                {
                    var ndAccessoBUL = xmlDoc.CreateElement("AccessoBUL");
                    XmlHelper.AddNode(ndAccessoBUL, "Note", accesso.Note ?? string.Empty);

                    var ndAccessoBULAppended = ndAccessiBUL.AppendChild(ndAccessoBUL);
                }

                var ndAccessiBULAppended = ndDocumentoBUL.AppendChild(ndAccessiBUL);

                // Infrastruttura
                if (documento.DocumentoBandaUltraLarga.InfrastrutturaBUL != null)
                {
                    // Only the infrastructure's description is stored, under InfrastrutturaBUL.
                    var ndInfraBUL = xmlDoc.CreateElement("InfrastrutturaBUL");
                    XmlHelper.AddNode(ndInfraBUL, "Descrizione", documento.DocumentoBandaUltraLarga.InfrastrutturaBUL.Descrizione ?? string.Empty);

                    var ndInfraBULAppended = ndDocumentoBUL.AppendChild(ndInfraBUL);
                }

                // Edificio
                if (documento.DocumentoBandaUltraLarga.DatiEdificio != null)
                {
                    // Only the building's address is stored, under DatiEdificioBUL.
                    var ndEdificioBUL = xmlDoc.CreateElement("DatiEdificioBUL");
                    XmlHelper.AddNode(ndEdificioBUL, "Indirizzo", documento.DocumentoBandaUltraLarga.DatiEdificio.Indirizzo ?? string.Empty);

                    var ndEdificioBULAppended = ndDocumentoBUL.AppendChild(ndEdificioBUL);
                }


                // The whole BUL block joins the root only after all its children have been built.
                xmlNodeRoot.AppendChild(ndDocumentoBUL);
            }
        }


        /// <summary>
        /// A null certificate list writes no Impianti element, and an empty list writes an empty
        /// one. Each certificate is first completed if its interface is not loaded, passing this
        /// documento, and is then written in list order.
        /// </summary>
        private static void SaveImpianti(Documento documento, XmlNode xmlNodeParent)
        {
            List<CertificazioneImpianto> listaDegliImpianti = documento.Certificazioni; 

            if (listaDegliImpianti != null)
            {
                XmlDocument xmlDoc = xmlNodeParent.OwnerDocument;
                XmlNode nodoImpianti = xmlDoc.CreateNode(XmlNodeType.Element, "Impianti", string.Empty);

                for (Int32 i = 0; i < listaDegliImpianti.Count; i++)
                {
                    // Completing the load changes the certificate in memory before it is written,
                    // so saving can alter the object the caller holds.
                    if (!listaDegliImpianti[i].InterfacciaCaricata)
                        DeSerializer.CompletaCaricamentoImpianto(listaDegliImpianti[i], documento);

                    SaveImpianto(listaDegliImpianti[i], nodoImpianti);
                }

                xmlNodeParent.AppendChild(nodoImpianti);
            }
        }

        /// <summary>
        /// Accepts either an element inside a document or the XmlDocument itself. An XmlDocument
        /// has a null OwnerDocument, so the cast branch handles that case, which
        /// SaveModelloInterfaccia uses. The installation element receives header values, version,
        /// general data, input sections, constraints, prints, attachments and tables. Then comes a
        /// block chosen by the runtime certificate type, then materials and the typological report,
        /// and the element is appended to the parent last.
        /// </summary>
        private static void SaveImpianto(CertificazioneImpianto impianto, XmlNode xmlNodeElencoAttivita)
        {
            XmlDocument xmlDoc = null;

            if (xmlNodeElencoAttivita.OwnerDocument != null)
            {
                xmlDoc = xmlNodeElencoAttivita.OwnerDocument;
            }
            else
                 xmlDoc = (XmlDocument)xmlNodeElencoAttivita;

            XmlNode nodoImpianto = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoImpianto, string.Empty);

            // Header values come first: short description, protocol number, protocol date and help
            // RTF.
            XmlHelper.AddNode(nodoImpianto, XMLConstants.NodoDescrizione, impianto.DescrizioneBreve);
            XmlHelper.AddNode(nodoImpianto, XMLConstants.NodoProtocollo, impianto.NumeroProtocollo);
            // A missing protocol date is written as an empty element rather than left out, so the
            // Data element is always present.
            if (impianto.DataProtocollo.HasValue)
                XmlHelper.AddNode(nodoImpianto, XMLConstants.NodoData, impianto.DataProtocollo.Value);
            else
                XmlHelper.AddNode(nodoImpianto, XMLConstants.NodoData, string.Empty);
            XmlHelper.AddNode(nodoImpianto, XMLConstants.NodoHelpInPopup, impianto.RTFHelpInPopup);

            XmlHelper.AddNode(nodoImpianto, XMLConstants.NodoCodice, impianto.CodiceModello);
            XmlHelper.AddNode(nodoImpianto, XMLConstants.NodoCategoriaAppartenenza, impianto.CodiceCategoriaModello);
            XmlHelper.AddNode(nodoImpianto, XMLConstants.NodoLeggeAttivita, impianto.LeggeDecreto);
            // Only the file name of the regulations RTF is stored, because Path.GetFileName drops
            // any folder part. For example, a path ending in Norme\dm37.rtf is stored as dm37.rtf.
            XmlHelper.AddNode(nodoImpianto, XMLConstants.NodoFileNormativa, System.IO.Path.GetFileName(impianto.FileNormativaRTF));

            // Both enums are written as their integer values, so renumbering either enum changes
            // the numbers that end up in the file.
            XmlHelper.AddNode(nodoImpianto, XMLConstants.NodoTipoCertificazione, (int)impianto.TipoCertificazione);
            XmlHelper.AddNode(nodoImpianto, "TipoModuloPraticus", (int)impianto.TipoModuloPraticus);
            
            // Versione builds its own element, which is appended right after the header values.
            XmlNode nodoVersione = impianto.Versione.Save(xmlDoc);
            nodoImpianto.AppendChild(nodoVersione);

            // Salvo dettaglio impianto
            SaveDatiGeneraliImpianto(impianto.DatiGenerali, nodoImpianto);

            // Salvo dati InputRTF
            SaveCategorieInput(impianto, impianto.SezioniInput, nodoImpianto);

            // Constraints
            SaveConstraints(impianto.ListaConstraint, nodoImpianto);

            // Stampe
            SaveStampe(impianto.StampeImpianto, nodoImpianto);

            // Allegati
            SaveAllegati(impianto.AllegatiETavole.Allegati, nodoImpianto);

            // Tavole
            SaveTavole(impianto.AllegatiETavole.Tavole, nodoImpianto);

            // CASO ELETTRICO
            if (impianto is Common.Elettrico.CertificazioneImpiantoElettrico)
            {
                //UnitaAbitativa
                if (((Common.Elettrico.CertificazioneImpiantoElettrico)impianto).UnitaAbitativa != null)
                {
                    // UnitaAbitativa is written only when set, and the dwelling unit fills the
                    // wrapper in place.
                    XmlNode nodoUnitaAbitativa = XmlHelper.CreateNode(nodoImpianto, "UnitaAbitativa");
                    ((Common.Elettrico.CertificazioneImpiantoElettrico)impianto).UnitaAbitativa.Save(nodoUnitaAbitativa);
                    XmlNode newNode = nodoImpianto.AppendChild(nodoUnitaAbitativa);
                }

                //Quadri
                XmlNode nodeQuadri = XmlHelper.CreateNode(nodoImpianto, "Quadri");

                // The Quadri wrapper is always appended; it is empty when the panel list is null
                // or has no items.
                if (((Common.Elettrico.CertificazioneImpiantoElettrico)impianto).Quadri != null)
                {
                    foreach (var quadro in ((Common.Elettrico.CertificazioneImpiantoElettrico)impianto).Quadri)
                    {
                        // Each panel gets its own Quadro element and saves its data into it.
                        XmlNode nodeQuadro = XmlHelper.CreateNode(nodeQuadri, "Quadro");
                        quadro.Save(nodeQuadro);
                        XmlNode newNode = nodeQuadri.AppendChild(nodeQuadro);
                    }
                }

                XmlNode ndQuadri = nodoImpianto.AppendChild(nodeQuadri);

                //ConformitaQuadri
                XmlNode nodeConformitaQuadri = XmlHelper.CreateNode(nodoImpianto, "ConformitaQuadri");

                // ConformitaQuadri follows the same rule as Quadri: the wrapper is always present,
                // it is filled only from a non-null list, and each entry builds its own element.
                if (((Common.Elettrico.CertificazioneImpiantoElettrico)impianto).ConformitaQuadri != null)
                {
                    foreach (var conformita in ((Common.Elettrico.CertificazioneImpiantoElettrico)impianto).ConformitaQuadri)
                    {
                        nodeConformitaQuadri.AppendChild(conformita.Save(xmlDoc));

                    }
                }

                XmlNode ndConformitaQuadri = nodoImpianto.AppendChild(nodeConformitaQuadri);

                // The transmission list is passed on unchecked, so it must not be null for an
                // electrical certificate.
                SaveTrasmissioniConformita(((Common.Elettrico.CertificazioneImpiantoElettrico)impianto).TrasmissioniINAIL, nodoImpianto);

                // Carateristiche tecniche
                XmlNode ndCarCas = nodoImpianto.AppendChild(impianto.CaratteristicheTecniche.Save(nodoImpianto.OwnerDocument, "CaratteristicheTecniche"));
            }
            // ALTRI IMPIANTI
            else if (impianto is Common.Termoidraulico.CertificazioneImpiantoGAS)
            {
                // GAS is tested before the plumbing type, and in this if/else chain only the first
                // matching block runs. A certificate that matched both tests would therefore be
                // written with the gas layout, including the CIG and AEEG data.
                Common.Termoidraulico.CertificazioneImpiantoGAS gas = impianto as Common.Termoidraulico.CertificazioneImpiantoGAS;

                SaveModelliA12(gas.ModuliA12, nodoImpianto);
                SaveModelliB12(gas.ModuliB12, nodoImpianto);
                SaveRapportiRTV(gas.RapportiRTV, nodoImpianto);
                SaveDatiAllegatiCIG(gas.DatiAllegatiCIG, nodoImpianto);
                SaveDatiAllegatiAEEG(gas.DatiAllegatiAEEG, nodoImpianto);

                // Technical characteristics are saved last in each type block, under the fixed
                // name CaratteristicheTecniche.
                XmlNode ndCarCas = nodoImpianto.AppendChild(impianto.CaratteristicheTecniche.Save(nodoImpianto.OwnerDocument, "CaratteristicheTecniche"));
            }
            else if (impianto is Common.Termoidraulico.CertificazioneImpiantoTermoidraulico)
            {
                // Plumbing certificates get the A12, B12 and RTV lists but no CIG or AEEG data.
                Common.Termoidraulico.CertificazioneImpiantoTermoidraulico idraulico = impianto as Common.Termoidraulico.CertificazioneImpiantoTermoidraulico;

                SaveModelliA12(idraulico.ModuliA12, nodoImpianto);
                SaveModelliB12(idraulico.ModuliB12, nodoImpianto);
                SaveRapportiRTV(idraulico.RapportiRTV, nodoImpianto);

                XmlNode ndCarIdr = nodoImpianto.AppendChild(impianto.CaratteristicheTecniche.Save(nodoImpianto.OwnerDocument, "CaratteristicheTecniche"));
            }
            else if (impianto is Common.Antincendio.CertificazioneImpiantoAntincendio || impianto is Common.Antincendio.CertificazioneImpiantoRivelatori)
            {
                // Fire protection and detector certificates store only their technical
                // characteristics. Certificate types that match none of the branches write no
                // type-specific data.
                XmlNode ndCar = nodoImpianto.AppendChild(impianto.CaratteristicheTecniche.Save(nodoImpianto.OwnerDocument, "CaratteristicheTecniche"));

            }

            // Materiali utilizzati
            XmlNode materialiUtilizzati = XmlHelper.CreateNode(nodoImpianto, "MaterialiUtilizzati");

            // Each material goes into a child that reuses the wrapper name MaterialiUtilizzati, so
            // the wrapper and its items share one element name.
            foreach (var md in impianto.MaterialiUtilizzati)
            {
                XmlNode nodoMd = XmlHelper.CreateNode(materialiUtilizzati, "MaterialiUtilizzati");

                md.Save(nodoMd);
                var ndMd = materialiUtilizzati.AppendChild(nodoMd);
            }

            nodoImpianto.AppendChild(materialiUtilizzati);

            // Relazioni Tipologiche - DATI GENERICI
            XmlHelper.AddNode(nodoImpianto, "TipoRelazioneTipologica", (int)impianto.TipoRelazioneTipologica);
            // The relation type is written as an int just before the relation body, and both come
            // after the materials.
            SaveRelazioneTipologica(impianto.RelazioneTipologica, nodoImpianto);

            XmlNode ndImpianto = xmlNodeElencoAttivita.AppendChild(nodoImpianto);
        }

        /// <summary>
        /// Reads eight values through the IRelazioneTipologica methods and writes each under a
        /// fixed name. The relation must not be null, because its methods are called directly.
        /// </summary>
        private static void SaveRelazioneTipologica(Interfaces.IRelazioneTipologica relazioneTipologica, XmlNode xmlNodeRoot)
        {
            XmlNode relTipNode = XmlHelper.CreateNode(xmlNodeRoot, "RelazioneTipologica");

            XmlHelper.AddNode(relTipNode, "AltraMarchiatura", relazioneTipologica.GetAltraMarchiatura());
            XmlHelper.AddNode(relTipNode, "ElencaApparecchiCertificati", relazioneTipologica.GetElencaApparecchiCertificati());
            XmlHelper.AddNode(relTipNode, "InterventoCompatibile", relazioneTipologica.GetInterventoCompatibile());
            XmlHelper.AddNode(relTipNode, "MaterialiIdoneiLuogoInstallazione", relazioneTipologica.GetMaterialiIdoneiLuogoInstallazione());
            XmlHelper.AddNode(relTipNode, "HaApparecchioConAltraMarchiatura", relazioneTipologica.HaApparecchioConAltraMarchiatura());
            XmlHelper.AddNode(relTipNode, "HaApparecchioConMarchiaturaCE", relazioneTipologica.HaApparecchioConMarchiaturaCE());
            XmlHelper.AddNode(relTipNode, "HaApparecchioConMarchiaturaIMQ", relazioneTipologica.HaApparecchioConMarchiaturaIMQ());
            XmlHelper.AddNode(relTipNode, "ConsentiModifica", relazioneTipologica.GetConsentiModifica());

            xmlNodeRoot.AppendChild(relTipNode);
        }

        /// <summary>
        /// Writes the notes and the responsible technician's Id, or an empty IdResponsabileTecnico
        /// when none is set. Plumbing general data adds delivery point, meter and intervention
        /// fields, while other subtypes write only the two common values.
        /// </summary>
        private static void SaveDatiGeneraliImpianto(DatiGeneraliImpianto datiGeneraliAttivita, XmlNode xmlNodeAttivita)
        {
            XmlDocument xmlDoc = xmlNodeAttivita.OwnerDocument;
            XmlNode nodoDatiGenerali = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoDatiGenerali, string.Empty);

            XmlHelper.AddNode(nodoDatiGenerali, XMLConstants.NodoNoteAttivita, datiGeneraliAttivita.Note);

            
            // Only the Id of the responsible technician is stored, not the technician's other
            // data.
            if(datiGeneraliAttivita.ResponsabileTecnico != null)
                XmlHelper.AddNode(nodoDatiGenerali, "IdResponsabileTecnico", datiGeneraliAttivita.ResponsabileTecnico.Id);
            else
                XmlHelper.AddNode(nodoDatiGenerali, "IdResponsabileTecnico", String.Empty);


            // Each extra field is read through an as cast to the plumbing subtype; the is test
            // guarantees the cast succeeds.
            if (datiGeneraliAttivita is Common.Termoidraulico.DatiGeneraliImpiantoTermoidraulico)
            {
                XmlHelper.AddNode(nodoDatiGenerali, "CodicePuntoRiconsegna", (datiGeneraliAttivita as Common.Termoidraulico.DatiGeneraliImpiantoTermoidraulico).CodicePuntoRiconsegna);
                XmlHelper.AddNode(nodoDatiGenerali, "MatricolaContatore", (datiGeneraliAttivita as Common.Termoidraulico.DatiGeneraliImpiantoTermoidraulico).MatricolaContatore);
                XmlHelper.AddNode(nodoDatiGenerali, "DescrizioneAltroIntervento", (datiGeneraliAttivita as Common.Termoidraulico.DatiGeneraliImpiantoTermoidraulico).DescrizioneAltroIntervento);
                XmlHelper.AddNode(nodoDatiGenerali, "TipoIntervento", (int)(datiGeneraliAttivita as Common.Termoidraulico.DatiGeneraliImpiantoTermoidraulico).TipoIntervento);

                // Interventi is filled here but appended after DescrizioneAltroTipoDiIntervento,
                // so it ends up as the last child of DatiGenerali. Each listed intervention
                // becomes one Intervento element holding its ID.
                XmlNode ndInterventi = xmlDoc.CreateElement("Interventi");
                foreach (Intervento iv in (datiGeneraliAttivita as Common.Termoidraulico.DatiGeneraliImpiantoTermoidraulico).Interventi)
                {
                    XmlHelper.AddNode(ndInterventi, "Intervento", iv.ID);
                }

                XmlHelper.AddNode(nodoDatiGenerali, "DescrizioneAltroTipoDiIntervento", (datiGeneraliAttivita as Common.Termoidraulico.DatiGeneraliImpiantoTermoidraulico).DescrizioneAltroTipoDiIntervento);

                XmlNode nd = nodoDatiGenerali.AppendChild(ndInterventi);
            }

            XmlNode nod = xmlNodeAttivita.AppendChild(nodoDatiGenerali);
        }
        /// <summary>
        /// Writes every input section in list order under one CategorieInput element. The
        /// certificate is passed down so that string-constant lists can use its certification type.
        /// </summary>
        private static void SaveCategorieInput(CertificazioneImpianto certificazione, List<SezioneInput> list, XmlNode xmlNodeAttivita)
        {
            XmlDocument xmlDoc = xmlNodeAttivita.OwnerDocument;
            XmlNode xmlNodeCategorie = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoCategorieInput, string.Empty);

            foreach (SezioneInput item in list)
            {
                SaveSezione(certificazione, item, xmlNodeCategorie);
            }

            xmlNodeAttivita.AppendChild(xmlNodeCategorie);
        }

        /// <summary>
        /// Writes one Categoria per section with its name, help RTF, special type as an int and the
        /// message for hidden groups, followed by a Gruppi wrapper that holds each group.
        /// </summary>
        private static void SaveSezione(CertificazioneImpianto certificazione, SezioneInput cat, XmlNode xmlNodeCategorie)
        {
            XmlDocument xmlDoc = xmlNodeCategorie.OwnerDocument;
            XmlNode nodoCategoria = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoCategoria, string.Empty);

            XmlHelper.AddNode(nodoCategoria, XMLConstants.NodoNome, cat.NomeSezione);
            XmlHelper.AddNode(nodoCategoria, XMLConstants.NodoHelpInPopup, cat.HelpRTF);
            XmlHelper.AddNode(nodoCategoria, "TipoSpeciale", (int)cat.TipoSpeciale);
            XmlHelper.AddNode(nodoCategoria, "MessaggioSeGruppiNonVisibili", cat.MessaggioSeGruppiNonVisibili);

            XmlNode xmlNodeGruppi = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoGruppi, string.Empty);

            // Groups are written in list order inside Gruppi, and Gruppi is appended after the
            // four section values.
            foreach (GruppoInput grp in cat.Gruppi)
            {
                SaveGruppo(certificazione, grp, xmlNodeGruppi);
            }

            nodoCategoria.AppendChild(xmlNodeGruppi);

            XmlNode xmlCategoria = xmlNodeCategorie.AppendChild(nodoCategoria);
        }

        /// <summary>
        /// Writes the group header, then the replication settings, then one child per input inside
        /// the Input wrapper.
        /// </summary>
        private static void SaveGruppo(CertificazioneImpianto certificazione, GruppoInput gruppo, XmlNode xmlNodeGruppi)
        {
            XmlDocument xmlDoc = xmlNodeGruppi.OwnerDocument;
            XmlNode nodoGruppo = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoGruppo, string.Empty);

            XmlHelper.AddNode(nodoGruppo, XMLConstants.NodoNome, gruppo.Nome);
            XmlHelper.AddNode(nodoGruppo, XMLConstants.NodoGuid, gruppo.Guid);
            XmlHelper.AddNode(nodoGruppo, XMLConstants.NodoLabel, gruppo.LabelTab);
            XmlHelper.AddNode(nodoGruppo, XMLConstants.NodoRiferimentoNormativa, gruppo.RiferimentoNormativo);

            // Replication settings are written as they are: the replication flag, its visibility
            // flag, the block name and the iterator field name.
            XmlHelper.AddNode(nodoGruppo, "IsGruppoPerReplica", gruppo.IsGruppoPerReplica);
            XmlHelper.AddNode(nodoGruppo, "IsGruppoPerReplicaVisibile", gruppo.IsGruppoPerReplicaVisibile);
            XmlHelper.AddNode(nodoGruppo, "NomeBloccoPerReplica", gruppo.NomeBloccoPerReplica);
            XmlHelper.AddNode(nodoGruppo, "NomeCampoIteratore", gruppo.NomeCampoIteratore);

            XmlNode xmlNodeInput = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoInput, string.Empty);

            // The first matching is test wins, so a type derived from another listed type has to
            // be tested before that type; InputInteroXGruppi is tested ahead of InputIntero. An
            // input that matches none of the listed types writes nothing.
            foreach (Input input in gruppo.CampiDiInput)
            {
                if (input is InputCheckBox)
                    SaveInputCheckBox((InputCheckBox)input, xmlNodeInput);
                else if (input is InputComboBox)
                    SaveInputComboBox((InputComboBox)input, xmlNodeInput);
                else if (input is InputDateTime)
                    SaveInputDateTime((InputDateTime)input, xmlNodeInput);
                else if (input is InputDecimal)
                    SaveInputDecimal((InputDecimal)input, xmlNodeInput);
                else if (input is InputInteroXGruppi)
                    SaveInputInteroXGruppi((InputInteroXGruppi)input, xmlNodeInput);
                else if (input is InputIntero)
                    SaveInputIntero((InputIntero)input, xmlNodeInput);
                else if (input is InputMemo)
                    SaveInputMemo((InputMemo)input, xmlNodeInput);
                else if (input is InputText)
                    SaveInputText((InputText)input, xmlNodeInput);
                else if (input is InputListaOggetti)
                    SaveInputListaOggetti((InputListaOggetti)input, xmlNodeInput);
                else if (input is InputListaStringheCostanti)
                    SaveInputListaStringheCostanti(certificazione, (InputListaStringheCostanti)input, xmlNodeInput);
                else if (input is InputTabellaExcel)
                    SaveInputTabellaExcel((InputTabellaExcel)input, xmlNodeInput);
                else if (input is InputRTF)
                    SaveInputRTF((InputRTF)input, xmlNodeInput);
                else if (input is InputFormulaIntero)
                    SaveInputFormulaIntero((InputFormulaIntero)input, xmlNodeInput);
                else if (input is InputBloccoRTF)
                    SaveInputBloccoRTF((InputBloccoRTF)input, xmlNodeInput);
                else if (input is InputNuovoSeparatore)
                    SaveInputNuovoSeparatore((InputNuovoSeparatore)input, xmlNodeInput);
                else if (input is InputAllegato)
                    SaveInputAllegato((InputAllegato)input, xmlNodeInput);
            }

            nodoGruppo.AppendChild(xmlNodeInput);

            XmlNode xmlGruppo = xmlNodeGruppi.AppendChild(nodoGruppo);
        }

        /// <summary>
        /// Attachment fields skip SaveBaseInput, so they carry no tooltip, state, choices or break
        /// element. IsTavola is stored as the text TRUE or FALSE, and when there is no data element
        /// only IsTavola with FALSE is written.
        /// </summary>
        private static void SaveInputAllegato(InputAllegato inputAllegato, XmlNode xmlNodeInput)
        {
            XmlDocument xmlDoc = xmlNodeInput.OwnerDocument;
            XmlNode nodoInput = xmlDoc.CreateNode(XmlNodeType.Element, "ALLEGATO", "");

            // Salvataggio proprietà dell'input
            XmlHelper.AddNode(nodoInput, XMLConstants.NodoNome, inputAllegato.Name);
            XmlHelper.AddNode(nodoInput, XMLConstants.NodoGuid, inputAllegato.Guid);
            XmlHelper.AddNode(nodoInput, XMLConstants.NodoLabel, inputAllegato.Label);
            XmlHelper.AddNode(nodoInput, XMLConstants.NodoHelpInPopup, inputAllegato.HelpInPopup);

            // Salvataggio proprietà del DataElement
            if (inputAllegato.GetDataElement() != null)
            {
                // The data element is cast to DatoAllegatoInput, so whenever an attachment input
                // holds a data element it has to be of that type.
                XmlHelper.AddNode(nodoInput, XMLConstants.NodoIsTavola, ((Praticus.Common.DataElements.DatoAllegatoInput)inputAllegato.GetDataElement()).IsTavolaDocumento ? "TRUE" : "FALSE");
                XmlHelper.AddNode(nodoInput, XMLConstants.NodoValue, inputAllegato.GetDataElement().Valore);
                XmlHelper.AddNode(nodoInput, XMLConstants.NodoIdDataElement, ((Praticus.Common.DataElements.DatoAllegatoInput)inputAllegato.GetDataElement()).IdTavola);
            }
            else
            {
                XmlHelper.AddNode(nodoInput, XMLConstants.NodoIsTavola, "FALSE");
            }

            xmlNodeInput.AppendChild(nodoInput);
        }

        /// <summary>
        /// Separators store only name, Guid, label and help, with the null flag fixed to TRUE, and
        /// they skip the rest of SaveBaseInput.
        /// </summary>
        private static void SaveInputNuovoSeparatore(InputNuovoSeparatore inp, XmlNode xmlNodeInput)
        {
            XmlDocument xmlDoc = xmlNodeInput.OwnerDocument;
            XmlNode nodoInput = xmlDoc.CreateNode(XmlNodeType.Element, "SEPARATORE", "");

            XmlHelper.AddNode(nodoInput, XMLConstants.NodoNome, inp.Name);
            XmlHelper.AddNode(nodoInput, XMLConstants.NodoGuid, inp.Guid);
            XmlHelper.AddNode(nodoInput, XMLConstants.NodoNull, "TRUE");
            XmlHelper.AddNode(nodoInput, XMLConstants.NodoLabel, inp.Label);
            XmlHelper.AddNode(nodoInput, XMLConstants.NodoHelpInPopup, inp.HelpInPopup);

            XmlNode xmlNodoInput = xmlNodeInput.AppendChild(nodoInput);
        }

        /// <summary>
        /// Writes the base input and the display settings. After those come, in order: the row data
        /// if any, the column descriptors, the column constraints when FillXml returns a node, and
        /// the external constraints.
        /// </summary>
        private static void SaveInputTabellaExcel(InputTabellaExcel inputTabellaExcel, XmlNode xmlNodeInput)
        {
            XmlDocument xmlDoc = xmlNodeInput.OwnerDocument;
            XmlNode nodoInput = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoFoglioCalcolo, "");

            // Salvataggio proprietà dell'input
            SaveBaseInput(inputTabellaExcel, nodoInput);
            // The add and delete flags, row header, print orientation, pixel height, title and
            // typological-table flag follow the base fields in this order.
            XmlHelper.AddNode(nodoInput, XMLConstants.NodoListaAzioneAggiungi, inputTabellaExcel.Aggiungi);
            XmlHelper.AddNode(nodoInput, XMLConstants.NodoListaAzioneElimina, inputTabellaExcel.Elimina);
            XmlHelper.AddNode(nodoInput, XMLConstants.NodoRowHeader, inputTabellaExcel.RowHeader);
            XmlHelper.AddNode(nodoInput, XMLConstants.NodoStampaOrizzontale, inputTabellaExcel.StampaOrizzontale);
            XmlHelper.AddNode(nodoInput, XMLConstants.NodoHeight, inputTabellaExcel.AltezzaPixel);
            XmlHelper.AddNode(nodoInput, XMLConstants.NodoTitoloInput, inputTabellaExcel.Titolo);
            XmlHelper.AddNode(nodoInput, "IsTabellaDiRelazioneTipologica", inputTabellaExcel.IsTabellaDiRelazioneTipologica);

            // Salvataggio del DataElement
            XmlNode xmlNodeElementValues = SaveRigheTabellaExcel(inputTabellaExcel, xmlDoc);
            // Row data is appended only when SaveRigheTabellaExcel found a DatoTabellaExcel.
            if (xmlNodeElementValues != null)
            {
                nodoInput.AppendChild(xmlNodeElementValues);
            }

            // Salvataggio dei descrittori delle colonne
            XmlNode xmlNodeListaColonne = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoColonneFoglio, "");
            SaveColonneTabellaExcel(inputTabellaExcel, xmlNodeListaColonne);
            nodoInput.AppendChild(xmlNodeListaColonne);            

            // Salvataggio delle constraints delle singole colonne
            XmlNode xmlNodeContraintsColonne = inputTabellaExcel.ListaConstraintColonne.FillXml(xmlDoc);
            // FillXml on the column constraint list may return null, in which case no element is
            // added.
            if (xmlNodeContraintsColonne != null)
            {
                nodoInput.AppendChild(xmlNodeContraintsColonne);
            }

            // Salvataggio delle constraints da esterno delle singole colonne
            XmlNode xmlNodeContraintsDaEsternoColonne = SaveConstraintsEsterniTabellaExcel(inputTabellaExcel, xmlDoc);
            if (xmlNodeContraintsDaEsternoColonne != null)
            {
                nodoInput.AppendChild(xmlNodeContraintsDaEsternoColonne);
            }

            XmlNode nodoInputObjList = xmlNodeInput.AppendChild(nodoInput);
        }

        /// <summary>
        /// Always returns a Constraints element, which is empty when the table has no external
        /// constraints; each constraint is added under it.
        /// </summary>
        private static XmlNode SaveConstraintsEsterniTabellaExcel(InputTabellaExcel inputTabellaExcel, XmlDocument xmlDoc)
        {
            XmlNode xmlNodeConstraints = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoConstraints, "");

            foreach (ConstraintDaEsternoColonnaExcel cont in inputTabellaExcel.ListaConstraintDaEsterno)
            {
                SaveConstraintEsternoTabellaExcel(cont, xmlNodeConstraints);
            }

            return xmlNodeConstraints;
        }

        /// <summary>
        /// Every column gets its common fields. COMBO columns also add their voice list, and COMBO,
        /// DECIMALE and INTERO columns add bounds when MinValue or MaxValue is set.
        /// </summary>
        private static void SaveColonneTabellaExcel(InputTabellaExcel inputTabellaExcel, XmlNode xmlNodeListaColonne)
        {
            XmlDocument xmlDoc = xmlNodeListaColonne.OwnerDocument;

            foreach (ColonnaTabellaExcel col in inputTabellaExcel.Colonne)
            {
                XmlNode xmlNodeColonna = xmlDoc.CreateElement(XMLConstants.NodoColonnaFoglio);

                XmlHelper.AddNode(xmlNodeColonna, XMLConstants.NodoTypeColonnaFoglio, (int)col.ColumnType);
                XmlHelper.AddNode(xmlNodeColonna, XMLConstants.NodoWidthColonnaFoglio, col.Width);
                XmlHelper.AddNode(xmlNodeColonna, XMLConstants.NodoWidthColonnaFoglioPrint, col.PrintWidth);
                XmlHelper.AddNode(xmlNodeColonna, XMLConstants.NodoLabel, col.Label);
                XmlHelper.AddNode(xmlNodeColonna, XMLConstants.NodoVisibileGriglia, col.VisibileInGriglia);
                XmlHelper.AddNode(xmlNodeColonna, XMLConstants.NodoVoceAltroInCombo, col.VoceAltroInCombo);
                XmlHelper.AddNode(xmlNodeColonna, XMLConstants.NodoAllineamento, (int)col.Allineamento);
                XmlHelper.AddNode(xmlNodeColonna, XMLConstants.NodoSourceId, col.SourceId);
                XmlHelper.AddNode(xmlNodeColonna, XMLConstants.NodoSourceColumnIndex, col.SourceIdColumnIndex);
                XmlHelper.AddNode(xmlNodeColonna, "DatoDaMaterialiUtilizzati", col.DatoDaMaterialiUtilizzati);

                // For COMBO columns the bounds are converted to Int32 and written before the
                // voices wrapper, which is appended last in the column.
                if (col.ColumnType == TipoColonna.COMBO)
                {
                    // Salvataggio delle voci della colonna combo
                    XmlNode xmlNodeVociCombo = xmlDoc.CreateElement(XMLConstants.NodoVociComboColonnaFoglio);

                    // Each combo voice string becomes one child of the voices wrapper, in list
                    // order.
                    foreach (string s in col.VociCombo)
                    {
                        XmlHelper.AddNode(xmlNodeVociCombo, XMLConstants.NodoVoceComboColonnaFoglio, s);
                    }
                    if (col.MinValue != null)
                    {
                        XmlHelper.AddNode(xmlNodeColonna, XMLConstants.NodoValoreMinimo, Convert.ToInt32(col.MinValue));
                    }
                    if (col.MaxValue != null)
                    {
                        XmlHelper.AddNode(xmlNodeColonna, XMLConstants.NodoValoreMassimo, Convert.ToInt32(col.MaxValue));
                    }
                    xmlNodeColonna.AppendChild(xmlNodeVociCombo);
                }
                else if (col.ColumnType == TipoColonna.DECIMALE)
                {
                    if (col.MinValue != null)
                    {
                        XmlHelper.AddNode(xmlNodeColonna, XMLConstants.NodoValoreMinimo, Convert.ToDouble(col.MinValue));
                    }
                    if (col.MaxValue != null)
                    {
                        XmlHelper.AddNode(xmlNodeColonna, XMLConstants.NodoValoreMassimo, Convert.ToDouble(col.MaxValue));
                    }
                }
                else if (col.ColumnType == TipoColonna.INTERO)
                {
                    // Integer bounds use Convert.ToInt32, which rounds a half to the nearest even
                    // integer: 2.5 becomes 2 and 3.5 becomes 4.
                    if (col.MinValue != null)
                    {
                        XmlHelper.AddNode(xmlNodeColonna, XMLConstants.NodoValoreMinimo, Convert.ToInt32(col.MinValue));
                    }
                    if (col.MaxValue != null)
                    {
                        XmlHelper.AddNode(xmlNodeColonna, XMLConstants.NodoValoreMassimo, Convert.ToInt32(col.MaxValue));
                    }
                }

                XmlNode xmlNewNode = xmlNodeListaColonne.AppendChild(xmlNodeColonna);
            }
        }

        /// <summary>
        /// Returns null when the data element is missing or is not a DatoTabellaExcel; in that case
        /// the caller adds no row node.
        /// </summary>
        private static XmlNode SaveRigheTabellaExcel(InputTabellaExcel inputTabellaExcel, XmlDocument xmlDoc)
        {
            Common.DataElements.DatoTabellaExcel dte = inputTabellaExcel.GetDataElement() as Common.DataElements.DatoTabellaExcel;
            if (dte != null)
            {
                return dte.Save(xmlDoc);
            }

            return null;
        }

        /// <summary>
        /// Writes the list settings, then the available voices, the current values and the columns,
        /// in that order. Saving the voices can add entries to the user norms archive, so this save
        /// also changes state outside the XML.
        /// </summary>
        private static void SaveInputListaStringheCostanti(CertificazioneImpianto certificazione, InputListaStringheCostanti inputListaStringheCostanti, XmlNode xmlNodeInput)
        {
            XmlDocument xmlDoc = xmlNodeInput.OwnerDocument;
            XmlNode nodoInput = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoListaStringheCostanti, "");

            // Salvataggio proprietà dell'input
            SaveBaseInput(inputListaStringheCostanti, nodoInput);
            XmlHelper.AddNode(nodoInput, XMLConstants.NodoListaAzioneAggiungi, inputListaStringheCostanti.Aggiungi);
            XmlHelper.AddNode(nodoInput, XMLConstants.NodoListaAzioneElimina, inputListaStringheCostanti.Elimina);
            XmlHelper.AddNode(nodoInput, XMLConstants.NodoListaAzioneModifica, inputListaStringheCostanti.Modifica);
            XmlHelper.AddNode(nodoInput, XMLConstants.NodoAltro, inputListaStringheCostanti.AltroInLista);
            XmlHelper.AddNode(nodoInput, "DaArchivioNorme", inputListaStringheCostanti.DaArchivioNorme);

            // The print type is stored as the enum's integer value.
            XmlHelper.AddNode(nodoInput, XMLConstants.NodoTipoStampa, (int)inputListaStringheCostanti.TipoDiStampa);

            XmlHelper.AddNode(nodoInput, XMLConstants.NodoTitoloInput, inputListaStringheCostanti.Titolo);

            // Salvataggio elenco costanti da cui scegliere
            XmlNode xmlNodeListaDisponibile = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoListaStringheCostantiElenco, "");
            // The certification type and the archive flag are passed on so that the voice save can
            // update the norms archive.
            SaveElencoVociListaStringheCostanti(inputListaStringheCostanti.ListaVociDisponibili, xmlNodeListaDisponibile, certificazione.TipoCertificazione, inputListaStringheCostanti.DaArchivioNorme);
            XmlNode xmlNodeListaStringheCostantiElencoAppended = nodoInput.AppendChild(xmlNodeListaDisponibile);

            // Salvataggio delle stringhe associate all'input
            XmlNode xmlNodeListaStringheCostantiValue = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoValue, "");
            SaveValoriInputListaStringheCostanti(inputListaStringheCostanti, xmlNodeListaStringheCostantiValue);
            XmlNode xmlNodeListaValueAppended = nodoInput.AppendChild(xmlNodeListaStringheCostantiValue);

            // Salvataggio delle colonne della lista
            XmlNode xmlNodeListaColonne = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoListaColonne, "");
            SaveColonneListaOggetti(inputListaStringheCostanti.Colonne, xmlNodeListaColonne);
            XmlNode xmlNodeColonneAppended = nodoInput.AppendChild(xmlNodeListaColonne);

            // Salvataggio dell'input
            XmlNode xmlNodeInputAppended = xmlNodeInput.AppendChild(nodoInput);

        }

        /// <summary>
        /// Writes one voice element per stored string. Nothing is added when the data element is
        /// missing, of another type or empty, and the Value wrapper is then left empty.
        /// </summary>
        private static void SaveValoriInputListaStringheCostanti(InputListaStringheCostanti inputListaStringheCostanti, XmlNode xmlNodeListaValori)
        {
            Common.DataElements.DatoListaStringhe de = inputListaStringheCostanti.GetDataElement() as Common.DataElements.DatoListaStringhe;
            if (de != null && de.ListaValori.Count > 0)
            {
                foreach (Common.DataElements.DatoStringa ds in de.ListaValori)
                {
                    XmlHelper.AddNode(xmlNodeListaValori, Common.XMLConstants.NodoListaStringheCostantiVoce, ds.Valore);
                }
            }
        }

        /// <summary>
        /// Writes every voice first. Then, only when the list comes from the norms archive, each
        /// voice that neither the program archive nor the user archive has for this certification
        /// type is added to the user archive as a new NormativaApplicabile with that title.
        /// </summary>
        private static void SaveElencoVociListaStringheCostanti(List<StringaElencoConstanti> list, XmlNode xmlNodeListaElencoVoci, TipoCertificazione tipoCertificazione, Boolean daArchivioNorme)
        {
            foreach (StringaElencoConstanti ds in list)
            {
                XmlHelper.AddNode(xmlNodeListaElencoVoci, Common.XMLConstants.NodoListaStringheCostantiVoce, ds.Valore);
            }
            
            if(daArchivioNorme)
            {
                foreach (StringaElencoConstanti ds in list)
                {
                    // Aggiungo all'archivio delle normative dell'utente obsolete (per retro compatibilità per tutta la validità del servizio Praticus attuale)
                    if (DataStoreManager.ArchivioNormeProgramma.Find(tipoCertificazione, ds.Valore) == null && DataStoreManager.ArchivioNormeUtente.Find(tipoCertificazione, ds.Valore) == null)
                    {
                        // A new norm entry gets only the certification type and the voice text as
                        // its title before it is added to the user archive's Normative list.
                        Common.ArchivioNorme.NormativaApplicabile na = new Common.ArchivioNorme.NormativaApplicabile();
                        na.TipoCertificazione = tipoCertificazione;
                        na.Titolo = ds.Valore;

                        DataStoreManager.ArchivioNormeUtente.Normative.Add(na);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the base settings, height, object type and the add, delete and modify flags. Then
        /// come the columns, eleven help texts, ten properties and, last, the data element if one
        /// is set.
        /// </summary>
        private static void SaveInputListaOggetti(InputListaOggetti inputListaOggetti, XmlNode xmlNodeGruppo)
        {
            XmlDocument xmlDoc = xmlNodeGruppo.OwnerDocument;
            XmlNode xmlNodeInput = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoListaOggetti, "");

            // Salvataggio proprietà dell'input
            SaveBaseInput(inputListaOggetti, xmlNodeInput);
            XmlHelper.AddNode(xmlNodeInput, XMLConstants.NodoAltezza, inputListaOggetti.AltezzaPixel);
            XmlHelper.AddNode(xmlNodeInput, XMLConstants.NodoListaTipoOggetto, (int)inputListaOggetti.TipoOggetti);
            XmlHelper.AddNode(xmlNodeInput, XMLConstants.NodoListaAzioneAggiungi, inputListaOggetti.Aggiungi);
            XmlHelper.AddNode(xmlNodeInput, XMLConstants.NodoListaAzioneElimina, inputListaOggetti.Elimina);
            XmlHelper.AddNode(xmlNodeInput, XMLConstants.NodoListaAzioneModifica, inputListaOggetti.Modifica);

            // Salvataggio delle colonne della lista
            XmlNode xmlNodeListaColonne = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoListaColonne, "");
            SaveColonneListaOggetti(inputListaOggetti.Colonne, xmlNodeListaColonne);
            XmlNode xmlNodeColonneAppended = xmlNodeInput.AppendChild(xmlNodeListaColonne);

            // Salvataggio degli helpInPopup
            XmlNode xmlNodeHelpInPopup = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoListaHelpInPopup, "");
            // Each index from 0 to 10 is cast to IndiciHelp, and the member name becomes the
            // element tag, while RtfHelp is read at the same index. RtfHelp therefore needs at
            // least 11 entries, and each index needs a named member to give a usable tag.
            for (Int32 i = 0; i < 11; i++)
            {
                XmlHelper.AddNode(xmlNodeHelpInPopup, ((Common.Input.IndiciHelp)i).ToString(), inputListaOggetti.RtfHelp[i]);

            }
            XmlNode xmlNodeHelpInPopupAppended = xmlNodeInput.AppendChild(xmlNodeHelpInPopup);

            // Salvataggio delle proprietà
            XmlNode xmlNodeProprieta = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoListaProprieta, "");
            // Same scheme with IndiciProprieta for indices 0 to 9 and the Proprieta array, which
            // needs at least 10 entries.
            for (Int32 i = 0; i < 10; i++)
            {
                XmlHelper.AddNode(xmlNodeProprieta, ((Common.Input.IndiciProprieta)i).ToString(), inputListaOggetti.Proprieta[i]);

            }
            xmlNodeInput.AppendChild(xmlNodeProprieta);

            // Salvataggio del DataElement
            if (inputListaOggetti.GetDataElement() != null)
            {
                // The data element saves itself from the owner document, and its element is
                // appended after the properties.
                XmlNode newNode = inputListaOggetti.GetDataElement().Save(xmlDoc);
                XmlNode xmlNodeElementValues = xmlNodeInput.AppendChild(newNode);
            }

            XmlNode nodoInputObjList = xmlNodeGruppo.AppendChild(xmlNodeInput);
        }

        /// <summary>
        /// Each column becomes one element with caption, width, field name, editable flag and
        /// column type as an int. Both object lists and string-constant lists use this method.
        /// </summary>
        private static void SaveColonneListaOggetti(List<ColonnaListaInput> list, XmlNode xmlNodeLista)
        {
            XmlDocument xmlDoc = xmlNodeLista.OwnerDocument;

            foreach (ColonnaListaInput col in list)
            {
                XmlNode xmlNodeColonna = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoListaColonna, "");

                XmlHelper.AddNode(xmlNodeColonna, XMLConstants.NodoListaColonnaCaption, col.Caption);
                XmlHelper.AddNode(xmlNodeColonna, XMLConstants.NodoListaColonnaWidth, col.Width);
                XmlHelper.AddNode(xmlNodeColonna, XMLConstants.NodoListaColonnaFieldName, col.FieldName);
                XmlHelper.AddNode(xmlNodeColonna, XMLConstants.NodoListaColonnaEditable, col.Editable);
                XmlHelper.AddNode(xmlNodeColonna, XMLConstants.NodoTipo, (int)col.ColumnType);

                xmlNodeLista.AppendChild(xmlNodeColonna);
            }
        }

        /// <summary>
        /// Writes the break kind as an int and its label. It is reached only through SaveBaseInput,
        /// so every input saved that way needs a non-null Breaker.
        /// </summary>
        private static void SaveInputBreak(InputBreak inp, XmlNode xmlNodoInput)
        {
            XmlDocument xmlDoc = xmlNodoInput.OwnerDocument;
            XmlNode nodoInput = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoBreak, "");

            XmlHelper.AddNode(nodoInput, XMLConstants.NodoTipoBreak, (int)inp.Tipo);
            XmlHelper.AddNode(nodoInput, XMLConstants.NodoLabel, inp.Label);

            xmlNodoInput.AppendChild(nodoInput);
        }

        /// <summary>
        /// Metodo che salva inputs di tipo "Input Intero With Repeat"
        /// </summary>
        private static void SaveInputInteroXGruppi(InputInteroXGruppi inp, XmlNode xmlNodeGruppo)
        {
            // Uses the INTERO_PER_GRUPPI tag and adds IdGruppoDaReplicare in place of the
            // IdCampoRiferimentoSeReplica written by plain integer fields.
            XmlDocument xmlDoc = xmlNodeGruppo.OwnerDocument;
            XmlNode nodoInput = xmlDoc.CreateNode(XmlNodeType.Element, "INTERO_PER_GRUPPI", "");

            // STANDARDIZZAZIONE SALVATAGGIO INPUTS!!!
            SaveBaseInput(inp, nodoInput);

            if (inp.GetDataElement() != null)
            {
                // The value text is the data element's ToString, so its format is set by the data
                // class.
                XmlHelper.AddNode(nodoInput, XMLConstants.NodoValue, ((object)inp.GetDataElement()).ToString());
            }
            // Int32.MaxValue and Int32.MinValue mean an unset bound and are written as empty
            // elements. A maximum of 100 is written as 100, while an unset maximum leaves
            // ValoreMassimo empty; the element is present in both cases.
            if (inp.ValoreMassimo != Int32.MaxValue)
                XmlHelper.AddNode(nodoInput, XMLConstants.NodoValoreMassimo, inp.ValoreMassimo);
            else
                XmlHelper.AddNode(nodoInput, XMLConstants.NodoValoreMassimo, string.Empty);

            if (inp.ValoreMinimo != Int32.MinValue)
                XmlHelper.AddNode(nodoInput, XMLConstants.NodoValoreMinimo, inp.ValoreMinimo);
            else
                XmlHelper.AddNode(nodoInput, XMLConstants.NodoValoreMinimo, string.Empty);

            XmlHelper.AddNode(nodoInput, XMLConstants.NodoUnitaMisura, inp.UnitaMisura);
            
            XmlHelper.AddNode(nodoInput, "IdGruppoDaReplicare", inp.IdGruppoDaReplicare);

            xmlNodeGruppo.AppendChild(nodoInput);

        }

        /// <summary>
        /// Plain integer fields write the base input, the optional value, the bounds under the same
        /// sentinel rule as grouped integers, the unit and the replication field reference.
        /// </summary>
        private static void SaveInputIntero(InputIntero inp, XmlNode xmlNodeGruppo)
        {
            XmlDocument xmlDoc = xmlNodeGruppo.OwnerDocument;
            XmlNode nodoInput = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoIntero, "");

            // STANDARDIZZAZIONE PROCEDURA
            SaveBaseInput(inp, nodoInput);

            if (inp.GetDataElement() != null)
            {
                XmlHelper.AddNode(nodoInput, XMLConstants.NodoValue, ((object)inp.GetDataElement()).ToString());
            }

            if (inp.ValoreMassimo != Int32.MaxValue)
                XmlHelper.AddNode(nodoInput, XMLConstants.NodoValoreMassimo, inp.ValoreMassimo);
            else
                XmlHelper.AddNode(nodoInput, XMLConstants.NodoValoreMassimo, string.Empty);

            if (inp.ValoreMinimo != Int32.MinValue)
                XmlHelper.AddNode(nodoInput, XMLConstants.NodoValoreMinimo, inp.ValoreMinimo);
            else
                XmlHelper.AddNode(nodoInput, XMLConstants.NodoValoreMinimo, string.Empty);

            XmlHelper.AddNode(nodoInput, XMLConstants.NodoUnitaMisura, inp.UnitaMisura);

            XmlHelper.AddNode(nodoInput, "IdCampoRiferimentoSeReplica", inp.IdCampoRiferimentoSeReplica);
            
            XmlNode xmlNodoInput = xmlNodeGruppo.AppendChild(nodoInput);
        }

        /// <summary>
        /// Formula fields store the Guids of the two operand fields and the operator as an int, in
        /// addition to the usual bounds and unit.
        /// </summary>
        private static void SaveInputFormulaIntero(InputFormulaIntero inp, XmlNode xmlNodeGruppo)
        {
            XmlDocument xmlDoc = xmlNodeGruppo.OwnerDocument;
            XmlNode nodoInput = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoFormulaIntero, "");

            // STANDARDIZZAZIONE PROCEDURA
            SaveBaseInput(inp, nodoInput);

            if (inp.GetDataElement() != null)
            {
                XmlHelper.AddNode(nodoInput, XMLConstants.NodoValue, ((object)inp.GetDataElement()).ToString());
            }

            XmlHelper.AddNode(nodoInput, XMLConstants.NodoGuid1, inp.GuidPrimoCampo);
            XmlHelper.AddNode(nodoInput, XMLConstants.NodoGuid2, inp.GuidSecondoCampo);
            XmlHelper.AddNode(nodoInput, XMLConstants.NodoOperator, (int)inp.TipoDiOperatore);

            if (inp.ValoreMassimo != Int32.MaxValue)
                XmlHelper.AddNode(nodoInput, XMLConstants.NodoValoreMassimo, inp.ValoreMassimo);
            else
                XmlHelper.AddNode(nodoInput, XMLConstants.NodoValoreMassimo, string.Empty);

            if (inp.ValoreMinimo != Int32.MinValue)
                XmlHelper.AddNode(nodoInput, XMLConstants.NodoValoreMinimo, inp.ValoreMinimo);
            else
                XmlHelper.AddNode(nodoInput, XMLConstants.NodoValoreMinimo, string.Empty);

            XmlHelper.AddNode(nodoInput, XMLConstants.NodoUnitaMisura, inp.UnitaMisura);

            XmlNode xmlNodoInput = xmlNodeGruppo.AppendChild(nodoInput);
        }

        /// <summary>
        /// Common part of most inputs, written in a fixed order and ending with the RTF choices and
        /// the break element. Separator, RTF block and attachment inputs do not use it.
        /// </summary>
        private static void SaveBaseInput(Input input, XmlNode xmlNodeInput)
        {
            XmlHelper.AddNode(xmlNodeInput, XMLConstants.NodoNome, input.Name);
            XmlHelper.AddNode(xmlNodeInput, XMLConstants.NodoGuid, input.Guid);
            XmlHelper.AddNode(xmlNodeInput, XMLConstants.NodoLabel, input.Label);
            // AllowNull goes into the null-flag element, which separators and RTF blocks fill with
            // the fixed TRUE instead.
            XmlHelper.AddNode(xmlNodeInput, XMLConstants.NodoNull, input.AllowNull);
            XmlHelper.AddNode(xmlNodeInput, XMLConstants.NodoTooltip, input.ToolTip);
            // State is taken from GetState() here, while SaveInputDateTime tests the State
            // property for its value.
            XmlHelper.AddNode(xmlNodeInput, XMLConstants.NodoState, input.GetState());
            XmlHelper.AddNode(xmlNodeInput, XMLConstants.NodoWidth, input.Width);
            XmlHelper.AddNode(xmlNodeInput, XMLConstants.NodoHelpInPopup, input.HelpInPopup);
            XmlHelper.AddNode(xmlNodeInput, XMLConstants.NodoNoInputAssociato, input.NoInputAssociato);

            SaveScelteRTF(input, xmlNodeInput);
            SaveInputBreak(input.Breaker, xmlNodeInput);

        }

        /// <summary>
        /// With no choices, a single default choice is written: its text is the input name wrapped
        /// in dollar signs and its value is empty. For example, an input named Potenza gets
        /// $Potenza$. A null list is treated like an empty one.
        /// </summary>
        private static void SaveScelteRTF(Input inp, XmlNode xmlNodeInput)
        {
            XmlDocument xmlDoc = xmlNodeInput.OwnerDocument;
            XmlNode nodoScelteRTF = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoScelteRTF, "");
            XmlNode nodoSceltaRTF;
            if (inp.ListaScelteRTF != null && inp.ListaScelteRTF.Count > 0)
            {
                foreach (SceltaRTF scr in inp.ListaScelteRTF)
                {
                    nodoSceltaRTF = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoSceltaRTF, "");
                    XmlHelper.AddNode(nodoSceltaRTF, XMLConstants.NodoSceltaRTFTesto, scr.TestoRelazione);
                    XmlHelper.AddNode(nodoSceltaRTF, XMLConstants.NodoSceltaRTFValore, scr.Valore);

                    XmlNode newSceltaRTFNode = nodoScelteRTF.AppendChild(nodoSceltaRTF);
                }
            }
            else
            {
                nodoSceltaRTF = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoSceltaRTF, "");
                XmlHelper.AddNode(nodoSceltaRTF, XMLConstants.NodoSceltaRTFTesto, "$" + inp.Name + "$");
                XmlHelper.AddNode(nodoSceltaRTF, XMLConstants.NodoSceltaRTFValore, "");

                XmlNode newSceltaRTFNode = nodoScelteRTF.AppendChild(nodoSceltaRTF);
            }

            xmlNodeInput.AppendChild(nodoScelteRTF);
        }

        /// <summary>
        /// Besides the base input, stores how the box prints as an int, the value if one is set,
        /// and the replication field reference.
        /// </summary>
        private static void SaveInputCheckBox(InputCheckBox inp, XmlNode xmlNodeGruppo)
        {
            XmlDocument xmlDoc = xmlNodeGruppo.OwnerDocument;
            XmlNode nodoInput = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoCheckBox, "");

            // STANDARDIZZAZIONE PROCEDURA
            SaveBaseInput(inp, nodoInput);

            XmlHelper.AddNode(nodoInput, XMLConstants.NodoTipoStampaCheck, (int)inp.StampaComeCheck);

            if (inp.GetDataElement() != null)
            {
                XmlHelper.AddNode(nodoInput, XMLConstants.NodoValue, ((object)inp.GetDataElement()).ToString());
            }
            XmlHelper.AddNode(nodoInput, "IdCampoRiferimentoSeReplica", inp.IdCampoRiferimentoSeReplica);

            XmlNode xmlNodoInput = xmlNodeGruppo.AppendChild(nodoInput);
        }

        /// <summary>
        /// Bounds are written unconditionally here, whereas the integer inputs blank out sentinel
        /// values. Each combo item keeps its text and value pair inside ComboItems, which comes
        /// before the replication reference and the AltroInLista flag.
        /// </summary>
        private static void SaveInputComboBox(InputComboBox inp, XmlNode xmlNodeGruppo)
        {
            XmlDocument xmlDoc = xmlNodeGruppo.OwnerDocument;
            XmlNode nodoInput = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoComboBox, "");

            // STANDARDIZZAZIONE PROCEDURA
            SaveBaseInput(inp, nodoInput);

            // SourceId and SourceColumnIndex are written before the value.
            XmlHelper.AddNode(nodoInput, XMLConstants.NodoSourceId, inp.SourceId);
            XmlHelper.AddNode(nodoInput, XMLConstants.NodoSourceColumnIndex, inp.SourceColumnIndex);

            if (inp.GetDataElement() != null)
            {
                XmlHelper.AddNode(nodoInput, XMLConstants.NodoValue, ((object)inp.GetDataElement()).ToString());
            }

            XmlHelper.AddNode(nodoInput, XMLConstants.NodoValoreMassimo, inp.ValoreMassimo);
            XmlHelper.AddNode(nodoInput, XMLConstants.NodoValoreMinimo, inp.ValoreMinimo);

            XmlNode xmlNodeComboItems = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoComboItems, "");

            foreach (ComboItem item in inp.ListaStringheValori)
            {
                XmlNode nodoComboItem = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoComboItem, "");
                XmlHelper.AddNode(nodoComboItem, XMLConstants.NodoTestoComboItem, item.Testo);
                XmlHelper.AddNode(nodoComboItem, XMLConstants.NodoValoreComboItem, item.Valore);

                xmlNodeComboItems.AppendChild(nodoComboItem);
            }

            nodoInput.AppendChild(xmlNodeComboItems);

            XmlHelper.AddNode(nodoInput, "IdCampoRiferimentoSeReplica", inp.IdCampoRiferimentoSeReplica);
            XmlHelper.AddNode(nodoInput, "AltroInLista", inp.AltroInLista);

            XmlNode xmlNodoInput = xmlNodeGruppo.AppendChild(nodoInput);
        }

        /// <summary>
        /// The value is written only when State equals ENABLED and a data element exists, so a
        /// disabled date field is saved without a value. The date bounds are always written.
        /// </summary>
        private static void SaveInputDateTime(InputDateTime inp, XmlNode xmlNodeGruppo)
        {
            XmlDocument xmlDoc = xmlNodeGruppo.OwnerDocument;
            XmlNode nodoInput = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoDateTime, "");

            // STANDARDIZZAZIONE PROCEDURA
            SaveBaseInput(inp, nodoInput);

            if (inp.State.Equals("ENABLED"))
            {
                if ((inp.GetDataElement() != null))
                {
                    XmlHelper.AddNode(nodoInput, XMLConstants.NodoValue, ((object)inp.GetDataElement()).ToString());
                }

            }

            XmlHelper.AddNode(nodoInput, XMLConstants.NodoValoreMassimo, inp.DataMassima);
            XmlHelper.AddNode(nodoInput, XMLConstants.NodoValoreMinimo, inp.DataMinima);

            XmlHelper.AddNode(nodoInput, "IdCampoRiferimentoSeReplica", inp.IdCampoRiferimentoSeReplica);

            XmlNode xmlNodoInput = xmlNodeGruppo.AppendChild(nodoInput);
        }

        /// <summary>
        /// The data element is read as DatoDecimal through as, and its Valore is passed to AddNode.
        /// Decimal.MaxValue and Decimal.MinValue mean unset bounds and become empty elements.
        /// </summary>
        private static void SaveInputDecimal(InputDecimal inp, XmlNode xmlNodeGruppo)
        {
            XmlDocument xmlDoc = xmlNodeGruppo.OwnerDocument;
            XmlNode nodoInput = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoDecimal, "");

            // STANDARDIZZAZIONE PROCEDURA
            SaveBaseInput(inp, nodoInput);

            if (inp.GetDataElement() != null)
            {
                Praticus.Common.DataElements.DatoDecimal dt = inp.GetDataElement() as Praticus.Common.DataElements.DatoDecimal;
                XmlHelper.AddNode(nodoInput, XMLConstants.NodoValue, dt.Valore);
            }

            // Precision is written in its string form.
            XmlHelper.AddNode(nodoInput, XMLConstants.NodoPrecision, inp.Precision.ToString());

            if (inp.ValoreMassimo != Decimal.MaxValue)
                XmlHelper.AddNode(nodoInput, XMLConstants.NodoValoreMassimo, inp.ValoreMassimo);
            else
                XmlHelper.AddNode(nodoInput, XMLConstants.NodoValoreMassimo, string.Empty);

            if (inp.ValoreMinimo != Decimal.MinValue)
                XmlHelper.AddNode(nodoInput, XMLConstants.NodoValoreMinimo, inp.ValoreMinimo);
            else
                XmlHelper.AddNode(nodoInput, XMLConstants.NodoValoreMinimo, string.Empty);

            XmlHelper.AddNode(nodoInput, XMLConstants.NodoUnitaMisura, inp.UnitaMisura);

            XmlHelper.AddNode(nodoInput, "IdCampoRiferimentoSeReplica", inp.IdCampoRiferimentoSeReplica);

            XmlNode xmlNodoInput = xmlNodeGruppo.AppendChild(nodoInput);
        }

        /// <summary>
        /// Memo fields add the maximum length and the height to the base input, the optional value
        /// and the replication reference.
        /// </summary>
        private static void SaveInputMemo(InputMemo inp, XmlNode xmlNodeGruppo)
        {
            XmlDocument xmlDoc = xmlNodeGruppo.OwnerDocument;
            XmlNode nodoInput = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoMemo, "");

            // STANDARDIZZAZIONE PROCEDURA
            SaveBaseInput(inp, nodoInput);

            if (inp.GetDataElement() != null)
            {
                XmlHelper.AddNode(nodoInput, XMLConstants.NodoValue, ((object)inp.GetDataElement()).ToString()); 
            }

            XmlHelper.AddNode(nodoInput, XMLConstants.NodoMaxLength, inp.MaxLength);
            XmlHelper.AddNode(nodoInput, XMLConstants.NodoHeight, inp.Height);
            XmlHelper.AddNode(nodoInput, "IdCampoRiferimentoSeReplica", inp.IdCampoRiferimentoSeReplica);

            XmlNode xmlNodoInput = xmlNodeGruppo.AppendChild(nodoInput);
        }

        /// <summary>
        /// Text fields write the data element's Valore directly rather than its ToString, followed
        /// by the maximum length and a Bookmark name.
        /// </summary>
        private static void SaveInputText(InputText inp, XmlNode xmlNodeGruppo)
        {
            XmlDocument xmlDoc = xmlNodeGruppo.OwnerDocument;
            XmlNode nodoInput = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoText, "");

            // STANDARDIZZAZIONE PROCEDURA
            SaveBaseInput(inp, nodoInput);

            if (inp.GetDataElement() != null)
            {
                String val = inp.GetDataElement().Valore;
                XmlHelper.AddNode(nodoInput, XMLConstants.NodoValue, val);
            }

            XmlHelper.AddNode(nodoInput, XMLConstants.NodoMaxLength, inp.MaxLength);
            XmlHelper.AddNode(nodoInput, "Bookmark", inp.Bookmark);
            XmlNode xmlNodoInput = xmlNodeGruppo.AppendChild(nodoInput);
        }

        /// <summary>
        /// RTF text fields store their height and the RTF string from the data element, which is
        /// cast to DatoStringa.
        /// </summary>
        private static void SaveInputRTF(InputRTF inp, XmlNode xmlNodeGruppo)
        {
            XmlDocument xmlDoc = xmlNodeGruppo.OwnerDocument;
            XmlNode xmlNodoInput = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoTextRTF, "");

            // STANDARDIZZAZIONE PROCEDURA
            SaveBaseInput(inp, xmlNodoInput);

            XmlHelper.AddNode(xmlNodoInput, XMLConstants.NodoAltezza, inp.Altezza);
            
            if (inp.GetDataElement() != null)
            {
                String val = ((Common.DataElements.DatoStringa)inp.GetDataElement()).Valore;
                XmlHelper.AddNode(xmlNodoInput, XMLConstants.NodoValue, val);
            }

            XmlNode xmlNodeAppended = xmlNodeGruppo.AppendChild(xmlNodoInput);
        }

        /// <summary>
        /// RTF blocks store only the name, the Guid, a fixed TRUE null flag and the state, and skip
        /// the rest of SaveBaseInput.
        /// </summary>
        private static void SaveInputBloccoRTF(InputBloccoRTF inp, XmlNode xmlNodeGruppo)
        {
            XmlDocument xmlDoc = xmlNodeGruppo.OwnerDocument;
            XmlNode nodoInput = xmlDoc.CreateNode(XmlNodeType.Element, Common.XMLConstants.NodoBloccoRTF, "");

            // STANDARDIZZAZIONE PROCEDURA
            XmlHelper.AddNode(nodoInput, XMLConstants.NodoNome, inp.Name);
            XmlHelper.AddNode(nodoInput, XMLConstants.NodoGuid, inp.Guid);
            XmlHelper.AddNode(nodoInput, XMLConstants.NodoNull, "TRUE");
            XmlHelper.AddNode(nodoInput, XMLConstants.NodoState, inp.GetState());

            XmlNode xmlNodeAppended = xmlNodeGruppo.AppendChild(nodoInput);
        }

        /// <summary>
        /// Each constraint is saved in its own try block. A failure shows the constraint's 1-based
        /// position (the third one shows Vincolo N°: 3), and saving continues with the next
        /// constraint. SaveConstraint attaches its element only at the end, so a failed constraint
        /// leaves no partial element. The Constraints wrapper is always appended.
        /// </summary>
        private static void SaveConstraints(List<Constraint> listaCostraints, XmlNode xmlNode)
        {
            XmlDocument xmlDoc = xmlNode.OwnerDocument;
            XmlNode xmlNodeConstraints = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoConstraints, "");
            Int32 i = 1;
            foreach (Constraint cont in listaCostraints)
            {
                try
                {
                    SaveConstraint(cont, xmlNodeConstraints);
                }
                catch (Exception)
                {
                    System.Windows.Forms.DialogResult rslt = System.Windows.Forms.MessageBox.Show(("Vincolo N°: " + i.ToString()));
                }
                finally
                {
                    // The counter is incremented in finally, so it stays equal to the list
                    // position whether or not the save failed.
                    i++;
                }
            }

            XmlNode xmlConstraints = xmlNode.AppendChild(xmlNodeConstraints);
        }

        /// <summary>
        /// Writes the Id, then the condition tree directly under the Constraint element, then the
        /// actions wrapper. The else-actions wrapper follows only when there are else actions, and
        /// the two extension values come last as ints.
        /// </summary>
        private static void SaveConstraint(Constraint cont, XmlNode xmlNodeConstraints)
        {
            XmlDocument xmlDoc = xmlNodeConstraints.OwnerDocument;
            XmlNode nodoConstraint = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoConstraint, "");
            // Id is the first child of each Constraint element.
            XmlHelper.AddNode(nodoConstraint, "Id", cont.Id);
            // "SALVATAGGIO CONDIZIONE"
            foreach (ConstraintCondition con in cont.ListaCondizioni)
            {
                // SaveCondition appends the condition nodes itself, so the returned node is not
                // needed here.
                XmlNode xmlNodeCondition = SaveCondition(con, nodoConstraint); // ricorsivo
            }
            //"SALVATAGGIO AZIONI"
            XmlNode xmlNodeActions = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoAction, "");

            foreach (ConstraintAction act in cont.ListaAzioni)
            {
                SaveAction(act, xmlNodeActions);
            }

            XmlNode xmlNodeActionsAppended = nodoConstraint.AppendChild(xmlNodeActions);

            //  SALVATAGGIO AZIONI ELSE
            if (cont.ListaAzioniElse.Count > 0)
            {
                // The else-actions wrapper exists only when there are else actions, so a
                // constraint with an empty else list has no such element.
                XmlNode xmlNodeActionsElse = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoActionElse, "");

                foreach (ConstraintAction act in cont.ListaAzioniElse)
                {
                    SaveAction(act, xmlNodeActionsElse);
                }

                nodoConstraint.AppendChild(xmlNodeActionsElse);
            }

            // The two extension settings are stored as ints after the action lists.
            XmlHelper.AddNode(nodoConstraint, "EstensioniAzioni", (int)cont.EstensioniAzioni);
            XmlHelper.AddNode(nodoConstraint, "EstensioniAzioniElse", (int)cont.EstensioniAzioniElse);

            XmlNode xmlNode = xmlNodeConstraints.AppendChild(nodoConstraint);
        }

        /// <summary>
        /// Same layout as SaveConstraint, but without Id, else actions or extensions. Actions refer
        /// to table columns and go through SaveActionColonnaExcel.
        /// </summary>
        private static void SaveConstraintEsternoTabellaExcel(ConstraintDaEsternoColonnaExcel cont, XmlNode xmlNodeConstraints)
        {
            XmlDocument xmlDoc = xmlNodeConstraints.OwnerDocument;
            XmlNode nodoConstraint = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoConstraint, "");

            foreach (ConstraintCondition con in cont.ListaCondizioni)
            {
                XmlNode xmlNodeCondition = SaveCondition(con, nodoConstraint); // ricorsivo
            }

            XmlNode xmlNodeActions = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoAction, "");

            foreach (ConstraintActionColonnaExcel act in cont.ListaAzioni)
            {
                SaveActionColonnaExcel(act, xmlNodeActions);
            }

            XmlNode xmlNodeActionsAppended = nodoConstraint.AppendChild(xmlNodeActions);

            XmlNode xmlNode = xmlNodeConstraints.AppendChild(nodoConstraint);
        }

        /// <summary>
        /// Walks a binary AND/OR tree recursively. For a compound condition, the first operand is
        /// written under the given parent, and an Operator element with an AndOr attribute receives
        /// the second operand. That Operator is then nested inside the first operand's node, so (A
        /// OR B) gives Condition A containing Operator AndOr=OR, which contains Condition B.
        /// Returns the node of the leftmost simple condition, or null for an unrecognised condition
        /// type.
        /// </summary>
        private static XmlNode SaveCondition(ConstraintCondition con, XmlNode xmlNodeConstraint)
        {
            XmlDocument xmlDoc = xmlNodeConstraint.OwnerDocument;
            XmlNode xmlNodeRet = null;

            if (con is ConstraintSimpleCondition)
            {
                xmlNodeRet = SaveSimpleCondition((ConstraintSimpleCondition)con, xmlNodeConstraint);
            }
            else if (con is ConstraintConditionOR)
            {
                XmlNode xmlNodeCondition = SaveCondition(((ConstraintConditionOR)con).FirstCondition, xmlNodeConstraint);

                // The operator element carries the connective in its AndOr attribute, OR in this
                // branch.
                XmlNode xmlNodeOperator = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoOperator, "");
                XmlAttribute attr = xmlDoc.CreateAttribute("AndOr");
                attr.Value = "OR";
                xmlNodeOperator.Attributes.Append(attr);

                // The second operand is written inside the operator node, so nested compound
                // operands form a chain down through the tree.
                XmlNode xmlNodeSecondCondition = SaveCondition(((ConstraintConditionOR)con).SecondCondition, xmlNodeOperator);

                XmlNode xmlOperatorAppended = xmlNodeCondition.AppendChild(xmlNodeOperator);

                // The first condition's node is already the parent's last child, so this
                // AppendChild only moves it within the same parent and leaves the order unchanged.
                XmlNode xmlNodeCostraint = xmlNodeConstraint.AppendChild(xmlNodeCondition);


                xmlNodeRet = xmlNodeCondition;
            }
            else if (con is ConstraintConditionAND)
            {
                // AND mirrors OR. With a compound first operand such as ((A AND B) OR C), the
                // returned node is A, so A ends up holding both the AND operator with B and the OR
                // operator with C, in that order.
                XmlNode xmlNodeCondition = SaveCondition(((ConstraintConditionAND)con).FirstCondition, xmlNodeConstraint);

                XmlNode xmlNodeOperator = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoOperator, "");
                XmlAttribute attr = xmlDoc.CreateAttribute("AndOr");
                attr.Value = "AND";
                xmlNodeOperator.Attributes.Append(attr);

                XmlNode xmlNodeSecondCondition = SaveCondition(((ConstraintConditionAND)con).SecondCondition, xmlNodeOperator);

                XmlNode xmlOperatorAppended = xmlNodeCondition.AppendChild(xmlNodeOperator);

                XmlNode xmlNodeCostraint = xmlNodeConstraint.AppendChild(xmlNodeCondition);


                xmlNodeRet = xmlNodeCondition;
            }

            return xmlNodeRet;
        }

        /// <summary>
        /// Writes the control Guid, the name, the comparison type as text and, when present, the
        /// value as text, then appends the condition to the given parent. Any exception is turned
        /// into a null result instead of being passed on.
        /// </summary>
        private static XmlNode SaveSimpleCondition(ConstraintSimpleCondition constraintSimpleCondition, XmlNode xmlNodeConstraint)
        {
            XmlDocument xmlDoc = xmlNodeConstraint.OwnerDocument;
            XmlNode nodoCondition = null;
            try
            {
                nodoCondition = xmlDoc.CreateNode(XmlNodeType.Element, XMLConstants.NodoCondition, "");
                XmlHelper.AddNode(nodoCondition, XMLConstants.NodoCTRLCondition, constraintSimpleCondition.ControlGuid);
                XmlHelper.AddNode(nodoCondition, XMLConstants.NodoNome, constraintSimpleCondition.ControlName);
                XmlHelper.AddNode(nodoCondition, XMLConstants.NodoEquality, constraintSimpleCondition.Tipo.ToString());

                if (constraintSimpleCondition.ControlValue != null)
                {
                    // The value is written with ToString, so its text depends on the runtime type
                    // of ControlValue.
                    XmlHelper.AddNode(nodoCondition, XMLConstants.NodoValueCondition, constraintSimpleCondition.ControlValue.ToString());
                }

                XmlNode currentNode = xmlNodeConstraint.AppendChild(nodoCondition);
            }
            catch
            {
                nodoCondition = null;

            }
            return nodoCondition;
        }

        /// <summary>
        /// The element is named after the action type's enum member, so renaming a member changes
        /// the tag. An action whose ControlValue is null produces no element: the node is built but
        /// never appended.
        /// </summary>
        private static void SaveAction(ConstraintAction act, XmlNode xmlNodeActions)
        {
            XmlDocument xmlDoc = xmlNodeActions.OwnerDocument;
            XmlNode nodoAction = xmlDoc.CreateNode(XmlNodeType.Element, act.Tipo.ToString(), "");

            XmlHelper.AddNode(nodoAction, XMLConstants.NodoNome, act.ControlName);
            XmlHelper.AddNode(nodoAction, XMLConstants.NodoCTRLCondition, act.ControlGuid);

            if (act.ControlValue == null)
            {
            }
            else
            {
                XmlHelper.AddNode(nodoAction, XMLConstants.NodoValueCondition, act.ControlValue.ToString());
                xmlNodeActions.AppendChild(nodoAction);
            }
        }

        /// <summary>
        /// Column actions are always appended and store the column name and the value text.
        /// ControlValue is converted with ToString and has no null check.
        /// </summary>
        private static void SaveActionColonnaExcel(ConstraintActionColonnaExcel act, XmlNode xmlNodeActions)
        {
            XmlDocument xmlDoc = xmlNodeActions.OwnerDocument;
            // The tag comes from the action type's enum member name, as in SaveAction.
            XmlNode nodoAction = xmlDoc.CreateNode(XmlNodeType.Element, act.Tipo.ToString(), "");

            XmlHelper.AddNode(nodoAction, XMLConstants.NodoNome, act.ColumnName);
            XmlHelper.AddNode(nodoAction, XMLConstants.NodoValueCondition, act.ControlValue.ToString());

            XmlNode newNode = xmlNodeActions.AppendChild(nodoAction);
        }

        /// <summary>
        /// Writes the drawing defaults under a DefaultManager element: colours and sizes as given,
        /// enums as integer strings. The two material objects then add their own children before
        /// the element joins the root. Nothing is written when the manager is null.
        /// </summary>
        private static void SaveDefaultManager(DefaultManager defaultManager, XmlNode xmlNodeRoot)
        {
            if (defaultManager != null)
            {
                XmlDocument xmlDoc = xmlNodeRoot.OwnerDocument;

                XmlNode xmlNodeDefaults = xmlDoc.CreateNode(XmlNodeType.Element, "DefaultManager", "");

                XmlHelper.AddNode(xmlNodeDefaults, "ColoreLinea", defaultManager.ColoreLinea);
                // Enum values such as the line thickness are cast to int and written as text, so
                // the file holds numbers rather than member names.
                XmlHelper.AddNode(xmlNodeDefaults, "SpessoreLinea", ((int)defaultManager.SpessoreLinea).ToString());
                XmlHelper.AddNode(xmlNodeDefaults, "StileLinea", ((int)defaultManager.StileLinea).ToString());
                XmlHelper.AddNode(xmlNodeDefaults, "ColoreArco", defaultManager.ColoreArco);
                XmlHelper.AddNode(xmlNodeDefaults, "SpessoreArco", ((int)defaultManager.SpessoreArco).ToString());
                XmlHelper.AddNode(xmlNodeDefaults, "StileArco", ((int)defaultManager.StileArco).ToString());
                XmlHelper.AddNode(xmlNodeDefaults, "ColoreCerchio", defaultManager.ColoreCerchio);
                XmlHelper.AddNode(xmlNodeDefaults, "SpessoreCerchio", ((int)defaultManager.SpessoreCerchio).ToString());
                XmlHelper.AddNode(xmlNodeDefaults, "StileCerchio", ((int)defaultManager.StileCerchio).ToString());
                XmlHelper.AddNode(xmlNodeDefaults, "ColoreSfondoCerchio", defaultManager.ColoreSfondoCerchio);
                XmlHelper.AddNode(xmlNodeDefaults, "MotivoCerchio", ((int)defaultManager.MotivoCerchio).ToString());
                XmlHelper.AddNode(xmlNodeDefaults, "RiempimentoCerchio", defaultManager.RiempimentoCerchio);
                XmlHelper.AddNode(xmlNodeDefaults, "ColoreRettangolo", defaultManager.ColoreRettangolo);
                XmlHelper.AddNode(xmlNodeDefaults, "SpessoreRettangolo", ((int)defaultManager.SpessoreRettangolo).ToString());
                XmlHelper.AddNode(xmlNodeDefaults, "StileRettangolo", ((int)defaultManager.StileRettangolo).ToString());
                XmlHelper.AddNode(xmlNodeDefaults, "ColoreSfondoRettangolo", defaultManager.ColoreSfondoRettangolo);
                XmlHelper.AddNode(xmlNodeDefaults, "MotivoRettangolo", ((int)defaultManager.MotivoRettangolo).ToString());
                XmlHelper.AddNode(xmlNodeDefaults, "RiempimentoRettangolo", defaultManager.RiempimentoRettangolo);
                XmlHelper.AddNode(xmlNodeDefaults, "ColoreFormaGenerica", defaultManager.ColoreFormaGenerica);
                XmlHelper.AddNode(xmlNodeDefaults, "SpessoreFormaGeneria", ((int)defaultManager.SpessoreFormaGenerica).ToString());
                XmlHelper.AddNode(xmlNodeDefaults, "StileFormaGenerica", ((int)defaultManager.StileFormaGenerica).ToString());
                XmlHelper.AddNode(xmlNodeDefaults, "ColoreSfondoFormaGenerica", defaultManager.ColoreSfondoFormaGenerica);
                XmlHelper.AddNode(xmlNodeDefaults, "MotivoFormaGenerica", ((int)defaultManager.MotivoFormaGenerica).ToString());
                XmlHelper.AddNode(xmlNodeDefaults, "RiempimentoFormaGenerica", defaultManager.RiempimentoFormaGenerica);
                XmlHelper.AddNode(xmlNodeDefaults, "ColorePolilinea", defaultManager.ColorePolilinea);
                XmlHelper.AddNode(xmlNodeDefaults, "SpessorePolilinea", ((int)defaultManager.SpessorePolilinea).ToString());
                XmlHelper.AddNode(xmlNodeDefaults, "StilePolilinea", ((int)defaultManager.StilePolilinea).ToString());
                XmlHelper.AddNode(xmlNodeDefaults, "ColorePercorsi", defaultManager.ColorePercorsi);
                XmlHelper.AddNode(xmlNodeDefaults, "SpessorePercorsi", ((int)defaultManager.SpessorePercorsi).ToString());
                XmlHelper.AddNode(xmlNodeDefaults, "StilePercorsi", ((int)defaultManager.StilePercorsi).ToString());
                // Text sizes, lengths and dimensions are written with ToString.
                XmlHelper.AddNode(xmlNodeDefaults, "DimensioneTestoPercorsi", defaultManager.DimensioneTestoPercorsi.ToString());
                XmlHelper.AddNode(xmlNodeDefaults, "Formazione", defaultManager.Formazione);
                XmlHelper.AddNode(xmlNodeDefaults, "DN", defaultManager.DN);
                XmlHelper.AddNode(xmlNodeDefaults, "Phi", defaultManager.Phi);
                XmlHelper.AddNode(xmlNodeDefaults, "ColoreTesto", defaultManager.ColoreTesto);
                // Element names, including their mixed casing, are part of the file format;
                // changing one changes the tag that is written.
                XmlHelper.AddNode(xmlNodeDefaults, "contenutoTesto", defaultManager.ContenutoTesto);
                XmlHelper.AddNode(xmlNodeDefaults, "dimensioneTesto", defaultManager.DimensioneTesto.ToString());
                XmlHelper.AddNode(xmlNodeDefaults, "tipoQuote", ((int)defaultManager.TipoQuote).ToString());
                XmlHelper.AddNode(xmlNodeDefaults, "DimensioneQuote", defaultManager.DimensioneQuota.ToString());
                XmlHelper.AddNode(xmlNodeDefaults, "LunghezzaPercorsi", defaultManager.LunghezzaTubazioni.ToString());
                XmlHelper.AddNode(xmlNodeDefaults, "MaterialePraticaDefault", ((int)defaultManager.TipoMateriale).ToString());
                XmlHelper.AddNode(xmlNodeDefaults, "ColoreGuaineAntincendio", defaultManager.ColoreGuaineAntincendio);
                XmlHelper.AddNode(xmlNodeDefaults, "ColoreGuaineGas", defaultManager.ColoreGuaineGas);
                XmlHelper.AddNode(xmlNodeDefaults, "ColoreGuaineIdraulico", defaultManager.ColoreGuaineIdraulico);
                XmlHelper.AddNode(xmlNodeDefaults, "ColoreGuaineMessaATerra", defaultManager.ColoreGuaineMessaATerra);
                XmlHelper.AddNode(xmlNodeDefaults, "ColoreGuaineElettrico", defaultManager.ColoreGuaineElettrico);
                XmlHelper.AddNode(xmlNodeDefaults, "ColoreGiuntiAntincendio", defaultManager.ColoreGiuntiAntincendio);
                XmlHelper.AddNode(xmlNodeDefaults, "ColoreGiuntiGas", defaultManager.ColoreGiuntiGas);
                XmlHelper.AddNode(xmlNodeDefaults, "ColoreGiuntiIdraulico", defaultManager.ColoreGiuntiIdraulico);
                XmlHelper.AddNode(xmlNodeDefaults, "ColoreGiuntiMessaATerra", defaultManager.ColoreGiuntiMessaATerra);
                XmlHelper.AddNode(xmlNodeDefaults, "ColoreGiuntiElettrico", defaultManager.ColoreGiuntiElettrico);
                XmlHelper.AddNode(xmlNodeDefaults, "RaggioGiunti", defaultManager.RaggioGiunti);
                // Boolean flags are written with ToString, so MostraGiunti and HaGuaina appear as
                // True or False.
                XmlHelper.AddNode(xmlNodeDefaults, "PosizioniInsert", defaultManager.PosizioniInsert.ToString());
                XmlHelper.AddNode(xmlNodeDefaults, "MostraGiunti", defaultManager.MostraGiunti.ToString());
                XmlHelper.AddNode(xmlNodeDefaults, "HaGuaina", defaultManager.HaGuaina.ToString());
                XmlHelper.AddNode(xmlNodeDefaults, "SpessoreGuaina", ((int)defaultManager.SpessoreGuaina).ToString());
                XmlHelper.AddNode(xmlNodeDefaults, "StileGuaina", ((int)defaultManager.StileGuaina).ToString());

                // The default material reference saves into the defaults node with false as its
                // second argument, and the tubing material saves after it, so both come last
                // inside DefaultManager.
                defaultManager.RiferimentoMaterialePraticaDefault.Save(xmlNodeDefaults,false);

                defaultManager.MaterialePraticaDefaultTubazioni.Save(xmlNodeDefaults);

                XmlNode xmlDefaults = xmlNodeRoot.AppendChild(xmlNodeDefaults);
            }
        }

        #endregion Metodi
    }
}
