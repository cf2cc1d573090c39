/*
 * Holds the data for a worksite notice board and moves it between memory, XML and other instances.
 * Load fills every field by element name from the node it is given, and Save writes the same
 * fields, under the same names, as children of a new NodoCartelloInformativo element. Clone builds
 * a new instance from this one, while Copy overwrites this instance from another. The fourteen
 * fields are the only state, and each method touches them independently, so no call order is
 * required beyond loading from an element that carries these children.
 */
using System;
using System.Text;
using System.Xml;
using Praticus.DAL;

namespace Praticus.Common
{
    /// <summary>
    /// Details for the worksite notice board. Every text field starts empty. Only StampaCartello is
    /// a boolean, and it decides whether the board is printed.
    /// </summary>
    public class CartelloInformativo : DatoConfiguratore
    {
        /// <summary>
        /// The only non-text field. It starts false, so a board built in code is not printed until
        /// a caller sets it.
        /// </summary>
        private bool stampaCartello = false;
        private string oggettoLavori = string.Empty;
        /// <summary>
        /// Kept as text, so Save writes it exactly as entered and no numeric check is made on it.
        /// </summary>
        private string diaNumero = string.Empty;
        private string committente = string.Empty;
        private string professionista = string.Empty;
        private string iscrizioneAlbo = string.Empty;
        private string impresa = string.Empty;
        private string iscrizioneCCIAA = string.Empty;
        private string sede = string.Empty;
        private string titolareImpresa = string.Empty;
        private string responsabileTecnico = string.Empty;
        /// <summary>
        /// Dates are kept as free text and never parsed, so any format the user types is stored
        /// unchanged.
        /// </summary>
        private string dataInizioLavori = string.Empty;
        private string dataFineLavori = string.Empty;
        /// <summary>
        /// Separate from sede. Every method handles it last, which makes it easy to miss when the
        /// field list changes.
        /// </summary>
        private string provinciaSede = string.Empty;

        /// <summary>
        /// Sets nothing itself. All defaults come from the field initializers, so saving a fresh
        /// instance writes empty strings and "False".
        /// </summary>
        public CartelloInformativo() { }

        /// <summary>
        /// Like every property in this class, the setter stores the value as given, with no
        /// trimming or validation. Unlike Attributo, assigning a value sets no modified flag.
        /// </summary>
        public Boolean StampaCartello
        {
            get
            {
                return stampaCartello;
            }
            set
            {
                stampaCartello = value;
            }
        }
        public string OggettoLavori
        {
            get
            {
                return oggettoLavori;
            }
            set
            {
                oggettoLavori = value;
            }
        }
        public string ProvinciaSede
        {
            get
            {
                return provinciaSede;
            }
            set
            {
                provinciaSede = value;
            }
        }

        /// <summary>
        /// The property name is all capitals while the field is not. Load and Save use the field,
        /// and Clone and Copy use the property.
        /// </summary>
        public string DIANumero
        {
            get
            {
                return diaNumero;
            }
            set
            {
                diaNumero = value;
            }
        }

        public string Committente
        {
            get
            {
                return committente;
            }
            set
            {
                committente = value;
            }
        }

        public string Professionista
        {
            get
            {
                return professionista;
            }
            set
            {
                professionista = value;
            }
        }
        public string IscrizioneAlbo
        {
            get
            {
                return iscrizioneAlbo;
            }
            set
            {
                iscrizioneAlbo = value;
            }
        }

        public string Impresa
        {
            get
            {
                return impresa;
            }
            set
            {
                impresa = value;
            }
        }
        public string IscrizioneCCIAA
        {
            get
            {
                return iscrizioneCCIAA;
            }
            set
            {
                iscrizioneCCIAA = value;
            }
        }
        public string Sede
        {
            get
            {
                return sede;
            }
            set
            {
                sede = value;
            }
        }
        public string TitolareImpresa
        {
            get
            {
                return titolareImpresa;
            }
            set
            {
                titolareImpresa = value;
            }
        }
        public string ResponsabileTecnico
        {
            get
            {
                return responsabileTecnico;
            }
            set
            {
                responsabileTecnico = value;
            }
        }
        public string DataInizioLavori
        {
            get
            {
                return dataInizioLavori;
            }
            set
            {
                dataInizioLavori = value;
            }
        }

        public string DataFineLavori
        {
            get
            {
                return dataFineLavori;
            }
            set
            {
                dataFineLavori = value;
            }
        }

