/*
 * Reads and writes typed values as the text of child elements of an XML node. Each Get method
 * looks up the first child element with the given name. It returns the supplied or built-in
 * default when that child is missing or empty, or when parsing fails with a caught exception. The
 * Add methods format values with the application's XML culture and date format and append a new
 * element to the parent. Values read back by GetDouble and GetDecimal are parsed with the current
 * culture instead.
 */
using System;

namespace Praticus.DAL
{
    public class XmlHelper
    {
        #region Ctor

        public XmlHelper()
        {

        }

        #endregion

        #region statics GetMethods

        /// <summary>
        /// Returns the InnerText of the first matching child, which for nested content joins all
        /// descendant text. Returns an empty string when the child is missing.
        /// </summary>
        public static string GetString(System.Xml.XmlNode parentNode, string childNodeName)
        {
            string retValue = string.Empty;

            System.Xml.XmlNode node = parentNode[childNodeName];
            if (node != null)
                retValue = node.InnerText;

            return retValue;
        }
        //overload di GetString con valori di default
        public static string GetString(System.Xml.XmlNode parentNode, string childNodeName, string defaultValue)
        {
            string retValue = defaultValue;

            System.Xml.XmlNode node = parentNode[childNodeName];
            if (node != null)
                retValue = node.InnerText;

            return retValue;
        }

        /// <summary>
        /// A missing, empty or unparsable value reads as 0.
        /// </summary>
        public static int GetInt(System.Xml.XmlNode parentNode, string childNodeName) { return GetInt(parentNode, childNodeName, 0); }

        public static int GetInt(System.Xml.XmlNode parentNode, string childNodeName, int defaultValue)
        {
            int retValue = defaultValue;

            System.Xml.XmlNode node = parentNode[childNodeName];
            // An empty element keeps the default without reaching int.Parse. Example: abc and
            // 99999999999 both return defaultValue, the first through FormatException and the
            // second through OverflowException.
            if (node != null && node.InnerText != string.Empty)
            {
                try
                {
                    retValue = int.Parse(node.InnerText);
                }
                catch (System.FormatException) { }
                catch (System.OverflowException) { }
            }

            return retValue;
        }

        public static double GetDouble(System.Xml.XmlNode parentNode, string childNodeName, double defaultValue)
        {
            double retValue = defaultValue;

            System.Xml.XmlNode node = parentNode[childNodeName];
            if (node != null && node.InnerText != string.Empty)
            {
                try
                {
                    // Parses with CultureManager.CurrentCulture and then rounds to four decimals,
                    // so 2.123456 becomes 2.1235.
                    retValue = double.Parse(node.InnerText, Global.CultureManager.CurrentCulture);
                    retValue = Math.Round(retValue, 4);
                }
                catch (System.FormatException) { }
                catch (System.OverflowException) { }
            }

            return retValue;
        }

        public static decimal GetDecimal(System.Xml.XmlNode parentNode, string childNodeName, decimal defaultValue)
        {
            decimal retValue = defaultValue;

            System.Xml.XmlNode node = parentNode[childNodeName];
            if (node != null && node.InnerText != string.Empty)
            {
                try
                {
                    retValue = decimal.Parse(node.InnerText, Global.CultureManager.CurrentCulture);
                    // Rounds the same way as GetDouble. Math.Round on a decimal sends midpoints to
                    // the even digit, so 1.00005 becomes 1.0000.
                    retValue = Math.Round(retValue, 4);
                }
                catch (System.FormatException) { }
                catch (System.OverflowException) { }
            }

            return retValue;
        }

        /// <summary>
        /// bool.Parse accepts True or False in any letter case, with surrounding whitespace. Any
        /// other text gives true only when it is exactly 1; values such as 0, yes or 2 keep the
        /// default.
        /// </summary>
        public static bool GetBool(System.Xml.XmlNode parentNode, string childNodeName, bool defaultValue = false)
        {
            bool retValue = defaultValue;

            System.Xml.XmlNode node = parentNode[childNodeName];
            if (node != null && node.InnerText != string.Empty)
            {
                try
                {
                    retValue = bool.Parse(node.InnerText);
                }
                catch (System.FormatException)
                {
                    if (node.InnerText == "1")
                        retValue = true;
                }
            }

            return retValue;
        }

        public static System.Drawing.Color GetColor(System.Xml.XmlNode parentNode, string childNodeName)
        {
            // Reads the stored ARGB integer. A missing or bad value gives 0, which is fully
            // transparent black.
            return System.Drawing.Color.FromArgb(GetInt(parentNode, childNodeName, 0));
        }

