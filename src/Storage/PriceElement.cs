/*
 * Holds one price-list entry entirely as strings and writes it as an EPItem XML element. ToXml
 * puts the ID in an attribute and then appends twenty-three child elements in a fixed order. These
 * are the twenty-one other stored fields, followed by AdrInternet and PweEPAnalisi, which are
 * written with empty text on every call. The Descrizione property picks the extended description
 * when it has text and the brief one otherwise. No value is parsed or checked; each string is
 * passed to WriteElement exactly as the setters stored it.
 */
namespace Storage
{
    using System;
    using System.Xml;

    public sealed class PriceElement
    {
        // Fields
        private string data;
        /// <summary>
        /// The four Incidenza fields are written under the short tags IncMDO, IncMAT, IncATTR and
        /// IncSIC, not under their own names.
        /// </summary>
        private string incidenzaManodopera;
        /// <summary>
        /// Five separate price slots kept as text, each written to its own PrezzoN element. None of
        /// the shown code relates or totals them.
        /// </summary>
        private string prezzo1;
        private string prezzo2;
        private string incidenzaAttrezzature;
        private string tariffa;
        private string prezzo5;
        private string tipoEP;
        private string prezzo3;
        /// <summary>
        /// These three IDs are written as IDSpCap, IDCap and IDSbCap and are stored as plain text.
        /// </summary>
        private string idSpCap;
        private string desRidotta;
        private string flags;
        private string unMisura;
        private string idSbCap;
        private string id;
        private string articolo;
        private string incidenzaMateriali;
        private string desEstesa;
        private string desBreve;
        private string idCap;
        private string incidenzaSicurezza;
        private string prezzo4;

        // Methods
        public PriceElement()
        {
            // Every field starts empty, so an entry serialized without any setter call still
            // passes a string for each child element.
            this.id = string.Empty;
            this.desEstesa = string.Empty;
            this.desBreve = string.Empty;
            this.unMisura = string.Empty;
            this.prezzo1 = string.Empty;
            this.prezzo2 = string.Empty;
            this.prezzo3 = string.Empty;
            this.prezzo4 = string.Empty;
            this.prezzo5 = string.Empty;
            this.data = string.Empty;
            this.idSpCap = string.Empty;
            this.idCap = string.Empty;
            this.idSbCap = string.Empty;
            this.tipoEP = string.Empty;
            this.tariffa = string.Empty;
            this.articolo = string.Empty;
            this.desRidotta = string.Empty;
            this.flags = string.Empty;
            this.incidenzaManodopera = string.Empty;
            this.incidenzaMateriali = string.Empty;
            this.incidenzaAttrezzature = string.Empty;
            this.incidenzaSicurezza = string.Empty;
        }

        public XmlNode ToXml(XmlDocument document)
        {
            // EPItem is created without a namespace, and its ID goes into an attribute rather than
            // a child element.
            XmlNode node = document.CreateNode(XmlNodeType.Element, "EPItem", "");
            XmlAttribute node2 = document.CreateAttribute("ID");
            node2.Value = this.id;
            node.Attributes.Append(node2);
            // The order of these calls is the child order in the output. TipoEP comes first and
            // PweEPAnalisi last, and reordering these lines changes the XML produced.
            XmlNodeHelper.WriteElement(node, "TipoEP", this.tipoEP);
            XmlNodeHelper.WriteElement(node, "Tariffa", this.tariffa);
            XmlNodeHelper.WriteElement(node, "Articolo", this.articolo);
            XmlNodeHelper.WriteElement(node, "DesRidotta", this.desRidotta);
            XmlNodeHelper.WriteElement(node, "DesEstesa", this.desEstesa);
            XmlNodeHelper.WriteElement(node, "DesBreve", this.desBreve);
            XmlNodeHelper.WriteElement(node, "UnMisura", this.unMisura);
            XmlNodeHelper.WriteElement(node, "Prezzo1", this.prezzo1);
            XmlNodeHelper.WriteElement(node, "Prezzo2", this.prezzo2);
            XmlNodeHelper.WriteElement(node, "Prezzo3", this.prezzo3);
            XmlNodeHelper.WriteElement(node, "Prezzo4", this.prezzo4);
            XmlNodeHelper.WriteElement(node, "Prezzo5", this.prezzo5);
            XmlNodeHelper.WriteElement(node, "IDSpCap", this.idSpCap);
            XmlNodeHelper.WriteElement(node, "IDCap", this.idCap);
            XmlNodeHelper.WriteElement(node, "IDSbCap", this.idSbCap);
            XmlNodeHelper.WriteElement(node, "Flags", this.flags);
            XmlNodeHelper.WriteElement(node, "Data", this.data);
            XmlNodeHelper.WriteElement(node, "IncMDO", this.incidenzaManodopera);
            XmlNodeHelper.WriteElement(node, "IncMAT", this.incidenzaMateriali);
            XmlNodeHelper.WriteElement(node, "IncATTR", this.incidenzaAttrezzature);
            XmlNodeHelper.WriteElement(node, "IncSIC", this.incidenzaSicurezza);
            // These two tags are emitted with empty text every time. No field backs them, so
            // callers cannot give them a value.
            XmlNodeHelper.WriteElement(node, "AdrInternet", "");
            XmlNodeHelper.WriteElement(node, "PweEPAnalisi", "");
            return node;
        }

