/*
 * Holds one measured entry as strings, plus its list of measurement rows, and writes them out as
 * XML. ToXml builds a VCItem element with an ID attribute and appends the scalar fields as child
 * elements in a fixed order. It then nests the PweVCMisure element that the row list produces,
 * which holds one RGItem per MeasureRow. The row list is created once in the constructor and
 * exposed without a setter, so callers add rows to that same list in place.
 */
namespace Storage
{
    using System;
    using System.Xml;

    public sealed class MeasureItem
    {
        // Fields
        private MeasureRowList listaRighiMisura;
        private string marchiatura;
        private string dataMis;
        private string potenzaNonCertificato;
        private string idEP;
        private string quantita;
        private string idCat;
        private string flags;
        private string idSpCat;
        private string idSbCat;
        private string id;

        // Methods
        public MeasureItem()
        {
            // Fields start as empty strings rather than null, so ToXml passes strings to
            // WriteElement unless a setter has stored null.
            this.id = string.Empty;
            this.idEP = string.Empty;
            this.quantita = string.Empty;
            this.dataMis = string.Empty;
            this.flags = string.Empty;
            this.idSpCat = string.Empty;
            this.idCat = string.Empty;
            this.idSbCat = string.Empty;
            this.marchiatura = string.Empty;
            this.potenzaNonCertificato = string.Empty;
            this.listaRighiMisura = new MeasureRowList();
        }

        public XmlNode ToXml(XmlDocument document)
        {
            // Created with an empty namespace URI, so VCItem carries no namespace; the ID goes
            // into an attribute, not a child element.
            XmlNode node = document.CreateNode(XmlNodeType.Element, "VCItem", "");
            XmlAttribute node2 = document.CreateAttribute("ID");
            node2.Value = this.id;
            node.Attributes.Append(node2);
            // The order of these calls is the child order in the output: IDEP comes first, then
            // each scalar up to IDSbCat, and the rows come last.
            XmlNodeHelper.WriteElement(node, "IDEP", this.idEP);
            XmlNodeHelper.WriteElement(node, "Quantita", this.quantita);
            XmlNodeHelper.WriteElement(node, "DataMis", this.dataMis);
            XmlNodeHelper.WriteElement(node, "Flags", this.flags);
            XmlNodeHelper.WriteElement(node, "IDSpCat", this.idSpCat);
            XmlNodeHelper.WriteElement(node, "IDCat", this.idCat);
            XmlNodeHelper.WriteElement(node, "IDSbCat", this.idSbCat);
            // The row list builds its subtree from the same document, so it can be appended here.
            // An empty list still yields a PweVCMisure element, with no RGItem children.
            XmlNode newChild = node.AppendChild(this.listaRighiMisura.ToXml(document));
            return node;
        }

        // Properties
        public string IdEP
        {
            get => 
                this.idEP;
            set => 
                this.idEP = value;
        }

        public string Id
        {
            get => 
                this.id;
            set => 
                this.id = value;
        }

        public string Quantita
        {
            get => 
                this.quantita;
            set => 
                this.quantita = value;
        }

        public string DataMis
        {
            get => 
                this.dataMis;
            set => 
                this.dataMis = value;
        }

        public string Flags
        {
            get => 
                this.flags;
            set => 
                this.flags = value;
        }

        public string IdSpCat
        {
            get => 
                this.idSpCat;
            set => 
                this.idSpCat = value;
        }

        public string IdCat
        {
            get => 
                this.idCat;
            set => 
                this.idCat = value;
        }

        public string IdSbCat
        {
            get => 
                this.idSbCat;
            set => 
                this.idSbCat = value;
        }

        public MeasureRowList ListaRighiMisura =>
            this.listaRighiMisura;

        public string Marchiatura
        {
            get => 
                this.marchiatura;
            set => 
                this.marchiatura = value;
        }

        public string PotenzaNonCertificato
        {
            get => 
                this.potenzaNonCertificato;
            set => 
                this.potenzaNonCertificato = value;
        }
    }
}
