/*
 * Holds an equipment operator's identity fields and its user, notifies bound views of changes, and
 * moves the data to and from XML child values. Load reads the same child names that Save writes,
 * with the profile shifted by one between enum and file. Copy and CopyParziale assign through the
 * property setters rather than the fields, so copying raises PropertyChanged for each field whose
 * value differs. Clone builds a fresh operator and copies into it, cloning the user too.
 */
using System;
using System.Xml;
using Praticus.Language;

namespace Praticus.FGas.Common
{
    using Praticus.Common;
    using System.ComponentModel;

    /// <summary>
    /// Operator of the equipment, with its user. Setters raise PropertyChanged only when the value
    /// actually changes.
    /// </summary>
    public class Operatore : INotifyPropertyChanged
    {
        #region struct

        #endregion struct

        #region enum

        /// <summary>
        /// Declaration order fixes the underlying values 0 to 3, which Load and Save shift by one
        /// for the file; reordering members changes how existing files are read.
        /// </summary>
        public enum EnumProfili
        {
            [StringValue("Privato", NameResourceType = typeof(ResEnum))]
            Privato,
            [StringValue("Impresa", NameResourceType = typeof(ResEnum))]
            Impresa,
            [StringValue("Enti", NameResourceType = typeof(ResEnum))]
            Enti,
            [StringValue("Altro", NameResourceType = typeof(ResEnum))]
            Altro
        }

        #endregion enum

        #region class member data

        private string      denominazione   = string.Empty;
        private string      codiceFiscale   = string.Empty;
        private string      email           = string.Empty;
        private string      referente       = string.Empty;
        private EnumProfili profilo         = Operatore.EnumProfili.Privato;
        private bool        estero          = false;
        private Utilizzatore utilizzatore    = new Utilizzatore();

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the null-conditional call does nothing, so setters can be used
            // before any view is attached.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion class member data

        #region constructors

        public Operatore()
        {
        }

        #endregion constructors

        #region properties

        public string Denominazione
        {
            get => denominazione;

            set
            {
                // String inequality compares text, so assigning equal text raises no notification.
                if (denominazione != value)
                {
                    denominazione = value;
                    OnPropertyChanged(nameof(Denominazione));
                }
            }
        }

        public string CodiceFiscale
        {
            get => codiceFiscale;

            set
            {
                if (codiceFiscale != value)
                {
                    codiceFiscale = value;
                    OnPropertyChanged(nameof(CodiceFiscale));
                }
            }
        }

        public string Email
        {
            get => email;

            set
            {
                if (email != value)
                {
                    email = value;
                    OnPropertyChanged(nameof(Email));
                }
            }
        }

        public string Referente
        {
            get => referente;

            set
            {
                if (referente != value)
                {
                    referente = value;
                    OnPropertyChanged(nameof(Referente));
                }
            }

        }

        public EnumProfili Profilo
        {
            get => profilo;

            set
            {
                if (profilo != value )
                {
                    profilo = value;
                    OnPropertyChanged(nameof(Profilo));
                    // ProfiloInt is derived from Profilo, so bound views of it must be told too.
                    OnPropertyChanged(nameof(ProfiloInt));
                }
            }
        }

        public int ProfiloInt
        {
            get { return (int) Profilo; }

            // Goes through Profilo, so both Profilo and ProfiloInt notifications fire; an
            // out-of-range integer is cast without a check.
            set { Profilo = (EnumProfili) value; }
        }

        public bool Estero 
        {
            get => estero;

            set
            {
                if (estero != value)
                {
                    estero = value;
                    OnPropertyChanged(nameof(Estero));
                }
            }
        }

        public Utilizzatore Utilizzatore
        {
            get => utilizzatore;

            set
            {
                // Assigning the same instance raises nothing.
                if (utilizzatore != value)
                {
                    utilizzatore = value;
                    OnPropertyChanged(nameof(Utilizzatore));
                }
            }
        }
        #endregion properties

