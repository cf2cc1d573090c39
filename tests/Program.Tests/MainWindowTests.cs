using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Praticus;
using Praticus.Forms;
using Praticus.Global;
using Xunit;

namespace Program.Tests
{
    // 011's main window behind the licence gate: its ribbon's file commands, and the new pratica that
    // NuovoDocumento opens once the permission check and the choice dialogs have passed.
    public class MainWindowTests
    {
        [Fact]
        public void Ribbon_QuickToolbarHoldsNewOpenSave_EachWiredToItsHandler()
        {
            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            Core.Initialise();
            using (var main = new FrmMain(new string[0]))
            {
                var ribbon = (RibbonControl)typeof(FrmMain).GetField("ribbonCtrl", flags).GetValue(main);
                foreach (var name in new[] { "tbNuovo", "tbApri", "tbSalva" })
                {
                    var item = (BarItem)typeof(FrmMain).GetField(name, flags).GetValue(main);
                    Assert.Contains(ribbon.QuickToolbarItemLinks.Cast<BarItemLink>(), l => l.Item == item);
                    Assert.Equal(name + "_ItemClick", ((Delegate)typeof(BarItem).GetField("ItemClick", flags).GetValue(item)).Method.Name);
                }
            }
        }

        // F1 on the main window hands the system's opener the welcome topic of the installed help. The key
        // is pressed where it lands with no pratica open, on the window's MdiClient, and goes up to the window.
        [Fact]
        public void F1_HandsTheOpenerTheWelcomeTopicOfTheInstalledHelp()
        {
            Core.Initialise();
            string noted;
            using (var main = new FrmMain(new string[0]))
            {
                var client = main.Controls.OfType<MdiClient>().Single();
                var f1 = Message.Create(client.Handle, 0x100 /* WM_KEYDOWN */, (IntPtr)Keys.F1, IntPtr.Zero);
                noted = Opener.Noted(() => client.PreProcessMessage(ref f1));
            }
            Assert.Contains("<h1>Benvenuto</h1>", File.ReadAllText(noted));
        }

        [Fact]
        public void NewPratica_OpensTheInstalledEmptyTemplateInAWindowOfTheMainWindow()
        {
            // The start's initialisers, as Program.Main runs them (other tests clear the data folder).
            Core.Initialise();
            using (var main = new FrmMain(new string[0]))
            {
                // What NuovoDocumento does after the permission check and the choice dialogs.
                var args = new object[] { PathManager.DocTemplate, null, true, false, null };
                bool loaded = (bool)typeof(FrmMain).GetMethod("LoadDocument", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, args);
                var doc = (FrmDoc)args[4];
                Assert.True(loaded);
                Assert.Same(main, doc.MdiParent);
                Assert.Contains(doc, main.MdiChildren);
                // Unsaved, with the pratica's folders the template brings (a sheet is written into its folder).
                Assert.True(doc.DocManager.SaveBeforeClose());
                Assert.True(System.IO.Directory.Exists(doc.DocManager.FolderPathTavole));
                doc.Dispose();
            }
        }

        [Fact]
        public void StepButtons_AtTheTreesFirstAndLastNode_AreOff()
        {
            Core.Initialise();
            using (var main = new FrmMain(new string[0]))
            {
                var flags = BindingFlags.NonPublic | BindingFlags.Instance;
                // The main window shown as behind the licence gate: without its load's web-licence check.
                main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, typeof(FrmMain).GetMethod("FrmMain_Load", flags));
                main.Show();
                var args = new object[] { PathManager.DocTemplate, null, true, false, null };
                Assert.True((bool)typeof(FrmMain).GetMethod("LoadDocument", flags).Invoke(main, args));
                var doc = (FrmDoc)args[4];
                Assert.Same(doc, main.ActiveMdiChild);
                var albero = (TreeView)doc.ControlloDocumento.Controls.Find("tvDocumento", true)[0];
                var avanti = (BarItem)typeof(FrmMain).GetField("tbNextPage", flags).GetValue(main);
                var indietro = (BarItem)typeof(FrmMain).GetField("tbPreviousPage", flags).GetValue(main);
                TreeNode ultimo = albero.Nodes[albero.Nodes.Count - 1];
                while (ultimo.NextVisibleNode != null)
                    ultimo = ultimo.NextVisibleNode;

                albero.SelectedNode = albero.Nodes[0].Nodes[0];
                Assert.True(avanti.Enabled && indietro.Enabled);
                albero.SelectedNode = albero.Nodes[0];
                Assert.False(indietro.Enabled);
                Assert.True(avanti.Enabled);
                albero.SelectedNode = ultimo;
                Assert.False(avanti.Enabled);
                Assert.True(indietro.Enabled);
                doc.Dispose();
            }
        }

        // F1 on a field of the client's page of an open pratica hands the system's opener the page's own topic,
        // an installed page beside the help file that the start binds as Program.Main does. A modal box (Mono's help
        // viewer shows one) is closed, so the key returns.
        [Fact]
        public void F1_OnTheClientsPage_HandsTheOpenerItsInstalledTopic()
        {
            Core.Initialise();
            string noted;
            using (var main = new FrmMain(new string[0]))
            using (var chiudi = new Timer { Interval = 200 })
            {
                var flags = BindingFlags.NonPublic | BindingFlags.Instance;
                HelpSingleton.Instance.LoadHelp(PathManager.FilePathHelp, main);
                main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, typeof(FrmMain).GetMethod("FrmMain_Load", flags));
                main.Show();
                var args = new object[] { PathManager.DocTemplate, null, true, false, null };
                Assert.True((bool)typeof(FrmMain).GetMethod("LoadDocument", flags).Invoke(main, args));
                var doc = (FrmDoc)args[4];
                var albero = (TreeView)doc.ControlloDocumento.Controls.Find("tvDocumento", true)[0];
                // The client's node ("Committente") is under the general data's.
                albero.SelectedNode = albero.Nodes[0].Nodes.OfType<App.Forms.BaseTreeNode>().First(n => n.Data == doc.DocManager.Documento.ComposizioneDati);
                Application.DoEvents();
                var campo = doc.ControlloDocumento.Controls.Find("txtCognome", true).Single();
                var f1 = Message.Create(campo.Handle, 0x100 /* WM_KEYDOWN */, (IntPtr)Keys.F1, IntPtr.Zero);
                chiudi.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.DialogResult = DialogResult.OK);
                chiudi.Start();
                noted = Opener.Noted(() => campo.PreProcessMessage(ref f1));
                doc.Dispose();
            }
            Assert.EndsWith("CtrlCommittenteProprietario.htm]", noted);
            Assert.Contains("<h1>Committente e proprietario</h1>", File.ReadAllText(noted));
        }
    }
}
