/*
 * Pairs a block name with a zoom factor and persists them as two child XML nodes. The default zoom
 * factor is 1 in both the constructor and Load, and Clone copies both fields.
 */
using Praticus.DAL;
using System.Text;
using System.Xml;

namespace Praticus.Common.Tavole
{
    public class ZoomForBlock
    {
        public string BlockName;

        public double ZoomFactor;

        public ZoomForBlock()
        {
            BlockName = string.Empty;

            ZoomFactor = 1d;
        }

        public virtual void Save(XmlNode xmlNode)
        {
            XmlHelper.AddNode(xmlNode, "BlockName", BlockName);
            XmlHelper.AddNode(xmlNode, "ZoomFactor", ZoomFactor);
        }

        public virtual void Load(XmlNode xmlNode)
        {
            BlockName = xmlNode.GetString("BlockName");
            // The second argument is 1, matching the constructor's default zoom.
            ZoomFactor = xmlNode.GetDouble("ZoomFactor", 1);
        }

        /// <summary>
        /// Both fields are a string and a double, so the clone shares nothing mutable with the
        /// original.
        /// </summary>
        public virtual ZoomForBlock Clone()
        {
            ZoomForBlock clone = new ZoomForBlock()
            {
                BlockName = BlockName,
                ZoomFactor = ZoomFactor
            };

            return clone;
        }
    }
}
