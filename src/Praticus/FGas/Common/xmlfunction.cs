/*
 * Reads attributes of an XmlNode as text, bool or decimal, and writes them back as
 * invariant-culture text. Each typed reader goes through the string reader with a null default, so
 * a missing node, attribute list or attribute gives its fallback instead of throwing.
 */
using System;
using System.Globalization;
using System.Xml;

namespace Praticus.FGas.Common
{
    /// <summary>
    /// Reads and writes the attributes of an F-gas data node. Numbers use the invariant culture.
    /// </summary>
    internal static class xmlfunction
    {
        public static string ReadAttribute(XmlNode node, string nome, string predefinito = "")
        {
            return node?.Attributes?[nome]?.Value ?? predefinito;
        }

        public static bool ReadAttribute(XmlNode node, string nome, bool predefinito)
        {
            bool valore;
            // A missing attribute gives null and TryParse fails, so predefinito is returned; text
            // such as "1" or "yes" also falls back, because only "true"/"false" in any case parse.
            return bool.TryParse(ReadAttribute(node, nome, null), out valore) ? valore : predefinito;
        }

        public static bool ReadBool(XmlNode node, string nome)
        {
            return ReadAttribute(node, nome, false);
        }

        /// <summary>The attribute as a number (the quantities it holds are decimals).</summary>
        public static decimal ReadDouble(XmlNode node, string nome)
        {
            decimal valore;
            // A missing or unparsable value gives 0. NumberStyles.Float accepts "1.5" and "2e3"
            // but no thousands separator, so "1,5" also reads as 0.
            return decimal.TryParse(ReadAttribute(node, nome, null), NumberStyles.Float, CultureInfo.InvariantCulture, out valore) ? valore : 0;
        }

        public static void WriteStringAttribute(XmlNode node, string nome, string valore)
        {
            // An absent attribute is created through the node's OwnerDocument and appended; null
            // is stored as an empty string.
            XmlAttribute attributo = node.Attributes[nome] ?? node.Attributes.Append(node.OwnerDocument.CreateAttribute(nome));
            attributo.Value = valore ?? string.Empty;
        }

        public static void WriteAttribute(XmlNode node, string nome, object valore)
        {
            // Writing 1.5m produces "1.5", which ReadDouble reads back.
            WriteStringAttribute(node, nome, Convert.ToString(valore, CultureInfo.InvariantCulture));
        }
    }
}