        /// <summary>
        /// Every field is a string or a bool, so this field-by-field clone shares nothing mutable
        /// with the original.
        /// </summary>
        public override object Clone()
        {
            // Clone assigns through the public properties while Copy writes straight into the
            // fields. Because the properties are plain pass-throughs, both give the same values.
            CartelloInformativo ct = new CartelloInformativo();
            ct.Committente = committente;
            ct.DataFineLavori = dataFineLavori;
            ct.DataInizioLavori = dataInizioLavori;
            ct.DIANumero = diaNumero;
            ct.Impresa = impresa;
            ct.IscrizioneAlbo = iscrizioneAlbo;
            ct.IscrizioneCCIAA = iscrizioneCCIAA;
            ct.OggettoLavori = oggettoLavori;
            ct.Professionista = professionista;
            ct.ResponsabileTecnico = responsabileTecnico;
            ct.Sede = sede;
            ct.TitolareImpresa = titolareImpresa;
            // The print flag is copied along with the text, so a clone keeps the source's printing
            // choice.
            ct.StampaCartello = stampaCartello;
            ct.ProvinciaSede = provinciaSede;
            // Returned as object through the base override, so callers must cast it back to
            // CartelloInformativo.
            return ct;
        }
        /// <summary>
        /// Professionista is read from the NodoProgettista element, and the same pairing is used in
        /// Save. Changing one side without the other breaks round-tripping.
        /// </summary>
        public override void Load(XmlNode node)
        {
            // Files without this element default to not printing.
            stampaCartello = XmlHelper.GetBool(node, XMLConstants.NodoStampaCI, false);
            // Each read looks up its own element name, so the order of these statements has no
            // effect on the result.
            committente = XmlHelper.GetString(node, XMLConstants.NodoCommittente);
            dataFineLavori = XmlHelper.GetString(node, XMLConstants.NodoDataFineLavori);
            dataInizioLavori = XmlHelper.GetString(node, XMLConstants.NodoDataInizioLavori);
            diaNumero = XmlHelper.GetString(node, XMLConstants.NodoNumeroDIA);
            impresa = XmlHelper.GetString(node, XMLConstants.NodoImpresa);
            iscrizioneAlbo = XmlHelper.GetString(node, XMLConstants.NodoAlbo);
            iscrizioneCCIAA = XmlHelper.GetString(node, XMLConstants.NodoNumeroIscrizioneCCIAA);
            oggettoLavori = XmlHelper.GetString(node, XMLConstants.NodoOggettoLavori);
            // NodoProgettista is a different name from the property, so searching for a
            // "Professionista" node will not find this field.
            professionista = XmlHelper.GetString(node, XMLConstants.NodoProgettista);
            responsabileTecnico = XmlHelper.GetString(node, XMLConstants.NodoResponsabileTecnico);
            sede = XmlHelper.GetString(node, XMLConstants.NodoSede);
            titolareImpresa = XmlHelper.GetString(node, XMLConstants.NodoTitolare);
            // Read last, matching its position in Save.
            provinciaSede = XmlHelper.GetString(node, XMLConstants.NodoProvinciaSede);
        }

        /// <summary>
        /// The bool is stored through ToString, so the text is "True" or "False".
        /// </summary>
        public override XmlNode Save(XmlDocument document)
        {
            // The element name comes from NodoCartelloInformativo, and Load does not check it. The
            // caller decides which node is passed back to Load.
            XmlElement tmNode = document.CreateElement(XMLConstants.NodoCartelloInformativo);
            // Written first, so the print flag comes before the text fields in the saved element.
            XmlHelper.AddNode(tmNode, XMLConstants.NodoStampaCI, stampaCartello.ToString());
            XmlHelper.AddNode(tmNode, XMLConstants.NodoCommittente, committente);
            XmlHelper.AddNode(tmNode, XMLConstants.NodoDataFineLavori, dataFineLavori);
            XmlHelper.AddNode(tmNode, XMLConstants.NodoDataInizioLavori, dataInizioLavori);
            XmlHelper.AddNode(tmNode, XMLConstants.NodoNumeroDIA, diaNumero);
            XmlHelper.AddNode(tmNode, XMLConstants.NodoImpresa, impresa);
            XmlHelper.AddNode(tmNode, XMLConstants.NodoAlbo, iscrizioneAlbo);
            XmlHelper.AddNode(tmNode, XMLConstants.NodoNumeroIscrizioneCCIAA, iscrizioneCCIAA);
            XmlHelper.AddNode(tmNode, XMLConstants.NodoOggettoLavori, oggettoLavori);
            // Same pairing as in Load: the property Professionista goes to the NodoProgettista
            // element.
            XmlHelper.AddNode(tmNode, XMLConstants.NodoProgettista, professionista);
            XmlHelper.AddNode(tmNode, XMLConstants.NodoResponsabileTecnico, responsabileTecnico);
            XmlHelper.AddNode(tmNode, XMLConstants.NodoSede, sede);
            XmlHelper.AddNode(tmNode, XMLConstants.NodoTitolare, titolareImpresa);
            XmlHelper.AddNode(tmNode, XMLConstants.NodoProvinciaSede, provinciaSede);
            // The element is created in the given document but not attached to it. The caller must
            // append it where it belongs.
            return tmNode;
        }
        /// <summary>
        /// Copies the same fourteen fields as Clone, but into an existing instance. A field added
        /// to the class must be added to Clone, Load, Save and here.
        /// </summary>
        public void Copy(CartelloInformativo cartelloInformativo)
        {

            // A null argument throws here, on the first property read, before any field has
            // changed. Once past this line, all fourteen assignments run with no further check.
            committente = cartelloInformativo.Committente;
            dataFineLavori = cartelloInformativo.DataFineLavori;
            dataInizioLavori = cartelloInformativo.DataInizioLavori;
            diaNumero = cartelloInformativo.DIANumero;
            impresa = cartelloInformativo.Impresa;
            iscrizioneAlbo = cartelloInformativo.IscrizioneAlbo;
            iscrizioneCCIAA = cartelloInformativo.IscrizioneCCIAA;
            oggettoLavori = cartelloInformativo.OggettoLavori;
            professionista = cartelloInformativo.Professionista;
            responsabileTecnico = cartelloInformativo.ResponsabileTecnico;
            sede = cartelloInformativo.Sede;
            titolareImpresa = cartelloInformativo.TitolareImpresa;
            // The print flag is copied along with the text, so after Copy this instance prints
            // only if the source does.
            stampaCartello = cartelloInformativo.StampaCartello;
            provinciaSede = cartelloInformativo.ProvinciaSede;
        }
    }
}
