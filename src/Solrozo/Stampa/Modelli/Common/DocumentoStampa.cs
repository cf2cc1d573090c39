// DocumentoStampa: the name parts of a document template file. Files kept for the database carry
// the document's ID between name and extension ("Name.ID.rtf"); plain file-system files do not.
namespace Solrozo.Stampa.Modelli.Common
{
    internal sealed class DocumentoStampa
    {
        public enum OriginiDocumento { FileSystem, DBFileSystem, Fileshare }

        /// <summary>A database-backed file.</summary>
        public DocumentoStampa(string filePath) : this(OriginiDocumento.DBFileSystem, filePath) { }

        public DocumentoStampa(OriginiDocumento origine, string filePath)
        {
            FilePath = filePath;
            string name = System.IO.Path.GetFileNameWithoutExtension(filePath) ?? string.Empty;
            int dot = name.LastIndexOf('.');
            if (origine != OriginiDocumento.FileSystem && dot > 0)
            {
                ID = name.Substring(dot + 1);
                name = name.Substring(0, dot);
            }
            else ID = string.Empty;
            Name = name;
            NameExt = name + System.IO.Path.GetExtension(filePath);
        }

        public string FilePath { get; }
        public string ID { get; }
        /// <summary>The name without ID and extension.</summary>
        public string Name { get; }
        public string NameExt { get; }
        public string Descrizione => Name;
    }
}
