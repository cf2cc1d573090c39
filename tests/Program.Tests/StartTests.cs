using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Praticus.Biz;
using Praticus.Global;
using Xunit;

namespace Program.Tests
{
    // 011 start: Program.Main on the installed data the build ships beside the program (the containers
    // under "[/Help/...]" and "[/Archivi/...]"), behind the licence gate (the licence service's stand-in
    // refuses), and the second start's channel to the running copy.
    public class StartTests
    {
        // Plays the user on the modal windows that open while the timer runs, and on a main window left
        // open: notes each one (a message box by its text, which Mono's keeps in msgbox_text) and closes it.
        static Timer CloseModals(List<string> shown)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal || (f is Praticus.FrmMain && f.Visible)).ToList())
                {
                    if (!FileDialogs.Ready(f)) continue;
                    var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    shown.Add((string)text?.GetValue(f) ?? f.GetType().Name);
                    f.Close();
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void Initialise_OnTheShippedData_UnpacksTheContainersAndLoadsTheArchivesLeavingTheContainersAsShipped()
        {
            DateTime installato = File.GetLastWriteTimeUtc(PathManager.FilePathArchivioProgramma);
            try
            {
                Core.Initialise();

                Assert.True(File.Exists(PathManager.DocTemplate));
                Assert.True(File.Exists(PathManagerZendaro.FilePathCertificazioniImpianto));
                Assert.NotNull(DataStoreManager.ArchivioSimboliElettricoProgramma.GetBloccoById("0"));
                Assert.Contains(DataStoreManager.Comuni, c => c.Nome == "Roma" && c.Provincia == "RM");
                Assert.NotNull(DataStoreManager.ArchivioSimboliElettricoUtente.GetBloccoById("0ut"));
                Assert.Contains(DataStoreManager.ArchivioModelliProgramma.Modelli, m => m.Proprieta.TipoCertificazione == Praticus.Common.Enums.TipoCertificazione.IMPIANTO_ELETTRICO);
                Assert.Equal(installato, File.GetLastWriteTimeUtc(PathManager.FilePathArchivioProgramma));
            }
            finally
            {
                Core.CloseDown();
            }
        }

        [Fact]
        public void Initialise_WithoutTheInstalledZendaro_StopsWithTheInstallationError()
        {
            string altrove = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            File.Move(PathManager.FilePathZendaro, altrove);
            try
            {
                var errore = Assert.Throws<SystemException>(() => Core.Initialise());
                Assert.Equal(string.Format("Praticus NON installato correttamente. Il file {0} non è presente", PathManager.FilePathZendaro), errore.Message);
            }
            finally
            {
                File.Move(altrove, PathManager.FilePathZendaro);
                Core.CloseDown();
            }
        }

        [Fact]
        public void Settings_ChangedBeforeTheClose_ComeBackAtTheNextStart()
        {
            Core.Initialise();
            int prima = Core.ApplicationData.ParametriGenerali.NumBackup, altro = prima == 7 ? 6 : 7;
            try
            {
                Core.ApplicationData.ParametriGenerali.NumBackup = altro;
                Core.CloseDown();
                Core.Initialise();
                Assert.Equal(altro, Core.ApplicationData.ParametriGenerali.NumBackup);
            }
            finally
            {
                Core.ApplicationData.ParametriGenerali.NumBackup = prima;
                Core.CloseDown();
            }
        }

        [Fact]
        public void Main_LicenceRefused_ShowsTheActivationFormAndEndsWithoutTheMainWindow()
        {
            var shown = new List<string>();
            var main = typeof(Praticus.FrmMain).Assembly.GetType("Praticus.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            using (CloseModals(shown))
                main.Invoke(null, new object[] { new string[0] });

            Assert.Equal(new[] { "LicenseActivationForm" }, shown);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is Praticus.FrmMain && !f.IsDisposed);
        }

        // StartCurrentIstance's forwarding, through 001's client: the text on the channel, and the answer.
        static int Inoltra(string canale, string testo)
        {
            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            var client = typeof(Praticus.FrmMain).Assembly.GetType("DiCo.RemotingClient");
            object canali = client.GetProperty("Channels", flags).GetValue(Activator.CreateInstance(client, true));
            canali.GetType().GetMethod("AddChannel", flags).Invoke(canali, new object[] { canale });
            object canaleClient = canali.GetType().GetProperty("Item", flags).GetValue(canali, new object[] { canale });
            return (int)canaleClient.GetType().GetMethod("Invoke", flags).Invoke(canaleClient, new object[] { testo });
        }

        [Fact]
        public void SecondStart_FileSentOnTheDataChannel_ReachesTheRunningCopyWhoseOpenShowsThePraticaBehindTheWebLicence()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + Core.ApplicationInfo.FileExtension);
            var received = new List<string>();
            try
            {
                Core.Initialise();
                File.Copy(PathManager.DocTemplate, file);
                using (var form = new Praticus.FrmMain(new string[0]))
                {
                    var copyData = (CopyData3.CopyData)typeof(Praticus.FrmMain).GetField("localCopyData", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    copyData.DataReceived += (s, e) => received.Add(e.ChannelName + "|" + e.Data);

                    Assert.Equal(1, Inoltra(Core.ApplicationInfo.CanaleDati, file));
                    for (var clock = System.Diagnostics.Stopwatch.StartNew(); received.Count == 0 && clock.ElapsedMilliseconds < 5000; )
                        Application.DoEvents();

                    Assert.Equal(new[] { Core.ApplicationInfo.CanaleDati + "|" + file }, received);
                    // The main window's receiver opens nothing without the web licence; behind it, its open shows the pratica.
                    Assert.Empty(form.MdiChildren);
                    typeof(Praticus.FrmMain).GetMethod("ApriFile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { file });
                    Assert.Equal(file, Assert.IsType<Praticus.Forms.FrmDoc>(Assert.Single(form.MdiChildren)).DocManager.FilePath);
                }
                // The closed window listens no more.
                Assert.Equal(0, Inoltra(Core.ApplicationInfo.CanaleDati, file));
            }
            finally
            {
                File.Delete(file);
                Core.CloseDown();
            }
        }
    }
}