        // Properties
        public string Articolo
        {
            get => 
                this.articolo;
            set => 
                this.articolo = value;
        }

        public string Data
        {
            get => 
                this.data;
            set => 
                this.data = value;
        }

        /// <summary>
        /// Returns DesEstesa unless it is null or empty, and otherwise falls back to DesBreve. For
        /// example, DesEstesa "" and DesBreve "B" give "B", while DesEstesa "A" gives "A" whatever
        /// DesBreve holds. This property is read-only, and ToXml writes the two fields separately
        /// rather than this value.
        /// </summary>
        public string Descrizione =>
            (!string.IsNullOrEmpty(this.DesEstesa) ? this.DesEstesa : this.DesBreve);

        public string DesBreve
        {
            get => 
                this.desBreve;
            set => 
                this.desBreve = value;
        }

        /// <summary>
        /// Takes precedence in Descrizione whenever it holds at least one character.
        /// </summary>
        public string DesEstesa
        {
            get => 
                this.desEstesa;
            set => 
                this.desEstesa = value;
        }

        public string DesRidotta
        {
            get => 
                this.desRidotta;
            set => 
                this.desRidotta = value;
        }

        public string Flags
        {
            get => 
                this.flags;
            set => 
                this.flags = value;
        }

        public string Id
        {
            get => 
                this.id;
            set => 
                this.id = value;
        }

        public string IdCap
        {
            get => 
                this.idCap;
            set => 
                this.idCap = value;
        }

        public string IdSbCap
        {
            get => 
                this.idSbCap;
            set => 
                this.idSbCap = value;
        }

        public string IdSpCap
        {
            get => 
                this.idSpCap;
            set => 
                this.idSpCap = value;
        }

        public string IncidenzaAttrezzature
        {
            get => 
                this.incidenzaAttrezzature;
            set => 
                this.incidenzaAttrezzature = value;
        }

        public string IncidenzaManodopera
        {
            get => 
                this.incidenzaManodopera;
            set => 
                this.incidenzaManodopera = value;
        }

        public string IncidenzaMateriali
        {
            get => 
                this.incidenzaMateriali;
            set => 
                this.incidenzaMateriali = value;
        }

        public string IncidenzaSicurezza
        {
            get => 
                this.incidenzaSicurezza;
            set => 
                this.incidenzaSicurezza = value;
        }

        public string Prezzo1
        {
            get => 
                this.prezzo1;
            set => 
                this.prezzo1 = value;
        }

        public string Prezzo2
        {
            get => 
                this.prezzo2;
            set => 
                this.prezzo2 = value;
        }

        public string Prezzo3
        {
            get => 
                this.prezzo3;
            set => 
                this.prezzo3 = value;
        }

        public string Prezzo4
        {
            get => 
                this.prezzo4;
            set => 
                this.prezzo4 = value;
        }

        public string Prezzo5
        {
            get => 
                this.prezzo5;
            set => 
                this.prezzo5 = value;
        }

        public string Tariffa
        {
            get => 
                this.tariffa;
            set => 
                this.tariffa = value;
        }

        public string TipoEP
        {
            get => 
                this.tipoEP;
            set => 
                this.tipoEP = value;
        }

        public string UnMisura
        {
            get => 
                this.unMisura;
            set => 
                this.unMisura = value;
        }
    }
}
