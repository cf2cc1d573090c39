/*
 * A protected room described by name and height. Clone copies both values into a new instance.
 * Load and Save map them to child nodes named "Nome" and "Altezza" of the given XML node, so the
 * two methods must keep the same names.
 */
using System.Xml;

namespace Praticus.Common.Antincendio
{
    sealed class LocaleProtetto
    {
        public LocaleProtetto()
        {
        }

        public string Nome { get => nome; set => nome = value; }
        public double Altezza { get => altezza; set => altezza = value; }
        string nome;
        double altezza;

        internal LocaleProtetto Clone()
        {
            LocaleProtetto clone = new LocaleProtetto();
            clone.Nome = this.Nome;
            clone.Altezza = this.Altezza;
            return clone;
        }

        internal void Load(XmlNode xmlNode)
        {
            this.Nome = xmlNode.ReadNodeString("Nome");
            this.Altezza = xmlNode.ReadNodeDouble("Altezza");
        }

        internal void Save(XmlNode xmlNode)
        {
            xmlNode.AppendNode("Nome", this.Nome);
            xmlNode.AppendNode("Altezza", this.Altezza);
        }
    }
}
