/*
 * Holds the list of symbol blocks and converts it to and from XML, one Blocco element per block
 * directly under the given root, in list order. Lookups return the first block whose ID or name
 * matches, or null.
 */
namespace Praticus.EditorArchivioSimboli
{
    public class ArchivioBlocchi
    {
        public ArchivioBlocchi()
        {
            this.Blocchi = new System.Collections.Generic.List<Blocco>();
        }

        public System.Collections.Generic.List<Blocco> Blocchi { get; set; }

        /// <summary>
        /// Called without an argument, it returns the first block whose ID is "0". The search is
        /// the same as GetBloccoById.
        /// </summary>
        public Blocco GetRootArchivioUtente(string idToSearch = "0")
        {
            return Blocchi.Find(its => its.ID == idToSearch);
        }

        public Blocco GetBloccoById(string id)
        {
            return this.Blocchi.Find(its => its.ID == id);
        }

        public Blocco GetBloccoByNome(string nome)
        {
            foreach (Blocco b in this.Blocchi)
            {
                if (b.NomeBlocco == nome)
                    return b;
            }
            return null;
        }

        /// <summary>
        /// Blocco.Save fills each element before it is appended to the root.
        /// </summary>
        internal void Save(System.Xml.XmlNode xmlNodeRoot)
        {
            foreach (Blocco b in this.Blocchi)
            {
                System.Xml.XmlNode bloccoNode = DAL.XmlHelper.CreateNode(xmlNodeRoot, "Blocco");
                b.Save(bloccoNode);
                System.Xml.XmlNode nodeAdd = xmlNodeRoot.AppendChild(bloccoNode);
            }
        }
        /// <summary>
        /// Every child that is not a comment is loaded as a Blocco, whatever its name. Blocks are
        /// added to the existing list, so a second Load call adds them again.
        /// </summary>
        internal void Load(System.Xml.XmlNode xmlNode)
        {
            for (int i = 0; i < xmlNode.ChildNodes.Count; i++)
            {
                if (xmlNode.ChildNodes[i] is System.Xml.XmlComment)
                    continue;

                Blocco b = new Blocco();
                b.Load(xmlNode.ChildNodes[i]);
                this.Blocchi.Add(b);
            }
        }
    }
}
