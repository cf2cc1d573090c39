/*
 * Holds a company's registration, contact and owner data, plus a list of technical managers, and
 * moves all of it to and from XML. One manager in the list is selected by id, and the RT-suffixed
 * properties forward to whichever entry GetResponsabileTecnico finds for that id. Load reads a
 * Ditta block and a Titolare block, then either a single RT block into the selected manager or a
 * ResponsabiliTecnici list, and finally a Tecnico block; Save writes the same blocks. The company
 * picture travels inside Ditta as Base64 PNG text. Clone and Copy duplicate an instance, and the
 * duplicate gets its own manager list.
 */
using System;
using System.Collections.Generic;

using System.Xml;


using Praticus.DAL;
using System.Drawing.Imaging;

using System.Drawing;
using System.IO;
using System.Linq;

namespace Praticus.Common
{
    public class Impresa : DatoConfiguratore
    {
        string ruoloTitolare = string.Empty;
        string nomeTitolare = string.Empty;
        string cognomeTitolare = string.Empty;
        string codiceFiscaleTitolare = string.Empty;

        string ragioneSocialeDitta = string.Empty;
        string settore = string.Empty;
        string indirizzoDitta = string.Empty;
        string comuneDitta = string.Empty;
        string codiceComuneDitta = string.Empty;
        string capDitta = string.Empty;
        string pivaDitta = string.Empty;
        string telefonoDitta = string.Empty;
        string telefonoPortatileDitta = string.Empty;
        string faxDitta = string.Empty;
        string emailDitta = string.Empty;
        string pecDitta = string.Empty;
        string provinciaDitta = string.Empty;

        string provinciaCCIAADitta = string.Empty;
        string nIscrizioneCCIAA = string.Empty;
        string provinciaImpArtigiane = string.Empty;
        string nIscrizioneImpreseArtigiane = string.Empty;

        /// <summary>
        /// Text read from and written to the Logo element; it is kept apart from immagine, which
        /// holds the decoded picture.
        /// </summary>
        string logo = string.Empty;


        /// <summary>
        /// Technical person saved under the Tecnico element; it is separate from the responsabili
        /// list and is not reached through the RT properties. Copy fills this existing object
        /// instead of replacing it.
        /// </summary>
        ResponsabileTecnico tecnicoImpresa = new ResponsabileTecnico();

        /// <summary>
        /// Technical managers. The constructor adds one so that a fresh instance has a selected
        /// entry, and a ResponsabiliTecnici block in Load replaces the whole list.
        /// </summary>
        List<ResponsabileTecnico> responsabili = new List<ResponsabileTecnico>();

        /// <summary>
        /// Id of the entry in responsabili that the RT properties read and write; if no entry has
        /// this id, those getters return empty strings and the setters do nothing.
        /// </summary>
        string idResponsabilePratica = string.Empty;

        /// <summary>
        /// Decoded company picture; when it is null, Save writes no Immagine element.
        /// </summary>
        Image immagine = null;

        public Impresa()
            : base()
        {
            // Selecting the new entry's id here is what lets GetResponsabileTecnico return it, and
            // Load's RT branch writes into that selected entry.
            ResponsabileTecnico r = new ResponsabileTecnico();
            responsabili.Add(r);
            idResponsabilePratica = r.Id;
        }

        public List<ResponsabileTecnico> Responsabili
        {
            get { return responsabili; }
        }

        public string IdResponsabilePratica
        {
            get { return idResponsabilePratica; }
            set { idResponsabilePratica = value; }
        }

        #region ResponsabileTecnico

        /// <summary>
        /// Each RT property below follows this pattern: it looks up the selected manager by id
        /// again on every get and set (two list scans per access), returns an empty string when
        /// none matches, and discards the value on set.
        /// </summary>
        public string CAPRT
        {
            get { if (GetResponsabileTecnico() != null) return GetResponsabileTecnico().CAP; else return string.Empty; }
            set { if (GetResponsabileTecnico() != null) GetResponsabileTecnico().CAP = value; }
        }

