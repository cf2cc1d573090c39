using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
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

        // Plays the user on the modal windows that open while the timer runs: a file dialog gets
        // the path typed in and its accept button pressed; any other window (a message box) is closed.
        static Timer AnswerDialogs(string path)
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    var name = All(f).OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (name != null && path != null)
                    {
                        name.Text = path;
                        All(f).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                    }
                    else
                        f.Close();
                }
            };
            timer.Start();
            return timer;
        }

        static System.Collections.Generic.IEnumerable<Control> All(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (var d in All(child)) yield return d;
            }
        }

        // J52: the system information page of the support tab, saved to an RTF file.
        [Fact]
        public void HardwareInfo_SavesItsReportToTheChosenFile()
        {
            string path = Path.Combine(dir, "hw.rtf");
            using (var form = new Form())
            using (var info = new HardwareInfoControl())
            {
                form.Controls.Add(info);
                form.Show();
                info.InitializeDocument();
                using (AnswerDialogs(path))
                    Find<Button>(info, "btnSalva").PerformClick();
            }
            Assert.Contains("InformazioniNonDisponibili", File.ReadAllText(path));
        }
    }
}