        public static DateTime GetDateTime(System.Xml.XmlNode parentNode, string childNodeName)
        {
            // The fallback is the current time, not a fixed value, when the node is missing, empty
            // or not in XmlDateFormat, so two reads of a bad value can differ.
            DateTime retValue = DateTime.Now;
            System.Xml.XmlNode node = parentNode[childNodeName];
            if (node != null && node.InnerText != string.Empty)
            {
                try
                {
                    retValue = DateTime.ParseExact(node.InnerText, Global.CultureManager.XmlDateFormat, System.Globalization.CultureInfo.InvariantCulture);
                }
                catch (System.FormatException)
                {
                }
            }

            return retValue;
        }


        #endregion

        #region statics AddMethods

        public static void AddNode(System.Xml.XmlNode xmlNodeParent, string xmlNodeName, string xmlNodeText)
        {
            System.Xml.XmlDocument document = xmlNodeParent.OwnerDocument;
            System.Xml.XmlNode node = document.CreateNode(System.Xml.XmlNodeType.Element, xmlNodeName, "");
            // An empty text leaves the element without a text node. GetString then reads it as an
            // empty string, and the typed getters return their default.
            if (!xmlNodeText.Equals(string.Empty))
                node.InnerText = xmlNodeText;
            System.Xml.XmlNode nodeResult = xmlNodeParent.AppendChild(node);
        }

        public static void AddNode(System.Xml.XmlNode xmlNodeParent, string xmlNodeName, System.Drawing.Color colorValue)
        {
            // Colours are stored as their signed ARGB integer, which GetColor reads back; opaque
            // white, for example, is written as -1.
            AddNode(xmlNodeParent, xmlNodeName, colorValue.ToArgb().ToString(Global.CultureManager.XmlCulture));
        }

        public static void AddNode(System.Xml.XmlNode xmlNodeParent, string xmlNodeName, bool boolValue)
        {
            // Writes True or False, which bool.Parse in GetBool accepts.
            AddNode(xmlNodeParent, xmlNodeName, boolValue.ToString(Global.CultureManager.XmlCulture));
        }

        public static void AddNode(System.Xml.XmlNode xmlNodeParent, string xmlNodeName, int intValue)
        {
            AddNode(xmlNodeParent, xmlNodeName, intValue.ToString(Global.CultureManager.XmlCulture));
        }

        public static void AddNode(System.Xml.XmlNode xmlNodeParent, string xmlNodeName, double doubleValue)
        {
            AddNode(xmlNodeParent, xmlNodeName, doubleValue.ToString(Global.CultureManager.XmlCulture));
        }

        public static void AddNode(System.Xml.XmlNode xmlNodeParent, string xmlNodeName, uint uintValue)
        {
            AddNode(xmlNodeParent, xmlNodeName, uintValue.ToString(Global.CultureManager.XmlCulture));
        }
        public static void AddNode(System.Xml.XmlNode xmlNodeParent, string xmlNodeName, decimal decimalValue)
        {
            AddNode(xmlNodeParent, xmlNodeName, decimalValue.ToString(Global.CultureManager.XmlCulture));
        }
        public static void AddNode(System.Xml.XmlNode xmlNodeParent, string xmlNodeName, System.DateTime dateTimeValue)
        {
            // Uses the same XmlDateFormat that GetDateTime expects in ParseExact.
            AddNode(xmlNodeParent, xmlNodeName, dateTimeValue.ToString(Global.CultureManager.XmlDateFormat, Global.CultureManager.XmlCulture));
        }
        /// <summary>
        /// Creates an element owned by the parent's document but leaves it unattached, so the
        /// caller must append it, as ArchivioBlocchi.Save does after filling it.
        /// </summary>
        public static System.Xml.XmlNode CreateNode(System.Xml.XmlNode xmlNodeParent, string xmlNodeName)
        {

            return xmlNodeParent.OwnerDocument.CreateNode(System.Xml.XmlNodeType.Element, xmlNodeName, "");


        }
        /// <summary>
        /// XmlAttributeCollection.Append replaces an existing attribute with the same name instead
        /// of adding a second one.
        /// </summary>
        public static void AddAttribute(System.Xml.XmlNode xmlNodeParent, string xmlAttributeName, string xmlAttributeValue)
        {
            System.Xml.XmlAttribute attr = xmlNodeParent.OwnerDocument.CreateAttribute(xmlAttributeName);
            attr.Value = xmlAttributeValue;
            xmlNodeParent.Attributes.Append(attr);
        }

        #endregion

    }
}
