using Praticus.DAL;
using System;
using System.Text;
using System.Xml;

namespace Praticus.Common.Schemi
{
    /// <summary>
    /// A diagram entry that holds a title, a description, a file name and one drawing, saved as a
    /// "Schema" element.
    /// </summary>
    public class Schema : DatoConfiguratore
    {
        /// <summary>
        /// Shared across all instances and never reset, so IDs keep rising for the life of the
        /// process. The values are not saved.
        /// </summary>
        static int counter = 1;
        public int ID { get; set; }
        public int ParentID { get; set; }



        string titolo = String.Empty;

        public string Titolo
        {
            get { return titolo; }
            set { titolo = value; }
        }
        string descrizione = String.Empty;

        public string Descrizione
        {
            get { return descrizione; }
            set { descrizione = value; }
        }
        string fileName = String.Empty;

        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }
        Tavola tavola = null;


        bool isArchivioProgramma = false;
        public bool IsArchivioProgramma { get => isArchivioProgramma; set => isArchivioProgramma = value; }


        public Schema()
        {
            // Each new instance, including a clone, takes the next counter value, so a copy never
            // keeps the source's ID.
            ID = counter;
            counter++;
            this.ParentID = 0;
           

        }

        public Tavola GetTavola()
        {
            return tavola;
        }

        public void SetTavola(Tavola tavola)
        {
            this.tavola = tavola;
        }

        /// <summary>
        /// The copy gets a fresh ID and ParentID 0, and its own copy of the source's drawing.
        /// </summary>
        public override object Clone()
        {
            Schema result = new Schema();
            result.Copy(this);
            return result;
        }
        /// <summary>
        /// Copies the text fields, the archive flag and a clone of the drawing. ID and ParentID keep
        /// this instance's values.
        /// </summary>
        public void Copy(Schema sc)
        {

            Titolo = sc.Titolo;
            Descrizione = sc.Descrizione;
            FileName = sc.FileName;
            IsArchivioProgramma = sc.IsArchivioProgramma;
            tavola = sc.tavola != null ? sc.tavola.Clone() as Tavola : null;

        }
        /// <summary>
        /// The drawing must have been set through SetTavola, Load or Copy first, because its
        /// Save is called directly.
        /// </summary>
        public override XmlNode Save(XmlDocument document)
        {
            XmlNode node = document.CreateElement("Schema", String.Empty);


            XmlHelper.AddNode(node, "Titolo", Titolo);
            XmlHelper.AddNode(node, "Descrizione", Descrizione);
            XmlHelper.AddNode(node, "FileName", FileName);
            XmlHelper.AddNode(node, "IsArchivioProgramma", IsArchivioProgramma);
            XmlNode nTavola = tavola.Save(document);
            XmlNode tavolaappended = node.AppendChild(nTavola);

            return node;

        }



        public override void Load(XmlNode node)
        {

            Titolo = XmlHelper.GetString(node, "Titolo");
            Descrizione = XmlHelper.GetString(node, "Descrizione");
            FileName = XmlHelper.GetString(node, "FileName");
            // When the element is absent, the value defaults to true.
            IsArchivioProgramma = XmlHelper.GetBool(node, "IsArchivioProgramma", true);
            // A missing child gives null here, and that null is passed on to Tavola.Load.
            XmlNode nTavola = node[Praticus.Common.XMLConstants.NodoTavola];
            tavola = new Tavola();
            tavola.Load(nTavola);

        }


    }
}
