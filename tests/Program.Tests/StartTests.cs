using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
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

        [StructLayout(LayoutKind.Sequential)]
        struct CopyDataStruct { public IntPtr dwData; public int cbData; public IntPtr lpData; }

        [Fact]
        public void SecondStart_FileSentOnTheDataChannel_ReachesTheMainWindowWhichOpensNothingWithoutTheWebLicence()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".DiCo");
            File.WriteAllText(file, "x");
            var received = new List<string>();
            byte[] testo = System.Text.Encoding.Unicode.GetBytes(file);
            IntPtr dati = Marshal.AllocHGlobal(testo.Length), cds = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(CopyDataStruct)));
            try
            {
                Core.Initialise();
                using (var form = new Praticus.FrmMain(new string[0]))
                {
                    var copyData = (CopyData3.CopyData)typeof(Praticus.FrmMain).GetField("localCopyData", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    copyData.DataReceived += (s, e) => received.Add(e.ChannelName + "|" + e.Data);
                    Marshal.Copy(testo, 0, dati, testo.Length);
                    // The sender (001's RemotingClient) sets dwData to the number of the channel's window property: 1 is the data channel.
                    Marshal.StructureToPtr(new CopyDataStruct { dwData = (IntPtr)1, cbData = testo.Length, lpData = dati }, cds, false);
                    var messaggio = Message.Create(form.Handle, 0x004A, IntPtr.Zero, cds);
                    typeof(CopyData3.CopyData).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(copyData, new object[] { messaggio });

                    Assert.Equal(new[] { Core.ApplicationInfo.CanaleDati + "|" + file }, received);
                    Assert.Empty(form.MdiChildren);
                }
            }
            finally
            {
                Marshal.FreeHGlobal(cds);
                Marshal.FreeHGlobal(dati);
                File.Delete(file);
                Core.CloseDown();
            }
        }
    }
}
