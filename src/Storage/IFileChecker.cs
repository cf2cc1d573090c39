/*
 * Validates a file against application and version info; DocumentManager delegates to it.
 */
namespace Storage
{
    public interface IFileChecker
    {
        bool CheckFile(string filePath, ApplicationInfo baseApplicationInfo, VersionInfo versionInfo, bool apriSenzaAvvisoVersione = false);
    }
}
