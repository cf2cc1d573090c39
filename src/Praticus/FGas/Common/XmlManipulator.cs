/*
 * Keeps one child element per name in F-gas data nodes. Setters find the existing child through
 * SelectSingleNode and overwrite its text, creating the child only when it is absent, and every
 * typed setter goes through SetStringValueInXmlNode. Typed getters read through
 * GetStringValueFromXmlNode and ask it for null when the child is absent, so parsing fails and
 * they return the default.
 */
using System;
using System.Globalization;
using System.Xml;

namespace Praticus.FGas.Common
{
    /// <summary>
    /// Reads and writes the values of an F-gas data node, each in a child element of the given name
    /// (written once: an existing element is overwritten). Numbers use the invariant culture.
    /// </summary>
    public static class XmlManipulator
    {
        public static string GetStringValueFromXmlNode(XmlNode node, string nome, string predefinito = "")
        {
            XmlNode figlio = node?.SelectSingleNode(nome);
            return figlio == null ? predefinito : figlio.InnerText;
        }

        public static bool GetBoolValueFromXmlNode(XmlNode node, string nome, bool predefinito = false)
        {
            bool valore;
            // Only "true" or "false" text parses, and anything else, including an empty element,
            // gives the default.
            return bool.TryParse(GetStringValueFromXmlNode(node, nome, null), out valore) ? valore : predefinito;
        }

        public static int GetIntValueFromXmlNode(XmlNode node, string nome, int predefinito = 0)
        {
            int valore;
            return int.TryParse(GetStringValueFromXmlNode(node, nome, null), NumberStyles.Integer, CultureInfo.InvariantCulture, out valore) ? valore : predefinito;
        }

        public static decimal GetDecimalValueFromXmlNode(XmlNode node, string nome, decimal predefinito = 0)
        {
            decimal valore;
            // NumberStyles.Number allows a sign, a decimal point and thousands separators, so
            // "1,234.5" reads as 1234.5.
            return decimal.TryParse(GetStringValueFromXmlNode(node, nome, null), NumberStyles.Number, CultureInfo.InvariantCulture, out valore) ? valore : predefinito;
        }

        public static void SetStringValueInXmlNode(XmlNode node, string nome, string valore)
        {
            XmlNode figlio = node.SelectSingleNode(nome) ?? node.AppendChild(node.OwnerDocument.CreateElement(nome));
            // A null value leaves the element in place with empty text rather than removing it.
            figlio.InnerText = valore ?? string.Empty;
        }

        public static void SetBoolValueInXmlNode(XmlNode node, string nome, string valore)
        {
            // The text is stored as given, so both "true" and "True" are kept and read back by
            // GetBoolValueFromXmlNode.
            SetStringValueInXmlNode(node, nome, valore);
        }

        public static void SetIntValueInXmlNode(XmlNode node, string nome, int valore)
        {
            SetStringValueInXmlNode(node, nome, valore.ToString(CultureInfo.InvariantCulture));
        }

        public static void SetDecimalValueInXmlNode(XmlNode node, string nome, decimal valore)
        {
            // The invariant ToString of a decimal keeps trailing zeros, so 1.50m is stored as
            // "1.50".
            SetStringValueInXmlNode(node, nome, valore.ToString(CultureInfo.InvariantCulture));
        }
    }
}
