/*
 * Tests for the pratica container and its neighbours: the SolFS adapter, the archive helper,
 * backup rotation and recent files kept in the registry. xunit makes a new instance for each test,
 * so each test gets its own temp folder, created in the constructor and removed in Dispose. Write
 * puts source files in that folder for importing. Read exports a container entry to memory and
 * decodes it as UTF-8. A container written by one adapter is checked through a second adapter
 * opened on the same file, so the contents must survive CloseStorage.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using Microsoft.Win32;
using Storage;
using Xunit;

namespace Program.Tests
{
    // 010 Storage: the pratica container (SolFS adapter over the SolFS stand-in), its backups,
    // and the recent files kept in the user's registry.
    public class StorageTests : IDisposable
    {
        /// <summary>
        /// The "N" Guid format gives each instance a folder name of its own, so tests running side
        /// by side never share containers or backups.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "storage-" + Guid.NewGuid().ToString("N"));

        public StorageTests() { Directory.CreateDirectory(dir); }

        /// <summary>
        /// The recursive delete also takes away containers, backups and extracted files made during
        /// the test.
        /// </summary>
        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>
        /// Parent folders are created first, so a name like "in/dati.xml" works. The full path is
        /// returned for ImportFile or for archiving.
        /// </summary>
        string Write(string name, string text)
        {
            string path = Path.Combine(dir, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// The export's result is asserted, so a missing entry fails the test here instead of
        /// reading back as an empty string.
        /// </summary>
        static string Read(SolFsStorageAdapter adapter, string path)
        {
            var stream = new MemoryStream();
            Assert.True(adapter.ExportFileToStream(path, stream));
            return Encoding.UTF8.GetString(stream.ToArray());
        }

        [Fact]
        public void ContainerWrittenThroughTheAdapter_ReadsBackBothFiles()
        {
            string container = Path.Combine(dir, "pratica.DiCo");
            var writer = new SolFsStorageAdapter(container, '/');
            Assert.True(writer.OpenStorage(SolFsStorageAdapter.OpenMode.Create));
            Assert.True(writer.ImportFile(Write("in/dati.xml", "<Pratica/>"), "dati.xml", "", true, true, false, false, ""));
            Assert.True(writer.CreateDirectory("tavole", true));
            Assert.True(writer.ImportFile(Write("in/t1.vdml", "tavola 1"), "t1.vdml", "tavole", true, true, false, false, ""));
            // The writer is closed before the reader opens the same file in Open mode, so the
            // reader sees only what was stored.
            writer.CloseStorage();

            var reader = new SolFsStorageAdapter(container, '/');
            Assert.True(reader.OpenStorage(SolFsStorageAdapter.OpenMode.Open));
            Assert.Equal("<Pratica/>", Read(reader, "/dati.xml"));
            Assert.Equal("tavola 1", Read(reader, "/tavole/t1.vdml"));
            Assert.True(reader.DirectoryExists("/tavole"));
            reader.CloseStorage();
        }

        [Fact]
        public void SavingADocument_RotatesItsBackups()
        {
            string source = Write("doc/Relazione.txt", "prima");
            string container = Path.Combine(dir, "Relazione.DiCo");
            string backups = Path.Combine(dir, "Backup");
            // Each pass saves the container, then rotates with a limit of 2. After "prima",
            // "seconda" and "terza", the test expects _01 to hold "terza", _02 to hold "seconda",
            // and "prima" to be gone.
            foreach (string version in new[] { "prima", "seconda", "terza" })
            {
                File.WriteAllText(source, version);
                Assert.True(ArchiveHelper.CreateArchiveFromDirectory(Path.GetDirectoryName(source), container));
                DocumentManager.RotateBackups(container, backups, 2, ".bak");
            }

            string[] kept = Directory.GetFiles(backups);
            Assert.Equal(2, kept.Length);
            // The backups are read through ExportFileToStream without calling OpenStorage first.
            var newest = new SolFsStorageAdapter(Path.Combine(backups, "Relazione_01.bak"), '/');
            Assert.Equal("terza", Read(newest, "/Relazione.txt"));
            newest.CloseStorage();
            var older = new SolFsStorageAdapter(Path.Combine(backups, "Relazione_02.bak"), '/');
            Assert.Equal("seconda", Read(older, "/Relazione.txt"));
            older.CloseStorage();

            string extracted = Path.Combine(dir, "out");
            var container2 = new SolFsStorageAdapter(container, '/');
            Assert.True(container2.ExportDirectory(extracted));
            container2.CloseStorage();
            Assert.Equal("terza", File.ReadAllText(Path.Combine(extracted, "Relazione.txt")));
        }

        [Fact]
        public void DamagedContainer_DoesNotOpenAndHasNoEntries()
        {
            // Plain text in place of a container, so it must fail to open and report no entries.
            string container = Write("rotto.DiCo", "questo non è un contenitore");
            var adapter = new SolFsStorageAdapter(container, '/');
            Assert.False(adapter.OpenStorage(SolFsStorageAdapter.OpenMode.Open));
            Assert.False(ArchiveHelper.ArchiveContainsEntry(container, "/dati.xml"));
        }

        [Fact]
        public void ExtractingAnEntryTheContainerLacks_ReportsFailure()
        {
            string container = Path.Combine(dir, "Relazione.DiCo");
            Assert.True(ArchiveHelper.CreateArchiveFromDirectory(Path.GetDirectoryName(Write("doc/Relazione.txt", "testo")), container));
            string output = Path.Combine(dir, "out", "estratto");
            // The missing entry must return false. The present one is then written to output,
            // which is a file path, not a folder.
            Assert.False(ArchiveHelper.ExtractArchiveFile(container, "/Documento.zip", output));
            Assert.True(ArchiveHelper.ExtractArchiveFile(container, "/Relazione.txt", output));
            Assert.Equal("testo", File.ReadAllText(output));
        }

        [Fact]
        public void ImportingAMissingFile_ThrowsTheStorageErrorInItalian()
        {
            // The culture is set before the failing import so that the exception's message is
            // checked against its Italian text.
            ErrorMessages.SetCulture(new CultureInfo("it-IT"));
            var adapter = new SolFsStorageAdapter(Path.Combine(dir, "vuoto.DiCo"), '/');
            Assert.True(adapter.OpenStorage(SolFsStorageAdapter.OpenMode.Create));
            var error = Assert.Throws<StorageException>(() => adapter.ImportFile(Path.Combine(dir, "manca.xml"), "manca.xml", "", true, true, false, false, ""));
            Assert.Equal(-8, error.ErrorCode);
            Assert.Equal("File non trovato", error.Message);
            adapter.CloseStorage();
        }

        /// <summary>
        /// Wraps the base class's save and load so the test can call them with an ApplicationInfo
        /// of its own.
        /// </summary>
        class UserSettings : RegistrySettingsBase
        {
            public UserSettings(ApplicationInfo info) { ApplicationInfo = info; }
            public void Save(ApplicationSettings settings) => SaveUserSettings(settings);
            public void Load(ApplicationSettings settings) => LoadUserSettings(settings);
        }

        [Fact]
        public void RecentFiles_SurviveARestart()
        {
            // A unique internal name keeps this run's values apart from any left by earlier runs.
            var info = new ApplicationInfo { SoftwareCompany = "P9Test", ApplicationInternalName = "Recenti" + Guid.NewGuid().ToString("N") };
            try
            {
                var before = new ApplicationSettings();
                before.RecentFilesManager.AddFile(@"C:\Pratiche\Rossi.DiCo");
                before.RecentFilesManager.AddFile(@"C:\Pratiche\Bianchi.DiCo");
                // After loading, the test expects the last added file first, so index 1 is Rossi,
                // and its pin must survive the round trip.
                before.RecentFilesManager.RecentFiles[1].Pinned = true;
                before.RecentFoldersManager.AddFolder(@"C:\Pratiche");
                before.DirDefault = @"C:\Pratiche";
                new UserSettings(info).Save(before);

                var after = new ApplicationSettings();
                new UserSettings(info).Load(after);
                Assert.Equal(new[] { @"C:\Pratiche\Bianchi.DiCo", @"C:\Pratiche\Rossi.DiCo" }, after.RecentFilesManager.RecentFiles.ConvertAll(f => f.FilePath));
                Assert.True(after.RecentFilesManager.RecentFiles[1].Pinned);
                Assert.Equal(@"C:\Pratiche", after.RecentFoldersManager.RecentFolders[0].FolderPath);
                Assert.Equal(@"C:\Pratiche", after.DirDefault);
            }
            finally
            {
                // Passing false keeps cleanup from throwing when the key was never made. The whole
                // company key is removed.
                Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\P9Test", false);
            }
        }
    }
}