        public string PartitaIvaRT
        {
            get { if (GetResponsabileTecnico() != null) return GetResponsabileTecnico().PartitaIva; else return string.Empty; }
            set { if (GetResponsabileTecnico() != null) GetResponsabileTecnico().PartitaIva = value; }
        }

        public string CodiceFiscaleRT
        {
            get { if (GetResponsabileTecnico() != null) return GetResponsabileTecnico().CodiceFiscale; else return string.Empty; }
            set { if (GetResponsabileTecnico() != null) GetResponsabileTecnico().CodiceFiscale = value; }
        }

        public string EmailRT
        {
            get { if (GetResponsabileTecnico() != null) return GetResponsabileTecnico().Email; else return string.Empty; }
            set { if (GetResponsabileTecnico() != null) GetResponsabileTecnico().Email = value; }
        }

        public string PECRT
        {
            get { if (GetResponsabileTecnico() != null) return GetResponsabileTecnico().Pec; else return string.Empty; }
            set { if (GetResponsabileTecnico() != null) GetResponsabileTecnico().Pec = value; }
        }

        public string FaxRT
        {
            get { if (GetResponsabileTecnico() != null) return GetResponsabileTecnico().Fax; else return string.Empty; }
            set { if (GetResponsabileTecnico() != null) GetResponsabileTecnico().Fax = value; }
        }

        public string TelefonoRT
        {
            get { if (GetResponsabileTecnico() != null) return GetResponsabileTecnico().Telefono; else return string.Empty; }
            set { if (GetResponsabileTecnico() != null) GetResponsabileTecnico().Telefono = value; }
        }

        public string TelefonoPortatileRT
        {
            get { if (GetResponsabileTecnico() != null) return GetResponsabileTecnico().TelefonoPortatile; else return string.Empty; }
            set { if (GetResponsabileTecnico() != null) GetResponsabileTecnico().TelefonoPortatile = value; }
        }

        public string ProvinciaRT
        {
            get { if (GetResponsabileTecnico() != null) return GetResponsabileTecnico().Provincia; else return string.Empty; }
            set { if (GetResponsabileTecnico() != null) GetResponsabileTecnico().Provincia = value; }
        }

        public string ComuneRT
        {
            get 
            {
                if (GetResponsabileTecnico() != null)
                    return GetResponsabileTecnico().Comune; 
                else 
                    return string.Empty; 
            }
            set { if (GetResponsabileTecnico() != null) GetResponsabileTecnico().Comune = value; }
        }

        public string CodiceComuneRT
        {
            get { if (GetResponsabileTecnico() != null) return GetResponsabileTecnico().CodiceComune; else return string.Empty; }
            set { if (GetResponsabileTecnico() != null) GetResponsabileTecnico().CodiceComune = value; }
        }

        public string IndirizzoRT
        {
            get { if (GetResponsabileTecnico() != null) return GetResponsabileTecnico().Indirizzo; else return string.Empty; }
            set { if (GetResponsabileTecnico() != null) GetResponsabileTecnico().Indirizzo = value; }
        }

        public string CognomeRT
        {
            get { if (GetResponsabileTecnico() != null) return GetResponsabileTecnico().Cognome; else return string.Empty; }
            set { if (GetResponsabileTecnico() != null) GetResponsabileTecnico().Cognome = value; }
        }

        public string NomeRT
        {
            get { if (GetResponsabileTecnico() != null) return GetResponsabileTecnico().Nome; else return string.Empty; }
            set { if (GetResponsabileTecnico() != null) GetResponsabileTecnico().Nome = value; }
        }

        public string RuoloRT
        {
            get { if (GetResponsabileTecnico() != null) return GetResponsabileTecnico().Ruolo; else return string.Empty; }
            set { if (GetResponsabileTecnico() != null) GetResponsabileTecnico().Ruolo = value; }
        }

