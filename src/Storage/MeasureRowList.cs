/*
 * Writes its rows in list order as RGItem children of one new PweVCMisure element. An empty list
 * gives that element with no children.
 */
namespace Storage
{
    using System;
    using System.Collections.Generic;
    using System.Xml;

    public sealed class MeasureRowList : List<MeasureRow>
    {
        // Methods
        public XmlNode ToXml(XmlDocument document)
        {
            XmlNode parent = document.CreateNode(XmlNodeType.Element, "PweVCMisure", "");
            int index = 0;
            while (index < base.Count)
            {
                XmlNode node3 = parent.AppendChild(base[index].ToXml(document));
                index++;
            }
            return parent;
        }
    }
}
