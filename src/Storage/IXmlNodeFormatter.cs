/*
 * Contract for writing a decimal amount into an XML node, or clearing a node.
 */
using System.Xml;

namespace Storage
{
    public interface IXmlNodeFormatter
    {
        void ApplyAmount(XmlNode node, decimal amount);

        void ClearNode(XmlNode node);
    }
}
