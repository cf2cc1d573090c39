using System;
using System.IO;

namespace Praticus.Global
{
    /// <summary>Configuration of the process before anything else runs.</summary>
    public static class ConfigSettings
    {
        /// <summary>
        /// Points the |DataDirectory| of connection strings at the per-user folder of this version,
        /// creating it when missing, so the data files are never written in the install folder.
        /// </summary>
        public static void CreateDataFolderHandling()
        {
            Directory.CreateDirectory(PathManager.FolderPathTemp);
            AppDomain.CurrentDomain.SetData("DataDirectory", PathManager.FolderPathTemp);
        }
    }
}
