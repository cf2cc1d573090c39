/*
 * Decides whether a document file may be opened by running a fixed series of checks that share one
 * validity flag. Each check returns the checker so the calls chain, and every check after
 * CheckFileExists does nothing unless the flag is still true. The first failure shows its dialog,
 * clears the flag and silences every later step. CheckFile resets the flag and tests existence and
 * write access, then RunChecks reads the version record from inside the file and compares it with
 * the running application. Subclasses can change the conversion prompt text and react to an
 * accepted conversion through the virtual members.
 */
namespace App.Forms;

using System.Windows.Forms;
using System.IO;
using Storage;

public class FileVersionChecker
{
    /// <summary>
    /// Shared result of the chain; each check reads it to decide whether to run and clears it on
    /// failure.
    /// </summary>
    private bool versioneValida = false;

    public FileVersionChecker()
    {
    }

    protected bool Cancellazione_VersioneValida
    {
        get => versioneValida;
        set => versioneValida = value;
    }

    public virtual bool CheckFile(string filePath, ApplicationInfo baseApplicationInfo, VersionInfo versionInfo, bool apriSenzaAvvisoVersione = false)
    {
        // Reset so that a result left from an earlier call on the same instance cannot skip the
        // checks.
        Cancellazione_VersioneValida = true;
        _ = CheckFileExists(filePath)
            .CheckFileNotLocked(filePath)
            .RunChecks(filePath, baseApplicationInfo, versionInfo, apriSenzaAvvisoVersione);
        return Cancellazione_VersioneValida;
    }
    protected FileVersionChecker RunChecks(string filePath, ApplicationInfo appInfo, VersionInfo versionInfo, bool skipConversionPrompt)
    {
        // Skips reading and all comparisons when the file is missing or locked, so the user sees
        // only one message.
        if (Cancellazione_VersioneValida)
        {
            ReadVersionInfo(filePath, versionInfo);

            _ = CheckFileCompatible(filePath, appInfo, versionInfo)
                .CheckSoftwareName(filePath, appInfo, versionInfo)
                .CheckCountry(appInfo, versionInfo)
                .CheckFileVersion(appInfo, versionInfo)
                .CheckConversion(filePath, appInfo, versionInfo, skipConversionPrompt)
                .CheckEducationalVersion(appInfo, versionInfo);
        }

        return this;
    }

    protected FileVersionChecker CheckFileExists(string filePath)
    {
        if (!File.Exists(filePath))
        {
            MessageDialogs.ShowAlert(string.Format(FileErrorResources.FileInesistente, filePath), false);
            Cancellazione_VersioneValida = false;
        }

        return this;
    }

    protected FileVersionChecker CheckFileNotLocked(string filePath)
    {
        if (Cancellazione_VersioneValida)
        {
            FileStream stream = null;
            try
            {
                // Opening for read and write and closing right away only probes access; any
                // exception is treated as the file being in use.
                stream = File.Open(filePath, FileMode.Open, FileAccess.ReadWrite);

            }
            catch
            {
                MessageDialogs.ShowWarning(string.Format(FileErrorResources.FileInUso, filePath), false);
                Cancellazione_VersioneValida = false;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                    stream = null;
                }
            }
        }

