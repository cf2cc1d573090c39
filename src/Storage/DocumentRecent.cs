using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace Storage
{
    /// <summary>
    /// Contains objects that can be used in recent file functions
    /// </summary>
    public sealed class RecentFile
    {
        bool pinned = false;
        string filePath = string.Empty;

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        /// <param name="path">The path of the file</param>
        /// <param name="pinned">Whether the file should always appear in menus (i.e. whether it's pinned)</param>
        public RecentFile(string path, bool pinned)
        {
            this.filePath = path;
            this.pinned = pinned;
        }

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        /// <param name="path">The path of the file</param>
        public RecentFile(string path)
            : this(path, false)
        { }


        /// <summary>
        /// Files use image index 0 and folders use 1.
        /// </summary>
        public int ImageIndex { get { return 0; } }

        public string FilePath
        {
            get { return this.filePath; }
            set { this.filePath = value; }
        }

        public bool Pinned
        {
            get { return this.pinned; }
            set { this.pinned = value; }
        }

        //--------------------------------------------------

        public string FileName { get { return new FileInfo(this.filePath).Name; } }

        /// <summary>
        /// Both FileName and FolderName build a FileInfo on each access, so a null, empty or
        /// malformed path throws here.
        /// </summary>
        public string FolderName { get { return new FileInfo(this.filePath).DirectoryName; } }

        /// <summary>
        /// Example: "C:\Docs\a.txt" gives "a.txt (C:\Docs)".
        /// </summary>
        public string FileFullName { get { return string.Format("{0} ({1})", this.FileName, this.FolderName); } }

        public override string ToString()
        {
            // Same "path*pinned" format as RecentFolder.
            return string.Format("{0}*{1}", this.filePath, this.pinned);
        }

        public string ToHtml { get { return string.Format("{0}<div style=\"padding: 0px 0px 0px 0px; margin: 2px 0px 0px 0px;color:#909090;\">{1}</div>", this.FileName, this.FolderName); } }

        /// <summary>
        /// Equality uses only the path, as an exact case-sensitive comparison, and ignores Pinned.
        /// AddFile and RemoveFile depend on this.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is RecentFile)
            {
                return ((RecentFile)obj).filePath == this.filePath;
            }

            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    /// <summary>
    /// Contains objects related to recent file menu option(s).
    /// </summary>
    public sealed class RecentFileList
    {
        private List<RecentFile> recentFiles = new List<RecentFile>();

        /// <summary>
        /// At most 12 entries are kept; the oldest are dropped first.
        /// </summary>
        private static readonly int MaxLength = 12;

        //--------------------------------------------------
        // properties

        /// <summary>
        /// A list of recently opened files.
        /// </summary>
        public List<RecentFile> RecentFiles { get { return this.recentFiles; } }

        //--------------------------------------------------

        /// <summary>
        /// Adds the given path to the RecentFiles list.
        /// </summary>
        public void AddFile(string path)
        {
            var file = new RecentFile(path);
            // Removing the entry with the same path moves it to the front instead of duplicating
            // it. The re-added entry is always unpinned.
            recentFiles.Remove(file);
            recentFiles.Insert(0, file);

            // Trims from the end, whether or not those entries are pinned.
            while (recentFiles.Count > MaxLength)
            {
                recentFiles.RemoveAt(recentFiles.Count - 1);
            }
        }

        /// <summary>
        /// Removes the given path from the RecentFiles list.
        /// </summary>
        public void RemoveFile(string path)
        {
            // Matches by path only, so a pinned entry with this path is removed too.
            var file = new RecentFile(path);
            recentFiles.Remove(file);
        }
    }
}
