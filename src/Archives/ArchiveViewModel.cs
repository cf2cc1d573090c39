/*
 * Holds the editable fields Nome, Descrizione, Sigla, Versione, Revisione and TipoDocumento, and
 * records whether any of them has changed. Each setter assigns and raises the modified flag only
 * when the new value differs from the stored one. Attach copies fields from an IDocumentFile
 * through these same setters, so it flags the object only if something actually differs.
 * FullVersione and FullName build one identifier from the fields, and Equals compares by that
 * identifier.
 */
using System;

namespace Archives
{
    public sealed class ArchiveViewModel : IDocument
    {
        #region Fields
        /// <summary>
        /// Starts false, and the setters are the only places that change it, always to true;
        /// IsModified exposes it read-only.
        /// </summary>
        private bool isModified = false;
        private string nome = string.Empty;
        private string descrizione = string.Empty;
        private string sigla = string.Empty;
        private string versione = string.Empty;
        private string revisione = string.Empty;
        private DocumentType tipoDocumento = DocumentType.Tutti;
        #endregion

        #region Constructor
        public ArchiveViewModel()
        {
        }
        #endregion

        #region Properties

        public string Nome
        {
            get { return this.nome; }
            set
            {
                // String != compares values ordinally, so reassigning the same text leaves the
                // flag untouched.
                if (this.nome != value)
                {
                    this.nome = value;
                    this.isModified = true;
                }
            }
        }

        public string Descrizione
        {
            get { return this.descrizione; }
            set
            {
                if (this.descrizione != value)
                {
                    this.descrizione = value;
                    this.isModified = true;
                }
            }
        }

        public string Sigla
        {
            get { return this.sigla; }
            set
            {
                if (this.sigla != value)
                {
                    this.sigla = value;
                    this.isModified = true;
                }
            }
        }

        public string Versione
        {
            get { return this.versione; }
            set
            {
                if (this.versione != value)
                {
                    this.versione = value;
                    this.isModified = true;
                }
            }
        }

        public string Revisione
        {
            get { return this.revisione; }
            set
            {
                if (this.revisione != value)
                {
                    this.revisione = value;
                    this.isModified = true;
                }
            }
        }

        public string FullVersione
        {
            get
            {
                // Joins version and revision with an underscore when a revision exists: "2" and
                // "1" give "2_1", while "2" and "" give "2". The ?? turns a null Versione with no
                // revision into an empty string.
                return (string.IsNullOrEmpty(this.Revisione) ? this.Versione : this.Versione + "_" + this.Revisione) ?? "";
            }
        }

        public string FullName
        {
            get
            {
                // Appends FullVersione to Nome only when it is non-empty, for example Nome "Base"
                // with "2_1" gives "Base_2_1".
                return (string.IsNullOrEmpty(this.FullVersione) ? this.Nome : this.Nome + "_" + this.FullVersione);
            }
        }

        public bool IsModified { get { return this.isModified; } }

        public DocumentType TipoDocumento
        {
            get
            {
                return this.tipoDocumento;
            }

            set
            {
                if (this.tipoDocumento != value)
                {
                    this.tipoDocumento = value;
                    this.isModified = true;
                }
            }
        }

        #endregion

        #region Public methods
        public override string ToString()
        {
            return this.Nome;
        }

        public override bool Equals(object obj)
        {
            // An IDocumentFile is matched by comparing this FullName to its plain Nome, and
            // another ArchiveViewModel by FullName on both sides. Anything else, including null,
            // is unequal.
            IDocumentFile archivio = obj as IDocumentFile;
            if (archivio != null)
                return this.FullName.Equals(archivio.Nome);
            else
            {
                ArchiveViewModel v = obj as ArchiveViewModel;
                if (v != null)
                    return this.FullName.Equals(v.FullName);
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// TipoDocumento is not copied, so it keeps its previous value.
        /// </summary>
        public void Attach(IDocumentFile archivioProduttore)
        {
            this.Nome = archivioProduttore.Nome;
            this.Descrizione = archivioProduttore.Descrizione;
            this.Sigla = archivioProduttore.Sigla;
            this.Versione = archivioProduttore.Versione;
            this.Revisione = archivioProduttore.Revisione;
        }
        #endregion
    }
}
