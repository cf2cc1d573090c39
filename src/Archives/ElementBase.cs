/*
 * Key data shared by archive elements: four strings, Codice, Marca, Descrizione and Serie, stored
 * without checks.
 */
namespace Archives {

    public class ElementBase : RecordBase, IDocumentKey {
            private string codice;
            private string marca;
            private string descrizione;
            private string serie;
            /// <summary>
            /// All four are virtual so subclasses can override them, and each starts null;
            /// ArchiveSearch.GetResults trims these values, so a null one fails when that field is
            /// filtered.
            /// </summary>
            public virtual string Codice {
                get {
                    return this.codice;
                }
                set {
                    this.codice = value;
                }
            }
            public virtual string Marca {
                get {
                    return this.marca;
                }
                set {
                    this.marca = value;
                }
            }
            public virtual string Descrizione {
                get {
                    return this.descrizione;
                }
                set {
                    this.descrizione = value;
                }
            }
            public virtual string Serie {
                get {
                    return this.serie;
                }
                set {
                    this.serie = value;
                }
            }
        }
}
