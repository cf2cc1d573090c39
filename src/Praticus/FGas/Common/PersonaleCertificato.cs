/*
 * Holds one certified person: an identifier, a surname, a first name, and a flag that marks the
 * identifier as foreign. Copy and Clone make copies, while Load and Save map these four values to
 * XML elements with matching names. All four methods are virtual, so a derived type can add data.
 * Copy reads the other instance's private fields directly, which C# allows within the same class.
 */
using System;
using System.Xml;

namespace Praticus.FGas.Common
{
    public class PersonaleCertificato
    {
        #region class member data

        /// <summary>
        /// Unlike most types in this namespace, the string fields start as null rather than
        /// string.Empty until they are set, copied or loaded.
        /// </summary>
        private string identificativo;
        private string cognome;
        private string nome;
        private bool personaConIdentificativoStraniero;
        #endregion class member data
    
        #region constructors

        public PersonaleCertificato()
        {
           
        }

        #endregion constructors

        #region properties

        public string Identificativo
        {
            get { return identificativo; }

            set { identificativo = value; }
        }

        public string Cognome
        {
            get { return cognome; }

            set { cognome = value; }
        }

        public string Nome
        {
            get { return nome; }

            set { nome = value; }
        }

        public bool PersonaConIdentificativoStraniero
        {
            get { return personaConIdentificativoStraniero; }

            set { personaConIdentificativoStraniero = value; }
        }

        #endregion properties

        #region methods
        /// <summary>
        /// Copies all four values. Strings are immutable, so the two instances stay independent.
        /// </summary>
        public virtual void Copy(PersonaleCertificato personaleCertificato)
        {
            this.Identificativo = personaleCertificato.identificativo;
            this.Cognome = personaleCertificato.cognome;
            this.Nome = personaleCertificato.nome;
            this.PersonaConIdentificativoStraniero = personaleCertificato.personaConIdentificativoStraniero;
        }

        /// <summary>
        /// Always creates a plain PersonaleCertificato. A derived type must override Clone as well
        /// as Copy, or its clones lose their runtime type.
        /// </summary>
        public virtual PersonaleCertificato Clone()
        {
            PersonaleCertificato personaleCertificato = new PersonaleCertificato();

            personaleCertificato.Copy(this);

            return personaleCertificato;
        }

        /// <summary>
        /// Reads the four values from entries under the node passed in. The caller chooses which
        /// element holds one person.
        /// </summary>
        public virtual void Load(XmlNode node)
        {
            this.Identificativo = XmlManipulator.GetStringValueFromXmlNode(node, "identificativo");
            this.Cognome = XmlManipulator.GetStringValueFromXmlNode(node, "cognome");
            this.Nome = XmlManipulator.GetStringValueFromXmlNode(node, "nome");

            this.PersonaConIdentificativoStraniero = XmlManipulator.GetBoolValueFromXmlNode(node, "persona_con_identificativo_straniero", false);
        }

        public virtual void Save(XmlNode xmlNode)
        {
            XmlManipulator.SetStringValueInXmlNode(xmlNode, "identificativo", this.Identificativo);
            XmlManipulator.SetStringValueInXmlNode(xmlNode, "cognome", this.Cognome);
            XmlManipulator.SetStringValueInXmlNode(xmlNode, "nome", this.Nome);
            // The flag is stored as lowercase "true" or "false" text, the same form the other
            // types here use for booleans.
            XmlManipulator.SetBoolValueInXmlNode(xmlNode, "persona_con_identificativo_straniero", this.PersonaConIdentificativoStraniero.ToString().ToLower());
        }

        #endregion methods
    }
}
