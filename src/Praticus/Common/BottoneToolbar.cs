/*
 * Describes a toolbar button by image path, caption, a symbol-archive Blocco and an archive type,
 * and reads or writes these as children of one XML node. Load always builds a new Blocco and lets
 * it read from the same node as the button's own values, and Save hands that Blocco the same
 * element it fills.
 */
using System.Text;
using System.Xml;
using Praticus.DAL;

namespace Praticus.Common
{
    public class BottoneToolbar
    {
        private string pathImage = string.Empty;
        private string captionBotton = string.Empty;
        private EditorArchivioSimboli.Blocco blocco = null;
        private Enums.TipoArchivio tipoArchivio = Enums.TipoArchivio.ANTINCENDIO;
        public BottoneToolbar()
        {
        }

        public string PathImage
        {
            get => pathImage;
            set => pathImage = value;
        }
        public string CaptionBotton
        {
            get => captionBotton;
            set => captionBotton = value;
        }
        public EditorArchivioSimboli.Blocco Blocco
        {
            get => blocco;
            set => blocco = value;
        }
        public Enums.TipoArchivio TipoArchivio
        {
            get => tipoArchivio;
            set => tipoArchivio = value;
        }

        public void Load(XmlNode node)
        {
            PathImage = XmlHelper.GetString(node, "PathImage");
            CaptionBotton = XmlHelper.GetString(node, "CaptionBotton");
            blocco = new EditorArchivioSimboli.Blocco();
            blocco.Load(node);
            // The archive type is stored as an integer, matching what Save writes.
            TipoArchivio = (Enums.TipoArchivio)XmlHelper.GetInt(node, "TipoArchivio", 0);
        }

        public XmlNode Save(XmlDocument document)
        {
            // The element is created but not appended; callers attach the returned node
            // themselves.
            XmlNode child = document.CreateElement("Preference");
            XmlHelper.AddNode(child, "PathImage", PathImage);
            XmlHelper.AddNode(child, "CaptionBotton", CaptionBotton);
            // With no Blocco nothing is written for it, yet Load will still create one and have it
            // read from this node.
            if (blocco != null)
                blocco.Save(child);
            XmlHelper.AddNode(child, "TipoArchivio", (int)TipoArchivio);
            return child;
        }

    }
}
