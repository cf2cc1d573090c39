/*
 * Holds one measurement row as strings and writes it as an RGItem XML element. The element has an
 * ID attribute and eight child elements in a fixed order, from IDVV to Flags. MeasureRowList calls
 * ToXml for each row when a MeasureItem is written. Values are stored and handed to WriteElement
 * as the caller gives them, with no parsing or formatting. Text fields default to empty strings,
 * and the visibility flag defaults to true.
 */
namespace Storage
{
    using System;
    using System.Xml;

    public sealed class MeasureRow
    {
        // Fields
        private string hPeso;
        private string idVV;
        private string quantita;
        private string flags;
        private string descrizione;
        private string id;
        private string larghezza;
        private string partiUguali;
        private string lunghezza;
        private bool visibile;

        // Methods
        public MeasureRow()
        {
            this.id = string.Empty;
            this.idVV = string.Empty;
            this.descrizione = string.Empty;
            this.partiUguali = string.Empty;
            this.lunghezza = string.Empty;
            this.larghezza = string.Empty;
            this.hPeso = string.Empty;
            this.quantita = string.Empty;
            this.flags = string.Empty;
            this.visibile = true;
        }

        /// <summary>
        /// Sets five values over the defaults. Id, larghezza, hPeso and quantita stay empty, and
        /// visibile stays true, so set those through the properties before ToXml if the output
        /// needs them. Arguments are stored as given, so a null argument stays null.
        /// </summary>
        public MeasureRow(string idVV, string descrizione, string partiUguali, string lunghezza, string flags)
        {
            // The same defaults as the parameterless constructor are applied first, so every field
            // not taken from the arguments still holds a string.
            this.id = string.Empty;
            this.idVV = string.Empty;
            this.descrizione = string.Empty;
            this.partiUguali = string.Empty;
            this.lunghezza = string.Empty;
            this.larghezza = string.Empty;
            this.hPeso = string.Empty;
            this.quantita = string.Empty;
            this.flags = string.Empty;
            this.visibile = true;
            this.idVV = idVV;
            this.descrizione = descrizione;
            this.partiUguali = partiUguali;
            this.lunghezza = lunghezza;
            this.flags = flags;
        }

        public XmlNode ToXml(XmlDocument document)
        {
            // Follows the same shape as the other ToXml methods here: an element with no
            // namespace, the ID as an attribute, and the remaining values as child elements.
            XmlNode node = document.CreateNode(XmlNodeType.Element, "RGItem", "");
            XmlAttribute node2 = document.CreateAttribute("ID");
            node2.Value = this.id;
            XmlAttribute attribute = node.Attributes.Append(node2);
            // The order of these calls is the child order in the output. For example, IDVV is
            // always the first child and Flags the last, and moving a line reorders the generated
            // XML.
            XmlNodeHelper.WriteElement(node, "IDVV", this.idVV);
            XmlNodeHelper.WriteElement(node, "Descrizione", this.descrizione);
            XmlNodeHelper.WriteElement(node, "PartiUguali", this.partiUguali);
            XmlNodeHelper.WriteElement(node, "Lunghezza", this.lunghezza);
            XmlNodeHelper.WriteElement(node, "Larghezza", this.larghezza);
            XmlNodeHelper.WriteElement(node, "HPeso", this.hPeso);
            XmlNodeHelper.WriteElement(node, "Quantita", this.quantita);
            XmlNodeHelper.WriteElement(node, "Flags", this.flags);
            return node;
        }

        // Properties
        public string Descrizione
        {
            get => 
                this.descrizione;
            set => 
                this.descrizione = value;
        }

        public string Flags
        {
            get => 
                this.flags;
            set => 
                this.flags = value;
        }

        public string HPeso
        {
            get => 
                this.hPeso;
            set => 
                this.hPeso = value;
        }

        public string Id
        {
            get => 
                this.id;
            set => 
                this.id = value;
        }

        public string IdVV
        {
            get => 
                this.idVV;
            set => 
                this.idVV = value;
        }

        public string Larghezza
        {
            get => 
                this.larghezza;
            set => 
                this.larghezza = value;
        }

        public string Lunghezza
        {
            get => 
                this.lunghezza;
            set => 
                this.lunghezza = value;
        }

        public string PartiUguali
        {
            get => 
                this.partiUguali;
            set => 
                this.partiUguali = value;
        }

        public string Quantita
        {
            get => 
                this.quantita;
            set => 
                this.quantita = value;
        }

        public bool Visibile
        {
            get => 
                this.visibile;
            set => 
                this.visibile = true;
        }
    }
}
