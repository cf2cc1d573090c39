/*
 * Values are stored either as child elements (ScriviNodo and the DammiValore* readers) or as
 * attributes (SetValue/GetValue), with the invariant culture on both sides so the stored text does
 * not depend on the user's locale. The typed readers ask DammiValoreSTR for null when the child is
 * missing, so their parse fails and they return the default.
 */
using System;
using System.Globalization;
using System.Xml;

namespace Praticus.Common
{
    /// <summary>
    /// Reads and writes the values of a data node: ScriviNodo appends a child element of that name
    /// holding the value and DammiValore* read the first one, SetValue/GetValue in an attribute. Numbers use the invariant culture.
    /// </summary>
    public static class XmlUtil
    {
        public static void ScriviNodo(XmlNode node, string nome, object valore)
        {
            // This always appends, so writing the same name twice gives two elements, and the
            // readers, via SelectSingleNode, see only the first.
            XmlNode figlio = node.AppendChild(node.OwnerDocument.CreateElement(nome));
            figlio.InnerText = Convert.ToString(valore, CultureInfo.InvariantCulture) ?? string.Empty;
        }

        public static string DammiValoreSTR(XmlNode node, string nome, string predefinito = "")
        {
            // nome is an XPath expression relative to node, and a null node gives the default.
            XmlNode figlio = node?.SelectSingleNode(nome);
            return figlio == null ? predefinito : figlio.InnerText;
        }

        public static int DammiValoreINT(XmlNode node, string nome, int predefinito = 0)
        {
            int valore;
            // NumberStyles.Integer allows no separators. For example, "12" gives 12, but "12.5" or
            // "1,000" gives the default.
            return int.TryParse(DammiValoreSTR(node, nome, null), NumberStyles.Integer, CultureInfo.InvariantCulture, out valore) ? valore : predefinito;
        }

        public static double DammiValore(XmlNode node, string nome, double predefinito = 0)
        {
            double valore;
            return double.TryParse(DammiValoreSTR(node, nome, null), NumberStyles.Float, CultureInfo.InvariantCulture, out valore) ? valore : predefinito;
        }

        public static bool DammiValoreBOOL(XmlNode node, string nome, bool predefinito)
        {
            bool valore;
            // bool.TryParse accepts only "true" or "false", in any letter case, so "1" or "yes"
            // yields the default.
            return bool.TryParse(DammiValoreSTR(node, nome, null), out valore) ? valore : predefinito;
        }

        public static void SetValue(XmlNode node, string nome, object valore)
        {
            XmlAttribute attributo = node.Attributes[nome] ?? node.Attributes.Append(node.OwnerDocument.CreateAttribute(nome));
            attributo.Value = Convert.ToString(valore, CultureInfo.InvariantCulture) ?? string.Empty;
        }

        public static string GetValue(XmlNode node, string nome)
        {
            return node?.Attributes?[nome]?.Value ?? string.Empty;
        }
    }
}
