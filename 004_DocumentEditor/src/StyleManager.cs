// StyleManager: the style groups the editor offers (the program's own archive and the user's), the
// active group, and the XML element helpers that StyleGroup and TextStyle read and write with.
using System.Collections.Generic;
using System.Xml;

namespace DocumentEditor
{
    internal static class StyleManager
    {
        internal static StyleGroup ActiveStyleGroup { get; set; }
        internal static List<StyleGroup> ActiveStyles { get; set; } = new List<StyleGroup>();
        internal static List<StyleGroup> ListaStiliArchivioProgramma { get; set; } = new List<StyleGroup>();

        /// <summary>The text of the child element, or "" when it is missing.</summary>
        internal static string GetNodeText(XmlNode node, string name) => node?[name]?.InnerText ?? string.Empty;

        /// <summary>The child element as a number; missing or not a number gives the default.</summary>
        internal static int GetNodeInt(XmlNode node, string name, int defaultValue) =>
            int.TryParse(GetNodeText(node, name), out int value) ? value : defaultValue;

        /// <summary>True only when the child element holds "True" (any case).</summary>
        internal static bool GetNodeBool(XmlNode node, string name) =>
            bool.TryParse(GetNodeText(node, name), out bool value) && value;

        /// <summary>Adds a child element holding the text to the node.</summary>
        internal static void AppendElement(XmlNode node, string name, string value)
        {
            XmlElement element = (node.OwnerDocument ?? (XmlDocument)node).CreateElement(name);
            element.InnerText = value ?? string.Empty;
            node.AppendChild(element);
        }
    }
}
