/*
 * Holds display options as nine boolean show/hide flags: six for labels of an element and three
 * for panels. It also defines LayerTavola, a small layer record with a name, a colour and a frozen
 * state. OpzioniVisualizzazione is saved by writing its Id and the flags as child entries of an
 * XmlNode the caller supplies, and Load reads them back under the same names. Copy moves only the
 * flags, so Clone creates a fresh instance and then copies, giving equal settings under a new
 * Guid.
 */
using System;
using System.Drawing;
using System.Text;
using System.Xml;

namespace Praticus.Common.Tavole
{
    /// <summary>
    /// Plain mutable record of a layer. It starts with an empty name, black colour and not frozen.
    /// The setters store values as given, with no checks, so a null name is kept as null.
    /// </summary>
    public class LayerTavola
    {
        private string layerName = string.Empty;
        private Color layerColor = Color.Black;

        private bool frozen = false;

        public LayerTavola()
        {
        }

        public string LayerName
        {
            get
            {
                return layerName;
            }
            set
            {
                layerName = value;
            }
        }

        public Color LayerColor
        {
            get
            {
                return layerColor;
            }
            set
            {
                layerColor = value;
            }
        }

        public bool Frozen
        {
            get
            {
                return frozen;
            }
            set
            {
                frozen = value;
            }
        }
    }

    public class OpzioniVisualizzazione
    {
        /// <summary>
        /// Identity of the option set. The constructor sets it to a new Guid string, Load
        /// overwrites it with the stored value, and Copy never touches it.
        /// </summary>
        private string id;

        private bool visualizzaFormazione;
        private bool visualizzaSiglaRiferimento;
        private bool visualizzaMateriale;
        private bool visualizzaPhi;
        private bool visualizzaDN;
        private bool visualizzaLunghezza;

        /// <summary>
        /// Panel flags. The constructor sets top and bottom to false and leaves center at the bool
        /// default, which is also false, so all three panels start hidden.
        /// </summary>
        private bool visualizzaPanelTop;
        private bool visualizzaPanelCenter;
        private bool visualizzaPanelBottom;

        /// <summary>
        /// Defaults: every label flag is on and every panel flag is off. The Id is a new Guid
        /// string, so separately constructed instances get distinct Ids until one is loaded from
        /// XML.
        /// </summary>
        public OpzioniVisualizzazione()
        {
            this.id = Guid.NewGuid().ToString();

            this.VisualizzaFormazione = true;
            this.visualizzaSiglaRiferimento = true;
            this.VisualizzaMateriale = true;
            this.VisualizzaPhi = true;
            this.VisualizzaDN = true;
            this.VisualizzaLunghezza = true;
            this.visualizzaPanelTop = false;
            this.visualizzaPanelBottom = false;
        }

        public string Id
        {
            get
            {
                return id;
            }
        }

        public bool VisualizzaFormazione
        {
            get
            {
                return this.visualizzaFormazione;
            }
            set
            {
                this.visualizzaFormazione = value;
            }
        }

        public bool VisualizzaSiglaRiferimento
        {
            get
            {
                return this.visualizzaSiglaRiferimento;
            }
            set
            {
                this.visualizzaSiglaRiferimento = value;
            }
        }

        public bool VisualizzaMateriale
        {
            get
            {
                return this.visualizzaMateriale;
            }
            set
            {
                this.visualizzaMateriale = value;
            }
        }

        public bool VisualizzaPhi
        {
            get
            {
                return this.visualizzaPhi;
            }
            set
            {
                this.visualizzaPhi = value;
            }
        }

        public bool VisualizzaDN
        {
            get
            {
                return this.visualizzaDN;
            }
            set
            {
                this.visualizzaDN = value;
            }
        }

        public bool VisualizzaLunghezza
        {
            get
            {
                return this.visualizzaLunghezza;
            }
            set
            {
                this.visualizzaLunghezza = value;
            }
        }

        public bool VisualizzaPanelTop
        {
            get
            {
                return this.visualizzaPanelTop;
            }
            set
            {
                this.visualizzaPanelTop = value;
            }
        }

        public bool VisualizzaPanelCenter
        {
            get
            {
                return this.visualizzaPanelCenter;
            }
            set
            {
                this.visualizzaPanelCenter = value;
            }
        }

