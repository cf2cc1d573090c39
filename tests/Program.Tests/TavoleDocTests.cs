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
using Praticus.UserControls;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using Xunit;
using Nodo = App.Forms.BaseTreeNode;
using Azione = Praticus.Event.ContextMenuEventArgs.ContextMenuAction;

namespace Program.Tests
{
    // Sheets of a pratica opened in FrmDoc: added from the tree's menu (blank,
    // from an electrical panel's single-line diagram, a panel duplicated), drawn in the editor
    // their node shows, exported and printed. The module licence is refused, so the
    // installation's nodes are loaded as CtrlDati does after its gate.
    public class TavoleDocTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "tavole-" + Guid.NewGuid().ToString("N"));
        readonly System.Collections.Generic.Dictionary<FieldInfo, object> cartelle = new System.Collections.Generic.Dictionary<FieldInfo, object>();
        readonly System.Collections.Generic.Dictionary<FieldInfo, object> statici = new System.Collections.Generic.Dictionary<FieldInfo, object>();
        readonly FrmDoc frm;
        readonly CertificazioneImpiantoElettrico impianto = new CertificazioneImpiantoElettrico { TipoCertificazione = Praticus.Common.Enums.TipoCertificazione.IMPIANTO_ELETTRICO };
        readonly Timer dialoghi = new Timer { Interval = 150 };
        /// <summary>The user's answer to a modal window: by default Cancel (the refused module's message).</summary>
        Action<Form> dialogo;

        public TavoleDocTests()
        {
            Directory.CreateDirectory(dir);
            try
            {
                dialoghi.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.IsDisposed && f.Modal).ToList())
                    {
                        if (!FileDialogs.Ready(f)) continue;
                        if (dialogo != null) dialogo(f); else f.DialogResult = DialogResult.Cancel;
                    }
                };
                dialoghi.Start();
                // The program's per-user folders (pratiche, installed data, archives) under the test's folder.
                foreach (var nome in new[] { "folderPathTemp", "folderPathZendaro", "folderPathDoc" })
                {
                    FieldInfo campo = typeof(PathManager).GetField(nome, BindingFlags.NonPublic | BindingFlags.Static);
                    cartelle[campo] = campo.GetValue(null);
                    campo.SetValue(null, Path.Combine(dir, nome));
                }
                // The start on the installed data: Core.Initialise unpacks the containers the build
                // installs beside the program into the test's data folder and loads the archives
                // (symbol libraries, schemes) from them; the libraries' drawings are read afresh.
                // The state it leaves is put back at the end.
                foreach (var campo in new[] { typeof(Core), typeof(DataStoreManager), typeof(Praticus.EditorArchivioSimboli.FrmVDraw).Assembly.GetType("Praticus.EditorArchivioSimboli.FrmVdrawManager") }
                    .SelectMany(t => t.GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static)).Where(f => !f.IsLiteral && !f.IsInitOnly))
                    statici[campo] = campo.GetValue(null);
                foreach (var campo in statici.Keys.Where(f => f.FieldType == typeof(Praticus.EditorArchivioSimboli.FrmVDraw)))
                    campo.SetValue(null, null);
                Core.Initialise();

                // The empty pratica template: the document XML and the version entry, zipped.
                string template = PraticaTests.Contenitore(dir, "FileEmpty", "<PraticusDoc/>", Core.ApplicationInfo.FileVersion);
                frm = new FrmDoc(template, null, true, false);
                Assert.True(frm.DocLoaded);
                frm.LoadUserInterface();
                // The sheets' and images' folders of the pratica, which the installed template carries.
                Directory.CreateDirectory(frm.DocManager.FolderPathTavole);
                Directory.CreateDirectory(frm.DocManager.FolderPathImmagini);

                impianto.IdInDocumento = Guid.NewGuid().ToString();
                frm.DocManager.Documento.Certificazioni.Add(impianto);
                frm.ControlloDocumento.AggiungiImpianto(impianto);
                typeof(Praticus.UserControls.CtrlDati).GetMethod("LoadImpianto", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(frm.ControlloDocumento, new object[] { impianto, Nodo(impianto) });
            }
            catch
            {
                // xunit disposes no instance whose constructor failed: its timer would go on
                // answering every modal window of the later tests, and the folders set here stay.
                Dispose();
                throw;
            }
        }

        public void Dispose()
        {
            dialoghi.Dispose();
            frm?.DocManager.CloseDocument();
            frm?.Dispose();
            foreach (var c in statici) c.Key.SetValue(null, c.Value);
            foreach (var c in cartelle) c.Key.SetValue(null, c.Value);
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

        // "Aggiungi tavola" with the pratica's root selected: no installation, so no sheet and
        // no drawing file.
        [Fact]
        public void AggiungiTavola_SenzaImpiantoNessunFile()
        {
            Albero.SelectedNode = Albero.Nodes[0];
            Application.DoEvents();
            Menu(Azione.AGGIUNGI_TAVOLA, null);

            Assert.Empty(impianto.AllegatiETavole.Tavole);
            Assert.Empty(Directory.GetFiles(frm.DocManager.FolderPathTavole));
        }

        // "Aggiungi tavola" (its Tag is unset): a blank sheet with the program's layers under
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

        // A sheet renamed on its properties page: another sheet's name is refused, not
        // given to it, and keeps the user off the drawing tab; a free name is the sheet's, and its
        // node's, once the user moves on.
        [Fact]
        public void RinominaTavola_NomeDoppioRifiutatoNomeLiberoNelNodo()
        {
            Seleziona(impianto.AllegatiETavole.Tavole);
            Menu(Azione.AGGIUNGI_TAVOLA, null);
            Menu(Azione.AGGIUNGI_TAVOLA, null);
            Tavola tavola = impianto.AllegatiETavole.Tavole[1];
            Seleziona(tavola);
            var pagina = Campo<CtrlTavola>(frm.ControlloDocumento, "currentControl");
            var schede = Campo<DevExpress.XtraTab.XtraTabControl>(pagina, "xtraTabControl1");
            var descrizione = Campo<DevExpress.XtraEditors.TextEdit>(pagina.ctrlTavolaDati, "txtDescrizione");

            descrizione.Text = "<Nuova tavola>";
            Assert.Equal("<Nuova tavola> - 1", tavola.Descrizione);
            schede.SelectedTabPage = Campo<DevExpress.XtraTab.XtraTabPage>(pagina, "xtraTabDisegno");
            Assert.Same(Campo<DevExpress.XtraTab.XtraTabPage>(pagina, "xtraTabDati"), schede.SelectedTabPage);
            Assert.Equal("<Nuova tavola> - 1", tavola.Descrizione);

            descrizione.Text = "Pianta piano terra";
            Seleziona(impianto.AllegatiETavole.Tavole);
            Assert.Equal("Pianta piano terra", tavola.Descrizione);
            Assert.Equal("Pianta piano terra", Nodo(tavola).Text);
        }

        // A sheet deleted from the tree's menu while its page is shown, after the question:
        // its node, its entry and its .vdcl are gone.
        [Fact]
        public void EliminaTavola_NodoEFileRimossi()
        {
            Seleziona(impianto.AllegatiETavole.Tavole);
            Menu(Azione.AGGIUNGI_TAVOLA, null);
            Tavola tavola = impianto.AllegatiETavole.Tavole.Single();
            string file = Path.Combine(frm.DocManager.FolderPathTavole, tavola.FileVDCL);
            Seleziona(tavola);
            Assert.True(File.Exists(file));
            dialogo = f => f.DialogResult = DialogResult.Yes;

            Menu(Azione.ELIMINA_NODO, null);

            Assert.Empty(impianto.AllegatiETavole.Tavole);
            Assert.Null(Nodo(tavola));
            Assert.False(File.Exists(file));
        }

        /// <summary>The installed panel symbols and protection categories (100 MT, 101 DIFF)
        /// copied into the test's data folder, the categories read as the start reads them.</summary>
        static void Installati()
        {
            var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(d.FullName, "data", "containers"))) d = d.Parent;
            string zendaro = Path.Combine(d.FullName, "data/containers/[/Help/PraticusWeb.zendaro]");
            Directory.CreateDirectory(PathManager.FolderPathZendaro);
            File.Copy(Path.Combine(zendaro, "File_Disegni_Quadri"), PathManagerZendaro.FilePathDisegniQuadri, true);
            File.Copy(Path.Combine(zendaro, "File_Elettrico_Dati_DatiArchivio"), PathManagerZendaro.FilePathCategorieProtezioni, true);
            DataStoreManager.CategorieProtezioni.Clear();
            DataStoreManager.LoadCategorieProtezioni();
        }

        /// <summary>A panel "QG" added to the installation, with a main switch and a
        /// residual-current device under it (the installed categories) if asked.</summary>
        Quadro QuadroQG(bool protezioni = true)
        {
            Installati();
            var quadro = new Quadro { Descrizione = "QG" };
            var manager = Activator.CreateInstance(typeof(Quadro).Assembly.GetType("Praticus.QuadroElettrico.Biz.QuadroManager"), quadro);
            MethodInfo add = manager.GetType().GetMethod("AddComponenteFiglio");
            if (protezioni) add.Invoke(manager, new object[] { add.Invoke(manager, new object[] { null, DataStoreManager.CategorieProtezioni[0] }), DataStoreManager.CategorieProtezioni[1] });
            Seleziona(impianto.Quadri);
            frm.ControlloDocumento.AggiungiQuadro(quadro, false);
            return quadro;
        }

        // "Crea tavola da quadro": the sheet holds the panel's diagram, its symbols moved to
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

        CtrlVectorDraw editor;
        readonly System.Collections.Generic.Queue<Action> input = new System.Collections.Generic.Queue<Action>();

        T Campo<T>(object o, string nome) => (T)o.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        VectorDraw.Professional.Control.VectorDrawBaseControl VectorDraw => Campo<CtrlWrapperVDraw>(editor, "ctrlWrapperVDraw").VectorDraw;
        vdDocument Documento => VectorDraw.ActiveDocument;

        /// <summary>A blank sheet added from the tree's menu and opened as the user opens it: its
        /// node selected, the drawing's page of the editor CtrlDati shows for it.</summary>
        Tavola ApriNuovaTavola()
        {
            Seleziona(impianto.AllegatiETavole.Tavole);
            Menu(Azione.AGGIUNGI_TAVOLA, null);
            Tavola tavola = impianto.AllegatiETavole.Tavole.Last();
            Seleziona(tavola);
            var pagina = Campo<CtrlTavola>(frm.ControlloDocumento, "currentControl");
            Campo<DevExpress.XtraTab.XtraTabControl>(pagina, "xtraTabControl1").SelectedTabPage = Campo<DevExpress.XtraTab.XtraTabPage>(pagina, "xtraTabDisegno");
            editor = pagina.ctrlVectorDraw;
            Ascolta(VectorDraw);
            return tavola;
        }

        /// <summary>The drawing's clicks and keys, played when the active tool asks for a point.</summary>
        void Ascolta(VectorDraw.Professional.Control.VectorDrawBaseControl vd) => vd.ActionStart += (object sender, string name, ref bool cancel) =>
        {
            if (name == "BaseAction_ActionGetPoint" && input.Count > 0) vd.BeginInvoke(input.Dequeue());
        };

        static string Percorso(string classe, string proprieta) =>
            (string)typeof(PathManager).Assembly.GetType("Praticus.Global." + classe).GetProperty(proprieta, BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public).GetValue(null);

        /// <summary>A button of the sheet's editor (or of the given page) pressed.</summary>
        void Premi(string pulsante, Control pagina = null) => Premi(Campo<DevExpress.XtraBars.BarItem>(pagina ?? editor, pulsante));

        static void Premi(DevExpress.XtraBars.BarItem pulsante) =>
            typeof(DevExpress.XtraBars.BarItem).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pulsante, new object[] { null });

        void Clic(int x, int y, Control vd = null) => input.Enqueue(() => Evento("OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0), vd));
        void Esc() => input.Enqueue(() => Evento("OnKeyDown", new KeyEventArgs(Keys.Escape)));
        void Evento(string nome, EventArgs e, Control vd = null) => typeof(Control).GetMethod(nome, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(vd ?? VectorDraw, new object[] { e });

        /// <summary>A click on the drawing's point (x, y).</summary>
        void Clic(VectorDraw.Professional.Control.VectorDrawBaseControl vd, double x, double y)
        {
            System.Drawing.Point p = vd.ActiveDocument.World2PixelMatrix.Transform2GDIPoint(new gPoint(x, y));
            Clic(p.X, p.Y, vd);
        }

        /// <summary>A line drawn with the Linea tool: two clicks, then Esc.</summary>
        void Linea()
        {
            Clic(100, 100);
            Clic(300, 200);
            Esc();
            Premi("tbLinea");
        }

        // A line and the symbol of the installed program electrical library drawn on a sheet
        // of the pratica: each makes a history snapshot in the pratica's History folder; undo
        // takes away the last (the symbol, from the drawing and the sheet's list), redo brings it
        // back; leaving the node saves the .vdcl and clears the history; the pratica saved and
        // opened again has both in its sheet.
        [Fact]
        public void Tavola_LineaESimboloDisegnatiAnnullatiESalvati()
        {
            var simbolo = DataStoreManager.ArchivioSimboliElettricoProgramma.Blocchi.Single(b => b.Tipo == Praticus.EditorArchivioSimboli.Blocco.TipoBlocco.BLOCCO);
            Tavola tavola = ApriNuovaTavola();
            string history = Path.Combine(frm.DocManager.FolderPathDocumento, "History");

            Linea();
            // "Inserisci simbolo", then the symbol chosen in the list, then its place.
            Premi("tbInserisciSimbolo");
            Clic(200, 150);
            Esc();
            Campo<CtrlWrapperVDraw>(editor, "ctrlWrapperVDraw").OnObjectSelected(new ObjectSelectedEventArgs(simbolo, Praticus.Common.Enums.TipoArchivio.ELETTRICO));

            Assert.Single(Documento.Model.Entities.OfType<vdInsert>(), i => i.Block.Name == simbolo.NomeBlocco);
            Assert.Single(tavola.SimboliInTavola);
            Assert.Equal(3, Directory.GetFiles(history, "*.vdcl").Length);
            Premi("tbUndo");
            Assert.Empty(Documento.Model.Entities.OfType<vdInsert>());
            Assert.Empty(tavola.SimboliInTavola);
            Assert.Single(Documento.Model.Entities.OfType<vdLine>());
            Premi("tbRedo");
            Assert.Single(tavola.SimboliInTavola);

            Seleziona(impianto);
            Assert.False(Directory.Exists(history));
            using (var riaperta = SalvaERiapri())
            {
                var doc = new vdDocument();
                Assert.True(doc.Open(Path.Combine(riaperta.DocManager.FolderPathTavole, tavola.FileVDCL)));
                Assert.Single(doc.Model.Entities.OfType<vdLine>());
                Assert.Single(doc.Model.Entities.OfType<vdInsert>(), i => i.Block.Name == simbolo.NomeBlocco);
                riaperta.DocManager.CloseDocument();
            }
        }

        /// <summary>A left click on the drawing where no tool asks for a point: it picks the figure under it.</summary>
        void Prendi(int x, int y) => Evento("OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));

        // The sheet's drawing states as the user runs them from its toolbar: an aligned
        // dimension between the two points picked, its line placed by a third pick, goes on the
        // dimensions' layer; the line picked is moved, rotated, mirrored and erased.
        [Fact]
        public void Tavola_StatiDiDisegno()
        {
            ApriNuovaTavola();
            Linea();
            vdLine linea = Documento.Model.Entities.OfType<vdLine>().Single();
            foreach (int x in new[] { 100, 300, 200 }) Clic(x, 400);
            // The second Esc is left over unless the dimension asks for more points than the three.
            Esc();
            Esc();
            Premi("tbQuotaAllineata");
            input.Clear();
            vdDimension quota = Documento.Model.Entities.OfType<vdDimension>().Single();
            Assert.Equal("LayerQuote", quota.Layer.Name);
            Assert.Equal(new System.Drawing.Point(100, 400), Documento.World2PixelMatrix.Transform2GDIPoint(quota.DefPoint1));
            Assert.Equal(new System.Drawing.Point(300, 400), Documento.World2PixelMatrix.Transform2GDIPoint(quota.DefPoint2));

            // "Personalizza colori": the dimensions' colour changed in its grid, confirmed.
            dialogo = f =>
            {
                var righe = (System.Collections.Generic.List<Praticus.Common.Tavole.LayerTavola>)ArchiviJobsTests.All(f).OfType<DevExpress.XtraGrid.GridControl>().Single().DataSource;
                righe.Single(l => l.LayerName == "LayerQuote").LayerColor = System.Drawing.Color.Red;
                Campo<DevExpress.XtraEditors.SimpleButton>(f, "btnConferma").PerformClick();
            };
            Premi("tbColori");
            Assert.Equal(System.Drawing.Color.Red.ToArgb(), Documento.Layers.FindName("LayerQuote").PenColor.AsSystemColor().ToArgb());

            Func<gPoint> centro = () => (linea.StartPoint + linea.EndPoint) / 2, verso = () => linea.EndPoint - linea.StartPoint;
            gPoint prima = centro(), v = verso();
            // Each picked by a click, then: moved 100 pixels down; turned a right angle about its
            // middle; mirrored on its right edge; erased.
            Prendi(200, 150);
            Clic(200, 150);
            Clic(200, 250);
            Premi("tbSposta");
            Assert.Equal(prima.x, centro().x, 6);
            Assert.True(centro().y < prima.y);
            prima = centro();
            Prendi(200, 250);
            Clic(200, 250);
            Clic(200, 150);
            Premi("tbRuota");
            Assert.Equal(0, prima.Distance2D(centro()), 6);
            Assert.Equal(0, v.x * verso().x + v.y * verso().y, 6);
            v = verso();
            Prendi(200, 250);
            Premi("tbSpecchiaOrizzontalmente");
            Assert.Equal(prima.x + Math.Abs(v.x), centro().x, 6);
            Assert.Equal(-v.x, verso().x, 6);
            Prendi(300, 250);
            Premi("tbCancella");
            Assert.True(linea.Deleted);
        }

        // Another tool chosen while the rectangle waits for its second corner: the rectangle's
        // state ends without a rectangle, and the line tool draws its line.
        [Fact]
        public void Rettangolo_LineaSceltaAMeta_NessunRettangolo()
        {
            ApriNuovaTavola();
            Clic(100, 100);
            input.Enqueue(Linea);
            Premi("tbRettangolo");
            Assert.Empty(Documento.Model.Entities.OfType<vdRect>());
            Assert.Single(Documento.Model.Entities.OfType<vdLine>());
        }

        // A pipe picked and moved with "Sposta": its label, which carries the pipe's ID,
        // moves with it by the same offset.
        [Fact]
        public void SpostaTubazione_EtichettaSpostataConLei()
        {
            ApriNuovaTavola();
            var tubo = new vdPolyline(Documento, new Vertexes { Documento.CursorPosCCS(new System.Drawing.Point(100, 400)), Documento.CursorPosCCS(new System.Drawing.Point(300, 400)) });
            var etichetta = new vdText { TextString = "Tubo 1", InsertionPoint = Documento.CursorPosCCS(new System.Drawing.Point(500, 100)) };
            etichetta.SetUnRegisterDocument(Documento);
            etichetta.setDocumentDefaults();
            foreach (vdFigure f in new vdFigure[] { tubo, etichetta })
            {
                f.XProperties.Add("ID").PropValue = "1";
                Documento.Model.Entities.AddItem(f);
            }
            gPoint primaTubo = new gPoint(tubo.VertexList[0]), primaEtichetta = new gPoint(etichetta.InsertionPoint);

            Prendi(200, 400);
            Clic(200, 400);
            Clic(200, 300);
            Premi("tbSposta");

            Assert.True(tubo.VertexList[0].y > primaTubo.y);
            Assert.Equal(tubo.VertexList[0].x - primaTubo.x, etichetta.InsertionPoint.x - primaEtichetta.x, 6);
            Assert.Equal(tubo.VertexList[0].y - primaTubo.y, etichetta.InsertionPoint.y - primaEtichetta.y, 6);
        }

        // Pipes with their joints shown: a gas pipe drawn between two clicks and ended with the
        // right button, then a second one begun with a click and left with the right button. The
        // joint of the pipe left goes away; the first pipe keeps its two joints.
        [Fact]
        public void Tavola_TubazioneLasciata_GiuntiDelleAltreRestano()
        {
            Tavola tavola = ApriNuovaTavola();
            frm.DocManager.Documento.DefaultManager.MostraGiunti = true;
            Action destro = () => Evento("OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 200, 200, 0));
            Clic(100, 300);
            Clic(300, 300);
            input.Enqueue(destro);
            Clic(100, 400);
            input.Enqueue(destro);
            Premi("tbInserisciTuboGas");
            input.Clear();

            var tubo = Assert.Single(tavola.EntitaTavola);
            var giunti = Documento.Model.Entities.OfType<vdCircle>().Where(c => !c.Deleted && c.Layer.Name == "LayerGiunti").ToList();
            Assert.Equal(2, giunti.Count);
            Assert.All(giunti, g => Assert.Equal(tubo.Id, g.XProperties.FindName("ID").PropValue.ToString()));
        }

        // A text placed by a click on a sheet: its string, asked for, is typed; the text goes
        // on the text layer, and the pratica saved and opened again has it in its sheet.
        [Fact]
        public void Tavola_TestoDigitatoESalvato()
        {
            Tavola tavola = ApriNuovaTavola();
            dialogo = f =>
            {
                ArchiviJobsTests.All(f).OfType<TextBox>().Single().Text = "Quadro generale";
                f.DialogResult = DialogResult.OK;
            };
            Premi("tbTesto");
            Evento("OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 400, 300, 0));
            Assert.Equal("LayerTesto", Documento.Model.Entities.OfType<vdText>().Single(t => t.TextString == "Quadro generale").Layer.Name);
            dialogo = null;

            Seleziona(impianto);
            using (var riaperta = SalvaERiapri())
            {
                var doc = new vdDocument();
                Assert.True(doc.Open(Path.Combine(riaperta.DocManager.FolderPathTavole, tavola.FileVDCL)));
                Assert.Equal("Quadro generale", doc.Model.Entities.OfType<vdText>().Single().TextString);
                riaperta.DocManager.CloseDocument();
            }
        }

        // A sheet whose PDF background was loaded at a quarter of its size, with a pipe whose
        // label is hidden and whose diameter is not shown on it: the pratica saved and opened
        // again keeps the background's scale, the hidden label and the diameter.
        [Fact]
        public void Tavola_ScalaSfondoEEtichettaNascostaSalvate()
        {
            Tavola tavola = ApriNuovaTavola();
            Seleziona(impianto);
            tavola.ScalaSfondo = 0.25;
            var tubo = new Praticus.Common.Tavole.EntitaTavola { Phi = "20", EtichettaVisibile = false };
            tubo.OpzioniVisualizzazione.VisualizzaPhi = false;
            tavola.EntitaTavola.Add(tubo);

            using (var riaperta = SalvaERiapri())
            {
                Tavola salvata = riaperta.DocManager.Documento.Certificazioni.Single().AllegatiETavole.Tavole.Single();
                Assert.Equal(0.25, salvata.ScalaSfondo);
                var entita = salvata.EntitaTavola.Single();
                Assert.False(entita.EtichettaVisibile);
                Assert.Equal("20", entita.Phi);
                riaperta.DocManager.CloseDocument();
            }
        }

        /// <summary>The pratica saved as the user saves it (its file named in the save dialog), closed and opened again.</summary>
        FrmDoc SalvaERiapri()
        {
            string pratica = Path.Combine(dir, "Pratica.DiCo");
            dialogo = SalvaCome(pratica);
            Assert.True(frm.SaveDocument(false, false));
            frm.DocManager.CloseDocument();
            return new FrmDoc(pratica, new ConversioneFormato(), false, false);
        }

        /// <summary>The save (or open) file dialog answered with the file, in the format if
        /// given; any other window is cancelled.</summary>
        static Action<Form> SalvaCome(string file, string formato = null) => f =>
        {
            var combo = ArchiviJobsTests.All(f).OfType<ComboBox>().ToList();
            var nome = combo.FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
            var tipo = combo.FirstOrDefault(c => c.Items.Contains(formato ?? ""));
            if (nome == null || (formato != null && tipo == null)) { f.DialogResult = DialogResult.Cancel; return; }
            // Another format lists the folder again: the dialog is answered at a later tick.
            if (tipo != null && !Equals(tipo.SelectedItem, formato)) { tipo.SelectedItem = formato; return; }
            nome.Text = file;
            ArchiviJobsTests.All(f).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save" || b.Text.Replace("&", "") == "Open").PerformClick();
        };

        /// <summary>The sheet's "Esporta" (or the given page's button), to the file in the format.</summary>
        void Esporta(string file, string formato, string pulsante = "tbEsporta", Control pagina = null)
        {
            dialogo = SalvaCome(file, formato);
            Premi(pulsante, pagina);
            dialogo = null;
        }

        // A sheet exported from its editor to DXF, which lists its line, and to PDF (framed
        // for the page); the sheet is left as it was.
        [Fact]
        public void EsportaTavola_DxfEPdf()
        {
            ApriNuovaTavola();
            Linea();

            Esporta(Path.Combine(dir, "tavola.dxf"), "DXF 2013 (*.dxf)");
            Esporta(Path.Combine(dir, "tavola.pdf"), "PDF (*.pdf)");

            Assert.Contains("LINE", File.ReadAllText(Path.Combine(dir, "tavola.dxf")));
            Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(dir, "tavola.pdf")));
            Assert.Single(Documento.ActiveLayOut.Entities.Cast<vdFigure>());
        }

        // The pratica's PDF bundle turns its sheets into PDFs with one editor for all
        // (CtrlDati.CreaFilePDFForDisegni): a sheet whose drawing file is missing gets no PDF,
        // not one of the drawing exported before it.
        [Fact]
        public void FascicoloTavole_DisegnoMancanteNessunPdf()
        {
            Tavola tavola = ApriNuovaTavola();
            Linea();
            Seleziona(impianto);
            var mancante = new Tavola { FileVDCL = "mancante.vdcl" };
            string pdf = Path.Combine(dir, "mancante.pdf");
            using (var esporta = new CtrlVectorDraw())
            {
                esporta.ExportSilentToPDF(frm.DocManager.Documento, tavola, frm.DocManager.FolderPathTavole, Path.Combine(dir, "tavola.pdf"));
                esporta.ExportSilentToPDF(frm.DocManager.Documento, mancante, frm.DocManager.FolderPathTavole, pdf);
            }

            Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(dir, "tavola.pdf")));
            Assert.False(File.Exists(pdf));
        }

        // An Educational build refuses to export a sheet: the export button is off and its
        // handler refuses before the export dialog.
        [Fact]
        public void Educational_EsportazioneTavolaRifiutata()
        {
            Core.ApplicationInfo.SetLicenseType(Storage.ApplicationInfo.LicenseType.Educational);
            try
            {
                ApriNuovaTavola();
                Linea();
                Assert.False(Campo<DevExpress.XtraBars.BarItem>(editor, "tbEsporta").Enabled);
                Esporta(Path.Combine(dir, "tavola.dxf"), "DXF 2013 (*.dxf)");
                Assert.Empty(Directory.GetFiles(dir, "*.dxf", SearchOption.AllDirectories));
            }
            finally
            {
                Core.ApplicationInfo.SetLicenseType(Storage.ApplicationInfo.LicenseType.Commercial);
            }
        }

        // The sheet's print preview (CtrlStampa, in its dialog) shows the sheet as drawn.
        [Fact]
        public void AnteprimaDiStampa_MostraLaTavola()
        {
            ApriNuovaTavola();
            Linea();
            vdDocument anteprima = null;
            int larghezza = 0;
            dialogo = f =>
            {
                var stampa = ArchiviJobsTests.All(f).OfType<Praticus.Stampa.CtrlStampa>().FirstOrDefault();
                var vd = stampa == null ? null : Campo<VectorDraw.Professional.Control.VectorDrawBaseControl>(stampa, "vdraw");
                anteprima = vd?.ActiveDocument ?? anteprima;
                larghezza = vd?.Width ?? larghezza;
                f.DialogResult = DialogResult.Cancel;
            };
            Premi("tbStampa");

            Assert.Single(anteprima.Model.Entities.OfType<vdLine>(), l => l.Layer?.Name != "LayerFormato");
            Assert.True(larghezza > 0);
        }

        // A sheet saved as a user scheme: the scheme (named in its dialog, confirmed with OK)
        // joins the user's scheme archive and its drawing is copied into the installed archive's
        // folder; a sheet made from that scheme (picked in the schemes' dialog) holds its figures,
        // also when a temp copy of the scheme's drawing was left by an earlier attempt (the
        // temp folder is under the test's folder, removed by Dispose).
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Tavola_SalvataComeSchemaUtente_ETavolaDalloSchema(bool copiaTemporaneaRimasta)
        {
            ApriNuovaTavola();
            Linea();
            dialogo = f => f.DialogResult = DialogResult.OK;
            Premi("btnSalvaSchema");

            var schema = DataStoreManager.SchemiUtente.GetSchemi().Single();
            Assert.False(string.IsNullOrEmpty(schema.Titolo));
            var letto = new vdDocument();
            letto.New();
            Assert.True(letto.Open(Path.Combine(Percorso("PathManagerArchivioUtente", "FolderPathTavoleSchemi"), schema.FileName)));
            Assert.Single(letto.Model.Entities.OfType<vdLine>());

            if (copiaTemporaneaRimasta)
            {
                Directory.CreateDirectory(PathManager.FolderPathTemp);
                File.WriteAllBytes(Path.Combine(PathManager.FolderPathTemp, schema.FileName), new byte[] { 1, 2, 3 });
            }
            Seleziona(impianto.AllegatiETavole.Tavole);
            dialogo = f =>
            {
                Campo<DevExpress.XtraEditors.ListBoxControl>(Controlli(f).OfType<CtrlArchivioSchemi>().Single(), "lstSchemi").SelectedItem = schema;
                f.DialogResult = DialogResult.OK;
            };
            frm.AggiungiTavolaDaSchema();

            Tavola daSchema = impianto.AllegatiETavole.Tavole.Last();
            Assert.Equal("Tavola da " + schema.Titolo, daSchema.Descrizione);
            Assert.Single(Disegno(daSchema).Model.Entities.OfType<vdLine>());
        }

        static System.Collections.Generic.IEnumerable<Control> Controlli(Control c) => c.Controls.Cast<Control>().SelectMany(f => Controlli(f).Prepend(f));

        // The fire-safety signs button of the sheet's editor: its dialog lists the installed
        // sign images by their descriptions.
        [Fact]
        public void Tavola_SegnaleticaAntincendio_ElencaLeImmagini()
        {
            ApriNuovaTavola();
            System.Collections.Generic.List<Praticus.Disegno.PersonalizzazioniDisegno.Immagine> immagini = null;
            string[] sistema = null;
            dialogo = f =>
            {
                immagini = Campo<System.Collections.Generic.List<Praticus.Disegno.PersonalizzazioniDisegno.Immagine>>(f, "listaBlocchiImmaginiProgramma");
                object drawManager = Campo<object>(f, "drawManager");
                sistema = (string[])drawManager.GetType().GetField("ImmaginiSistema").GetValue(drawManager);
                f.DialogResult = DialogResult.Cancel;
            };

            Premi("btnSelezionaImmagine");

            Assert.Equal(sistema.OrderBy(n => n), immagini.Select(i => i.Nome).OrderBy(n => n));
            Assert.Contains(immagini, i => i.Descrizione == "Estintore antincendio");
        }

        // The panel's print preview from its node's page (FrmStampaQuadro): the print page
        // frames the panel's protections, drawn with the installed panel symbols.
        [Fact]
        public void StampaQuadro_PaginaConLeProtezioni()
        {
            Quadro quadro = QuadroQG();
            Seleziona(quadro);
            System.Collections.Generic.List<string> simboli = null;
            dialogo = f =>
            {
                var stampa = ArchiviJobsTests.All(f).OfType<CtrlStampaQuadro>().FirstOrDefault();
                if (stampa != null) simboli = Campo<VectorDraw.Professional.Control.VectorDrawBaseControl>(stampa, "vdraw").ActiveDocument.ActiveLayOut.Entities
                    .OfType<vdInsert>().Single(x => x.Block.Name == "Quadro").Block.Entities.OfType<vdInsert>().Select(x => x.Block.Name).ToList();
                f.DialogResult = DialogResult.Cancel;
            };
            Premi("btnAnteprimaDiStampa", DisegnoQuadro());

            Assert.Equal(new[] { "DIFF", "MT" }, simboli.Where(n => n != "SimboloQuadro").OrderBy(n => n));
        }

        /// <summary>The diagram's editor on the selected panel's page.</summary>
        Control DisegnoQuadro() => ArchiviJobsTests.All(Campo<Control>(frm.ControlloDocumento, "currentControl")).OfType<Praticus.UserControls.Elettrico.CtrlDisegnoQuadro>().Single();

        // The panel's diagram exported to DXF from its page: the file has its protections' symbols.
        [Fact]
        public void QuadroEsportatoInDxf_ConLeProtezioni()
        {
            Seleziona(QuadroQG());

            Esporta(Path.Combine(dir, "quadro.dxf"), "DXF 2013 (*.dxf)", "btnEsportaDXF", DisegnoQuadro());

            var righe = File.ReadAllLines(Path.Combine(dir, "quadro.dxf")).Select(r => r.Trim()).ToList();
            Assert.Contains("MT", righe);
            Assert.Contains("DIFF", righe);
        }

        // The panel's print preview saved to a file ("Salva su file") as PDF: a PDF document.
        [Fact]
        public void StampaQuadro_EsportataInPdf()
        {
            Seleziona(QuadroQG());
            string pdf = Path.Combine(dir, "quadro.pdf");
            bool premuto = false;
            dialogo = f =>
            {
                var stampa = ArchiviJobsTests.All(f).OfType<CtrlStampaQuadro>().FirstOrDefault();
                if (stampa == null) SalvaCome(pdf, "PDF (*.pdf)")(f);
                else if (!premuto)
                {
                    premuto = true;
                    stampa.BeginInvoke((Action)(() => { Premi("tbEsporta", stampa); f.DialogResult = DialogResult.Cancel; }));
                }
            };
            Premi("btnAnteprimaDiStampa", DisegnoQuadro());

            string testo = File.ReadAllText(pdf);
            Assert.StartsWith("%PDF", testo);
            Assert.Contains("%%EOF", testo);
        }

        // Protections added on the panel's page with the installed categories' buttons: a
        // main switch, a residual-current device under it ("in serie"), a second switch beside
        // that ("in parallelo") moved to its left; the diagram is redrawn with their blocks; the
        // pratica saved and opened again has the panel with them and their categories.
        [Fact]
        public void Quadro_ProtezioniAggiunteESpostateDallaPagina()
        {
            Quadro quadro = QuadroQG(false);
            Seleziona(quadro);
            Control pagina = DisegnoQuadro();
            var categorie = Campo<System.Collections.Generic.List<DevExpress.XtraBars.BarButtonItem>>(pagina, "toolbarButtons");
            Premi(categorie[0]);
            Premi(categorie[1]);
            Premi("btnAddFratello", pagina);
            Premi(categorie[0]);
            Premi("btnSpostaSinistra", pagina);

            ComponenteQuadro generale = quadro.Componenti.Single();
            Assert.Equal(new[] { "MT", "DIFF" }, generale.Figli.Select(c => c.CategoriaProtezione.NomeBlocco));
            var disegno = Campo<VectorDraw.Professional.Control.VectorDrawBaseControl>(pagina, "vdraw").ActiveDocument;
            Assert.Equal(new[] { "DIFF", "MT", "MT" }, disegno.ActiveLayOut.Entities.OfType<vdInsert>().Select(i => i.Block.Name).Where(n => n != "SimboloQuadro").OrderBy(n => n));
            Seleziona(impianto);
            using (var riaperta = SalvaERiapri())
            {
                var letto = riaperta.DocManager.Documento.Certificazioni.OfType<CertificazioneImpiantoElettrico>().Single().Quadri.Single().Componenti.Single();
                Assert.Equal(100, letto.CategoriaProtezione.Codice);
                Assert.Equal(new[] { 100, 101 }, letto.Figli.Select(c => c.CategoriaProtezione.Codice));
                riaperta.DocManager.CloseDocument();
            }
        }

        // A click on the panel's diagram away from its protections takes the highlight off the
        // main switch, selected on opening; "Elimina" then removes nothing.
        [Fact]
        public void Quadro_ClicFuoriDalleProtezioni_EliminaNonToglieNulla()
        {
            Quadro quadro = QuadroQG();
            Seleziona(quadro);
            Control pagina = DisegnoQuadro();
            var vd = Campo<VectorDraw.Professional.Control.VectorDrawBaseControl>(pagina, "vdraw");
            Cursor.Position = vd.PointToScreen(new System.Drawing.Point(1, 1));
            Evento("OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0), vd);
            Premi("btnDelProtezione", pagina);

            Assert.Equal("MT", quadro.Componenti.Single().CategoriaProtezione.NomeBlocco);
            Assert.Equal("DIFF", quadro.Componenti.Single().Figli.Single().CategoriaProtezione.NomeBlocco);
        }

        // A PDF loaded as the sheet's background ("Carica sfondo"): its page becomes a picture,
        // which the wizard shows; there a crop wholly outside the picture is refused, one reaching
        // past it is cut to it, and a sample segment across the cut with its real length sets the
        // scale. The cut picture goes on the background layer as wide as that length; "Blocca
        // sfondo" unlocks the (locked) layer; "Annulla sfondo" takes the background away.
        [Fact]
        public void SfondoPdf_RitagliatoEScalatoDaDuePunti()
        {
            string pdf = Path.Combine(dir, "pianta.pdf");
            var pianta = new vdDocument();
            pianta.New();
            pianta.Model.Entities.AddItem(new vdLine(new gPoint(0, 0), new gPoint(40, 20)));
            Assert.True(pianta.SaveAs(pdf));
            ApriNuovaTavola();
            FrmWizardImmagineSfondo wizard = null;
            double larghezza = 0;
            bool rifiutato = false;
            string ritaglio = null;
            dialogo = f =>
            {
                if (f is FrmPopupMisuraCampione)
                {
                    ArchiviJobsTests.All(f).OfType<DevExpress.XtraEditors.SpinEdit>().Single().Value = 10;
                    f.DialogResult = DialogResult.OK;
                }
                else if (f is FrmWizardImmagineSfondo w && wizard == null)
                {
                    wizard = w;
                    // The user's steps, once the wizard's window waits for them.
                    w.BeginInvoke((Action)(() =>
                    {
                        var vd = Campo<VectorDraw.Professional.Control.VectorDrawBaseControl>(w, "vdraw");
                        Ascolta(vd);
                        double W = w.ImageVD.Width, H = w.ImageVD.Height;
                        larghezza = w.ImageGray.Width;
                        double[] punti = { 2, 2, 2.2, 2.2, 0.5, -0.2, 1.5, 0.5, 0, 0, 0.5, 0 };
                        for (int i = 0; i < punti.Length; i += 2) Clic(vd, W * punti[i], H * punti[i + 1]);
                        Premi("tbCutSfondo", w);
                        rifiutato = w.RectCutVD == null;
                        Premi("tbCutSfondo", w);
                        Premi("tbMisura", w);
                        ritaglio = w.FileGrayNameCut;
                        Campo<DevExpress.XtraEditors.SimpleButton>(w, "btnConferma").PerformClick();
                    }));
                }
                else if (!(f is FrmWizardImmagineSfondo)) SalvaCome(pdf)(f);
            };
            Premi("tbCaricaSfondo");

            Assert.True(rifiutato);
            vdImage sfondo = Documento.Model.Entities.OfType<vdImage>().Single();
            Assert.Equal("LayerSfondo", sfondo.Layer.Name);
            Assert.Equal(ritaglio, sfondo.ImageDefinition.FileName);
            Assert.StartsWith(frm.DocManager.FolderPathImmagini, ritaglio);
            using (var b = new System.Drawing.Bitmap(ritaglio))
                Assert.Equal(0.5, b.Width / larghezza, 2);
            Assert.InRange(sfondo.Width, 9.5, 10.5);
            Assert.False(Campo<DevExpress.XtraBars.BarItem>(editor, "tbCaricaSfondo").Enabled);
            Premi("tbLockSfondo");
            Assert.False(Documento.Layers.FindName("LayerSfondo").Lock);
            dialogo = f => f.DialogResult = DialogResult.Yes;
            Premi("tbAnnullaSfondo");
            Assert.Empty(Documento.Model.Entities.OfType<vdImage>());
        }

        // A picture loaded as the sheet's background with the pratica's folders in the
        // program's own data folder (not the test's): the wizard shows it in grey, scaled from a
        // sample, and it goes on the background layer from the pratica's images folder.
        [Fact]
        public void SfondoImmagine_NellaCartellaDatiDelProgramma()
        {
            FieldInfo documenti = cartelle.Keys.Single(c => c.Name == "folderPathDoc");
            documenti.SetValue(null, cartelle[documenti]);
            try
            {
                Directory.CreateDirectory(frm.DocManager.FolderPathTavole);
                Directory.CreateDirectory(frm.DocManager.FolderPathImmagini);
                ApriNuovaTavola();
                CaricaFoto((w, vd) => { Clic(vd, 0, 0); Clic(vd, 100, 0); Premi("tbMisura", w); });

                vdImage sfondo = Documento.Model.Entities.OfType<vdImage>().Single();
                Assert.Equal("LayerSfondo", sfondo.Layer.Name);
                Assert.StartsWith(frm.DocManager.FolderPathImmagini, sfondo.ImageDefinition.FileName);
                Assert.True(File.Exists(sfondo.ImageDefinition.FileName));
            }
            finally
            {
                Directory.Delete(frm.DocManager.FolderPathDocumento, true);
            }
        }

        /// <summary>The sheet's drawing painted, as a repaint paints it.</summary>
        void Ridisegna()
        {
            using (var b = new System.Drawing.Bitmap(VectorDraw.Width, VectorDraw.Height))
            using (var g = System.Drawing.Graphics.FromImage(b))
                Evento("OnPaint", new PaintEventArgs(g, new System.Drawing.Rectangle(0, 0, b.Width, b.Height)));
        }

        /// <summary>"Carica sfondo" with a 200 x 100 picture: in the wizard the given steps, then
        /// Conferma; a sample segment is given as 10.</summary>
        void CaricaFoto(Action<FrmWizardImmagineSfondo, VectorDraw.Professional.Control.VectorDrawBaseControl> passi)
        {
            string foto = Path.Combine(dir, "foto.jpg");
            using (var b = new System.Drawing.Bitmap(200, 100))
                b.Save(foto, System.Drawing.Imaging.ImageFormat.Jpeg);
            bool aperto = false;
            dialogo = f =>
            {
                if (f is FrmPopupMisuraCampione)
                {
                    ArchiviJobsTests.All(f).OfType<DevExpress.XtraEditors.SpinEdit>().Single().Value = 10;
                    f.DialogResult = DialogResult.OK;
                }
                else if (f is FrmWizardImmagineSfondo w && !aperto)
                {
                    aperto = true;
                    w.BeginInvoke((Action)(() =>
                    {
                        var vd = Campo<VectorDraw.Professional.Control.VectorDrawBaseControl>(w, "vdraw");
                        Ascolta(vd);
                        passi(w, vd);
                        Campo<DevExpress.XtraEditors.SimpleButton>(w, "btnConferma").PerformClick();
                    }));
                }
                else if (!(f is FrmWizardImmagineSfondo)) SalvaCome(foto)(f);
            };
            Premi("tbCaricaSfondo");
        }

        // "Carica sfondo" given up in its file dialog, then in the scale popup of a drawing
        // file: the sheet with a line still paints (its paint, left with the loading's handlers,
        // ended the run while the dialog was open), and the editor goes on drawing.
        [Fact]
        public void CaricaSfondoAnnullato_LaTavolaSiRidisegna()
        {
            ApriNuovaTavola();
            Linea();
            Premi("tbCaricaSfondo");
            Ridisegna();
            string dxf = Path.Combine(dir, "pianta.dxf");
            File.WriteAllText(dxf, "");
            dialogo = f => { if (f is FrmPopupCaricaFile) f.DialogResult = DialogResult.Cancel; else SalvaCome(dxf)(f); };
            Premi("tbCaricaSfondo");
            Ridisegna();
            Linea();
            Assert.Equal(2, Documento.Model.Entities.OfType<vdLine>().Count());
        }

        // "Carica sfondo" given up in its file dialog, then in the scale popup of a drawing
        // file: a symbol inserted afterwards is not taken for part of the background (neither
        // put on its layer nor marked as background).
        [Fact]
        public void CaricaSfondoAnnullato_SimboloNonFinisceNelloSfondo()
        {
            var simbolo = DataStoreManager.ArchivioSimboliElettricoProgramma.Blocchi.Single(b => b.Tipo == Praticus.EditorArchivioSimboli.Blocco.TipoBlocco.BLOCCO);
            ApriNuovaTavola();
            Premi("tbCaricaSfondo");
            string dxf = Path.Combine(dir, "pianta.dxf");
            File.WriteAllText(dxf, "");
            dialogo = f => { if (f is FrmPopupCaricaFile) f.DialogResult = DialogResult.Cancel; else SalvaCome(dxf)(f); };
            Premi("tbCaricaSfondo");
            dialogo = null;

            Premi("tbInserisciSimbolo");
            Clic(200, 150);
            Esc();
            Campo<CtrlWrapperVDraw>(editor, "ctrlWrapperVDraw").OnObjectSelected(new ObjectSelectedEventArgs(simbolo, Praticus.Common.Enums.TipoArchivio.ELETTRICO));

            vdInsert inserito = Documento.Model.Entities.OfType<vdInsert>().Single(i => i.Block.Name == simbolo.NomeBlocco);
            Assert.NotEqual("LayerSfondo", inserito.Layer.Name);
            Assert.Null(inserito.XProperties.FindName("LayerSfondo"));
        }

        // "Sposta sfondo" on a picture background: the picture moves, its middle to the point
        // given.
        [Fact]
        public void SpostaSfondo_Immagine()
        {
            ApriNuovaTavola();
            CaricaFoto((w, vd) => { Clic(vd, 0, 0); Clic(vd, w.ImageVD.Width, 0); Premi("tbMisura", w); });
            vdImage sfondo = Documento.Model.Entities.OfType<vdImage>().Single();
            gPoint meta = sfondo.BoundingBox.MidPoint + new gPoint(1, 1);
            input.Enqueue(() =>
            {
                System.Drawing.Point p = Documento.World2PixelMatrix.Transform2GDIPoint(meta);
                Evento("OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0));
            });
            Premi("tbSpostaSfondo");

            Assert.Equal(meta.x, sfondo.BoundingBox.MidPoint.x, 1);
            Assert.Equal(meta.y, sfondo.BoundingBox.MidPoint.y, 1);
        }

        // A colour picked for a layer in the sheet's layers grid, through its
        // cell's colour dialog, is the layer's once the dialog is closed.
        [Fact]
        public void Layers_ColoreSceltoNellaGriglia()
        {
            ApriNuovaTavola();
            bool scelto = false;
            dialogo = f =>
            {
                if (f is FrmLayers)
                {
                    if (scelto) return;
                    scelto = true;
                    var griglia = ArchiviJobsTests.All(f).OfType<DevExpress.XtraGrid.GridControl>().Single();
                    var vista = (DevExpress.XtraGrid.Views.Grid.GridView)griglia.MainView;
                    vista.FocusedRowHandle = ((System.Collections.Generic.List<VDLayerWrapper>)griglia.DataSource).FindIndex(l => l.Name == "LayerQuote");
                    vista.FocusedColumn = vista.Columns.Single(c => c.FieldName == "ColoreLayer");
                    vista.ShowEditor();
                    // After the tick, so the colour dialog gets the next one.
                    f.BeginInvoke((Action)(() =>
                    {
                        ArchiviJobsTests.All(griglia).OfType<DevExpress.XtraEditors.ColorEdit>().Single().ShowPopup();
                        ArchiviJobsTests.All(f).OfType<DevExpress.XtraEditors.SimpleButton>().Single().PerformClick();
                    }));
                }
                else if (f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) is ColorDialog colori)
                {
                    colori.Color = System.Drawing.Color.Red;
                    f.DialogResult = DialogResult.OK;
                }
                else f.DialogResult = DialogResult.Yes;
            };
            Premi("tbLayers");

            Assert.Equal(System.Drawing.Color.Red.ToArgb(), Documento.Layers.FindName("LayerQuote").PenColor.AsSystemColor().ToArgb());
        }

        // A sheet from a scheme with the pratica's root selected: no installation,
        // so no sheet, and no copy of the scheme's drawing left in the pratica's sheets folder.
        [Fact]
        public void TavolaDaSchema_SenzaImpiantoNessunFile()
        {
            ApriNuovaTavola();
            dialogo = f => f.DialogResult = DialogResult.OK;
            Premi("btnSalvaSchema");
            var schema = DataStoreManager.SchemiUtente.GetSchemi().Single();
            Albero.SelectedNode = Albero.Nodes[0];
            Application.DoEvents();
            var file = Directory.GetFiles(frm.DocManager.FolderPathTavole);

            dialogo = f =>
            {
                Campo<DevExpress.XtraEditors.ListBoxControl>(Controlli(f).OfType<CtrlArchivioSchemi>().Single(), "lstSchemi").SelectedItem = schema;
                f.DialogResult = DialogResult.OK;
            };
            frm.AggiungiTavolaDaSchema();

            Assert.Single(impianto.AllegatiETavole.Tavole);
            Assert.Equal(file, Directory.GetFiles(frm.DocManager.FolderPathTavole));
        }

        // The background wizard confirmed with no sample segment, or with one measured before a
        // new cut (which discards it), warns and stays open; given up then, it adds no background.
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SfondoSenzaMisuraCampione_IlWizardRestaAperto(bool misuraPrimaDelTaglio)
        {
            ApriNuovaTavola();
            bool avvisato = false, aperto = false;
            CaricaFoto((w, vd) =>
            {
                if (misuraPrimaDelTaglio)
                {
                    double[] punti = { 0, 0, 0.5, 0, 0.1, 0.1, 0.6, 0.6 };
                    for (int i = 0; i < punti.Length; i += 2) Clic(vd, w.ImageVD.Width * punti[i], w.ImageVD.Height * punti[i + 1]);
                    Premi("tbMisura", w);
                    Premi("tbCutSfondo", w);
                }
                dialogo = f =>
                {
                    if (f != w) { avvisato = true; f.DialogResult = DialogResult.OK; }
                    else if (avvisato) { aperto = w.Visible; Campo<DevExpress.XtraEditors.SimpleButton>(w, "btnAnnulla").PerformClick(); }
                };
            });
            Assert.True(aperto);
            Assert.Empty(Documento.Model.Entities.OfType<vdImage>());
        }
    }
}
