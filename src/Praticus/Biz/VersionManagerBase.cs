using App.Forms;
using Storage;

namespace Praticus.Biz
{
    /// <summary>
    /// Base of VersionManager, on FileVersionChecker: the steps of the check before opening a
    /// project file, under the names VersionManager uses. Utility is the flag that stays true while
    /// every step passes.
    /// </summary>
    internal class VersionManagerBase : FileVersionChecker
    {
        public VersionManagerBase() : base()
        {
        }

        protected bool Utility { get => Cancellazione_VersioneValida; set => Cancellazione_VersioneValida = value; }

        protected FileVersionChecker FileExist(string filePath) => CheckFileExists(filePath);

        protected FileVersionChecker FileLock(string filePath) => CheckFileNotLocked(filePath);

        /// <summary>Reads the version entry the program writes into the project file.</summary>
        protected void XmlFileApplicationWrite(string filePath, VersionInfo versionInfo) => Utility = DAL.PraticusSfs.ReadVersionInfo(filePath, versionInfo);

        protected FileVersionChecker CheckIfPaverConfigFile(string filePath, ApplicationInfo baseApplicationInfo, VersionInfo versionInfo) => CheckFileCompatible(filePath, baseApplicationInfo, versionInfo);

        protected FileVersionChecker FileFormatVersionCheck(ApplicationInfo baseApplicationInfo, VersionInfo versionInfo) => CheckCountry(baseApplicationInfo, versionInfo);

        protected FileVersionChecker UpgradeCheck(string filePath, ApplicationInfo baseApplicationInfo, VersionInfo versionInfo, bool apriSenzaAvvisoVersione) => CheckConversion(filePath, baseApplicationInfo, versionInfo, apriSenzaAvvisoVersione);

        protected FileVersionChecker FileConvertion(ApplicationInfo baseApplicationInfo, VersionInfo versionInfo) => CheckEducationalVersion(baseApplicationInfo, versionInfo);
    }
}
