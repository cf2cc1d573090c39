/*
 * Saves an object's state into, and loads it from, an XmlNode.
 */
using System.Xml;

namespace Storage
{
    public interface IXmlPersistable
    {
        void Save(XmlNode xmlNode);
        void Load(XmlNode xmlNode);
    }
}
