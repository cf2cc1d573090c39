/*
 * Stores one ventilation and aeration surface entry: a drawing reference, a location and two
 * numeric values. Save writes the four fields as children of an element named SuperficieTabella5
 * by default, and Load reads them back by the same names. Clone copies all four fields through
 * Copy and then carries over the identifier.
 */
using Praticus.DAL;
using System.Text;

namespace Praticus.Common.Termoidraulico.TabelleGas
{
    public class SuperficieTabella5 : DatoConfiguratore
    {
        #region ATTRIBUTI
        private string riferimento = string.Empty;
        private string ubicazione = string.Empty;
        private double ventilazione = 0d;
        private double aerazione = 0d;
        #endregion
        #region PROPRIETA'
        /// <summary>
        /// Recupera/Imposta il riferimento nel quadro grafico
        /// </summary>
        public string Riferimento
        {
            get { return riferimento; }
            set { riferimento = value; }
        }

        /// <summary>
        /// Recupera/Imposta l'ubicazione
        /// </summary>
        public string Ubicazione
        {
            get { return ubicazione; }
            set { ubicazione = value; }
        }

        /// <summary>
        /// Recupera/Imposta la ventilazione in [cm]
        /// </summary>
        public double Ventilazione
        {
            get { return ventilazione; }
            set { ventilazione = value; }
        }

        /// <summary>
        /// Recupera/Imposta l'aerazione in [cm]
        /// </summary>
        public double Aerazione
        {
            get { return aerazione; }
            set { aerazione = value; }
        }
        #endregion
        #region METODI PUBBLICI
        public override System.Xml.XmlNode Save(System.Xml.XmlDocument document)
        {
            return Save(document, "SuperficieTabella5");
        }

        public override System.Xml.XmlNode Save(System.Xml.XmlDocument document, string nodeName)
        {
            System.Xml.XmlNode node = document.CreateElement(nodeName, string.Empty);

            XmlHelper.AddNode(node, "Riferimento", Riferimento);
            XmlHelper.AddNode(node, "Ubicazione", Ubicazione);
            XmlHelper.AddNode(node, "Ventilazione", Ventilazione);
            XmlHelper.AddNode(node, "Aerazione", Aerazione);

            return node;
        }        

        public override void Load(System.Xml.XmlNode xmlNode)
        {
            Riferimento = XmlHelper.GetString(xmlNode, "Riferimento");
            // Unlike Riferimento, the location passes its current value as the fallback. Loading
            // into an already filled object therefore keeps the previous location when the node
            // lacks one.
            Ubicazione = XmlHelper.GetString(xmlNode, "Ubicazione", this.Ubicazione);
            // Both surfaces fall back to 0, matching their initial values.
            Ventilazione = XmlHelper.GetDouble(xmlNode, "Ventilazione", 0d);
            Aerazione = XmlHelper.GetDouble(xmlNode, "Aerazione", 0d);
        }

        public override object Clone()
        {
            SuperficieTabella5 Clonazione = new SuperficieTabella5();
            Clonazione.Copy(this);
            // Copy does not touch the identifier, so it is assigned here.
            Clonazione.id = this.id;
            return Clonazione;
        }

        public void Copy(SuperficieTabella5 riga)
        {
            this.Ubicazione = riga.Ubicazione;
            this.Riferimento = riga.Riferimento;
            this.Ventilazione = riga.Ventilazione;
            this.Aerazione = riga.Aerazione;
        }
        #endregion
    }
}
