/*
 * Provides a fixed pseudo-archive named "Tutti" that stands for all archives. Every name-like
 * property returns "Tutti" or an empty string, every setter discards its value, and Load, Save and
 * SetDocumentType do nothing. The only variable part is the IArchive handed out by Archivio, which
 * a subclass creates through GetArchivioInstance.
 */
using System;
using System.Collections.Generic;

namespace Archives
{
    public abstract class AllArchives : IComparable, IDocumentFile, IDocumentEntry, IDocument2
    {
        #region Proprietà
        public IArchive Archivio
        {
            get
            {
                // A new instance is requested on every read, and its Nome is overwritten with
                // "Tutti" before it is returned.
                IArchive a = this.GetArchivioInstance();
                a.Nome = "Tutti";
                return a;
            }
            set { }
        }

        public string Descrizione
        {
            get { return "Tutti"; }
            set { }
        }

        public string FileName
        {
            get { return string.Empty; }
        }

        public string FilePath
        {
            get { return string.Empty; }
            set { }
        }

        public bool IsModified
        {
            get { return false; }
            set { }
        }
        #endregion

        #region Metodi

        public string Nome
        {
            get { return "Tutti"; }
            set { }
        }

        public string Sigla
        {
            get { return "Tutti"; }
            set { }
        }

        public DocumentType TipoDocumento
        {
            get { return DocumentType.Tutti; }
            set { }
        }

        public int TipoDocumentoInt
        {
            get { return (int)this.TipoDocumento; }
        }

        public bool IsArchivio
        {
            get { return true; }
        }

        public string Versione
        {
            get { return string.Empty; }
            set { }
        }

        public string Revisione
        {
            get { return string.Empty; }
            set { }
        }

        public IDictionary<string, string> ArchiviDefault { get; set; }

        /// <summary>
        /// Always returns 0, so when FindInsertIndex places this object it goes before the first
        /// existing element.
        /// </summary>
        public int CompareTo(object obj)
        {
            return 0;
        }

        public void Load()
        {
        }

        public void SetDocumentType(DocumentType tipoDocumento) { }

        public void Save()
        {
        }

        public override string ToString()
        {
            return Nome;
        }

        /// <summary>
        /// The index is ignored, and each call yields a freshly created Archivio.
        /// </summary>
        public IArchive GetArchiveByIndex(int index)
        {
            return this.Archivio;
        }
        #endregion

        protected abstract IArchive GetArchivioInstance();
    }
}
