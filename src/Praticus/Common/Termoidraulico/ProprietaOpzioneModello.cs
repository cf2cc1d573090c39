/*
 * Holds a Descrizione and Valore pair attached to an option, saved as a "Proprieta" element with
 * two children and read back by the same names.
 */
using System.Windows.Forms;
using System.Xml;
using Praticus.DAL;

namespace Praticus.Common.Termoidraulico
{
    internal sealed class ProprietaOpzioneModello : DatoConfiguratore
    {
        private string descrizione = string.Empty;
        private string valore = string.Empty;

        public ProprietaOpzioneModello()
        { }

        public string Descrizione
        {
            get { return descrizione; }
            set { descrizione = value; }
        }

        /// <summary>
        /// Overrides the base Valore and keeps the value in this class's own field.
        /// </summary>
        public override string Valore
        {
            get { return valore; }
            set { valore = value;}
        }

        public override object Clone()
        {
            // Copies the fields directly instead of going through a Copy method, and includes Id.
            ProprietaOpzioneModello objProprieta = new ProprietaOpzioneModello();
            objProprieta.Descrizione = Descrizione;
            objProprieta.Valore = Valore;
            objProprieta.Id = Id;

            return objProprieta;
        }

        public override void Load(XmlNode node)
        {
            Descrizione = XmlHelper.GetString(node, "Descrizione");
            Valore = XmlHelper.GetString(node, "Valore");
        }

        public override XmlNode Save(XmlDocument document)
        {
            // This element name matches the container name used by OpzioneModello, so saved XML
            // nests Proprieta elements inside a Proprieta element.
            XmlNode objNodo = document.CreateNode(XmlNodeType.Element, "Proprieta", string.Empty);
            XmlHelper.AddNode(objNodo, "Descrizione", Descrizione);
            XmlHelper.AddNode(objNodo, "Valore", Valore);

            return objNodo;
        }
    }
}
