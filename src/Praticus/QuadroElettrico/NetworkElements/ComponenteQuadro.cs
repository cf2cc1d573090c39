/*
 * Holds one switchboard component node (its texts, flags, phase, line colour, optional
 * DataElement, protection category and children) and converts it to and from XML. Save writes the
 * node's own fields, then recurses into each child under a Figli element with one Figlio element
 * per child. Load reads the same layout, rebuilds the children recursively and sets their Padre
 * afterwards. The protection category is stored only by its Codice and is resolved again on load.
 * Clone and Copy rebuild the child tree with new instances.
 */
using Praticus.Biz;
using Praticus.Common.DataElements;
using Praticus.DAL;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Praticus.QuadroElettrico.NetworkElements {
    public class ComponenteQuadro {
        private static int NUMERO_MASSIMO_DESCRIZIONI_AGGIUNTIVE;

        /// <summary>
        /// Holds the extra description lines behind Riga2..Riga4DescrizioneComponente. The
        /// constructor fills it with three empty strings so that indexes 0 to 2 are valid from
        /// creation, and Save and Load address exactly those indexes.
        /// </summary>
        protected List<string> descrizionAggiuntive = new List<string>();

        /// <summary>
        /// Each new component gets a fresh GUID string as its Id; Load and Clone overwrite it.
        /// </summary>
        public ComponenteQuadro(CategoriaProtezione categoriaProtezione) {
            this.Id = Guid.NewGuid().ToString();
            this.DataElement = null;
            this.Figli = new List<ComponenteQuadro>();
            this.CategoriaProtezione = categoriaProtezione;
            this.DescrizioneComponente = string.Empty;
            this.Titolo = string.Empty;
            descrizionAggiuntive = new List<string>();
            for (int i = 0; i < 3; i++) descrizionAggiuntive.Add(string.Empty);
        }

        public string Id { get; set; }
        public string Titolo { get;  set; }
        public bool IsUscitaQuadro { get; set; }
        public bool LineaAccesa { get; set; }
        public EnumsElettrico.Fasi Fasi { get; set; }
        public DataElement DataElement { get; set; }
        public ComponenteQuadro Padre { get; set; }
        public List<ComponenteQuadro> Figli { get; set; }
        public CategoriaProtezione CategoriaProtezione { get; set; }
        public VectorDraw.Professional.vdObjects.vdColor.ColorType ColoreLineaAccesa { get; set; }
        public string DescrizioneComponente { get; set; }

        /// <summary>
        /// Row numbers are offset from list indexes: Riga2 is index 0, which Save writes as Riga_1.
        /// </summary>
        public string Riga2DescrizioneComponente { get => descrizionAggiuntive[0] ; set => descrizionAggiuntive[0] = value; }
        public string Riga3DescrizioneComponente { get => descrizionAggiuntive[1]; set => descrizionAggiuntive[1] = value; }
        public string Riga4DescrizioneComponente { get => descrizionAggiuntive[2]; set => descrizionAggiuntive[2] = value; }

        /// <summary>
        /// Casts in both directions, so any int is accepted as Fasi, even one that no enum member
        /// has.
        /// </summary>
        public int FasiInt
        {
            get
            {
                return (int)this.Fasi;
            }
            set
            {
                this.Fasi = (EnumsElettrico.Fasi)value;
            }
        }

        public void Save(XmlNode xmlNode) {
            XmlHelper.AddNode(xmlNode, nameof(Id), this.Id);

            XmlHelper.AddNode(xmlNode, nameof(Titolo), this.Titolo);
            XmlHelper.AddNode(xmlNode, nameof(DescrizioneComponente), DescrizioneComponente);

            XmlHelper.AddNode(xmlNode, nameof(IsUscitaQuadro), IsUscitaQuadro);
            XmlHelper.AddNode(xmlNode, nameof(LineaAccesa), LineaAccesa);
            XmlHelper.AddNode(xmlNode, nameof(Fasi), (int)Fasi);

            // The DataElement element is written only when one is set, and Load leaves DataElement
            // unchanged when that element is absent.
            if (DataElement != null) {
                XmlNode xmlNodeOut = XmlHelper.CreateNode(xmlNode, nameof(DataElement));
                this.DataElement.Save(xmlNodeOut);
                xmlNode.AppendChild(xmlNodeOut);
            }

            // The Figli element is always written, even when it is empty, so Load clears and
            // rebuilds the child list.
            var nodeFigli = XmlHelper.CreateNode(xmlNode, nameof(Figli));
            foreach (ComponenteQuadro item in this.Figli) {

                XmlNode nodeFiglio = XmlHelper.CreateNode(nodeFigli, "Figlio");
                item.Save(nodeFiglio);
                nodeFigli.AppendChild(nodeFiglio);
            }
            xmlNode.AppendChild(nodeFigli);
            // Only the category's Codice is saved, under the element name
            // CategoriaProtezioneCodice.
            XmlHelper.AddNode(xmlNode, $"{nameof(CategoriaProtezione)}{nameof(CategoriaProtezione.Codice)}", this.CategoriaProtezione.Codice);
            XmlHelper.AddNode(xmlNode, nameof(ColoreLineaAccesa), (int)ColoreLineaAccesa);

            // Elements Riga_1 to Riga_3 hold list indexes 0 to 2, which are Riga2 to
            // Riga4DescrizioneComponente.
            for (int i = 0; i < 3; i++) {
                string v = $"Riga_{(i + 1)}";
                XmlHelper.AddNode(xmlNode, v, descrizionAggiuntive[i]);
            }
        }
        public void Load(XmlNode xmlNode) {

            Id = XmlHelper.GetString(xmlNode, nameof(Id));

            Titolo = XmlHelper.GetString(xmlNode, nameof(Titolo));
            DescrizioneComponente = XmlHelper.GetString(xmlNode, nameof(DescrizioneComponente));

            IsUscitaQuadro = XmlHelper.GetBool(xmlNode, nameof(IsUscitaQuadro), false);
            LineaAccesa = XmlHelper.GetBool(xmlNode, nameof(LineaAccesa), false);
            Fasi = (EnumsElettrico.Fasi)XmlHelper.GetInt(xmlNode, nameof(Fasi), 0);

            XmlNode nodeDataElement = xmlNode[nameof(DataElement)];
            if (nodeDataElement != null) {
                DataElement = new DataElement();
                DataElement.Load(nodeDataElement);
            }
            XmlNode nodeFigli = xmlNode[nameof(Figli)];
            if (nodeFigli != null) {
                // Existing children are replaced only when the XML has a Figli element.
                this.Figli.Clear();
                foreach (XmlNode xmlNodeFiglio in nodeFigli.ChildNodes) {

                    // The empty category is only a placeholder; the child's own Load replaces it
                    // with the category found from its saved code.
                    var figlio = new ComponenteQuadro(new CategoriaProtezione());
                    figlio.Load(xmlNodeFiglio);
                    this.Figli.Add(figlio);
                }

                // Padre is set after every child has loaded.
                this.Figli.ForEach(figlio => figlio.Padre = this);
            }
            int codiceCategoriaProtezione = XmlHelper.GetInt(xmlNode, $"{nameof(CategoriaProtezione)}{nameof(CategoriaProtezione.Codice)}", 0);
            // The category is looked up by code in DataStoreManager.CategorieProtezioni. If no
            // code matches, a category that keeps the code read is used, so Save writes it back.
            this.CategoriaProtezione = DataStoreManager.CategorieProtezioni.Find(item => item.Codice == codiceCategoriaProtezione);
            if (this.CategoriaProtezione == null) {
                this.CategoriaProtezione = new CategoriaProtezione();
                this.CategoriaProtezione.SetData(codiceCategoriaProtezione, string.Empty, string.Empty);
            }
            ColoreLineaAccesa = (VectorDraw.Professional.vdObjects.vdColor.ColorType)XmlHelper.GetInt(xmlNode, nameof(ColoreLineaAccesa), 0);

            // Fills indexes 0 to 2; a missing Riga_n element leaves an empty string.
            for (int i = 0; i < 3; i++) {
                string v = $"Riga_{(i + 1)}";
                descrizionAggiuntive[i] = XmlHelper.GetString(xmlNode, v, string.Empty);
            }
        }

        /// <summary>
        /// Returns a copy that keeps the same Id. Children become new instances through the
        /// recursive Clone in Copy, while DataElement and CategoriaProtezione are the same
        /// references as the source's. The result is typed object, so callers cast it.
        /// </summary>
        public object Clone() {
            var newValue = new ComponenteQuadro(this.CategoriaProtezione);
            newValue.Copy(this);
            newValue.Id = this.Id;
            return newValue;
        }

        /// <summary>
        /// Copies every field except Id. Clones of the source's children are appended after any
        /// children this instance already holds, and the description lines are replaced by the
        /// source's.
        /// </summary>
        public void Copy(ComponenteQuadro componenteQuadro) {
            Titolo = componenteQuadro.Titolo;
            IsUscitaQuadro = componenteQuadro.IsUscitaQuadro;
            LineaAccesa = componenteQuadro.LineaAccesa;

            DataElement = componenteQuadro.DataElement;
            CategoriaProtezione = componenteQuadro.CategoriaProtezione;
            DescrizioneComponente = componenteQuadro.DescrizioneComponente;
            Padre = componenteQuadro.Padre;
            Fasi = componenteQuadro.Fasi;
            ColoreLineaAccesa = componenteQuadro.ColoreLineaAccesa;

            for (int i = 0; i < componenteQuadro.Figli.Count; i++) {
                this.Figli.Add(componenteQuadro.Figli[i].Clone() as ComponenteQuadro);
            }
            descrizionAggiuntive.Clear();
            descrizionAggiuntive.AddRange(componenteQuadro.descrizionAggiuntive);
        }

        /// <summary>
        /// The count is three for any component built by the constructor.
        /// </summary>
        internal int GetNumeroDescrizioni() {
            return descrizionAggiuntive.Count;
        }

        /// <summary>
        /// The List indexer throws ArgumentOutOfRangeException outside 0 to Count - 1.
        /// </summary>
        internal string GetDescrizioneAt(int index) {
            return descrizionAggiuntive[index];
        }
    }
}
