using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Licensing;
using Xunit;

namespace Program.Tests
{
    // 003 Licensing: the activation and renewal forms against the licence service's stand-in, which refuses.
    public class LicensingTests
    {
        static T Find<T>(Control parent, string name) where T : Control
        {
            return parent.Controls.Find(name, true).OfType<T>().Single();
        }

        // Plays the user on the message boxes that open while the timer runs: notes each message
        // (Mono's message box keeps it in msgbox_text) and closes the box.
        static Timer CloseMessages(List<string> shown)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.IsDisposed && f.Modal).ToList())
                {
                    if (!FileDialogs.Ready(f)) continue;
                    var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    shown.Add((string)text?.GetValue(f) ?? f.Text);
                    f.Close();
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void Activation_RefusedByTheServer_ShowsItsMessageAndGivesTheButtonsBack()
        {
            var shown = new List<string>();
            using (var form = new LicenseActivationForm(new LicenseManager(LicenseManager.SoftwareProduct.Dico)))
            {
                form.Show();
                Find<TextEdit>(form, "txtUser").Text = "tecnico@example.com";
                Find<TextEdit>(form, "txtPassword").Text = "segreta";
                using (CloseMessages(shown))
                    Find<SimpleButton>(form, "btnAttiva").PerformClick();

                Assert.Contains(shown, m => m.Contains("Nessuna licenza"));
                Assert.True(Find<SimpleButton>(form, "btnAttiva").Enabled);
                Assert.True(Find<SimpleButton>(form, "btnChiudi").Enabled);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
        }

        // Chiudi calls Application.Exit: run the form as the program's message loop and see that the
        // loop ends with the form closed by the application's exit (a fallback timer would close it
        // otherwise).
        [Fact]
        public void Activation_Closing_EndsTheProgramLoop()
        {
            bool fallback = false;
            CloseReason? reason = null;
            using (var form = new LicenseActivationForm(new LicenseManager(LicenseManager.SoftwareProduct.Flash50)))
            using (var click = new Timer { Interval = 200 })
            using (var guard = new Timer { Interval = 10000 })
            {
                form.FormClosing += (s, e) => reason = e.CloseReason;
                click.Tick += (s, e) => { click.Stop(); Find<SimpleButton>(form, "btnChiudi").PerformClick(); };
                guard.Tick += (s, e) => { guard.Stop(); fallback = true; form.Close(); };
                click.Start();
                guard.Start();
                Application.Run(form);
            }
            // Application.Exit closed and disposed every open form, the program's shared progress
            // form too: it is made again at its next Start.
            typeof(Praticus.Global.Core).Assembly.GetType("Praticus.Biz.ProgressManager").GetField("frm", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            Assert.Equal(CloseReason.ApplicationExitCall, reason);
            Assert.False(fallback);
        }

        [Fact]
        public void Renewal_CheckRefusedByTheServer_KeepsTheFormOpenAndTheLicenceInvalid()
        {
            var shown = new List<string>();
            var manager = new LicenseManager(LicenseManager.SoftwareProduct.ProgEx);
            using (var form = new LicenseRenewalForm(manager))
            {
                form.Show();
                using (CloseMessages(shown))
                    Find<SimpleButton>(form, "btnAggiorna").PerformClick();

                Assert.Contains(shown, m => m.Contains("non valida"));
                Assert.Equal(LicenseManager.LicenseStatus.Invalid, manager.Status);
                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.True(Find<SimpleButton>(form, "btnAggiorna").Enabled);
                Assert.True(Find<SimpleButton>(form, "btnAnnulla").Enabled);
            }
        }
    }
}