        #region Titolare
        public string CodiceFiscaleTitolare
        {
            get { return codiceFiscaleTitolare; }
            set { codiceFiscaleTitolare = value; }
        }

        public string CognomeTitolare
        {
            get { return cognomeTitolare; }
            set { cognomeTitolare = value; }
        }

        public string NomeTitolare
        {
            get { return nomeTitolare; }
            set { nomeTitolare = value; }
        }

        public string RuoloTitolare
        {
            get { return ruoloTitolare; }
            set { ruoloTitolare = value; }
        }

        #endregion Titolare

        #region Ditta

        public string NIscrizioneImpreseArtigiane
        {
            get { return nIscrizioneImpreseArtigiane; }
            set { nIscrizioneImpreseArtigiane = value; }
        }

        public string ProvinciaImpreseArtigiane
        {
            get { return provinciaImpArtigiane; }
            set { provinciaImpArtigiane = value; }
        }

        public string NIscrizioneCCIAA
        {
            get { return nIscrizioneCCIAA; }
            set { nIscrizioneCCIAA = value; }
        }

        public string ProvinciaCCIAADitta
        {
            get { return provinciaCCIAADitta; }
            set { provinciaCCIAADitta = value; }
        }

        public string ProvinciaDitta
        {
            get { return provinciaDitta; }
            set { provinciaDitta = value; }
        }

        public string IndirizzoDitta
        {
            get { return indirizzoDitta; }
            set { indirizzoDitta = value; }
        }

        public string ComuneDitta
        {
            get { return comuneDitta; }
            set { comuneDitta = value; }
        }

        public string CodiceComuneDitta
        {
            get { return codiceComuneDitta; }
            set { codiceComuneDitta = value; }
        }

        public string CAPDitta
        {
            get { return capDitta; }
            set { capDitta = value; }
        }

        public string PartitaIvaDitta
        {
            get { return pivaDitta; }
            set { pivaDitta = value; }
        }

        /// <summary>
        /// Company phone, stored in telefonoDitta even though the name lacks the Ditta suffix.
        /// </summary>
        public string Telefono
        {
            get { return telefonoDitta; }
            set { telefonoDitta = value; }
        }

        public string TelefonoPortatile
        {
            get { return telefonoPortatileDitta; }
            set { telefonoPortatileDitta = value; }
        }

        public string FaxDitta
        {
            get { return faxDitta; }
            set { faxDitta = value; }
        }

        public string EmailDitta
        {
            get { return emailDitta; }
            set { emailDitta = value; }
        }

        public string PECDitta
        {
            get { return pecDitta; }
            set { pecDitta = value; }
        }

        public string RagioneSocialeDitta
        {
            get { return ragioneSocialeDitta; }
            set { ragioneSocialeDitta = value; }
        }

        public string Settore
        {
            get { return settore; }
            set { settore = value; }
        }

        public string Logo
        {
            get { return logo; }
            set { logo = value; }
        }

        public Image Immagine
        {
            get { return immagine; }
            set { immagine = value; }
        }

        /// <summary>
        /// Linear search for the first entry whose Id equals idResponsabilePratica. It returns null
        /// when none matches, for example after an empty ResponsabiliTecnici block or an
        /// IdResponsabilePratica that names no entry.
        /// </summary>
        public ResponsabileTecnico GetResponsabileTecnico()
        {
            return responsabili.Find(its => its.Id == idResponsabilePratica);
        }

        /// <summary>
        /// Company name, followed by " - P.IVA" and the VAT number only when one is set, with no
        /// space before the number: name Alfa Srl and number 0123 give "Alfa Srl - P.IVA0123", and
        /// an empty or null number gives just "Alfa Srl".
        /// </summary>
        public string DescrizioneEstesa
        {
            get
            {
                string desc = ragioneSocialeDitta;

                if (!String.IsNullOrEmpty(PartitaIvaDitta))
                    desc += " - P.IVA" + PartitaIvaDitta;

                return desc;
            }
        }
        #endregion Ditta

