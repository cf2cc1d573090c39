/*
 * Keeps an ordered list of toolbar buttons, rebuilds it from the children of an XML node and
 * writes it back as a ToolbarPreferences element. Each button reads and writes its own XML, and
 * the list order becomes the element order. The returned node is created but not attached to the
 * document.
 */
using Praticus.Common;
using System.Collections.Generic;
using System.Xml;

namespace Praticus.Biz
{
    public class CADToolbarPreferencesManager
    {
        // ***************************************************************************** //
        List<BottoneToolbar> bottoniRecenti = null;

        // ***************************************************************************** //
        public CADToolbarPreferencesManager()
        {
            // Starts empty, so Save before any Load yields an element with no children.
            this.bottoniRecenti = new List<BottoneToolbar>();
        }

        // ***************************************************************************** //
        public List<BottoneToolbar> CADToolbarButtons
        {
            get { return bottoniRecenti; }
            // The setter swaps the list reference, so later Load and Save calls work on the
            // caller's list.
            set { bottoniRecenti = value; }
        }

        // ***************************************************************************** //
        public void Load(XmlNode nodoXml)
        {
            // Cleared first so a second Load replaces the buttons instead of appending to them.
            bottoniRecenti.Clear();

            // Every child node becomes one button in document order, and the node's name is not
            // checked.
            foreach (XmlNode n in nodoXml.ChildNodes)
            {
                BottoneToolbar bottone = new BottoneToolbar();
                bottone.Load(n);
                bottoniRecenti.Add(bottone);
            }
        }

        // ***************************************************************************** //
        public XmlNode Save(XmlDocument document)
        {
            // The caller must append this node to the document.
            XmlNode nodoToolbarPreferences = document.CreateNode(XmlNodeType.Element, "ToolbarPreferences", string.Empty);

            foreach (BottoneToolbar bottone in this.CADToolbarButtons)
            {
                XmlNode nodoBottone = nodoToolbarPreferences.AppendChild(bottone.Save(document));
            }
            return nodoToolbarPreferences;
        }
    }
}
