using System;
using System.Globalization;
using System.Xml;

namespace Praticus.Stampa
{
    /// <summary>
    /// Child-element reads and writes for the print settings. Values are written culture-invariant;
    /// a missing or unreadable tag reads as the default, except dates, which throw.
    /// </summary>
    internal static class XMLManager
    {
        /// <summary>New element named tag, owned by node's document but not yet appended.</summary>
        public static XmlNode AddChildTag(XmlNode node, string tag)
        {
            XmlDocument doc = node as XmlDocument ?? node.OwnerDocument;
            return doc.CreateElement(tag);
        }

        public static XmlNode AddChildTagWithValue(XmlNode node, string tag, object value)
        {
            XmlNode child = AddChildTag(node, tag);
            child.InnerText = value is DateTime date ? date.ToString("o", CultureInfo.InvariantCulture)
                : Convert.ToString(value, CultureInfo.InvariantCulture);
            return node.AppendChild(child);
        }

        private static string Read(XmlNode node, string tag)
        {
            return node?[tag]?.InnerText;
        }

        public static int ReadInt(XmlNode node, string tag)
        {
            return int.TryParse(Read(node, tag), NumberStyles.Integer, CultureInfo.InvariantCulture, out int value) ? value : 0;
        }

        public static double ReadDouble(XmlNode node, string tag)
        {
            return double.TryParse(Read(node, tag), NumberStyles.Float, CultureInfo.InvariantCulture, out double value) ? value : 0;
        }

        public static bool ReadBool(XmlNode node, string tag, bool defaultValue = false)
        {
            return bool.TryParse(Read(node, tag), out bool value) ? value : defaultValue;
        }

        public static DateTime ReadDateTime(XmlNode node, string tag)
        {
            return DateTime.Parse(Read(node, tag), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
        }
    }
}
