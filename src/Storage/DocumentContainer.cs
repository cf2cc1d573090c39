using System;
using System.Collections.Generic;
using System.Linq;

namespace Storage
{
    /// <summary>
    /// Contains objects that can be used in recent folder functions
    /// </summary>
    public sealed class RecentFolder
    {
        bool pinned = false;
        string folderPath = string.Empty;

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        /// <param name="path">The path of the folder</param>
        /// <param name="pinned">Whether the folder should always appear in menus (i.e. whether it's pinned)</param>
        public RecentFolder(string path, bool pinned)
        {
            this.folderPath = path;
            this.pinned = pinned;
        }

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        /// <param name="path">The path of the folder</param>
        public RecentFolder(string path)
            : this(path, false)
        { }


        /// <summary>
        /// Folders use image index 1 and files use 0.
        /// </summary>
        public int ImageIndex { get { return 1; } }

        public string FolderPath
        {
            get { return this.folderPath; }
            set { this.folderPath = value; }
        }

        public bool Pinned
        {
            get { return pinned; }
            set { pinned = value; }
        }

        //--------------------------------------------------

        public string ToHtml { get { return string.Format("{0}<div style=\"padding: 0px 0px 0px 0px; margin: 2px 0px 0px 0px;color:#909090;\">{1}</div>", this.FolderPath.Substring(this.FolderPath.LastIndexOf('\\') + 1), this.FolderPath); } }

        /// <summary>
        /// Equality uses only the path, as an exact case-sensitive comparison, and ignores Pinned.
        /// AddFolder and RemoveFolder depend on this to find an entry through a new instance.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is RecentFolder)
            {
                return ((RecentFolder)obj).folderPath == this.folderPath;
            }

            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string ToString()
        {
            // Example: "C:\Data*True".
            return string.Format("{0}*{1}", this.folderPath, this.pinned);
        }
    }

    /// <summary>
    /// Contains objects related to recent folder menu option(s).
    /// </summary>
    public sealed class RecentFolderList
    {
        private List<RecentFolder> recentFolders = new List<RecentFolder>();

        /// <summary>
        /// Shared by every list; a change takes effect on the next AddFolder.
        /// </summary>
        public static int MaxRecentFolders = 9;

        //--------------------------------------------------
        // properties

        public List<RecentFolder> RecentFolders { get { return this.recentFolders; } }

        //--------------------------------------------------

        /// <summary>
        /// Adds the given path to the RecentFolders list.
        /// </summary>
        public void AddFolder(string path)
        {
            var folder = new RecentFolder(path);

            // Removing any entry with the same path moves it to the front instead of duplicating
            // it. The re-added entry is always unpinned.
            recentFolders.Remove(folder);
            recentFolders.Insert(0, folder);

            // Trims from the end, whether or not those entries are pinned.
            while (recentFolders.Count > MaxRecentFolders)
            {
                recentFolders.RemoveAt(recentFolders.Count - 1);
            }
        }

        /// <summary>
        /// Removes the given path from the RecentFolders list.
        /// </summary>
        public void RemoveFolder(string path)
        {
            var folder = new RecentFolder(path);

            recentFolders.Remove(folder);
        }
    }
}
