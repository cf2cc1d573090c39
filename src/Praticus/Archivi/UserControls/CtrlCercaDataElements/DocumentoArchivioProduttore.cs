// A manufacturer archive (IArchivioProduttore), in CtrlCercaMaterialeGenerico,
// seen as the document file and archive that SearchFormBase searches. The program's archives
// are Interno (read-only), the user's Utente, and "Tutti" (all archives) is Tutti.
using System;
using Archives;
using Praticus.Archivi.Archivio;
using Praticus.Archivi.Common;

namespace Praticus.Archivi.UserControls.CtrlCercaDataElements
{
    /// <summary>
    /// The string and flag properties forward to the wrapped archive, so setting Nome or FilePath
    /// here changes the manufacturer archive itself.
    /// </summary>
    public class DocumentoArchivioProduttore : IDocumentFile
    {
        public DocumentoArchivioProduttore(IArchivioProduttore archivioProduttore)
        {
            ArchivioProduttore = archivioProduttore;
        }

        /// <summary>The manufacturer archive this document stands for.</summary>
        public IArchivioProduttore ArchivioProduttore { get; }

        public IArchive Archivio
        {
            // Each read builds a new ArchivioMateriali over the same archive, so two reads are
            // never the same object; assignments are ignored.
            get { return new ArchivioMateriali(ArchivioProduttore.Archivio, ArchivioProduttore.TipoDocumento); }
            set { }
        }
        public string FileName { get { return ArchivioProduttore.FileName; } }
        public string FilePath { get { return ArchivioProduttore.FilePath; } set { ArchivioProduttore.FilePath = value; } }
        public bool IsModified { get { return ArchivioProduttore.IsModified; } set { ArchivioProduttore.IsModified = value; } }
        public string Nome { get { return ArchivioProduttore.Nome; } set { ArchivioProduttore.Nome = value; } }
        public string Descrizione { get { return ArchivioProduttore.Descrizione; } set { ArchivioProduttore.Descrizione = value; } }
        public string Versione { get { return ArchivioProduttore.Versione; } set { ArchivioProduttore.Versione = value; } }
        public string Revisione { get { return ArchivioProduttore.Revisione; } set { ArchivioProduttore.Revisione = value; } }
        public string Sigla { get { return ArchivioProduttore.Sigla; } set { ArchivioProduttore.Sigla = value; } }
        /// <summary>
        /// The DocumentType mapped below, as an int.
        /// </summary>
        public int TipoDocumentoInt { get { return (int)TipoDocumento; } }

        public DocumentType TipoDocumento
        {
            get
            {
                // ArchivioUtente maps to Utente and SuperArchivio to Tutti; every other kind
                // becomes Interno. The setter keeps nothing.
                switch (ArchivioProduttore.TipoDocumento)
                {
                    case Solrozo.Archivio.Common.TipoDocumento.ArchivioUtente: return DocumentType.Utente;
                    case Solrozo.Archivio.Common.TipoDocumento.SuperArchivio: return DocumentType.Tutti;
                    default: return DocumentType.Interno;
                }
            }
            set { }
        }

        /// <summary>
        /// Loads with the manufacturer's own document kind, through the same archive that
        /// ArchivioMateriali wraps.
        /// </summary>
        public void Load() { ArchivioProduttore.Archivio.Load(ArchivioProduttore.TipoDocumento); }
        public void Save() { ArchivioProduttore.Save(); }

        public int CompareTo(object obj)
        {
            // Orders by Nome with a culture-sensitive comparison; an obj that is no document gives
            // null, which sorts first, so a named document compares above it.
            return string.Compare(Nome, (obj as IDocumentFile)?.Nome);
        }

        public override string ToString() { return Nome; }

        /// <summary>The in-memory archive of the manufacturer file, loaded and discharged by the search.</summary>
        private class ArchivioMateriali : IArchive
        {
            private readonly IArchivio archivio;
            private readonly Solrozo.Archivio.Common.TipoDocumento tipoDocumento;

            public ArchivioMateriali(IArchivio archivio, Solrozo.Archivio.Common.TipoDocumento tipoDocumento)
            {
                this.archivio = archivio;
                this.tipoDocumento = tipoDocumento;
            }

            /// <summary>
            /// Uses the kind stored at construction, whatever DocumentType the caller passes.
            /// </summary>
            public void Load(DocumentType tipoDocumento) { archivio.Load(this.tipoDocumento); }
            public void Discharge() { archivio.Discharge(); }
            /// <summary>
            /// A flag kept in this wrapper only; the wrapped archive never sees it.
            /// </summary>
            public bool Dischargable { get; set; }
            /// <summary>
            /// Both forward to the wrapped archive, so a change shows through every wrapper over
            /// it.
            /// </summary>
            public string DBPath { get { return archivio.DBPath; } set { archivio.DBPath = value; } }
            public string Nome { get { return archivio.Nome; } set { archivio.Nome = value; } }
        }
    }
}
