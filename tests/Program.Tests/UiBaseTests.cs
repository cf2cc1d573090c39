using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using App.Forms;
using Xunit;

namespace Program.Tests
{
    // 005 App, 012 App.Forms, 007 App.Archivi: the base forms, dialogs and controls of the windows.
    public class UiBaseTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "ui-base-" + Guid.NewGuid().ToString("N"));

        public UiBaseTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        static T Find<T>(Control parent, string name) where T : Control
        {
            return parent.Controls.Find(name, true).OfType<T>().Single();
        }

        // Plays the user: each modal window that opens while the timer runs is handed to answer.
        static Timer OnModal(Action<Form> answer)
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.IsDisposed && f.Modal).ToList())
                {
                    if (!FileDialogs.Ready(f)) continue;
                    answer(f);
                }
            };
            timer.Start();
            return timer;
        }

        // A file dialog gets the path typed in and Save pressed; any other window (a message box) is noted
        // by its text (Mono's message box keeps it in msgbox_text) and closed.
        static Timer SaveAs(string path, System.Collections.Generic.List<string> shown)
        {
            return OnModal(f =>
            {
                var name = All(f).OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                if (name == null) { shown.Add((string)f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(f) ?? f.Text); f.Close(); return; }
                name.Text = path;
                All(f).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
            });
        }

        static System.Collections.Generic.IEnumerable<Control> All(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (var d in All(child)) yield return d;
            }
        }

        // Long tasks (Biz/ProgressManager): the progress form follows a task to
        // its end, appending each step to its message, and is closed when the task is done.
        [Fact]
        public void ProgressForm_CountsALongTaskToItsEndAndCloses()
        {
            var progress = new ProgressForm();
            progress.Show();
            progress.Message = "Composizione ";
            for (int step = 1; step <= 10; step++)
                progress.UpdateProgress(this, new ProgressEventArgs(step * 10, "passo " + step, true));
            progress.UpdateProgress(this, new ProgressEventArgs(50, "indietro"));

            Assert.Equal(100, progress.Percentage);
            Assert.Equal(progress.MaxPercentage, progress.Percentage);
            Assert.Equal("Composizione passo 10", Find<Control>(progress, "lblMessage").Text);
            progress.Close();
            Assert.True(progress.IsDisposed);
        }

        // The dialogs that host an editor (DialogManager over FrmBaseDialogCtrl) give back the
        // button the user pressed.
        [Theory]
        [InlineData("btnConferma", DialogResult.OK)]
        [InlineData("btnAnnulla", DialogResult.Cancel)]
        public void DialogManager_ReturnsTheUsersChoice(string button, DialogResult expected)
        {
            DialogResult result;
            using (OnModal(f => Find<Button>(f, button).PerformClick()))
                result = new DialogManager(null).ShowDialog(FrmBaseDialogCtrl.ButtonsMode.OkCancel);
            Assert.Equal(expected, result);
        }

        // Exit saves the window size: the main window comes back at the size and place it was
        // closed with, through the settings the program saves.
        [Fact]
        public void WindowStateManager_RestoresTheSavedWindowSize()
        {
            var saved = new WindowStateManager();
            using (var closing = new Form { StartPosition = FormStartPosition.Manual, Bounds = new Rectangle(30, 20, 420, 310) })
            {
                closing.Show();
                saved.SaveWindowState(closing);
            }
            var settings = new XmlDocument();
            saved.Save(settings.AppendChild(settings.CreateElement("FormMain")));

            var loaded = new WindowStateManager();
            loaded.Load(settings.DocumentElement);
            using (var opening = new Form { StartPosition = FormStartPosition.Manual })
            {
                opening.Show();
                loaded.RestoreWindowState(opening);
                Assert.Equal(new Size(420, 310), opening.Size);
                Assert.Equal(new Point(30, 20), opening.Location);
            }
        }

        // The system information page of the support tab, saved to an RTF file, which a message names.
        [Fact]
        public void HardwareInfo_SavesItsReportToTheChosenFile()
        {
            string path = Path.Combine(dir, "hw.rtf");
            var shown = new System.Collections.Generic.List<string>();
            using (var form = new Form())
            using (var info = new HardwareInfoControl())
            {
                form.Controls.Add(info);
                form.Show();
                info.InitializeDocument();
                using (SaveAs(path, shown))
                    Find<Button>(info, "btnSalva").PerformClick();
            }
            Assert.Contains("Informazioni non disponibili.", File.ReadAllText(path));
            Assert.Equal(new[] { "Operazione eseguita correttamente. Salvato il documento nel file " + path }, shown);
        }

        // A help topic (the home page's F1 asks for Benvenuto.htm) opens as F1's page does: the system's
        // opener gets its page, beside the installed help file that the start binds as Program.Main does.
        [Fact]
        public void HelpTopic_HandsTheOpenerItsPageBesideTheInstalledHelp()
        {
            Praticus.Global.HelpSingleton.Instance.LoadHelp(Praticus.Global.PathManager.FilePathHelp, null);
            string noted = Opener.Noted(() => HelpService.ShowHelpTopic("Benvenuto.htm"));
            Assert.Contains("<h1>Benvenuto</h1>", File.ReadAllText(noted));
        }

        // The purchase dialog's web address, followed (a double click on the link), goes to the system's
        // opener as the address its OpenLink handler makes.
        [Fact]
        public void PurchaseDialog_HandsTheOpenerTheModulesWebAddress()
        {
            string noted;
            using (var form = new Praticus.Forms.FrmAcquistaPraticus())
            {
                form.SetData("Elettrico", "elettrico", null);
                form.Show();
                var link = All(Find<Control>(form, "hleIndirizzoWeb")).OfType<TextBox>().Single();
                noted = Opener.Noted(() => typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(link, new object[] { EventArgs.Empty }));
            }
            Assert.Equal("http://www.fornitore.example/elettrico", noted);
        }
    }
}
