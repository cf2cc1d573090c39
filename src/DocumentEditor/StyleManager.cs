// StyleManager: the style groups the editor offers (the program's own archive and the user's), the
// active group, and the XML element helpers that StyleGroup and TextStyle read and write with.
using System.Collections.Generic;
using System.Xml;
using SubSystems.TE;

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

        /// <summary>Shows each style of the group on its sample text in the preview.</summary>
        internal static void ApplyStyleGroup(Tern tern, StyleGroup group)
        {
            if (group != null) group.ListElement.ForEach(style => ApplyTextStyle(tern, style));
        }

        /// <summary>Selects the style's sample text in the preview and gives it the style's font
        /// and colours; nothing happens when the text is not there.</summary>
        internal static void ApplyTextStyle(Tern tern, TextStyle style)
        {
            if (style == null || string.IsNullOrEmpty(style.TestoAnteprima)) return;
            if (tern.TerSearchReplace2(style.TestoAnteprima, string.Empty, 3, 0, 0) < 0) return;
            if (style.Carattere != null) tern.TerSetFont(style.Carattere.Name, style.Carattere.Size, style.Carattere.Style);
            tern.TerSetTextColor(style.ForeColor);
            tern.TerSetBackColor(style.BackColor);
        }

        /// <summary>Adds a child element holding the text to the node.</summary>
        internal static void AppendElement(XmlNode node, string name, string value)
        {
            XmlElement element = (node.OwnerDocument ?? (XmlDocument)node).CreateElement(name);
            element.InnerText = value ?? string.Empty;
            node.AppendChild(element);
        }
    }

    /// <summary>The editor's settings: the RTF page the style editor previews the styles on; each
    /// $NAME$ is replaced by the sample text of a style.</summary>
    internal static class AppSettings
    {
        internal const string AnteprimaStili = @"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\f0\fs20 $TITOLOS$\par $SOTTOTITOLOS$\par $PARAGRAFOS$\par\par $TITOLO$\par $SOTTOTITOLO$\par $PARAGRAFO$\par $SOTTOPARAGRAFO$\par $TEXTBODY$\par $RIFERIMENTO$\par $TABELLE$\par}";
    }
}