        #region methods
        /// <summary>
        /// Like Copy but keeps this operator's own Utilizzatore.
        /// </summary>
        public void CopyParziale(Operatore operatore)
        {
            // Reads the source's fields but assigns through this object's setters, so only the
            // fields that differ notify.
            this.Denominazione = operatore.denominazione;
            this.CodiceFiscale = operatore.codiceFiscale;
            this.Email         = operatore.email;
            this.Referente     = operatore.referente;
            this.Profilo       = operatore.profilo;
            this.Estero        = operatore.estero;
        }

        public void Copy(Operatore operatore)
        {
            this.Denominazione = operatore.denominazione;
            this.CodiceFiscale = operatore.codiceFiscale;
            this.Email         = operatore.email;
            this.Referente     = operatore.referente;
            this.Profilo       = operatore.profilo;
            this.Estero        = operatore.estero;

            // Cloned so the two operators do not share one user object.
            this.Utilizzatore = operatore.Utilizzatore.Clone();
        }

        public Operatore Clone()
        {
            Operatore operatore = new Operatore();

            operatore.Copy(this);

            return operatore;
        }

        public void Load(XmlNode xmlNode)
        {
            this.Denominazione = XmlManipulator.GetStringValueFromXmlNode(xmlNode, "denominazione");
            this.CodiceFiscale = XmlManipulator.GetStringValueFromXmlNode(xmlNode, "codice_fiscale");
            this.Email = XmlManipulator.GetStringValueFromXmlNode(xmlNode, "email");
            this.Referente = XmlManipulator.GetStringValueFromXmlNode(xmlNode, "referente");
            // The file stores profilo 1-based: 1 reads as Privato and 4 as Altro. A missing value
            // defaults to 0, giving -1, an undefined profile.
            this.Profilo = (EnumProfili)(XmlManipulator.GetIntValueFromXmlNode(xmlNode, "profilo", 0) - 1);

            // A missing flag reads as false.
            this.Estero = XmlManipulator.GetBoolValueFromXmlNode(xmlNode, "operatore_con_identificativo_straniero", false);

            // The indexer returns the first child element with this name, or null if there is
            // none.
            XmlNode utilizzatore = xmlNode["utilizzatore"];

            // When the element is absent, the current Utilizzatore is kept as it is, so loading
            // into an already used instance leaves its earlier user data in place.
            if (utilizzatore != null)
                this.Utilizzatore.Load(utilizzatore);
        }

        public void Save(XmlNode xmlNode)
        {
            XmlDocument xmlDocument = xmlNode.OwnerDocument;

            // Written 1-based to match Load: Impresa (1) is saved as "2".
            XmlManipulator.SetBoolValueInXmlNode(xmlNode, "profilo",             ((int)(this.Profilo) + 1).ToString());
            // bool.ToString gives "True" or "False"; lower-casing gives "true" or "false", the
            // form the load side reads back.
            XmlManipulator.SetBoolValueInXmlNode(xmlNode, "operatore_con_identificativo_straniero", this.Estero.ToString().ToLower());
            XmlManipulator.SetStringValueInXmlNode(xmlNode, "codice_fiscale",    this.codiceFiscale);
            XmlManipulator.SetStringValueInXmlNode(xmlNode, "denominazione",     this.denominazione);
            XmlManipulator.SetStringValueInXmlNode(xmlNode, "email",             this.email);
            XmlManipulator.SetStringValueInXmlNode(xmlNode, "referente",         this.Referente);
            // The element comes from the owner document, because a node can only be appended to
            // the document that created it. Each call appends a new element, so saving twice into
            // the same node leaves two "utilizzatore" children, and Load reads only the first.
            XmlNode utilizzatore = xmlDocument.CreateElement("utilizzatore");

            this.Utilizzatore.Save(utilizzatore);

            XmlNode newNode = xmlNode.AppendChild(utilizzatore);
        }

        #endregion methods
    }
}
