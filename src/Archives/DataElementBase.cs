/*
 * Base for data elements that are stored as rows through Entity Framework Core and are also added
 * to a document. Subclasses supply the context, the row type, the lookups and the copy into a row,
 * and this class sets their order. Insert and Update open a fresh DbContext, save, then call
 * AddDataElement; Delete removes the row, saves, then calls RemoveDataElement. FindOrAdd uses
 * SetCopyCode to keep each Codice and Marca pair distinct with a -CopiaN suffix.
 */
namespace Archives {
    using System;
    using System.Collections.Generic;
    using Microsoft.EntityFrameworkCore;

    public abstract class DataElementBase : ElementBase, IDataElement,
        IDocumentKey, IDocumentManager {
            private bool selezionato;
            /// <summary>
            /// A selection flag only; Clone, Equals and GetHashCode ignore it.
            /// </summary>
            public virtual bool Selezionato {
                get {
                    return this.selezionato;
                }
                set {
                    this.selezionato = value;
                }
            }
            /// <summary>
            /// Makes a subclass instance through GetInstance and copies only the four key fields;
            /// Id and Selezionato keep the new instance's own values.
            /// </summary>
            public virtual IDataElement Clone() {
                IDataElement resul = this.GetInstance();
                resul.Codice = this.Codice;
                resul.Marca = this.Marca;
                resul.Descrizione = this.Descrizione;
                resul.Serie = this.Serie;
                return resul;
            }
            protected abstract IDataElement GetInstance();
            protected abstract DbContext GetNewDBContext(IDocumentEntry documento);
            /// <summary>
            /// When FindDataElement finds a match, that element is returned as it is and nothing is
            /// saved. Otherwise this object is renamed if needed, given a new Guid Id and inserted,
            /// and the caller gets back the same reference it called on.
            /// </summary>
            public virtual IDataElement FindOrAdd(IDocumentEntry documento) {
                IDataElement element = this.FindDataElement(documento);
                if (element == null) {
                    if (this.FindDataElementByCodiceAndMarca(documento, this.Codice, this.Marca) != null) {
                        // SetCopyCode deletes nothing. It only rewrites this.Codice to a free
                        // "-CopiaN" form, so the insert below does not repeat an existing Codice
                        // and Marca pair.
                        this.SetCopyCode(documento);
                    }
                    // The new Id must be set before Insert, because Insert copies this.Id into the
                    // new row.
                    this.Id = Guid.NewGuid().ToString();
                    this.Insert(documento);
                    return this;
                }
                return element;
            }
            public abstract IDataElement FindDataElementByCodiceAndMarca(IDocumentEntry documento, string codice, string marca);
            /// <summary>
            /// The element leaves the document only after SaveChanges returns, so a failed save
            /// leaves it in the document.
            /// </summary>
            public virtual void Delete(IDocumentEntry documento) {
                using (DbContext dbContext = this.GetNewDBContext(documento)) {
                    this.RemoveRow(dbContext);
                    dbContext.SaveChanges();
                    this.RemoveDataElement(documento);
                }
            }
            /// <summary>
            /// Example: Codice "ABC" gives the pattern "ABC-Copia{0}", which tries ABC-Copia1, then
            /// ABC-Copia2 and so on, and keeps the first code that no element with the same Marca
            /// uses. The loop starts from this, so at least one suffix is always applied. The
            /// pattern is built once, so suffixes never stack.
            /// </summary>
            public virtual void SetCopyCode(IDocumentEntry documento) {
                int indice = 0;
                string codFormatted = string.Format("{0}-Copia{1}", this.Codice, "{0}");
                IDataElement nuovoDataElement = this;
                while (nuovoDataElement != null) {
                    this.Codice = string.Format(codFormatted, ++indice);
                    nuovoDataElement = this.FindDataElementByCodiceAndMarca(documento, this.Codice, this.Marca);
                }
            }
            /// <summary>
            /// Same search as SetCopyCode, but Codice stays unchanged and the free code is returned. The
            /// first pass always runs, so the result always has a suffix and is never empty.
            /// </summary>
            public string GetCopyCode(IDocumentEntry documento) {
                int indice = 0;
                string codFormatted = string.Format("{0}-Copia{1}", this.Codice, "{0}");
                string risultato = string.Empty;
                for (IDataElement nuovoDataElement = this; nuovoDataElement != null; nuovoDataElement = this.FindDataElementByCodiceAndMarca(documento, risultato, this.Marca)) {
                    risultato = string.Format(codFormatted, ++indice);
                }

                return risultato;
            }
            /// <summary>
            /// Uses one context throughout: when a row with this Id exists, its fields are
            /// overwritten and saved; otherwise the element is inserted as new, which also adds it
            /// to the document.
            /// </summary>
            public virtual void Update(IDocumentEntry documento) {
                using (DbContext dbContext = this.GetNewDBContext(documento)) {
                    IDataRow row = this.FindRowById(dbContext, this.Id);
                    if (row != null) {
                        this.CopiaDataElementA(row);
                        dbContext.SaveChanges();
                    } else {
                        this.Insert(documento, dbContext);
                    }
                }
            }
            protected void Insert(IDocumentEntry documento) {
                using (DbContext dbContext = this.GetNewDBContext(documento)) {
                    this.Insert(documento, dbContext);
                }
            }
            /// <summary>
            /// The document gets the element only after the row has been saved.
            /// </summary>
            private void Insert(IDocumentEntry documento, DbContext dbContext) {
                IDataRow rowe = this.GetNewRow();
                rowe.Id = this.Id;
                this.CopiaDataElementA(rowe);
                this.AddRow(dbContext, rowe);
                dbContext.SaveChanges();
                this.AddDataElement(documento);
            }
            protected abstract IDataElement FindDataElement(IDocumentEntry documento);
            protected abstract void RemoveDataElement(IDocumentEntry documento);
            protected abstract void RemoveRow(DbContext dbContext);
            protected abstract IDataRow FindRowById(DbContext dBContext, string id);
            /// <summary>
            /// Compares the four key fields with any IDataElement and ignores Id and Selezionato,
            /// so two stored rows holding the same values compare equal.
            /// </summary>
            public override bool Equals(object obj) {
                if (obj is IDataElement element) {
                    return this.Codice == element.Codice && this.Marca == element.Marca &&
                        this.Descrizione == element.Descrizione && this.Serie == element.Serie;
                }
                return false;
            }
            /// <summary>
            /// Hashes the same four fields as Equals, so equal elements hash alike; unchecked lets
            /// the multiplication wrap on overflow, and a null field adds 0.
            /// </summary>
            public override int GetHashCode() {
                unchecked {
                    int hash = 17;
                    hash = hash * 31 + EqualityComparer<object>.Default.GetHashCode(this.Codice);
                    hash = hash * 31 + EqualityComparer<object>.Default.GetHashCode(this.Marca);
                    hash = hash * 31 + EqualityComparer<object>.Default.GetHashCode(this.Descrizione);
                    hash = hash * 31 + EqualityComparer<object>.Default.GetHashCode(this.Serie);
                    return hash;
                }
            }
            /// <summary>
            /// The base version transfers nothing and returns a result in the Pending state.
            /// </summary>
            public virtual ProcessResult Transfer(IDocumentManager manager, IDocumentEntry documento) {
                return new ProcessResult();
            }
            public abstract bool Equals(IDataRow row);
            public abstract void AddDataElement(IDocumentEntry documento);
            protected abstract void AddRow(DbContext dbContext, IDataRow row);
            public abstract IDataRow GetNewRow();
            /// <summary>
            /// The base version allows every removal; subclasses can refuse one.
            /// </summary>
            public virtual bool CanRemove(IDocumentEntry documento) {
                return true;
            }
            public abstract void CopiaDataElementA(IDataRow rowDataElement);
        }
}
