/*
 * Holds a quantity in kilograms for a mixture. It copies that value and exchanges it with XML as a
 * miscela_non_nota child element that contains qtakg. Load and Save both take the parent node and
 * find or create that child themselves.
 */
using System.Xml;

namespace Praticus.FGas.Common
{
    public class MiscelaNonNota
    {
        #region enum

        #endregion enum

        #region class member data

        /// <summary>
        /// A decimal that starts at zero. A new instance with no loaded data reports 0 kg.
        /// </summary>
        private decimal qtakg = 0;
        #endregion class member data

        #region constructors

        public MiscelaNonNota()
        {
        }

        #endregion constructors

        #region properties

        public decimal Qtakg
        {
            get { return qtakg; }

            set { qtakg = value; }
        }
        #endregion properties

        #region methods

        public void Copy(MiscelaNonNota miscelaNonNota)
        {
            this.Qtakg = miscelaNonNota.Qtakg;
        }

        public MiscelaNonNota Clone()
        {
            MiscelaNonNota miscela = new MiscelaNonNota();

            miscela.Copy(this);

            return miscela;
        }

        /// <summary>
        /// Reads only the first miscela_non_nota child, which the indexer returns. If the child is
        /// missing, Qtakg keeps its current value.
        /// </summary>
        public void Load(XmlNode node)
        {
            XmlNode miscelaNonNotaNode = node["miscela_non_nota"];

            if (miscelaNonNotaNode != null)
            {
                this.Qtakg = XmlManipulator.GetDecimalValueFromXmlNode(miscelaNonNotaNode,"qtakg");
            }
     
        }

        /// <summary>
        /// Appends a new child on every call. Saving twice into the same parent leaves two
        /// miscela_non_nota elements, and Load then reads only the first.
        /// </summary>
        public void Save(XmlNode xmlNode)
        {
            XmlDocument xmlDocument = xmlNode.OwnerDocument;

            XmlNode miscelaNonNotaNode = xmlDocument.CreateNode(XmlNodeType.Element, "miscela_non_nota", string.Empty);
            XmlManipulator.SetDecimalValueInXmlNode(miscelaNonNotaNode,"qtakg",this.Qtakg);
           
            XmlNode miscelaNonNota = xmlNode.AppendChild(miscelaNonNotaNode);

        }

        #endregion methods
    }
}
