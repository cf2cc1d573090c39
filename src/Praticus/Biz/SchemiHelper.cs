using System.Collections.Generic;
using Praticus.Common;
using Praticus.Common.Schemi;
using Praticus.Draw;
using Praticus.Language;

namespace Praticus.Biz
{
    /// <summary>
    /// Holds one archive's drawing schemes in memory and writes them back as a single "Schemi" XML
    /// element.
    /// </summary>
    public class SchemiHelper
    {
        protected List<Schema> schemi = new List<Schema>();

        public SchemiHelper()
        {
        }

        /// <summary>
        /// Returns the live list, not a copy, so callers that add or remove schemes change what
        /// Save writes.
        /// </summary>
        public List<Schema> GetSchemi()
        {
            return this.schemi;
        }

        /// <summary>
        /// Returns the first "Schema n" title not used by any loaded scheme, counting from 1. With
        /// "Schema 1" and "Schema 3" present it returns "Schema 2". The title match is exact and
        /// case-sensitive.
        /// </summary>
        public string GetNextNomeSchema()
        {
            var nomeSChema = string.Empty;
            var n = 1;
            nomeSChema = string.Format("Schema {0}", n);
            while (this.schemi.Find(x => x.Titolo == nomeSChema) != null)
            {
                nomeSChema = string.Format("Schema {0}", ++n);
            }

            return nomeSChema;
        }

        /// <summary>
        /// Appends to the current list without clearing it, so a second call adds the schemes
        /// again. A missing file, as in the installed program archive, or a file with no "Schemi"
        /// child under its root leaves the list unchanged. Any other error is passed on.
        /// </summary>
        public void LoadSchemi(string filePathArchivioSchemiXML)
        {
            var doc = new System.Xml.XmlDocument();
            var path = filePathArchivioSchemiXML;
            if (!System.IO.File.Exists(path))
                return;
            try
            {
                doc.Load(path);
                var xnRoot = doc.DocumentElement;
                var xnSchemi = xnRoot["Schemi"];
                if (xnSchemi is null)
                    return;

                foreach (System.Xml.XmlNode node in xnSchemi.ChildNodes)
                {
                    var s = new Schema();
                    s.Load(node);
                    this.schemi.Add(s);
                }
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Elements are created from the given document so they can be appended to it. The caller
        /// must attach the returned node. Child order follows the list order.
        /// </summary>
        public System.Xml.XmlNode Save(System.Xml.XmlDocument document)
        {
            var nodeRoot = document.CreateElement("Schemi");
            foreach (var schema in this.schemi)
            {
                nodeRoot.AppendChild(schema.Save(document));
            }

            return nodeRoot;
        }
    }
}
