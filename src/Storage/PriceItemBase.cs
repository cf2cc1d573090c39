/*
 * Shared base for the category item classes. It stores an ID and seven text fields and writes them
 * as one XML element whose tag comes from elementName. Each subclass sets elementName in its own
 * constructor body, which runs after this constructor, so ToXml uses the subclass tag. The output
 * is an ID attribute followed by seven child elements in a fixed order, from DesSintetica to
 * Codice.
 */
namespace Storage
{
    using System.Xml;

    public class PriceItemBase
    {
        // Fields
        protected string elementName;
        private string codice;
        private string id;
        private string desSintetica;
        private string desEstesa;
        private string dataInit;
        private string durata;
        private string percentuale;
        private string codFase;

        // Methods
        public PriceItemBase(string id = "", string desSintetica = "")
        {
            this.elementName = string.Empty;
            this.id = string.Empty;
            this.desSintetica = string.Empty;
            this.desEstesa = string.Empty;
            this.dataInit = string.Empty;
            this.durata = string.Empty;
            this.codFase = string.Empty;
            this.percentuale = string.Empty;
            this.codice = string.Empty;
            // Arguments pass through the property setters after the defaults, so an explicit null
            // argument is stored as null rather than as an empty string.
            this.Id = id;
            this.DesSintetica = desSintetica;
        }

        /// <summary>
        /// Not virtual: subclasses change only the element tag, never which fields are written or
        /// in what order.
        /// </summary>
        public XmlNode ToXml(XmlDocument document)
        {
            XmlNode node = document.CreateNode(XmlNodeType.Element, this.elementName, "");
            XmlAttribute node2 = document.CreateAttribute("ID");
            node2.Value = this.id;
            node.Attributes.Append(node2);
            // Reads through the properties, unlike the ID attribute above, which reads the field.
            // Both return the same stored values, because the properties only wrap the fields.
            XmlNodeHelper.WriteElement(node, "DesSintetica", this.DesSintetica);
            XmlNodeHelper.WriteElement(node, "DesEstesa", this.DesEstesa);
            XmlNodeHelper.WriteElement(node, "DataInit", this.DataInit);
            XmlNodeHelper.WriteElement(node, "Durata", this.Durata);
            XmlNodeHelper.WriteElement(node, "CodFase", this.CodFase);
            XmlNodeHelper.WriteElement(node, "Percentuale", this.Percentuale);
            XmlNodeHelper.WriteElement(node, "Codice", this.Codice);
            return node;
        }

        // Properties
        public string Codice
        {
            get => 
                this.codice;
            set => 
                this.codice = value;
        }

        public string CodFase
        {
            get => 
                this.codFase;
            set => 
                this.codFase = value;
        }

        public string DataInit
        {
            get => 
                this.dataInit;
            set => 
                this.dataInit = value;
        }

        public string DesEstesa
        {
            get => 
                this.desEstesa;
            set => 
                this.desEstesa = value;
        }

        public string DesSintetica
        {
            get => 
                this.desSintetica;
            set => 
                this.desSintetica = value;
        }

        public string Durata
        {
            get => 
                this.durata;
            set => 
                this.durata = value;
        }

        public string Id
        {
            get => 
                this.id;
            set => 
                this.id = value;
        }

        public string Percentuale
        {
            get => 
                this.percentuale;
            set => 
                this.percentuale = value;
        }
    }
}