        return this;
    }

    protected void ReadVersionInfo(string filePath, VersionInfo versionInfo)
    {
        // Uses a fixed name in the temp folder; the finally block deletes it whether or not
        // reading succeeded.
        string tempFile = Path.Combine(Path.GetTempPath(), "Version.info");
        SolFsStorageAdapter archive = null;
        try
        {
            archive = new SolFsStorageAdapter(filePath, '/');
            var opened = archive.OpenStorage(SolFsStorageAdapter.OpenMode.Open);

            var extracted = archive.ExportFile("/" + "Version.info", tempFile);
            archive.CloseStorage();

            // The validity flag takes the result of ReadFromFile, so a missing or unreadable entry
            // also fails the open.
            Cancellazione_VersioneValida = versionInfo.ReadFromFile(tempFile);
        }
        catch (System.Exception)
        {
            // Any exception while opening the archive or exporting the entry counts as an
            // unreadable version record.
            Cancellazione_VersioneValida = false;
        }
        finally
        {
            if (File.Exists(tempFile))
            {
                File.Delete(tempFile);
            }
        }
    }

    protected FileVersionChecker CheckFileCompatible(string filePath, ApplicationInfo appInfo, VersionInfo versionInfo)
    {
        // Unlike the other checks, this one acts when the flag is false. RunChecks reaches it only
        // with the flag set, so a false flag here means ReadVersionInfo failed, and this reports
        // that failure.
        if (!Cancellazione_VersioneValida)
        {
            MessageDialogs.ShowWarning(string.Format(FileErrorResources.FileNonCompatibile, Path.GetFileName(filePath), appInfo.ApplicationName, versionInfo.FileVersionTxt), false);
            Cancellazione_VersioneValida = false;
        }

        return this;
    }

    protected FileVersionChecker CheckSoftwareName(string filePath, ApplicationInfo appInfo, VersionInfo versionInfo)
    {
        if (Cancellazione_VersioneValida)
        {
            // String.Equals here is an exact, case-sensitive comparison.
            if (!versionInfo.SoftwareName.Equals(appInfo.ApplicationInternalName))
            {
                MessageDialogs.ShowWarning(string.Format(FileErrorResources.FileNonDiApplicazione, Path.GetFileName(filePath), appInfo.ApplicationName), false);
                Cancellazione_VersioneValida = false;
            }
        }

        return this;
    }

    protected FileVersionChecker CheckCountry(ApplicationInfo appInfo, VersionInfo versionInfo)
    {
        if (Cancellazione_VersioneValida)
        {
            if (!IsCountryAllowed(versionInfo.CountryVersion, appInfo))
            {
                MessageDialogs.ShowWarning(string.Format(FileErrorResources.ECountryDocNonSupportata, appInfo.ApplicationName), false);
                Cancellazione_VersioneValida = false;
            }
        }

        return this;
    }

    protected FileVersionChecker CheckFileVersion(ApplicationInfo appInfo, VersionInfo versionInfo)
    {
        if (Cancellazione_VersioneValida)
        {
            // A file with a higher version than the application's is refused, for example 5.2
            // against 5.1. Equal versions pass this check and the next one without any prompt.
            if (versionInfo.FileVersion > appInfo.FileVersion)
            {
                MessageDialogs.ShowWarning(string.Format(FileErrorResources.FileVersioneAggiornata, appInfo.ApplicationName, versionInfo.FileVersionTxt), false);
                Cancellazione_VersioneValida = false;
            }
        }

        return this;
    }

    protected FileVersionChecker CheckConversion(string filePath, ApplicationInfo appInfo, VersionInfo versionInfo, bool skipConversionPrompt)
    {
        if (Cancellazione_VersioneValida)
        {
            // An older file prompts for conversion unless the caller passed true, in which case it
            // opens as is. Yes calls OnConversion and keeps the flag true; any other answer
            // cancels the open.
            if (versionInfo.FileVersion < appInfo.FileVersion && !skipConversionPrompt)
            {
                var result = MessageDialogs.AskWarningYesNo(GetMessageQConversioneFile(versionInfo, appInfo), false);
                if (result == DialogResult.Yes)
                {
                    OnConversion(filePath, versionInfo.FileVersion, appInfo.FileVersion);
                }

                Cancellazione_VersioneValida = result == DialogResult.Yes;
            }
        }

        return this;
    }

    protected FileVersionChecker CheckEducationalVersion(ApplicationInfo appInfo, VersionInfo versionInfo)
    {
        if (Cancellazione_VersioneValida)
        {
            // Only educational files are restricted: they need an educational application, while a
            // non-educational file passes on any build.
            if (versionInfo.IsEducationalVersion)
            {
                if (!appInfo.IsEducationalVersion)
                {
                    MessageDialogs.ShowAlert(FileErrorResources.MessaggioNotOPENFileEDU, false);
                    Cancellazione_VersioneValida = false;
                }
            }
        }

        return this;
    }

    protected virtual string GetMessageQConversioneFile(VersionInfo versionInfo, ApplicationInfo baseApplicationInfo) =>
        string.Format(FileErrorResources.QConversioneFile, versionInfo.SoftwareVersion, baseApplicationInfo.ApplicationName, baseApplicationInfo.ApplicationFullVersion);

    /// <summary>
    /// Does nothing here; it receives the file's and the application's versions only after the user
    /// accepted the conversion.
    /// </summary>
    protected virtual void OnConversion(string filePath, decimal fromVersion, decimal toVersion)
    {
    }

    protected static bool IsCountryAllowed(DocumentInfo.CountryCode country, ApplicationInfo appInfo)
    {
        // An Italian build accepts Italian files. Otherwise only an international build with an
        // International file passes; an English file passes neither.
        if (appInfo.IsItalianVersion)
        {
            switch (country)
            {
                case DocumentInfo.CountryCode.Italian:
                    return true;
            }
        }

        // A build that is both Italian and international accepts Italian files above and
        // International files here.
        return appInfo.IsInternationalVersion && country == DocumentInfo.CountryCode.International;
    }
}
