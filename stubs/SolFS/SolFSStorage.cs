// Stand-in for the SolFS container library (SolFSStorage, StorageOpenMode, StorageSearch,
// ESolFSError, SolFSEncryption): a file system held in one container file. The container is a
// zip archive read into memory on Open and written back on Close; encryption is stored and ignored.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;

// Stand-in for SolFS: the namespaces that callers import; the types live in SolFS.
namespace SolFS5Net { internal static class NamespaceMarker { } }
namespace SolFS5 { internal static class NamespaceMarker { } }

namespace SolFS
{
    public enum StorageOpenMode { Create, Update }

    public enum SolFSEncryption { None }

    /// <summary>Stand-in for SolFS: a container error with a negative code (-8 file not found...).</summary>
    public class ESolFSError : Exception
    {
        public ESolFSError(int errorCode, string message) : base(message) { ErrorCode = errorCode; }
        public int ErrorCode { get; }
    }

    /// <summary>Stand-in for SolFS: one search over a folder; Attributes is 1 for a file, 2 for a folder.</summary>
    public class StorageSearch
    {
        internal List<string> Matches = new List<string>();
        internal int Index = -1;
        internal char Separator = '/';
        public string FullName { get; private set; }
        public string FileName { get; private set; }
        public int Attributes { get; private set; }

        internal bool Load(SolFSStorage storage)
        {
            if (++Index >= Matches.Count) return false;
            string key = Matches[Index];
            FullName = Separator + key.Replace('/', Separator);
            FileName = key.Substring(key.LastIndexOf('/') + 1);
            Attributes = storage.IsDirectoryKey(key) ? 2 : 1;
            return true;
        }
    }

    /// <summary>Stand-in for SolFS: the container. Paths use PathSeparator; "" and the separator alone are the root.</summary>
    public class SolFSStorage
    {
        internal class Entry
        {
            public byte[] Data;
            public DateTime Created = DateTime.Now, Modified = DateTime.Now;
        }

        // Keys are paths without leading separator, joined by '/'; a folder has Data == null.
        readonly Dictionary<string, Entry> entries = new Dictionary<string, Entry>(StringComparer.OrdinalIgnoreCase);
        bool open;

        public string FileName { get; set; }
        public bool UseAccessTime { get; set; }
        public bool UseTransactions { get; set; }
        public char PathSeparator { get; set; } = '/';

        public static void SetRegistrationKey(string key) { }

        public void Open(StorageOpenMode mode)
        {
            if (open) throw new ESolFSError(-14, "Storage is opened");
            entries.Clear();
            if (mode == StorageOpenMode.Create)
            {
                open = true;
                Save();
                return;
            }
            if (!File.Exists(FileName)) throw new ESolFSError(-8, "File not found: " + FileName);
            try
            {
                using (var zip = ZipFile.OpenRead(FileName))
                    foreach (var e in zip.Entries)
                    {
                        string key = e.FullName.TrimEnd('/');
                        if (key.Length == 0) continue;
                        AddParents(key);
                        var entry = new Entry { Modified = e.LastWriteTime.DateTime };
                        entry.Created = entry.Modified;
                        if (!e.FullName.EndsWith("/"))
                            using (var s = e.Open()) using (var m = new MemoryStream()) { s.CopyTo(m); entry.Data = m.ToArray(); }
                        entries[key] = entry;
                    }
            }
            catch (InvalidDataException ex) { entries.Clear(); throw new ESolFSError(-3, ex.Message); }
            open = true;
        }

        public void Close() { Close(true); }

        internal void Close(bool save)
        {
            CheckOpen();
            if (save) Save();
            open = false;
            entries.Clear();
        }

        void Save()
        {
            string tmp = FileName + ".tmp";
            using (var zip = ZipFile.Open(tmp, ZipArchiveMode.Create))
                foreach (var kv in entries.OrderBy(k => k.Key, StringComparer.OrdinalIgnoreCase))
                {
                    var e = zip.CreateEntry(kv.Value.Data == null ? kv.Key + "/" : kv.Key);
                    if (kv.Value.Modified.Year >= 1980 && kv.Value.Modified.Year < 2108) e.LastWriteTime = kv.Value.Modified;
                    if (kv.Value.Data != null) using (var s = e.Open()) s.Write(kv.Value.Data, 0, kv.Value.Data.Length);
                }
            if (File.Exists(FileName)) File.Delete(FileName);
            File.Move(tmp, FileName);
        }

        void CheckOpen() { if (!open) throw new ESolFSError(-15, "Storage is not opened"); }

        internal string Key(string path)
        {
            return string.Join("/", (path ?? "").Split(PathSeparator).Where(p => p.Length > 0));
        }

