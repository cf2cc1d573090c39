/*
 * Holds application-wide settings in protected fields exposed through properties. The two pixel
 * limits are read-only, while the default directory and home info text can be set by callers. The
 * recent file and folder lists are created with the instance and are reachable only through
 * getters, so callers change their contents but never replace them.
 */
namespace Storage
{
    public class ApplicationSettings
    {
        protected AppSettings GeneralParams;
        /// <summary>
        /// Readers see these through MaxPixelsFiguraTE and MaxPixelsFiguraTESafe; no setter exists,
        /// so changing either limit means editing these initializers or a subclass.
        /// </summary>
        protected int MaxPixelsValue = 480;
        protected int MaxPixelsSafeValue = 10000;
        protected string DefaultDirectory = string.Empty;
        protected string HomeInfoText = string.Empty;
        protected RecentFileList RecentFileListStore = new RecentFileList();
        protected RecentFolderList RecentFolderListStore = new RecentFolderList();

        public ApplicationSettings()
        {
        }

        public int MaxPixelsFiguraTE { get => this.MaxPixelsValue; }
        public int MaxPixelsFiguraTESafe { get => this.MaxPixelsSafeValue; }

        public string HomeInfo { get => this.HomeInfoText; set => this.HomeInfoText = value; }
        public string DirDefault { get => this.DefaultDirectory; set => this.DefaultDirectory = value; }

        public RecentFileList RecentFilesManager { get => this.RecentFileListStore; }
        public RecentFolderList RecentFoldersManager { get => RecentFolderListStore; }

        public AppSettings BaseParametriGenerali { get => this.GeneralParams; }


    }
}
