// Stand-in for SolFS.SolFileStream: opens a whole container (see SolFSStorage.cs) to copy
// folders and files between it and the disk.
using System.IO;

namespace SolFS
{
    public class SolFileStream
    {
        public enum FileAccessMode { Open, Create }

        readonly SolFSStorage storage;
        bool open, readOnly;

        public SolFileStream(string fileName, char separator)
        {
            storage = new SolFSStorage { FileName = fileName, PathSeparator = separator };
        }

        public bool OpenForRead(FileAccessMode mode) { return OpenStorage(mode, true); }

        public bool OpenForWrite(FileAccessMode mode) { return OpenStorage(mode, false); }

        bool OpenStorage(FileAccessMode mode, bool read)
        {
            storage.Open(mode == FileAccessMode.Create ? StorageOpenMode.Create : StorageOpenMode.Update);
            readOnly = read;
            return open = true;
        }

        /// <summary>Closes the container; one opened for reading is left on disk as it was.</summary>
        public void CloseDown()
        {
            if (open) storage.Close(!readOnly);
            open = false;
        }

        /// <summary>Writes every file and folder of the container under folder on disk.</summary>
        public bool ExportDirectory(string folder)
        {
            Directory.CreateDirectory(folder);
            var search = new StorageSearch();
            Export(storage.PathSeparator + "*", folder, ref search);
            return true;
        }

        void Export(string mask, string folder, ref StorageSearch search)
        {
            var found = storage.FindFirst(mask, 3, ref search);
            var names = new System.Collections.Generic.List<(string full, string name, int attr)>();
            while (found) { names.Add((search.FullName, search.FileName, search.Attributes)); found = storage.FindNext(ref search); }
            foreach (var n in names)
            {
                string target = Path.Combine(folder, n.name);
                if (n.attr == 2)
                {
                    Directory.CreateDirectory(target);
                    Export(n.full + storage.PathSeparator + "*", target, ref search);
                }
                else ExportFile(n.full, target);
            }
        }

        public bool ExportFile(string fileName, string target)
        {
            using (var s = new SolFSStream(storage, fileName, false, true, false, false, false, string.Empty, SolFSEncryption.None, 0))
            using (var f = File.Create(target))
                s.CopyTo(f);
            File.SetLastWriteTime(target, storage.GetFileModificationTime(fileName));
            return true;
        }

        /// <summary>Copies the files and subfolders of folder into the container root (with the folder's own name when withRoot).</summary>
        public bool AddFiles(string folder, bool withRoot)
        {
            var dir = new DirectoryInfo(folder);
            string target = withRoot ? dir.Name : "";
            if (withRoot) storage.ForceCreateDirectories(target);
            AddFolder(dir, target);
            return true;
        }

        void AddFolder(DirectoryInfo dir, string target)
        {
            foreach (var f in dir.GetFiles()) AddFile(target, f.Name, f.FullName);
            foreach (var d in dir.GetDirectories())
            {
                string sub = target + storage.PathSeparator + d.Name;
                storage.ForceCreateDirectories(sub);
                AddFolder(d, sub);
            }
        }

        /// <summary>Copies a disk file into folder under name, replacing an older copy.</summary>
        public bool AddFile(string folder, string name, string fileName)
        {
            string path = folder + storage.PathSeparator + name;
            using (var s = new SolFSStream(storage, path, true, false, true, false, false, string.Empty, SolFSEncryption.None, 0))
            using (var f = File.OpenRead(fileName))
                f.CopyTo(s);
            storage.SetFileModificationTime(path, File.GetLastWriteTime(fileName));
            return true;
        }
    }
}
