/*
 * Adds a certificate string to PersonaleCertificato. For copy, load and save it first chains to
 * the base class and then handles the extra value under the "certificato" element.
 */
using System.Xml;

namespace Praticus.FGas.Common
{
    public class ElencoPersonale : PersonaleCertificato
    {
        private string certificato = string.Empty;

        public ElencoPersonale()
        {
        }

        public string Certificato
        {
            get => certificato;
            set => certificato = value;
        }

        public override void Copy(PersonaleCertificato personaleCertificato)
        {
            base.Copy(personaleCertificato);
            // Direct cast: a source that is not an ElencoPersonale throws InvalidCastException,
            // after the base fields have already been copied.
            Certificato = ((ElencoPersonale)personaleCertificato).Certificato;
        }

        public override PersonaleCertificato Clone()
        {
            ElencoPersonale elencoPersonale = new ElencoPersonale();
            elencoPersonale.Copy(this);
            return elencoPersonale;
        }

        public override void Load(XmlNode node)
        {
            base.Load(node);
            Certificato = Utility.XM.GetString(node, "certificato");
        }

        public override void Save(XmlNode xmlNode)
        {
            base.Save(xmlNode);
            Utility.XM.SetValue(xmlNode, "certificato", Certificato);
        }
    }
}
