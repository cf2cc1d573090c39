/*
 * Holds one appliance entry of a CIG module: a free-text Descrizione and a Numero count. Clone
 * builds a new instance and fills it through Copy. Load reads the same two child names that Save
 * writes under a new ApparecchioAltro element.
 */
using System.Xml;
using Praticus.DAL;

namespace Praticus.Common.Termoidraulico
{
    /// <summary>
    /// Apparecchio presente in un modulo CIG
    /// </summary>
    internal sealed class ApparecchioModuloCIG12 : DatoConfiguratore
    {
        #region [-Private-]

        private string descrizione = string.Empty;
        /// <summary>
        /// Used as a quantity: ModuloA12.NumeroDiApparecchi adds the Numero of every entry in its
        /// other-appliances list into the module total.
        /// </summary>
        private int numero = 0; 
        #endregion
       
        #region [-Costruttori-]

        /// <summary>
        /// Costruttore
        /// </summary>
        public ApparecchioModuloCIG12()
        {
        }

        #endregion

        #region [-Proprietà-]

        public string Descrizione
        {
            get { return descrizione; }
            set { descrizione = value; }
        }
        public int Numero
        {
            get { return numero; }
            set { numero = value; }
        }

        #endregion

        #region [-Metodi-]
        
        public override object Clone()
        {
            ApparecchioModuloCIG12 amciag = new ApparecchioModuloCIG12();
            amciag.Copy(this);
            return amciag;
        }
        public override void Load(XmlNode node)
        {
            Descrizione = XmlHelper.GetString(node, "Descrizione");
            Numero = XmlHelper.GetInt(node, "Numero", 0);
        }
        public override XmlNode Save(XmlDocument document)
        {
            // Load never checks the element name, so ModuloA12.Load reads every child of its
            // ApparecchiAltri container as one of these entries, whatever the element is called.
            XmlNode nNode = document.CreateNode(XmlNodeType.Element, "ApparecchioAltro", string.Empty);
            XmlHelper.AddNode(nNode, "Descrizione", Descrizione);
            XmlHelper.AddNode(nNode, "Numero", Numero.ToString());
            return nNode;
        }

        internal void Copy(ApparecchioModuloCIG12 ap)
        {
            this.Descrizione = ap.Descrizione;
            this.Numero = ap.Numero;
        }
        #endregion
    }
}
