using System.IO;

namespace Solrozo.Stampa.Testate
{
    public class Testata
    {

        public Testata()
        {
        }

        private string _Id = null;
        /// <summary>
        /// Identificativo della testata (unico per G1Stampa)
        /// </summary>
        public string Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private string _Nome = null;
        /// <summary>
        /// Nome descrittivo
        /// </summary>
        public string Nome
        {
            get { return _Nome; }
            set { _Nome = value; }
        }

        private string _FolderTestata = null;
        /// <summary>
        ///  Percorso cartella
        /// </summary>
        public string FolderTestata
        {
            get { return _FolderTestata; }
            set { _FolderTestata = value; }
        }

        /// <summary>
        /// Nome della testata inmemory
        /// </summary>
        public string FileName 
        { get 
            {
                // Path.Combine throws when FolderTestata is null; a null Id gives just ".zip".
                return Path.Combine(FolderTestata,Id + ".zip");
            }
        }

        /// <summary>
        /// Ritorna se la testata è gia stata inserita
        /// </summary>
        public bool Presente
        {
            get
            {
                // A header with no name is reported absent without touching the disk, even if its
                // zip exists.
                if (!string.IsNullOrEmpty(Nome))
                {
                    // Only checks existence; the package is not opened or validated.
                    return File.Exists(FileName);
                }
                return false;
            }

        }

     }
}
