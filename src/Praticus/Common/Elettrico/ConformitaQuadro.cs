/*
 * Ties a conformity print to a switchboard and round-trips it through XML. The constructor fixes
 * the print type. Save writes the three values under a ConformitaQuadro element by default, and
 * Load rebuilds them with a fresh Quadro that holds only its Id.
 */
using Praticus.DAL;
using Praticus.Common.Enums;
using Praticus.QuadroElettrico.NetworkElements;
using System.Xml;

namespace Praticus.Common.Elettrico
{
    /// <summary>
    /// Conformity print state for one switchboard. The file stores its Id (its print is
    /// `<Id>.rtf`), the board's Id and the generated flag.
    /// </summary>
    public class ConformitaQuadro : StampaDocumento
    {
        private Quadro quadro = null;

        private bool stampaGenerata = false;

        public ConformitaQuadro(Quadro quadro)
        {
            this.quadro = quadro;
            TipoStampa = TipoStampaCertificazione.CONFORMITA_QUADRO;
        }

        public Quadro Quadro
        {
            get { return quadro; }
            set { quadro = value; }
        }

        public bool StampaGenerata { get => stampaGenerata; set => stampaGenerata = value; }
        public override XmlNode Save(XmlDocument document)
        {
            return Save(document, "ConformitaQuadro");
        }

        public override XmlNode Save(XmlDocument document, string nodeName)
        {
            XmlNode node = document.CreateElement(nodeName, string.Empty);
            XmlHelper.AddNode(node, "Id", Id);
            // quadro must be set before saving; a null board throws here.
            XmlHelper.AddNode(node, "IdQuadro", quadro.Id);
            XmlHelper.AddNode(node, "StampaGenerata", StampaGenerata);
            return node;
        }

        public override void Load(XmlNode node)
        {
            // A new Quadro replaces any previous one. Only its Id is read back, so no other board
            // data are restored by this method.
            quadro = new Quadro();

            Id = XmlHelper.GetString(node, "Id", Id);
            quadro.Id = XmlHelper.GetString(node, "IdQuadro");
            // A missing StampaGenerata element reads as false.
            StampaGenerata = XmlHelper.GetBool(node, "StampaGenerata", false);
        }
    }
}