        internal bool IsDirectoryKey(string key) { return key.Length == 0 || (entries.TryGetValue(key, out var e) && e.Data == null); }

        static string Parent(string key) { int i = key.LastIndexOf('/'); return i < 0 ? "" : key.Substring(0, i); }

        void AddParents(string key)
        {
            for (string p = Parent(key); p.Length > 0 && !entries.ContainsKey(p); p = Parent(p)) entries[p] = new Entry();
        }

        internal Entry GetFile(string path)
        {
            CheckOpen();
            if (!entries.TryGetValue(Key(path), out var e)) throw new ESolFSError(-8, "File not found: " + path);
            if (e.Data == null) throw new ESolFSError(-9, "Not a file: " + path);
            return e;
        }

        internal Entry CreateFile(string path)
        {
            CheckOpen();
            string key = Key(path);
            if (key.Length == 0 || IsDirectoryKey(key)) throw new ESolFSError(-5, "A folder has this name: " + path);
            AddParents(key);
            var e = new Entry { Data = new byte[0] };
            entries[key] = e;
            return e;
        }

        public void CreateDirectory(string path)
        {
            CheckOpen();
            string key = Key(path);
            if (entries.ContainsKey(key)) throw new ESolFSError(-5, "Already exists: " + path);
            if (!IsDirectoryKey(Parent(key))) throw new ESolFSError(-9, "Path not found: " + path);
            entries[key] = new Entry();
        }

        public void ForceCreateDirectories(string path)
        {
            CheckOpen();
            string key = Key(path);
            if (key.Length == 0 || IsDirectoryKey(key)) return;
            if (entries.ContainsKey(key)) throw new ESolFSError(-5, "A file has this name: " + path);
            AddParents(key);
            entries[key] = new Entry();
        }

        public bool FileExists(string path)
        {
            return open && entries.ContainsKey(Key(path));
        }

        public void DeleteFile(string path) { GetFile(path); entries.Remove(Key(path)); }

        public void DeleteDirectory(string path)
        {
            CheckOpen();
            string key = Key(path);
            if (key.Length == 0 || !IsDirectoryKey(key)) throw new ESolFSError(-9, "Path not found: " + path);
            if (entries.Keys.Any(k => k.StartsWith(key + "/", StringComparison.OrdinalIgnoreCase))) throw new ESolFSError(-28, "Directory not empty: " + path);
            entries.Remove(key);
        }

        public void MoveFile(string oldPath, string newPath)
        {
            var e = GetFile(oldPath);
            string to = Key(newPath);
            if (entries.ContainsKey(to)) throw new ESolFSError(-5, "Already exists: " + newPath);
            entries.Remove(Key(oldPath));
            AddParents(to);
            entries[to] = e;
        }

        /// <summary>
        /// Nothing is compacted in this stub: the call only checks that the container is open and
        /// reports success. In SolFS, Compact reclaims the unused space inside the container file.
        /// Here Close rebuilds the zip from the entries alone, so the data of deleted files is not
        /// carried over.
        /// </summary>
        public bool Compact() { CheckOpen(); return true; }

        public DateTime GetFileCreationTime(string path) { return GetFile(path).Created; }
        public DateTime GetFileModificationTime(string path) { return GetFile(path).Modified; }
        public void SetFileCreationTime(string path, DateTime value) { GetFile(path).Created = value; }
        public void SetFileModificationTime(string path, DateTime value) { GetFile(path).Modified = value; }

        /// <summary>
        /// The mask is a folder path whose last part may hold * and ?; attributes 1 keeps files,
        /// 2 folders. Returns false when nothing matches.
        /// </summary>
        public bool FindFirst(string mask, int attributes, ref StorageSearch search)
        {
            CheckOpen();
            string key = Key(mask), dir = Parent(key), name = key.Substring(dir.Length == 0 ? 0 : dir.Length + 1);
            var re = new Regex("^" + Regex.Escape(name).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase);
            search.Separator = PathSeparator;
            search.Index = -1;
            search.Matches = entries.Keys
                .Where(k => string.Equals(Parent(k), dir, StringComparison.OrdinalIgnoreCase) && re.IsMatch(k.Substring(dir.Length == 0 ? 0 : dir.Length + 1)))
                .Where(k => (attributes & (IsDirectoryKey(k) ? 2 : 1)) != 0)
                .OrderBy(k => k, StringComparer.OrdinalIgnoreCase).ToList();
            return search.Load(this);
        }

        public bool FindNext(ref StorageSearch search) { CheckOpen(); return search.Load(this); }

        public bool FindClose(ref StorageSearch search) { search.Matches.Clear(); return true; }
    }
}
