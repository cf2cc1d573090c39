// The archive data source of the program's containers (symbol and certification archives), on
// SolFsStorageAdapter, as DocConverter uses it: opened for access, entries exported to disk, closed.
using Storage;

namespace ZendaRo.Data
{
    public class cDataSourceZendaRo
    {
        public enum AccessRDO { ReadOnly, ReadWrite }

        private readonly SolFsStorageAdapter sfs;

        public cDataSourceZendaRo(string filePath, char separator)
        {
            sfs = new SolFsStorageAdapter(filePath, separator);
        }

        public bool CreatePrivateAccessRDO(AccessRDO access) => sfs.OpenStorage(SolFsStorageAdapter.OpenMode.Open);

        /// <summary>Writes the container entry to filePath.</summary>
        public bool ExportFile(string name, string filePath) => sfs.ExportFile(name, filePath);

        public void DestroyPrivateAccessRDO() => sfs.CloseStorage();
    }
}