        #endregion ResponsabileTecnico

        public ResponsabileTecnico TecnicoImpresa
        {
            get { return tecnicoImpresa; }
            set { tecnicoImpresa = value; }
        }

        /// <summary>
        /// Builds a fresh Impresa, whose constructor adds a default manager that Copy then clears
        /// away. Id is set afterwards because Copy leaves Id untouched.
        /// </summary>
        public override object Clone()
        {
            Impresa i = new Impresa();
            i.Copy(this);
            i.Id = this.Id;
            return i;
        }

        /// <summary>
        /// Overwrites every field of this instance from imp except Id. Strings and the Image are
        /// assigned by reference, so both instances share one Image object; the manager list is
        /// rebuilt from clones, and tecnicoImpresa is filled in place.
        /// </summary>
        public void Copy(Impresa imp)
        {
            ragioneSocialeDitta = imp.RagioneSocialeDitta;
            settore = imp.Settore;
            indirizzoDitta = imp.IndirizzoDitta;
            comuneDitta = imp.ComuneDitta;
            codiceComuneDitta = imp.CodiceComuneDitta;
            provinciaDitta = imp.ProvinciaDitta;
            capDitta = imp.CAPDitta;
            telefonoDitta = imp.Telefono;
            telefonoPortatileDitta = imp.TelefonoPortatile;
            faxDitta = imp.FaxDitta;
            pivaDitta = imp.PartitaIvaDitta;
            emailDitta = imp.EmailDitta;
            pecDitta = imp.PECDitta;
            provinciaCCIAADitta = imp.ProvinciaCCIAADitta;
            nIscrizioneCCIAA = imp.NIscrizioneCCIAA;
            provinciaImpArtigiane = imp.ProvinciaImpreseArtigiane;
            nIscrizioneImpreseArtigiane = imp.NIscrizioneImpreseArtigiane;
            ruoloTitolare = imp.RuoloTitolare;
            nomeTitolare = imp.NomeTitolare;
            cognomeTitolare = imp.CognomeTitolare;
            codiceFiscaleTitolare = imp.CodiceFiscaleTitolare;
            logo = imp.Logo;
            immagine = imp.immagine;
            // Clearing first drops this instance's own entries, including the constructor's
            // default one, so the list ends up with exactly as many entries as imp's.
            responsabili.Clear();
            foreach (ResponsabileTecnico r in imp.Responsabili)
            {
                responsabili.Add(r.Clone() as ResponsabileTecnico);
            }
            tecnicoImpresa.Copy(imp.tecnicoImpresa);
            // Copied last. GetResponsabileTecnico on this instance finds a match only if the
            // cloned entries kept the Ids of imp's entries.
            idResponsabilePratica = imp.IdResponsabilePratica;
        }


