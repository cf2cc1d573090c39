using System;
using System.Xml;
using Praticus.DAL;
using Praticus.Global;

namespace Praticus.Common
{
    /// <summary>
    /// The XmlNode helpers of the data classes. Child-element values (AppendNode, AddNode and the
    /// Read*/Get* readers) go through XmlHelper; attribute values (SetAttribute/GetAttribute,
    /// SetAttrValue/GetAttrValue) are written with CultureManager.XmlCulture and read back with it.
    /// </summary>
    public static class XmlNodeExtensions
    {
        /// <summary>Appends a new empty child element and returns it.</summary>
        public static XmlNode AppendNode(this XmlNode node, string nome)
        {
            // This never replaces an existing child of the same name, so two calls leave two
            // sibling elements.
            return node.AppendChild(node.OwnerDocument.CreateElement(nome));
        }

        /// <summary>Appends a child element holding the value and returns it.</summary>
        public static XmlNode AppendNode(this XmlNode node, string nome, object valore)
        {
            XmlNode figlio = node.AppendNode(nome);
            // Testo formats the value in XmlCulture, and a null value gives an empty element.
            figlio.InnerText = Testo(valore);
            return figlio;
        }

        public static XmlNode AddNode(this XmlNode node, string nome, object valore)
        {
            return node.AppendNode(nome, valore);
        }

        /// <summary>
        /// Every reader below only forwards its arguments to XmlHelper. Missing-node and parsing
        /// behaviour is therefore XmlHelper's, and GetString is the only one that passes no
        /// default.
        /// </summary>
        public static string ReadNodeString(this XmlNode node, string nome, string predefinito = "") => XmlHelper.GetString(node, nome, predefinito);
        public static int ReadNodeInt(this XmlNode node, string nome, int predefinito = 0) => XmlHelper.GetInt(node, nome, predefinito);
        public static double ReadNodeDouble(this XmlNode node, string nome, double predefinito = 0) => XmlHelper.GetDouble(node, nome, predefinito);
        public static bool ReadNodeBool(this XmlNode node, string nome, bool predefinito = false) => XmlHelper.GetBool(node, nome, predefinito);
        public static string ReadString(this XmlNode node, string nome, string predefinito = "") => XmlHelper.GetString(node, nome, predefinito);
        public static int ReadInt(this XmlNode node, string nome, int predefinito = 0) => XmlHelper.GetInt(node, nome, predefinito);
        public static double ReadDouble(this XmlNode node, string nome, double predefinito = 0) => XmlHelper.GetDouble(node, nome, predefinito);
        public static string GetString(this XmlNode node, string nome) => XmlHelper.GetString(node, nome);
        public static int GetInt(this XmlNode node, string nome, int predefinito = 0) => XmlHelper.GetInt(node, nome, predefinito);
        public static double GetDouble(this XmlNode node, string nome, double predefinito = 0) => XmlHelper.GetDouble(node, nome, predefinito);
        public static bool GetBool(this XmlNode node, string nome, bool predefinito = false) => XmlHelper.GetBool(node, nome, predefinito);

        public static void SetAttribute(this XmlNode node, string nome, object valore)
        {
            // This reuses an existing attribute of that name, so repeated calls overwrite its
            // value rather than adding a duplicate. Attributes is null on nodes that are not
            // elements.
            XmlAttribute attributo = node.Attributes[nome] ?? node.Attributes.Append(node.OwnerDocument.CreateAttribute(nome));
            attributo.Value = Testo(valore);
        }

        public static void SetAttrValue(this XmlNode node, string nome, object valore)
        {
            node.SetAttribute(nome, valore);
        }

        /// <summary>The attribute's text, or an empty string when it is missing.</summary>
        public static string GetAttribute(this XmlNode node, string nome)
        {
            // An absent attribute and a node with no attribute collection both give an empty
            // string, so callers cannot tell them apart from an empty value.
            return node.Attributes?[nome]?.Value ?? string.Empty;
        }

        /// <summary>The attribute converted to the type of the default, or the default when it is missing or unreadable.</summary>
        public static T GetAttribute<T>(this XmlNode node, string nome, T predefinito)
        {
            string testo = node.Attributes?[nome]?.Value;
            // An attribute with empty text counts as missing and gives the default.
            if (string.IsNullOrEmpty(testo))
                return predefinito;
            try
            {
                if (typeof(T).IsEnum)
                    return (T)Enum.Parse(typeof(T), testo);
                // This parses with XmlCulture, the culture Testo wrote with. For example, with
                // int, "12" gives 12, while "abc" goes to the FormatException branch.
                return (T)Convert.ChangeType(testo, typeof(T), CultureManager.XmlCulture);
            }
            catch (FormatException)
            {
                return predefinito;
            }
            catch (OverflowException)
            {
                // For example, reading "300" as a byte overflows and returns the default.
                return predefinito;
            }
        }

        public static T GetAttrValue<T>(this XmlNode node, string nome, T predefinito) => node.GetAttribute(nome, predefinito);

        private static string Testo(object valore)
        {
            // DateTime values get the fixed CultureManager.XmlDateFormat pattern instead of the
            // culture's general date form.
            if (valore is DateTime data)
                return data.ToString(CultureManager.XmlDateFormat, CultureManager.XmlCulture);
            // The ?? covers a value whose ToString returns null.
            return Convert.ToString(valore, CultureManager.XmlCulture) ?? string.Empty;
        }
    }
}
