/*
 * Keeps the archive of practice materials (MaterialePratica) and converts it to and from a
 * Materiali XML element, with one Materiale child per entry.
 */
using System.Collections.Generic;
using System.Xml;

using Praticus.Common;
using Praticus.DAL;
using static Praticus.Global.Core;

namespace Praticus.Biz
{
    public class ArchivioMaterialiManager
    {
        private List<MaterialePratica> archivioMateriali = null;

        public ArchivioMaterialiManager()
        {
            // Starting with an empty list lets Load and Save run before any data has been
            // assigned.
            archivioMateriali = new List<MaterialePratica>();
        }

        #region Properties

        public List<MaterialePratica> ArchivioMateriali { get => archivioMateriali; set => archivioMateriali = value; }

        #endregion

        #region Serializzazione

        public void Load(XmlNode nodoXml)
        {
            archivioMateriali.Clear();

            XmlNode materialiNode = nodoXml["Materiali"];
            if (materialiNode != null)
            {
                foreach (XmlNode materialeNode in materialiNode.ChildNodes)
                {
                    // Each loaded material is constructed with
                    // ApplicationInfo.ApplicationBaseVersionNumTxt from Praticus.Global.Core, and
                    // its own Load then fills it from the node.
                    MaterialePratica materialePratica = new MaterialePratica(ApplicationInfo.ApplicationBaseVersionNumTxt);
                    materialePratica.Load(materialeNode);

                    archivioMateriali.Add(materialePratica);
                }
            }
        }

        public XmlNode Save(XmlDocument document)
        {
            XmlNode nodoMateriali = document.CreateElement("Materiali");

            foreach (MaterialePratica materialePratica in ArchivioMateriali)
            {
                // The child is created through XmlHelper.CreateNode with the list node as parent,
                // then filled by the material and appended to the list node.
                XmlNode materialeNode = XmlHelper.CreateNode(nodoMateriali, "Materiale");
                materialePratica.Save(materialeNode);
                XmlNode nodoMateriale = nodoMateriali.AppendChild(materialeNode);
            }

            return nodoMateriali;
        }

        #endregion
    }
}