        /// <summary>
        /// Fills this instance from an element laid out like Save's output. Any of the Ditta,
        /// Titolare, RT or ResponsabiliTecnici, and Tecnico blocks may be absent, and the fields of
        /// an absent block keep their current values.
        /// </summary>
        public override void Load(XmlNode node)
        {


            XmlNode ditta = node["Ditta"];
            if (ditta != null)
            {
                ragioneSocialeDitta = XmlHelper.GetString(ditta, XMLConstants.NodoRagioneSociale);
                settore = XmlHelper.GetString(ditta, XMLConstants.NodoSettore);
                pivaDitta = XmlHelper.GetString(ditta, XMLConstants.NodoPartitaIva);
                indirizzoDitta = XmlHelper.GetString(ditta, XMLConstants.NodoIndirizzo);
                comuneDitta = XmlHelper.GetString(ditta, XMLConstants.NodoComune);
                codiceComuneDitta = XmlHelper.GetString(ditta, XMLConstants.NodoCodice);
                capDitta = XmlHelper.GetString(ditta, XMLConstants.NodoCAP);
                provinciaDitta = XmlHelper.GetString(ditta, XMLConstants.NodoProvincia);
                telefonoDitta = XmlHelper.GetString(ditta, XMLConstants.NodoTelefono);
                telefonoPortatileDitta = XmlHelper.GetString(ditta, XMLConstants.NodoTelefonoPortatile);
                faxDitta = XmlHelper.GetString(ditta, XMLConstants.NodoFax);
                emailDitta = XmlHelper.GetString(ditta, XMLConstants.NodoEmail);
                pecDitta = XmlHelper.GetString(ditta, XMLConstants.NodoPEC);
                provinciaCCIAADitta = XmlHelper.GetString(ditta, XMLConstants.NodoProvinciaCCIAA);
                nIscrizioneCCIAA = XmlHelper.GetString(ditta, XMLConstants.NodoNumeroIscrizioneCCIAA);
                provinciaImpArtigiane = XmlHelper.GetString(ditta, XMLConstants.NodoProvinciaImpreseArtigiane);
                nIscrizioneImpreseArtigiane = XmlHelper.GetString(ditta, XMLConstants.NodoNumeroIscrizioneImpreseArtigiane);
                logo = XmlHelper.GetString(ditta, "Logo");

                // When present, a PECDitta element directly under the root node, which Save also
                // writes, overrides the PEC read from the Ditta block.
                if (node["PECDitta"] != null)
                    pecDitta = XmlHelper.GetString(node, "PECDitta");

                // The picture is decoded only when the element exists. Malformed Base64 or
                // undecodable picture data throws out of Load after the Ditta text fields have
                // already been set.
                XmlNode Immagine = ditta["Immagine"];
                if (Immagine != null)
                {
                    String r = XmlHelper.GetString(ditta, "Immagine");
                    this.Immagine = Base64ToImage(r);
                }
            }

            XmlNode titolare = node["Titolare"];
            if (titolare != null)
            {
                ruoloTitolare = XmlHelper.GetString(titolare, XMLConstants.NodoRuolo);
                cognomeTitolare = XmlHelper.GetString(titolare, XMLConstants.NodoCognome);
                nomeTitolare = XmlHelper.GetString(titolare, XMLConstants.NodoNome);
                codiceFiscaleTitolare = XmlHelper.GetString(titolare, XMLConstants.NodoCodiceFiscale);
            }

            // Save never writes an RT element directly under node, because it nests RT elements
            // inside ResponsabiliTecnici. This branch therefore handles a single-manager layout,
            // and when it runs the list branch is skipped.
            XmlNode rt = node["RT"];

            if (rt != null)
            {
                // Writes into the currently selected entry rather than creating a new one; on a
                // freshly constructed instance that is the constructor's default entry.
                ResponsabileTecnico r = GetResponsabileTecnico();
                r.Ruolo = XmlHelper.GetString(rt, XMLConstants.NodoRuolo);
                r.Cognome = XmlHelper.GetString(rt, XMLConstants.NodoCognome);
                r.Nome = XmlHelper.GetString(rt, XMLConstants.NodoNome);
                r.CodiceFiscale = XmlHelper.GetString(rt, XMLConstants.NodoCodiceFiscale);
                r.PartitaIva = XmlHelper.GetString(rt, XMLConstants.NodoPartitaIva);
                r.Indirizzo = XmlHelper.GetString(rt, XMLConstants.NodoIndirizzo);
                r.Comune = XmlHelper.GetString(rt, XMLConstants.NodoComune);
                r.CodiceComune = XmlHelper.GetString(rt, XMLConstants.NodoCodice);
                r.CAP = XmlHelper.GetString(rt, XMLConstants.NodoCAP);
                r.Provincia = XmlHelper.GetString(rt, XMLConstants.NodoProvincia);
                r.Telefono = XmlHelper.GetString(rt, XMLConstants.NodoTelefono);
                r.TelefonoPortatile = XmlHelper.GetString(rt, XMLConstants.NodoTelefonoPortatile);
                r.Fax = XmlHelper.GetString(rt, XMLConstants.NodoFax);
                r.Email = XmlHelper.GetString(rt, XMLConstants.NodoEmail);

                // Every Lettera flag is switched on for a manager read from the single RT layout;
                // none of them is read from the element.
                r.LetteraA = true;
                r.LetteraB = true;
                r.LetteraC = true;
                r.LetteraD = true;
                r.LetteraE = true;
                r.LetteraF = true;
                r.LetteraG = true;
            }
            else 
            {
                XmlNode responsabiliTecnici = node["ResponsabiliTecnici"];
                if (responsabiliTecnici != null)
                {
                    // The existing list, including the constructor's default entry, is discarded
                    // and rebuilt with one entry per child node, in document order.
                    responsabili.Clear();
                    foreach (XmlNode node2 in responsabiliTecnici.ChildNodes)
                    {
                        ResponsabileTecnico r = new ResponsabileTecnico();
                        r.Load(node2);
                        responsabili.Add(r);
                    }
                    // Read only in this branch; with the RT layout, the selected id stays as it
                    // was.
                    idResponsabilePratica = XmlHelper.GetString(node, "IdResponsabilePratica");
                }
            }
            
            // Handled after either manager branch and independently of both.
            XmlNode tecnico = node["Tecnico"];
            if (tecnico != null)
                tecnicoImpresa.Load(tecnico);

        }

