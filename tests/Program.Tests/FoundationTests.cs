/*
 * Tests for the start-up layer run against a licence service that refuses. They cover the licence
 * and web-licence checks, moving the licence, the per-user data folder, clearing and rebuilding
 * the working folders, a document's save-and-reopen round trip, and how the main window's bounds
 * are restored. Several tests share PathManager's folders, so each one creates what it needs
 * before acting.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Praticus.Common.Enums;
using Praticus.Global;
using Solrozo.GestoreLicenze;
using Solrozo.GestoreLicenze.Common;
using Solrozo.GestoreLicenze.DllUpdater;
using Xunit;

namespace Program.Tests
{
    // 011 foundation: Praticus.Global.Core's licence layer (the licence service's stand-in refuses),
    // the data folder and the working folders of the start.
    public class FoundationTests
    {
        [Fact]
        public void Start_LicenceRefused_AsksForActivationAndLeavesEveryModuleOff()
        {
            var shown = new List<string>();
            // Core.License.Start blocks while its modal dialogs run their own message loop, and
            // this timer ticks inside that loop, playing the user.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // The modal forms are copied with ToList before any is closed, because closing
                    // one changes Application.OpenForms while it is being enumerated.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.IsDisposed && f.Modal).ToList())
                    {
                        // A file dialog whose folder listing is still running is left for a later
                        // tick, so the listing does not arrive after the dialog is gone.
                        if (!FileDialogs.Ready(f)) continue;
                        shown.Add(f.GetType().Name);
                        // Closing each dialog lets Start return; the using block then disposes the
                        // timer so it stops answering dialogs in later tests.
                        f.Close();
                    }
                };
                timer.Start();
                Core.License.Start(5, "5.00", PathManager.FolderPathApplication, "5.00", new string[0]);
            }
            // Start shows the activation form when the licence is refused, and the timer recorded
            // its type name.
            Assert.Contains("LicenseActivationForm", shown);
            Assert.False(Core.License.IsModuloImpiantoElettricoAttivo);
            Assert.False(Core.License.IsModuloImpiantoTermoidraulicoAttivo);
            Assert.False(Core.License.IsModuloImpiantoAntincendioAttivo);
            Assert.False(Core.License.GetModuloAttivo(TipoCertificazione.IMPIANTO_GAS));
            Assert.Equal("Licenza non attiva", Core.License.DescrizioneLicenza);
        }

        [Fact]
        public void LicenseWeb_RefusedByTheService_IsNotActiveAndNoNewDocumentIsAllowed()
        {
            Core.LicenseWeb.CheckLicenseWebProduct((DllUpdaterHelper.SoftwareID)Core.ApplicationInfo.ApplicationType,
                Core.ApplicationInfo.ApplicationName, Core.ApplicationInfo.ApplicationFullVersion);

            Assert.Equal(LicenseWeb.Stato.NON_ATTIVO, Core.LicenseWeb.Status);
            // A refused web licence has an empty licence ID, and without it the create-document
            // permission check answers false.
            Assert.Equal(string.Empty, Core.LicenseWeb.LicenzaID);
            Assert.False(PermessiUtenteFinaleHelper.CheckOperazione(Solrozo.CEI.Common.Permesso.CREA_FILE_PRATICUS));
        }

        [Fact]
        public void SpostaLicenza_LeavesTheLicenceOfThisPcNotActive()
        {
            Core.License.SpostaLicenza();
            Assert.False(Core.License.GetModuloAttivo(TipoCertificazione.IMPIANTO_ELETTRICO));
            Assert.Equal(string.Empty, Core.License.KeyAccount);
        }

        [Fact]
        public void DataFolder_IsThePerUserFolderOfThisVersion()
        {
            ConfigSettings.CreateDataFolderHandling();
            Assert.True(Directory.Exists(PathManager.FolderPathTemp));
            Assert.Equal(PathManager.FolderPathTemp, AppDomain.CurrentDomain.GetData("DataDirectory"));
            Assert.Contains(Core.ApplicationInfo.ApplicationBaseVersionNumTxt, PathManager.FolderPathTemp);
        }

        [Fact]
        public void FileSystemInitialise_OnAStaleDataFolder_ClearsItAndCreatesTheWorkingFolders()
        {
            // The stale file is written into the data folder first, so the test can see that
            // Initialise empties that folder before creating its subfolders.
            Directory.CreateDirectory(PathManager.FolderPathTemp);
            string stale = Path.Combine(PathManager.FolderPathTemp, "vecchio.tmp");
            File.WriteAllText(stale, "x");

            Praticus.FileSystem.FileSystemManager.Initialise();

            Assert.False(File.Exists(stale));
            Assert.True(Directory.Exists(PathManager.FolderPathModelliXML));
            Assert.True(Directory.Exists(PathManager.FolderPathImpiantusLibretto));
        }

        [Fact]
        public void Document_SavedAndOpenedAgain_GivesBackItsFiles()
        {
            Praticus.FileSystem.FileSystemManager.Initialise();
            // The document is saved from one GUID's folder and reopened into another's, so the XML
            // read back must come from the .DiCo file itself.
            string guid = Guid.NewGuid().ToString(), copia = Guid.NewGuid().ToString();
            string file = Path.Combine(PathManager.FolderPathTemp, "pratica.DiCo");
            Directory.CreateDirectory(Praticus.DAL.PraticusSfs.GetDocFolder(guid));
            File.WriteAllText(Path.Combine(Praticus.DAL.PraticusSfs.GetDocFolder(guid), "documento.xml"), "<PraticusDoc />");

            Assert.True(Praticus.DAL.PraticusSfs.Salva(guid, file));
            Assert.True(Praticus.DAL.PraticusSfs.Apri(copia, file));

            Assert.Equal("<PraticusDoc />", File.ReadAllText(Path.Combine(Praticus.DAL.PraticusSfs.GetDocFolder(copia), "documento.xml")));
        }

        [Fact]
        public void Document_NotSavedYet_IsNotWritten()
        {
            // No folder exists for a new GUID, so Salva has nothing to save and answers false.
            Assert.False(Praticus.DAL.PraticusSfs.Salva(Guid.NewGuid().ToString(), Path.Combine(Path.GetTempPath(), "mai.DiCo")));
        }
    
        [Fact]
        public void MainWindow_KeptBoundsComeBack_AndBoundsOffEveryScreenMaximise()
        {
            var parametri = new ApplicationData().ParametriGenerali.ResizeFormMain;
            using (var form = new Form { StartPosition = FormStartPosition.Manual, Bounds = new System.Drawing.Rectangle(10, 20, 300, 200) })
            using (var nuova = new Form())
            {
                // The bounds (10, 20, 300, 200) are kept from the first form, then applied to a
                // fresh form that must get the same rectangle.
                parametri.SaveSizeMainForm(form, null);
                parametri.ResizeAccordingFormMainProperties(nuova);
                Assert.Equal(new System.Drawing.Rectangle(10, 20, 300, 200), nuova.Bounds);

                // A location of -100000, -100000 lies off every screen, so the kept bounds are
                // dropped and the window is maximised.
                parametri.WindowLocation = new System.Drawing.Point(-100000, -100000);
                parametri.ResizeAccordingFormMainProperties(nuova);
                Assert.Equal(FormWindowState.Maximized, nuova.WindowState);
            }
        }
    }
}
