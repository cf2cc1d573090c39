/*
 * Maps a named child element of an XmlNode to text. The readers fall back to the empty string or a
 * default when the node, the child or a parseable value is missing. The writers create the child
 * on first use.
 */
using System;
using System.Globalization;
using System.Xml;

namespace Praticus.Utility
{
    /// <summary>
    /// Reads and writes the values of a data node, each in a child element of the given name
    /// (an existing element is overwritten). Numbers use the invariant culture.
    /// </summary>
    public static class XM
    {
        public static string GetString(XmlNode node, string nome)
        {
            // A missing node or child yields the empty string, which fails every parse below and
            // so gives the default.
            return node?[nome]?.InnerText ?? string.Empty;
        }

        public static int GetValue(XmlNode node, string nome, int predefinito = 0)
        {
            int valore;
            return int.TryParse(GetString(node, nome), NumberStyles.Integer, CultureInfo.InvariantCulture, out valore) ? valore : predefinito;
        }

        public static decimal GetDecimal(XmlNode node, string nome, decimal predefinito = 0)
        {
            decimal valore;
            return decimal.TryParse(GetString(node, nome), NumberStyles.Number, CultureInfo.InvariantCulture, out valore) ? valore : predefinito;
        }

        public static bool GetBoolean(XmlNode node, string nome, bool predefinito)
        {
            bool valore;
            // Accepts only true or false, in any letter case, so "1" or "yes" gives predefinito.
            return bool.TryParse(GetString(node, nome), out valore) ? valore : predefinito;
        }

        public static bool GetBool(XmlNode node, string nome)
        {
            return GetBoolean(node, nome, false);
        }

        public static void SetString(XmlNode node, string nome, string valore)
        {
            // node[nome] finds only the first child of that name. node must have an OwnerDocument
            // to create a new one.
            XmlNode figlio = node[nome] ?? node.AppendChild(node.OwnerDocument.CreateElement(nome));
            figlio.InnerText = valore ?? string.Empty;
        }

        public static void SetValue(XmlNode node, string nome, object valore)
        {
            // With the invariant culture, 1.5m is written as "1.5", which matches the invariant
            // parse in GetDecimal.
            SetString(node, nome, Convert.ToString(valore, CultureInfo.InvariantCulture));
        }
    }
}
