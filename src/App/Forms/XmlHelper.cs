using System.Xml;

namespace App.Forms
{
    /// <summary>
    /// Reads the text of a child element; a missing element gives an empty string, or 0 for numbers.
    /// </summary>
    public static class XmlHelper
    {
        public static string GetStringFromXmlNode(XmlNode parentNode, string childNodeName)
        {
            return parentNode[childNodeName]?.InnerText ?? string.Empty;
        }

        public static int GetIntFromXmlNode(XmlNode parentNode, string childNodeName)
        {
            int.TryParse(GetStringFromXmlNode(parentNode, childNodeName), out int value);
            return value;
        }
    }
}