        public bool VisualizzaPanelBottom
        {
            get
            {
                return this.visualizzaPanelBottom;
            }
            set
            {
                this.visualizzaPanelBottom = value;
            }
        }

        /// <summary>
        /// Writes the Id and the nine flags as child entries through the AddNode extension on
        /// XmlNode. These entry names are the format Load reads, so renaming an entry on only one
        /// side stops saved settings from reading back. The method is virtual, so subclasses can
        /// add their own entries.
        /// </summary>
        public virtual void Save(XmlNode xmlNode)
        {
            xmlNode.AddNode(XMLConstants.NodoId, this.Id);
            xmlNode.AddNode("VisualizzaFormazione", VisualizzaFormazione);
            xmlNode.AddNode("VisualizzaSiglaRiferimento", VisualizzaSiglaRiferimento);
            xmlNode.AddNode("VisualizzaMateriale", VisualizzaMateriale);
            xmlNode.AddNode("VisualizzaPhi", VisualizzaPhi);
            xmlNode.AddNode("VisualizzaDN", VisualizzaDN);
            xmlNode.AddNode("VisualizzaLunghezza", VisualizzaLunghezza);
            xmlNode.AddNode("VisualizzaPanelTop", VisualizzaPanelTop);
            xmlNode.AddNode("VisualizzaPanelCenter", VisualizzaPanelCenter);
            xmlNode.AddNode("VisualizzaPanelBottom", VisualizzaPanelBottom);
        }

        /// <summary>
        /// Reverse of Save, reading the same names. It replaces the Id with the stored one, so a
        /// loaded option set keeps the identity it was saved with; Copy, by contrast, keeps the
        /// target's Id.
        /// </summary>
        public virtual void Load(XmlNode xmlNode)
        {
            this.id = xmlNode.GetString(XMLConstants.NodoId);
            this.VisualizzaFormazione = xmlNode.GetBool("VisualizzaFormazione");
            this.VisualizzaSiglaRiferimento = xmlNode.GetBool("VisualizzaSiglaRiferimento");
            this.VisualizzaMateriale = xmlNode.GetBool("VisualizzaMateriale");
            this.VisualizzaPhi = xmlNode.GetBool("VisualizzaPhi");
            this.VisualizzaDN = xmlNode.GetBool("VisualizzaDN");
            this.VisualizzaLunghezza = xmlNode.GetBool("VisualizzaLunghezza");
            this.VisualizzaPanelTop = xmlNode.GetBool("VisualizzaPanelTop");
            this.VisualizzaPanelCenter = xmlNode.GetBool("VisualizzaPanelCenter");
            this.VisualizzaPanelBottom = xmlNode.GetBool("VisualizzaPanelBottom");
        }

        /// <summary>
        /// Copies the nine flags from the source and keeps this instance's Id. A null argument
        /// throws on the first property read.
        /// </summary>
        public void Copy(OpzioniVisualizzazione opzioniVisualizzazione)
        {
            this.visualizzaFormazione = opzioniVisualizzazione.VisualizzaFormazione;
            this.visualizzaSiglaRiferimento = opzioniVisualizzazione.VisualizzaSiglaRiferimento;
            this.VisualizzaMateriale = opzioniVisualizzazione.VisualizzaMateriale;
            this.VisualizzaPhi = opzioniVisualizzazione.VisualizzaPhi;
            this.VisualizzaDN = opzioniVisualizzazione.VisualizzaDN;
            this.VisualizzaLunghezza = opzioniVisualizzazione.VisualizzaLunghezza;
            this.VisualizzaPanelTop = opzioniVisualizzazione.VisualizzaPanelTop;
            this.VisualizzaPanelCenter = opzioniVisualizzazione.VisualizzaPanelCenter;
            this.VisualizzaPanelBottom = opzioniVisualizzazione.VisualizzaPanelBottom;
        }

        /// <summary>
        /// The constructor gives the clone a new Guid, and Copy then overwrites every flag. The
        /// result matches the source in all settings except Id.
        /// </summary>
        public OpzioniVisualizzazione Clone()
        {
            OpzioniVisualizzazione retVal = new OpzioniVisualizzazione();
            retVal.Copy(this);
            return retVal;
        }
    }
}
