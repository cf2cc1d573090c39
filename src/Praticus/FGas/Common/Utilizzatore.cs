/*
 * Holds the details of a user: a name, an identifier and an email address. It copies them between
 * instances and exchanges them with XML under the elements denominazione, identificativo and
 * email. Every field starts as an empty string, so a new instance has no null values.
 */
using System;
using System.Xml;

namespace Praticus.FGas.Common
{
    public class Utilizzatore
    {
        #region class member data

        private string denominazione = String.Empty;
        private string identificativo = String.Empty;
        private string email          = String.Empty;

        #endregion class member data
    
        #region constructors

        public Utilizzatore()
        {
           
        }

        #endregion constructors

        #region properties
        public string Denominazione
        {
            get { return denominazione; }

            set { denominazione = value; }
        }

        public string Identificativo
        {
            get { return identificativo; }

            set { identificativo = value; }
        }

        public string Email
        {
            get { return email; }

            set { email = value; }
        }

        #endregion properties

        #region methods

        /// <summary>
        /// Copies the three strings from the other instance's private fields. Strings are
        /// immutable, so the two instances stay independent.
        /// </summary>
        public void Copy(Utilizzatore utilizzatore)
        {
            this.Denominazione = utilizzatore.denominazione;
            this.Identificativo = utilizzatore.identificativo;
            this.Email = utilizzatore.email;

        }


        /// <summary>
        /// Builds a new instance and fills it through Copy, so both instances end up with the same
        /// three values.
        /// </summary>
        public Utilizzatore Clone()
        {
            Utilizzatore utilizzatore = new Utilizzatore();

            utilizzatore.Copy(this);

            return utilizzatore;
        }

        /// <summary>
        /// Each of the three values is read by its element name from the node passed in. The caller
        /// chooses which element holds the user.
        /// </summary>
        public void Load(XmlNode node)
        {
            this.Denominazione = XmlManipulator.GetStringValueFromXmlNode(node, "denominazione");
            this.Identificativo = XmlManipulator.GetStringValueFromXmlNode(node, "identificativo");
            this.Email = XmlManipulator.GetStringValueFromXmlNode(node, "email");
        }

        /// <summary>
        /// Writes the fields directly, without going through the properties. The order in which the
        /// elements are written differs from Load, but each value keeps its own element name.
        /// </summary>
        public void Save(XmlNode xmlNode)
        {
            XmlManipulator.SetStringValueInXmlNode(xmlNode, "identificativo", identificativo);
            XmlManipulator.SetStringValueInXmlNode(xmlNode, "denominazione", denominazione);
            XmlManipulator.SetStringValueInXmlNode(xmlNode, "email", email);
        }
        #endregion methods
    }
}
