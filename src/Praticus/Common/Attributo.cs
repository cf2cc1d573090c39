/*
 * Models a named attribute value with a column type and a flag telling whether it was changed, and
 * converts it to and from an XML element. Assigning Tag or Valore through their properties raises
 * the flag, while FillValue writes the fields directly and then clears it, so an attribute freshly
 * read from XML counts as unchanged. The three subclasses only add DevExpress editor references
 * and, for the combo variants, a list of entries; none of these extras take part in SaveXML,
 * FillValue or Clone.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using DevExpress.XtraEditors;
using Praticus.Common;
using Praticus.DAL;

namespace Praticus.Common
{
    public class Attributo : ICloneable
    {
        #region Attributi

        protected string tag = string.Empty;
        protected string valore = string.Empty;
        protected bool modified = false; // serve per sapere se il valore dell'attributo è stato modificato nel pratico
        /// <summary>
        /// Default column type; unlike Tag and Valore, changing Tipo does not raise the modified
        /// flag.
        /// </summary>
        Enums.TipoColonna tipo = Enums.TipoColonna.TESTO;
        #endregion

        #region Costruttoti

        public Attributo()
        {
        }

        #endregion

        #region Properties
        /// <summary>
        /// Valore dell'attributo
        /// </summary>
        public string Valore
        {
            get
            {
                return valore;
            }
            set
            {
                valore = value;
                // Any assignment counts as a change, even one that stores the same text again.
                modified = true;
            }
        }
        /// <summary>
        /// Nome dell'attributo
        /// </summary>
        public string Tag
        {
            get
            {
                return tag;
            }
            set
            {
                tag = value;
                modified = true;
            }
        }
        /// <summary>
        /// Tipo della colonna associata all'attributo
        /// </summary>
        public Enums.TipoColonna Tipo
        {
            get
            {
                return tipo;
            }
            set
            {
                tipo = value;
            }
        }

        /// <summary>
        /// Modificato
        /// </summary>
        public Boolean Modified
        {
            get
            {
                return modified;
            }
            // Writable so that Clone can restore the source's flag after its own setters have
            // raised it.
            set
            {
                modified = value;
            }
        }
        #endregion
        #region Metodi
        /// <summary>
        /// Salvataggio in XML
        /// </summary>
        /// <param name="documento"></param>
        public XmlNode SaveXML(XmlDocument documento)
        {
            // The element is only created by documento, not attached to it; the caller must append
            // the returned node where it belongs.
            XmlElement attributeNode = documento.CreateElement(XMLConstants.NodoAttributoOggetto);

            XmlHelper.AddNode(attributeNode, XMLConstants.NodoAttributoTag, tag);
            XmlHelper.AddNode(attributeNode, XMLConstants.NodoAttributoValue, valore);
            // The type is written as its integer value, which FillValue casts back to the enum.
            XmlHelper.AddNode(attributeNode, XMLConstants.NodoTipo, ((int)tipo).ToString());

            return attributeNode;
        }

        /// <summary>
        /// Recupero del valore dell'attributo da XmlNode.
        /// </summary>
        /// <param name="nodoAttributo"></param>
        public void FillValue(XmlNode nodoAttributo)
        {
            // Fields are assigned directly so that loading does not go through the setters that
            // raise the flag.
            tag = XmlHelper.GetString(nodoAttributo, XMLConstants.NodoAttributoTag);
            valore = XmlHelper.GetString(nodoAttributo, XMLConstants.NodoAttributoValue);
            tipo = (Enums.TipoColonna)XmlHelper.GetInt(nodoAttributo, XMLConstants.NodoTipo, 0);
            // Whatever the flag was before, a freshly loaded attribute is reported as unmodified.
            modified = false;
        }

        public Object Clone()
        {
            // The copy is always a plain Attributo, so a subclass instance cloned this way loses
            // its editor references and entry list.
            Attributo att = new Attributo();
            // Tag and Valore go through their setters, which set modified to true, so the flag
            // must be copied after them; copying it first would make every clone look modified.
            att.Tag = tag;
            att.Valore = valore;
            att.Modified = modified;
            att.Tipo = tipo;
            return att;
        }
        #endregion
    }

    /// <summary>
    /// Attributo variant carrying a combo editor and a text editor; both start null and are set by
    /// the caller.
    /// </summary>
    public class AttributoPerColonna : Attributo
    {
        #region Attributi
        protected ComboBoxEdit comboRepository = null; //serve per il popolamento della griglia attributi di editor pratico
        protected TextEdit textRepository = null; //serve per il popolamento della griglia attributi di editor pratico
        #endregion Attributi
        #region Constructors
        public AttributoPerColonna()
        {
        }
        #endregion Constructors
        #region Metodi
        #region Proprietà
        public ComboBoxEdit ComboRepository
        {
            get
            {
                return comboRepository;
            }
            set
            {
                comboRepository = value;
            }
        }
        public TextEdit TextRepository
        {
            get
            {
                return textRepository;
            }
            set
            {
                textRepository = value;
            }
        }
        #endregion Proprietà

        #endregion Metodi
    }
    /// <summary>
    /// Variant with an image combo editor and its list of entries; ElencoVoci stays null until
    /// assigned, so readers must check it before iterating.
    /// </summary>
    public class AttributoPerColonnaImageCombo : Attributo
    {
        #region Attributi
        protected DevExpress.XtraEditors.ImageComboBoxEdit imageComboRepository = null; //serve per il popolamento della griglia attributi di editor pratico  
        protected List<string> elencoVoci = null;
        #endregion Attributi
        #region Constructors
        public AttributoPerColonnaImageCombo()
        {
        }
        #endregion Constructors
        #region Proprietà

        public DevExpress.XtraEditors.ImageComboBoxEdit ImageComboRepository
        {
            get
            {
                return imageComboRepository;
            }
            set
            {
                imageComboRepository = value;
            }
        }
        public List<string> ElencoVoci
        {
            get
            {
                return elencoVoci;
            }
            set
            {
                elencoVoci = value;
            }
        }
        #endregion Proprietà
    }
    /// <summary>
    /// Same shape as the image combo variant but with a plain ComboBoxEdit; ElencoVoci is likewise
    /// null by default.
    /// </summary>
    public class AttributoPerColonnaCombo : Attributo
    {
        #region private
        protected ComboBoxEdit comboRepository = null; //serve per il popolamento della griglia attributi di editor pratico

        protected List<string> elencoVoci = null;
        #endregion
        #region Constructors
        public AttributoPerColonnaCombo()
        {
        }
        #endregion Constructors

        #region Proprietà
        public ComboBoxEdit ComboRepository
        {
            get
            {
                return comboRepository;
            }
            set
            {
                comboRepository = value;
            }
        }
        public List<string> ElencoVoci
        {
            get
            {
                return elencoVoci;
            }
            set
            {
                elencoVoci = value;
            }
        }
        #endregion Proprietà
    }
}
