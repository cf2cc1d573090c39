using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Elettrico;
using Praticus.Event;
using Praticus.Forms;
using Praticus.Global;
using Praticus.QuadroElettrico;
using Praticus.QuadroElettrico.NetworkElements;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using Xunit;
using Nodo = App.Forms.BaseTreeNode;
using Azione = Praticus.Event.ContextMenuEventArgs.ContextMenuAction;

namespace Program.Tests
{
    // Issue 17 (J31, J34): sheets added from the tree's menu of a pratica opened in FrmDoc: a
    // blank sheet, a sheet from an electrical panel (its single-line diagram), a panel duplicated.
    // The module licence is refused, so the installation's nodes are loaded as CtrlDati does
    // after its gate.
    public class TavoleDocTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "h10-tavole-" + Guid.NewGuid().ToString("N"));
        readonly FieldInfo zendaro = typeof(PathManager).GetField("folderPathZendaro", BindingFlags.NonPublic | BindingFlags.Static);
        readonly object zendaroInstallato;
        readonly FrmDoc frm;
        readonly CertificazioneImpiantoElettrico impianto = new CertificazioneImpiantoElettrico { TipoCertificazione = Praticus.Common.Enums.TipoCertificazione.IMPIANTO_ELETTRICO };
        readonly Timer dialoghi = new Timer { Interval = 150 };

        public TavoleDocTests()
        {
            Directory.CreateDirectory(dir);
            // Modal windows (the refused module's message) are closed.
            dialoghi.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    f.DialogResult = DialogResult.Cancel;
            };
            dialoghi.Start();
            Praticus.FileSystem.FileSystemManager.Initialise();
            Directory.CreateDirectory(PathManager.FolderPathDoc);
            if (Core.ApplicationData == null)
                typeof(Core).GetProperty(nameof(Core.ApplicationData)).SetValue(null, new ApplicationData());
            DataStoreManager.LoadAllegatiStandard();
            // The installed symbol libraries, empty (the sheet's editor lists them).
            foreach (var f in typeof(DataStoreManager).GetFields(BindingFlags.NonPublic | BindingFlags.Static).Where(f => f.FieldType == typeof(Praticus.EditorArchivioSimboli.ArchivioBlocchi)))
                if (f.GetValue(null) == null) f.SetValue(null, new Praticus.EditorArchivioSimboli.ArchivioBlocchi());
            zendaroInstallato = zendaro.GetValue(null);
            zendaro.SetValue(null, dir);

            // The empty pratica template: the document XML and the version entry, zipped.
            string template = Path.Combine(dir, "FileEmpty"), info = Path.Combine(dir, "versione");
            new Storage.VersionInfo { SoftwareName = Core.ApplicationInfo.ApplicationName, FileVersion = Core.ApplicationInfo.FileVersion }.WriteToFile(info);
            using (var zip = ZipFile.Open(template, ZipArchiveMode.Create))
            {
                using (var w = new StreamWriter(zip.CreateEntry("FileNameDocumento").Open()))
                    w.Write("<PraticusDoc/>");
                zip.CreateEntryFromFile(info, "FileNameVersioneInfo");
            }
            frm = new FrmDoc(template, null, true, false);
            Assert.True(frm.DocLoaded);
            frm.LoadUserInterface();
            // The sheets' folder of the pratica (nothing makes it for a new pratica: see the report).
            Directory.CreateDirectory(frm.DocManager.FolderPathTavole);

            impianto.IdInDocumento = Guid.NewGuid().ToString();
            frm.DocManager.Documento.Certificazioni.Add(impianto);
            frm.ControlloDocumento.AggiungiImpianto(impianto);
            typeof(Praticus.UserControls.CtrlDati).GetMethod("LoadImpianto", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(frm.ControlloDocumento, new object[] { impianto, Nodo(impianto) });
        }

        public void Dispose()
        {
            dialoghi.Dispose();
            frm.DocManager.CloseDocument();
            frm.Dispose();
            zendaro.SetValue(null, zendaroInstallato);
            Directory.Delete(dir, true);
        }

        TreeView Albero => (TreeView)frm.ControlloDocumento.Controls.Find("tvDocumento", true)[0];

        Nodo Nodo(object data) => Nodi(Albero.Nodes).FirstOrDefault(n => n.Data == data);

        static System.Collections.Generic.IEnumerable<Nodo> Nodi(TreeNodeCollection nodi) =>
            nodi.OfType<Nodo>().SelectMany(n => Nodi(n.Nodes).Prepend(n));

        /// <summary>The menu item's request as CtrlDati raises it to FrmDoc.</summary>
        void Menu(Azione azione, object data) => frm.ControlloDocumento.OnContextMenuEventHandler(new ContextMenuEventArgs(azione, data));

        void Seleziona(object data)
        {
            Albero.SelectedNode = Nodo(data);
            Application.DoEvents();
        }

        vdDocument Disegno(Tavola tavola)
        {
            var doc = new vdDocument();
            doc.New();
            Assert.True(doc.Open(Path.Combine(frm.DocManager.FolderPathTavole, tavola.FileVDCL)));
            return doc;
        }

        // J31 "Aggiungi tavola" (its Tag is unset): a blank sheet with the program's layers under
        // the selected installation, its node under the sheets' node; a second one is renamed.
        [Fact]
        public void AggiungiTavola_NodoEFileVuotoConILayer()
        {
            Seleziona(impianto.AllegatiETavole.Tavole);
            Menu(Azione.AGGIUNGI_TAVOLA, null);
            Menu(Azione.AGGIUNGI_TAVOLA, null);

            Assert.Equal(new[] { "<Nuova tavola>", "<Nuova tavola> - 1" }, impianto.AllegatiETavole.Tavole.Select(t => t.Descrizione));
            Tavola tavola = impianto.AllegatiETavole.Tavole[0];
            Assert.Same(Nodo(impianto.AllegatiETavole.Tavole), Nodo(tavola).Parent);
            Assert.False(tavola.CreataDaQuadro);
            vdDocument doc = Disegno(tavola);
            Assert.Empty(doc.Model.Entities.Cast<vdFigure>());
            Assert.NotNull(doc.Layers.FindName("LayerElettrico"));
            Assert.True(frm.DocManager.Documento.IsModified);
        }

        static CategoriaProtezione Categoria(string blocco)
        {
            var xml = new System.Xml.XmlDocument();
            xml.LoadXml("<Categoria><NomeBlocco>" + blocco + "</NomeBlocco><Combinazioni/></Categoria>");
            var c = new CategoriaProtezione();
            c.Load(xml.DocumentElement);
            return c;
        }

        /// <summary>A panel "QG" with a main switch and a residual-current device under it,
        /// added to the installation; the installed panel symbols are in File_Disegni_Quadri.</summary>
        Quadro QuadroQG()
        {
            var simboli = new vdDocument();
            simboli.New();
            foreach (var nome in new[] { "SimboloQuadro", "MT", "DIFF" })
            {
                var b = new vdBlock { Name = nome };
                b.SetUnRegisterDocument(simboli);
                var l = new vdLine(new gPoint(0, 0), new gPoint(0, 10));
                l.SetUnRegisterDocument(simboli);
                b.Entities.AddItem(l);
                simboli.Blocks.AddItem(b);
            }
            Assert.True(simboli.SaveAs(PathManagerZendaro.FilePathDisegniQuadri));
            var quadro = new Quadro { Descrizione = "QG" };
            var manager = Activator.CreateInstance(typeof(Quadro).Assembly.GetType("Praticus.QuadroElettrico.Biz.QuadroManager"), quadro);
            MethodInfo add = manager.GetType().GetMethod("AddComponenteFiglio");
            add.Invoke(manager, new object[] { add.Invoke(manager, new object[] { null, Categoria("MT") }), Categoria("DIFF") });
            Seleziona(impianto.Quadri);
            frm.ControlloDocumento.AggiungiQuadro(quadro, false);
            return quadro;
        }

        // J34 "Crea tavola da quadro": the sheet holds the panel's diagram, its symbols moved to
        // the electrical layer, and is marked as made from a panel.
        [Fact]
        public void TavolaDaQuadro_SchemaDelQuadroSulLayerElettrico()
        {
            Quadro quadro = QuadroQG();

            Menu(Azione.AGGIUNGI_TAVOLA_DA_QUADRO, quadro);

            Tavola tavola = impianto.AllegatiETavole.Tavole.Single();
            Assert.True(tavola.CreataDaQuadro);
            Assert.Equal("QG", tavola.Descrizione);
            Assert.NotNull(Nodo(tavola));
            vdDocument doc = Disegno(tavola);
            var figure = doc.Model.Entities.Cast<vdFigure>().ToList();
            Assert.Equal(new[] { "DIFF", "MT" }, figure.OfType<vdInsert>().Select(i => i.Block.Name).Where(n => n != "SimboloQuadro").OrderBy(n => n));
            Assert.All(figure, f => Assert.Equal("LayerElettrico", f.Layer.Name));
        }

        // "Duplica quadro": a second panel with its own id and drawing file and the same
        // protections, the original left as it was.
        [Fact]
        public void DuplicaQuadro_CopiaConIdEFileProprio()
        {
            Quadro quadro = QuadroQG();

            Menu(Azione.DUPLICA_QUADRO, quadro);

            Assert.Equal(2, impianto.Quadri.Count);
            Quadro copia = impianto.Quadri[1];
            Assert.Equal("QG - 1", copia.Descrizione);
            Assert.NotEqual(quadro.Id, copia.Id);
            Assert.NotEqual(quadro.FileVDCL, copia.FileVDCL);
            Assert.Equal("MT", copia.Componenti.Single().CategoriaProtezione.NomeBlocco);
            Assert.Equal("DIFF", copia.Componenti.Single().Figli.Single().CategoriaProtezione.NomeBlocco);
            Assert.Equal("QG", quadro.Descrizione);
            Assert.Equal(2, impianto.ConformitaQuadri.Count);
        }
    }
}