        /// <summary>
        /// Creates an element named by XMLConstants.NodoImpresa and fills it through the other
        /// overload. CreateElement does not attach the element, so the caller must insert the
        /// returned node into document.
        /// </summary>
        public override XmlNode Save(XmlDocument document)
        {


            XmlNode node = document.CreateElement(XMLConstants.NodoImpresa);

            Save(node);

            return node;
        }

        /// <summary>
        /// Fills the given node with elements that Load reads back by name. A saved manager list
        /// always comes back through Load's ResponsabiliTecnici branch, because no RT element is
        /// written directly under xmlNode.
        /// </summary>
        public void Save ( XmlNode xmlNode )
	    {
            XmlNode ditta = XmlHelper.CreateNode(xmlNode, "Ditta");
            XmlHelper.AddNode(ditta, XMLConstants.NodoRagioneSociale, ragioneSocialeDitta);
            XmlHelper.AddNode(ditta, XMLConstants.NodoSettore, settore);
            XmlHelper.AddNode(ditta, XMLConstants.NodoPartitaIva, pivaDitta);
            XmlHelper.AddNode(ditta, XMLConstants.NodoIndirizzo, indirizzoDitta);
            XmlHelper.AddNode(ditta, XMLConstants.NodoComune, comuneDitta);
            XmlHelper.AddNode(ditta, XMLConstants.NodoCodice, codiceComuneDitta);
            XmlHelper.AddNode(ditta, XMLConstants.NodoCAP, capDitta);
            XmlHelper.AddNode(ditta, XMLConstants.NodoProvincia, provinciaDitta);
            XmlHelper.AddNode(ditta, XMLConstants.NodoTelefono, telefonoDitta);
            XmlHelper.AddNode(ditta, XMLConstants.NodoTelefonoPortatile, telefonoPortatileDitta);
            XmlHelper.AddNode(ditta, XMLConstants.NodoFax, faxDitta);
            XmlHelper.AddNode(ditta, XMLConstants.NodoEmail, emailDitta);
            XmlHelper.AddNode(ditta, XMLConstants.NodoPEC, pecDitta);
            XmlHelper.AddNode(ditta, XMLConstants.NodoProvinciaCCIAA, provinciaCCIAADitta);
            XmlHelper.AddNode(ditta, XMLConstants.NodoNumeroIscrizioneCCIAA, nIscrizioneCCIAA);
            XmlHelper.AddNode(ditta, XMLConstants.NodoProvinciaImpreseArtigiane, provinciaImpArtigiane);
            XmlHelper.AddNode(ditta, XMLConstants.NodoNumeroIscrizioneImpreseArtigiane, nIscrizioneImpreseArtigiane);
            XmlHelper.AddNode(ditta, "Logo", logo);

            

            // The picture is re-encoded as PNG whatever format it was loaded in. With no picture,
            // no Immagine element is written, and Load then leaves immagine unchanged.
            if (Immagine != null)
                XmlHelper.AddNode(ditta, "Immagine", ImageToBase64(Immagine, ImageFormat.Png));

            xmlNode.AppendChild(ditta);
            XmlNode titolare = XmlHelper.CreateNode(xmlNode,"Titolare");
            XmlHelper.AddNode(titolare, XMLConstants.NodoRuolo, ruoloTitolare);
            XmlHelper.AddNode(titolare, XMLConstants.NodoCognome, cognomeTitolare);
            XmlHelper.AddNode(titolare, XMLConstants.NodoNome, nomeTitolare);
            XmlHelper.AddNode(titolare, XMLConstants.NodoCodiceFiscale, codiceFiscaleTitolare);

            XmlNode nodoTitolare = xmlNode.AppendChild(titolare);
            XmlNode responsabiliTecnici = XmlHelper.CreateNode(xmlNode, "ResponsabiliTecnici");
            // Each manager gets its own RT element inside ResponsabiliTecnici, in list order. An
            // empty list still appends an empty ResponsabiliTecnici element, and Load turns that
            // into an empty list with no selected entry.
            foreach (ResponsabileTecnico r in responsabili)
            {
                XmlNode rt = XmlHelper.CreateNode(responsabiliTecnici, "RT");
                r.SavePerImpresa(rt);
                XmlNode nodo = responsabiliTecnici.AppendChild(rt);
            }
            XmlNode nodoResponsabiliTecnici = xmlNode.AppendChild(responsabiliTecnici);

            XmlNode tecn = XmlHelper.CreateNode(xmlNode, "Tecnico");
            tecnicoImpresa.SavePerImpresa(tecn);
            XmlNode nodoTecnico = xmlNode.AppendChild(tecn);

            // Written after the list so that Load can pair it with the entries it rebuilds from
            // ResponsabiliTecnici.
            XmlHelper.AddNode(xmlNode, "IdResponsabilePratica", idResponsabilePratica);

            XmlHelper.AddNode(xmlNode, "PECDitta", PECDitta);
        }

        /// <summary>
        /// Encodes the picture into an in-memory buffer in the requested format and returns the
        /// buffer's bytes as Base64 text. The stream is disposed on return because the string no
        /// longer depends on it.
        /// </summary>
        public static string ImageToBase64(Image image, ImageFormat format)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // Convert Image to byte[]
                image.Save(ms, format);
                byte[] imageBytes = ms.ToArray();

                // Convert byte[] to Base64 String
                string base64String = Convert.ToBase64String(imageBytes);
                return base64String;
            }
        }


        /// <summary>
        /// Decodes Base64 text into bytes and builds an Image from a MemoryStream over those bytes,
        /// with embedded colour management on. The stream is left open because an image created
        /// from a stream keeps reading it for as long as the image exists. Convert.FromBase64String
        /// throws FormatException on malformed text, and Image.FromStream throws ArgumentException
        /// when the bytes are not a picture.
        /// </summary>
        public static Image Base64ToImage(string base64String)
        {
            // Convert Base64 String to byte[]
            byte[] imageBytes = Convert.FromBase64String(base64String);
            MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length);

            // Convert byte[] to Image
            ms.Write(imageBytes, 0, imageBytes.Length);
            Image image = Image.FromStream(ms, true);

            return image;
        }
    }
}
