/*
 * Decides whether a document file may be opened, running a fixed sequence of file and version
 * checks, some from VersionManagerBase and some defined here. The steps share the inherited
 * Utility flag: it is set true at the start, and a failing check clears it. Each check here tests
 * the flag first, and the version steps run only while it is still true, so an early failure
 * decides the result. The static CheckFile builds a fresh instance, runs the checks against
 * Core.ApplicationInfo, and reports the source and destination file versions through the
 * ConversioneFormato passed in.
 */
using Solrozo.Base.UI;
using Praticus.Common;
using Praticus.Global;
using System.IO;
using System.Windows.Forms;
using ApplicationInfo = Storage.ApplicationInfo;
using VersionInfo = Storage.VersionInfo;

namespace Praticus.Biz
{
    internal sealed class VersionManager : VersionManagerBase
    {
        public VersionManager() : base()
        {
        }

        /// <summary>
        /// Returns true when the file may be opened. mostraAvvisi true means the version warnings
        /// are shown.
        /// </summary>
        public static bool CheckFile(string filePath, ConversioneFormato conversione, bool mostraAvvisi)
        {
            VersionManager versionManager = new VersionManager();
            // The flag is inverted here: the checks take whether to open without the warnings.
            return versionManager.CheckFile2(filePath, conversione, !mostraAvvisi);
        }

        /// <summary>
        /// Here the parameter named mostraAvvisi already holds the inverted value, meaning "open
        /// without version warnings". The new VersionInfo is handed to the checks, and its
        /// FileVersion is then read as the document's origin version. Both versions are copied into
        /// conversione even when the result is false.
        /// </summary>
        private bool CheckFile2(string filePath, ConversioneFormato conversione, bool mostraAvvisi)
        {
            // Must be reset first, because the version steps below run only while it is true.
            Utility = true;

            VersionInfo baseApplicationInfo = new VersionInfo();

            bool result = CheckFile(filePath, Core.ApplicationInfo, baseApplicationInfo, mostraAvvisi);

            conversione.VersioneDestinazioneDocumento = Core.ApplicationInfo.FileVersion;
            conversione.VersioneOrigineDocumento = baseApplicationInfo.FileVersion;

            return result;
        }

        /// <summary>
        /// Order matters here. The existence, read-only and lock steps come first, and the version
        /// steps run only if Utility is still true after them. Among the version steps, the
        /// below-5.00 check runs before the general newer-version check, so that only one of their
        /// messages appears.
        /// </summary>
        public override bool CheckFile(string filePath, ApplicationInfo baseApplicationInfo, VersionInfo versionInfo, bool apriSenzaAvvisoVersione = false)
        {
            FileExist(filePath);

            FileReadOnlyCheck(filePath);

            FileLock(filePath);

            if (Utility)
            {
                XmlFileApplicationWrite(filePath, versionInfo);

                CheckIfPaverConfigFile(filePath, baseApplicationInfo, versionInfo);

                ApplicationNameCheckPraticus(filePath, versionInfo);

                FileFormatVersionCheck(baseApplicationInfo, versionInfo);

                // Example with an application at version 4.20. A file at 4.50 fails here with the
                // incompatibility message and clears Utility, so the next check stays silent. A
                // file at 5.10 passes this check and is refused by UpgradeCheckPraticus instead.
                UpgradeCheckVersioneMinoreDi500(filePath, versionInfo, apriSenzaAvvisoVersione);

                UpgradeCheckPraticus(versionInfo, apriSenzaAvvisoVersione);

                UpgradeCheck(filePath, baseApplicationInfo, versionInfo, apriSenzaAvvisoVersione);

                FileConvertion(baseApplicationInfo, versionInfo);
            }

            // The flag itself is the result: true only if no step cleared it.
            return Utility;
        }

        private void UpgradeCheckPraticus(VersionInfo versionInfo, bool apriSenzaAvvisoVersione)
        {
            // Any file saved by a newer file format than this application is refused; the message
            // is left out only when apriSenzaAvvisoVersione is true.
            if (Utility && versionInfo.FileVersion > Core.ApplicationInfo.FileVersion)
            {
                if (!apriSenzaAvvisoVersione)
                {

                    string messaggio = string.Format(Language.ResVersionManager.FileRealizzatoVersioneRecente, versionInfo.FileVersion);
                    MessageHelper.ShowMessage(messaggio, false);
                }
                Utility = false;
            }
        }

        /// <summary>
        /// Covers files newer than this application but still below 5.00, and reports them as
        /// incompatible rather than as newer.
        /// </summary>
        private void UpgradeCheckVersioneMinoreDi500(string filePath, VersionInfo versionInfo, bool apriSenzaAvvisoVersione)
        {
            if (Utility && versionInfo.FileVersion > Core.ApplicationInfo.FileVersion && versionInfo.FileVersion < 5.00m)
            {
                if (!apriSenzaAvvisoVersione)
                {

                    string messaggio = string.Format(Language.ResVersionManager.FileNonCompatibile1, Path.GetFileName(filePath), versionInfo.FileVersion);
                    MessageHelper.ShowMessage(messaggio, false);
                }
                Utility = false;
            }
        }

        /// <summary>
        /// Unlike the version checks, this one takes no apriSenzaAvvisoVersione, so its message is
        /// shown whenever the software name differs.
        /// </summary>
        private void ApplicationNameCheckPraticus(string filePath, VersionInfo versionInfo)
        {
            if (Utility && !versionInfo.SoftwareName.Equals(Core.ApplicationInfo.ApplicationName))
            {
                string messaggio = string.Format(Language.ResVersionManager.FileNonDiApplicazione, Path.GetFileName(filePath), Core.ApplicationInfo.ApplicationName);
                MessageHelper.ShowMessage(messaggio, false);
                Utility = false;
            }
        }

        /// <summary>
        /// Builds the conversion question from the application name, the file's software version
        /// and the application's full version.
        /// </summary>
        protected override string GetMessageQConversioneFile(VersionInfo versionInfo, ApplicationInfo baseApplicationInfo)
        {
                return string.Format(Language.ResVersionManager.FileConvertire, baseApplicationInfo.ApplicationName, versionInfo.SoftwareVersion, baseApplicationInfo.ApplicationFullVersion);
        }

        /// <summary>
        /// When the file is read-only, the user is asked whether to change that. Yes replaces all
        /// of the file's attributes with Normal and lets the checks continue, while any other
        /// answer clears Utility. Returns the same instance.
        /// </summary>
        private VersionManagerBase FileReadOnlyCheck(string filePath)
        {
            if (Utility)
            {
                if ((File.GetAttributes(filePath) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    string message = string.Format(Language.ResVersionManager.FileSolaLettura, filePath);
                    DialogResult dialogResult = MessageHelper.ShowQuestion(message, false);
                    if (dialogResult == DialogResult.Yes)
                        File.SetAttributes(filePath, FileAttributes.Normal);
                    else
                        Utility = false;
                }
            }
            return this;
        }
    }
}
