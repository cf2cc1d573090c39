/*
 * Keeps the list of archives found in one folder and drives their loading, saving, discharging and
 * reloading. Subclasses supply the file extension and how a single file becomes an IDocumentFile.
 * CaricaArchivi scans the folder, loads each matching file, inserts it in CompareTo order via
 * FindInsertIndex and collects the names of files that fail. Initialize must run before the list
 * holds anything, and ReloadArchives repeats that scan after saving and discharging.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Archives
{
    /// <summary>
    /// Carries the file names of the archives that failed to load during one folder scan.
    /// </summary>
    public sealed class CorruptArchivesException : Exception
    {
        private List<string> archiviCorrotti;

        public CorruptArchivesException(List<string> pArchiviCorrotti)
        {
            this.ArchiviCorrotti = pArchiviCorrotti;
        }

        public List<string> ArchiviCorrotti
        {
            get { return this.archiviCorrotti; }
            private set { this.archiviCorrotti = value; }
        }
    }

    public abstract class ArchiveManagerBase : ArchiveServiceBase
    {
        #region Fields
        protected readonly string directoryPath = string.Empty;
        private List<IDocumentFile> m_Archivi = new List<IDocumentFile>();
        private string nomeArchivioDefault = string.Empty;
        #endregion

        #region Constructors
        public ArchiveManagerBase(string pNomeArchivioDefault, string pFolderArchivi)
        {
            this.NomeArchivioDefault = pNomeArchivioDefault;
            this.directoryPath = pFolderArchivi;
        }
        #endregion

        #region Abstract methods

        public abstract string EstensioneFileDB { get; }

        public void Initialize()
        {
            this.CaricaArchivi();
        }

        /// <summary>
        /// Carica gli archivi produttori
        /// </summary>
        public abstract IDocumentFile LoadArchive(string nomeArchivio);
        public abstract int AggiungiArchivio(IDocument archivioProduttoreView);
        public abstract int ModificaArchivio(IDocumentFile archivioProduttore, IDocument archivioProduttoreView);
        public abstract bool EliminaArchivio(IDocumentFile archivioProduttore);
        public abstract int DuplicaArchivio(IDocumentFile archivioProduttoreOrigine, IDocument archivioProduttoreView);
        #endregion

        #region Public methods
        /// <summary>
        /// Salva gli archivi produttori, escluso l'archivio Tutti
        /// </summary>
        public void Closedown()
        {
            // Archives whose TipoDocumento is Tutti are skipped, and Save is called on every other
            // one; Closedown itself does not check IsModified.
            this.Archivi
                .Where(m => (m.TipoDocumento != DocumentType.Tutti))
                .ToList()
                .ForEach(m => m.Save());
        }

        /// <summary>
        /// Scarica tutti gli archivi, ad eccezione di archivioProduttore
        /// </summary>
        /// <param name="archivioProduttore">Archivio da escludere</param>
        public virtual void DischargeArchives(IDocumentFile archivioProduttore = null)
        {
            if (this.Archivi != null)
            {
                // The exclusion is a reference comparison, so the default null excludes no listed
                // archive. Only archives whose Archivio reports Dischargable are discharged.
                foreach (var item in this.Archivi
                    .Where(m => m != archivioProduttore && m.Archivio.Dischargable)
                    .Select(m => m.Archivio))
                {
                    item.Discharge();
                }
            }
        }

        /// <summary>
        /// Aggiorna gli archivi produttori
        /// </summary>
        public void ReloadArchives()
        {
            // Every non-Tutti archive is flagged modified, then saved by Closedown and discharged,
            // and finally the list is rebuilt from disk. Rebuilding first would clear the list
            // before the saves.
            this.Archivi
                .Where(m => (m.TipoDocumento != DocumentType.Tutti))
                .ToList()
                .ForEach(m => m.IsModified = true);

            this.Closedown();
            this.DischargeArchives();
            this.CaricaArchivi();
        }

        /// <summary>
        /// Verifica se esiste un archivio con il nome specificato
        /// </summary>
        public bool EsisteArchivioProduttore(string nomeArchivio)
        {
            // Matching is case-insensitive, as in GetArchivioDiRicerca.
            return this.Archivi.Exists(m => m.Nome.Equals(nomeArchivio, StringComparison.OrdinalIgnoreCase));
        }

        public IArchive GetArchivioDiRicerca(string nomeArchivio, IDocument2 documento)
        {
            // A name match loads that archive's Archivio with DocumentType.Tutti and returns it.
            // With no match, an IDocumentEntry document supplies its own Archivio, and any other
            // document gives null.
            IDocumentFile ap = this.Archivi.Find(m => m.Nome.Equals(nomeArchivio, StringComparison.OrdinalIgnoreCase));

            if (ap != null)
            {
                ap.Archivio.Load(DocumentType.Tutti);
            }
            else
            {
                if (documento is IDocumentEntry)
                    return ((IDocumentEntry)documento).Archivio;
            }

            return ap != null ? ap.Archivio : null;
        }

        public List<String> GetArchiveNames()
        {
            return this.Archivi.Select(m => m.Nome).ToList();
        }

        #endregion

        #region Proprietà

        /// <summary>
        /// Lista degli archivi
        /// </summary>
        public List<IDocumentFile> Archivi
        {
            get { return this.m_Archivi; }
            private set { this.m_Archivi = value; }
        }

        public string NomeArchivioDefault
        {
            get { return this.nomeArchivioDefault; }
            set { this.nomeArchivioDefault = value; }
        }
        #endregion

        #region PrivateMethods

        /// <summary>
        /// Carica gli archivi dei produttori presenti nel folder Archivi
        /// </summary>
        private void CaricaArchivi()
        {
            // The check runs before Clear, so a missing folder leaves the current list as it was.
            if (!Directory.Exists(this.directoryPath))
            {
                throw new DirectoryNotFoundException();
            }

            this.Archivi.Clear();
            FileInfo[] fileInfo = new DirectoryInfo(this.directoryPath).GetFiles("*" + this.EstensioneFileDB);
            List<string> archiviCorrotti = new List<string>();

            foreach (FileInfo item in fileInfo)
            {
                try
                {
                    // LoadArchive receives only the file name, not the full path.
                    IDocumentFile archivio = this.LoadArchive(item.Name);
                    this.Archivi.Insert(FindInsertIndex(archivio), archivio);
                }
                catch (Exception e)
                {
                    // One bad file does not stop the scan: it is logged and its name is kept for
                    // the exception below.
                    Log.Error(e);
                    archiviCorrotti.Add(item.Name);
                }
            }

            if (archiviCorrotti.Any())
            {
                // Thrown after the loop, so the list already holds every archive that did load.
                throw new CorruptArchivesException(archiviCorrotti);
            }
        }

        /// <summary>
        /// Cerca la posizione dell'archivio (nella lista degli archivi) in base al nome
        /// (Tutti è il primo)
        /// </summary>
        /// <param name="pArchivio">Archivio da ricercare</param>
        /// <returns>Posizione dell'archivio</returns>
        protected int FindInsertIndex(IDocumentFile pArchivio)
        {
            // A linear scan returns the first position whose element this archive compares to as 0
            // or -1, or Count to append. For example, with list [A, C], B.CompareTo(A) = 1 and
            // B.CompareTo(C) = -1 give 1, producing [A, B, C].
            int pos = 0;

            while (pos < this.Archivi.Count())
            {
                int res = pArchivio.CompareTo(this.Archivi.ElementAt(pos));

                if (res == 0 || res == -1)
                {
                    return pos;
                }

                pos++;
            }

            return this.Archivi.Count();
        }

        #endregion
    }
}
