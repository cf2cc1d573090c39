using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Praticus;
using Praticus.Global;
using Praticus.UserControls;
using Praticus.UserControls.ArchivioModelli;
using Xunit;

namespace Program.Tests
{
    // 011's licence gates: with the licence service's stand-in refusing, every module check answers
    // not active and the features behind it stay closed; the main window's licence commands still run.
    public class LicenceGateTests
    {
        static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        static void Click(Control button) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });

        static void Click(BarItem item) =>
            typeof(BarItem).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(item, new object[] { null });

        /// <summary>The program's initialisers, as the start runs them (once).</summary>
        static void Initialise()
        {
            if (Core.ApplicationData == null)
                Core.Initialise();
        }

        /// <summary>The main window as the start builds it.</summary>
        static FrmMain MainWindow()
        {
            Initialise();
            return new FrmMain(new string[0]);
        }

        /// <summary>Runs the message loop for a while (the main window's commands finish asynchronously).</summary>
        static void Pump(int milliseconds, Func<bool> done = null)
        {
            var clock = Stopwatch.StartNew();
            while (clock.ElapsedMilliseconds < milliseconds && !(done?.Invoke() ?? false))
                Application.DoEvents();
        }

        // Plays the user on the dialogs that open while the timer runs: notes each one (a message
        // box's text, else the form's name, title and labels) and answers it.
        static Timer Answer(List<string> shown, DialogResult answer = DialogResult.Cancel)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.IsDisposed && f.Modal).ToList())
                {
                    if (!FileDialogs.Ready(f)) continue;
                    var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    shown.Add((string)text?.GetValue(f) ?? f.Name + ": " + f.Text + " " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)));
                    f.DialogResult = answer;
                }
            };
            timer.Start();
            return timer;
        }

        // The data tree's toolbar: the add buttons of each module (electrical, heating/gas,
        // fire-safety) are disabled.
        [Fact]
        public void DataTree_ModulesNotActive_DisableTheirAddButtons()
        {
            using (var ctrl = new CtrlDati())
                foreach (var button in new[] { "tbAggiungiElettricoCivile", "tbAggiungiFotovoltaico", "tbAggiungiGAS",
                    "tbAggiungiClimatizzazione", "tbAggiungiAntincendio", "tbAggiungiRivelatori" })
                    Assert.False(Field<BarItem>(ctrl, button).Enabled, button);
        }

        // The models archive holds its two roots (default, personalised) and no installation's models.
        [Fact]
        public void ModelsArchive_ModulesNotActive_ListsNoInstallation()
        {
            Initialise();
            using (var ctrl = new CtrlArchivioModelli())
            {
                ctrl.InitTreeView();
                var tree = Field<TreeView>(ctrl, "tvDocumento");
                Assert.Equal(2, tree.Nodes.Count);
                Assert.All(tree.Nodes.Cast<TreeNode>(), n => Assert.Empty(n.Nodes));
            }
        }

        // The main window's ribbon hides each module's new installations, the F-Gas button (heating
        // module) leaves the ribbon as it is; the home page's buy button of a module opens the
        // purchase dialog.
        [Fact]
        public void MainWindow_ModulesNotActive_HideInstallationsAndFGas_AndBuyingOpensThePurchaseDialog()
        {
            var shown = new List<string>();
            using (var main = MainWindow())
            {
                foreach (var item in new[] { "tbAggiungiImpiantoElettricoCivile", "tbAggiungiImpiantoGas", "tbAggiungiImpiantoAntincendio" })
                    Assert.Equal(BarItemVisibility.Never, Field<BarItem>(main, item).Visibility);
                Click(Field<SimpleButton>(main, "comunicazioneInterventi"));
                Assert.Equal(BarItemVisibility.Never, Field<BarItem>(main, "btnArchivioOperatori").Visibility);
                using (Answer(shown))
                {
                    Click(Field<SimpleButton>(main, "btnAcquistaAntincendio"));
                    Pump(500);
                }
            }
            Assert.Contains(shown, s => s.StartsWith("FrmAcquistaPraticus") && s.Contains("Praticus-37/08"));
        }

        // Creating a pratica is gated by the web licence's permission: no wizard opens (the wizard
        // would come two seconds after the click).
        [Fact]
        public void NewPratica_WebLicenceNotActive_OpensNoWizard()
        {
            var shown = new List<string>();
            using (var main = MainWindow())
            using (Answer(shown, DialogResult.OK))
            {
                Click(Field<BarItem>(main, "tbNuovo"));
                Pump(3000);
                Assert.Null(main.ActiveMdiChild);
            }
            Assert.Empty(shown);
        }

        // The information command shows the web licence as not active.
        [Fact]
        public void Informazioni_ShowsTheLicenceNotActive()
        {
            var shown = new List<string>();
            using (var main = MainWindow())
            using (Answer(shown))
            {
                Click(Field<BarItem>(main, "tbInformazioni"));
                Pump(500);
            }
            Assert.Contains(shown, s => s.StartsWith("FrmInfoSistema") && s.Contains("Licenza non attiva"));
        }

        // Moving the licence: declined, nothing happens; confirmed, the licence of this PC is freed,
        // the web licence checked again is not active, so the user is told and the main window closes.
        [Fact]
        public void SpostaLicenza_DeclinedKeepsTheWindow_ConfirmedTellsTheLicenceIsGoneAndCloses()
        {
            var declined = new List<string>();
            var confirmed = new List<string>();
            bool closed = false;
            using (var main = MainWindow())
            {
                main.FormClosed += (s, e) => closed = true;
                var button = Field<SimpleButton>(main, "tbSpostaLicenza");
                using (Answer(declined, DialogResult.No))
                {
                    Click(button);
                    Pump(1000);
                }
                Assert.Single(declined);
                Assert.False(closed);

                using (Answer(confirmed, DialogResult.Yes))
                {
                    Click(button);
                    Pump(5000, () => closed);
                }
                Assert.True(closed);
            }
            Assert.Contains(confirmed, s => s.Contains("non è più attiva"));
        }
    }
}
