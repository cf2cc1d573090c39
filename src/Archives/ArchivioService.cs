/*
 * Filters archive elements by four text criteria. SearchCriteriaBase holds Codice, Marca, Serie
 * and Descrizione. ArchiveSearch binds them to one archive, takes the rows from the subclass's
 * GetAllRows and narrows them in GetResults, with one filter for each filled criterion. CopyFrom
 * and Equals treat the four criteria plus the archive as the identity of a search.
 */
namespace Archives {
    using System.Linq;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Holds the four search strings, each null until set; GetResults skips any field that is null
    /// or empty.
    /// </summary>
    public abstract class SearchCriteriaBase : IDocumentSummary {
        private string codice;
        private string marca;
        private string serie;
        private string descrizione;
        public string Codice {
            get {
                return this.codice;
            }
            set {
                this.codice = value;
            }
        }
        public string Marca {
            get {
                return this.marca;
            }
            set {
                this.marca = value;
            }
        }
        public string Serie {
            get {
                return this.serie;
            }
            set {
                this.serie = value;
            }
        }
        public string Descrizione {
            get {
                return this.descrizione;
            }
            set {
                this.descrizione = value;
            }
        }

        public enum ElementKind {
            None,
            Standard,
            Extended,
            Special,
            Custom
        }
        public enum ToggleMode {
            Off,
            On
        }
    }


    public abstract class ArchiveSearch<TElement, TArchive> : SearchCriteriaBase, IQueryResult<TElement, TArchive>,
        IDocumentSummary
        where TElement : ElementBase
        where TArchive : IArchive {
        /// <summary>
        /// The archive being searched; the constructor sets it, CopyFrom replaces it, and its Nome
        /// takes part in Equals.
        /// </summary>
        protected TArchive archivio;
        protected abstract IEnumerable<TElement> GetAllRows();
        public ArchiveSearch(TArchive archivio) {
            this.archivio = archivio;
        }
        public TArchive Archivio {
            get {
                return archivio;
            }
        }
        /// <summary>
        /// Builds a lazy query: nothing is read until the caller enumerates it, and each filter
        /// reads the criterion from this object at that moment, so changing a criterion after the
        /// call still changes the result. Filled criteria combine with AND, and both sides are
        /// trimmed and lowercased before comparing.
        /// </summary>
        public virtual IEnumerable<TElement> GetResults() {
            IEnumerable<TElement> results = this.GetAllRows();
            // Trim is called on each element's Marca here, so a null value on an element throws
            // when this field is filtered; the same holds for the three fields below.
            if (!string.IsNullOrEmpty(this.Marca)) {
                // Any asterisk turns the test into a substring match with every asterisk removed,
                // so "*ros*", "ros*" and "r*os" all look for "ros" anywhere. Without one, the
                // values must be equal after trimming, ignoring case, so " Rossi " matches
                // "rossi".
                if (this.Marca.Contains("*")) {
                    results = results.Where(delegate (TElement element) {
                        return element.Marca.Trim().ToLower().Contains(this.Marca.Trim().ToLower().Replace("*", ""));
                    });
                } else {
                    results = results.Where(delegate (TElement element) {
                        return element.Marca.Trim().ToLower() == this.Marca.Trim().ToLower();
                    });
                }
            }

            if (!string.IsNullOrEmpty(this.Codice)) {
                if (this.Codice.Contains("*")) {
                    results = results.Where(delegate (TElement element) {
                        return element.Codice.Trim().ToLower().Contains(this.Codice.Trim().ToLower().Replace("*", ""));
                    });
                } else {
                    results = results.Where(delegate (TElement element) {
                        return element.Codice.Trim().ToLower() == this.Codice.Trim().ToLower();
                    });
                }
            }

            if (!string.IsNullOrEmpty(this.Serie)) {
                if (this.Serie.Contains("*")) {
                    results = results.Where(delegate (TElement element) {
                        return element.Serie.Trim().ToLower().Contains(this.Serie.Trim().ToLower().Replace("*", ""));
                    });
                } else {
                    results = results.Where(delegate (TElement element) {
                        return element.Serie.Trim().ToLower() == this.Serie.Trim().ToLower();
                    });
                }
            }

            if (!string.IsNullOrEmpty(this.Descrizione)) {
                if (this.Descrizione.Contains("*")) {
                    results = results.Where(delegate (TElement element) {
                        return element.Descrizione.Trim().ToLower().Contains(this.Descrizione.Trim().ToLower().Replace("*", ""));
                    });
                } else {
                    results = results.Where(delegate (TElement element) {
                        return element.Descrizione.Trim().ToLower() == this.Descrizione.Trim().ToLower();
                    });
                }
            }

            return results;
        }

        /// <summary>
        /// Copies the four criteria and the archive reference, so both searches then point at the
        /// same archive object.
        /// </summary>
        public virtual void CopyFrom(ArchiveSearch<TElement, TArchive> other) {
            this.Codice = other.Codice;
            this.Marca = other.Marca;
            this.Descrizione = other.Descrizione;
            this.Serie = other.Serie;
            this.archivio = other.archivio;
        }

        /// <summary>
        /// Equal when the four criteria match exactly, case and spaces included, and both archives
        /// have the same Nome; unlike GetResults, nothing is trimmed or lowercased here.
        /// </summary>
        public override bool Equals(object obj) {
            if (obj is ArchiveSearch<TElement, TArchive> other) {
                return other.Codice == this.Codice &&
                    other.Marca == this.Marca &&
                    other.Serie == this.Serie &&
                    other.Descrizione == this.Descrizione &&
                    other.Archivio.Nome == this.archivio.Nome;
            }
            return false;
        }
        public override int GetHashCode() {
            return base.GetHashCode();
        }
    }
}
