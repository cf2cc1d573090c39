using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Praticus.Common;
using Praticus.Common.Elettrico;
using Praticus.Common.Tavole;
using Praticus.Disegno;
using Praticus.Disegno.PersonalizzazioniDisegno;
using Praticus.Biz;
using Praticus.Forms;
using Praticus.UserControls;
using Praticus.QuadroElettrico;
using Praticus.QuadroElettrico.NetworkElements;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using Xunit;

namespace Program.Tests
{
    // 011 drawings (J30-J34): sheets (tavole) drawn in their editor (CtrlVectorDraw) with undo
    // and saved, sheets from a scheme (FrmLoadVD) and saved as schemes, backgrounds
    // (FrmWizardImmagineSfondo, PDF pages), preview and export (CtrlStampa, StoreCADManager,
    // PDFActionSave), the electrical panel's single-line diagram and printout (QuadroManager,
    // QuadroDrawer, FrmStampaQuadro).
    public class DisegniTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "dis-" + Guid.NewGuid().ToString("N"));

        readonly Dictionary<string, object> cartelle = new Dictionary<string, object>();

        public DisegniTests() => Directory.CreateDirectory(dir);

        public void Dispose()
        {
            foreach (var c in cartelle) CampoPathManager(c.Key).SetValue(null, c.Value);
            Directory.Delete(dir, true);
        }

        static FieldInfo CampoPathManager(string nome) => typeof(Praticus.Global.PathManager).GetField(nome, BindingFlags.NonPublic | BindingFlags.Static);

        // The program's per-user folders (pratiche, installed data) moved under the test's folder.
        void CartelleUtente()
        {
            foreach (var nome in new[] { "folderPathDoc", "folderPathZendaro", "folderPathTemp" })
            {
                cartelle[nome] = CampoPathManager(nome).GetValue(null);
                CampoPathManager(nome).SetValue(null, Directory.CreateDirectory(Path.Combine(dir, nome)).FullName);
            }
        }

        static vdDocument NuovoDisegno()
        {
            var doc = new vdDocument();
            doc.New();
            return doc;
        }

        static T Add<T>(vdDocument doc, T figura, string layer = null) where T : vdFigure
        {
            figura.SetUnRegisterDocument(doc);
            figura.setDocumentDefaults();
            if (layer != null) figura.Layer = doc.Layers.Add(layer);
            doc.Model.Entities.AddItem(figura);
            return figura;
        }

        static vdBlock Blocco(vdDocument doc, string nome)
        {
            var b = new vdBlock { Name = nome };
            b.SetUnRegisterDocument(doc);
            var l = new vdLine(new gPoint(0, 0), new gPoint(0, 10));
            l.SetUnRegisterDocument(doc);
            b.Entities.AddItem(l);
            doc.Blocks.AddItem(b);
            return b;
        }

        // J31 a sheet from a scheme, as CtrlDati.AggiungiTavolaDaSchema runs it: the scheme's
        // symbols and pipes are bound to the new sheet, their materials become the installation's,
        // the sheet format goes away and the result is saved.
        [Fact]
        public void TavolaDaSchema_SimboliETubazioniLegatiAlloImpiantoSenzaFormato()
        {
            string file = Path.Combine(dir, "schema.vdcl");
            var schema = NuovoDisegno();
            var presa = Add(schema, new vdInsert { Block = Blocco(schema, "Presa"), InsertionPoint = new gPoint(5, 5) });
            presa.XProperties.Add("ID").PropValue = "s1";
            var tubo = Add(schema, new vdPolyline(schema, new Vertexes { new gPoint(0, 0), new gPoint(20, 0) }), "LayerTubazioniConduttura");
            tubo.XProperties.Add("ID").PropValue = "t1";
            Add(schema, new vdLine(new gPoint(-100, -100), new gPoint(100, 100)), "LayerFormato");
            Assert.True(schema.SaveAs(file));

            var materialeSchema = new MaterialePratica("1") { Codice = "PR10" };
            var impianto = new CertificazioneImpiantoElettrico();
            var materialeImpianto = new MaterialePratica("1") { Id = materialeSchema.Id, Codice = "PR10" };
            impianto.MaterialiUtilizzati.Add(materialeImpianto);
            var tavola = new Tavola();
            var simbolo = new Simbolo { Id = "s1" };
            simbolo.RiferimentoMaterialePratica.Materiale = materialeSchema;
            tavola.SimboliInTavola.Add(simbolo);
            var entita = new EntitaTavola { Id = "t1" };
            tavola.EntitaTavola.Add(entita);

            using (var frm = new FrmLoadVD { FileName = file })
            {
                frm.CreateEmptyDoc();
                Assert.True(frm.LoadData());
                frm.UpdateSimboli(impianto, tavola, 0.01, null);
                frm.UpdateTubazioni(impianto, tavola);
                frm.SetScale();
                frm.RemoveFormato();
                Assert.True(frm.SaveData());
            }

            Assert.Same(materialeImpianto, simbolo.RiferimentoMaterialePratica.Materiale);
            Assert.Contains(simbolo.RiferimentoMaterialePratica, materialeImpianto.GetRiferimentiAlMateriale());
            Assert.Equal(0.01, simbolo.Scale);
            Assert.NotNull(entita.Polyline);
            Assert.Contains(tavola.GetRiferimentiMaterialiUtilizzatiTavola(), r => r.Materiale == materialeImpianto);

            var letto = NuovoDisegno();
            Assert.True(letto.Open(file));
            Assert.DoesNotContain(letto.Model.Entities.Cast<vdFigure>(), f => f.Layer?.Name == "LayerFormato");
            Assert.Equal(0.01, letto.Model.Entities.OfType<vdInsert>().Single().Xscale);
            Assert.Single(letto.Model.Entities.OfType<vdPolyline>());
        }

        // A symbol whose material the installation lacks keeps its own reference; a symbol not
        // in the sheet's list is left unbound.
        [Fact]
        public void TavolaDaSchema_MaterialeAssenteNellImpiantoRestaQuelloDelloSchema()
        {
            string file = Path.Combine(dir, "schema.vdcl");
            var schema = NuovoDisegno();
            var a = Add(schema, new vdInsert { Block = Blocco(schema, "Presa") });
            a.XProperties.Add("ID").PropValue = "s1";
            var b = Add(schema, new vdInsert { Block = schema.Blocks.FindName("Presa") });
            b.XProperties.Add("ID").PropValue = "altro";
            schema.SaveAs(file);
            var materiale = new MaterialePratica("1");
            var tavola = new Tavola();
            var simbolo = new Simbolo { Id = "s1" };
            simbolo.RiferimentoMaterialePratica.Materiale = materiale;
            var riferimento = simbolo.RiferimentoMaterialePratica;
            tavola.SimboliInTavola.Add(simbolo);

            using (var frm = new FrmLoadVD { FileName = file })
            {
                frm.CreateEmptyDoc();
                frm.LoadData();
                frm.UpdateSimboli(new CertificazioneImpiantoElettrico(), tavola, 0.5, null);
                Assert.Same(riferimento, simbolo.RiferimentoMaterialePratica);
                Assert.Same(materiale, riferimento.Materiale);
                Assert.Empty(materiale.GetRiferimentiAlMateriale());
                Assert.Equal(1, frm.GetVdDocument().Model.Entities.OfType<vdInsert>().Count(i => i.Xscale == 1));
            }
        }

        // An old drawing gets the layers of the current version; the colours it already has stay.
        [Fact]
        public void DisegnoVecchio_LayerDellaVersioneCorrenteAggiunti()
        {
            string file = Path.Combine(dir, "vecchio.vdcl");
            var vecchio = NuovoDisegno();
            vecchio.Layers.Add("LayerSfondo").PenColor.FromSystemColor(Color.Red);
            vecchio.SaveAs(file);

            using (var frm = new FrmLoadVD { FileName = file })
            {
                frm.CreateEmptyDoc();
                frm.LoadData();
                frm.UpdateLayersToCurrentVersion();
                var layers = frm.GetVdDocument().Layers;
                foreach (var nome in new[] { "LayerTubazioniConduttura", "LayerQuote", "LayerFormato", "LayerCartiglio", "LayerLegenda" })
                    Assert.NotNull(layers.FindName(nome));
                Assert.Equal(Color.Red.ToArgb(), layers.FindName("LayerSfondo").PenColor.AsSystemColor().ToArgb());
                Assert.Equal(Color.FromArgb(51, 102, 204).ToArgb(), layers.FindName("LayerIdraulico").PenColor.AsSystemColor().ToArgb());
            }
        }

        // A missing scheme file is refused by LoadData (the sheet is then added without it).
        [Fact]
        public void SchemaMancante_NonCaricato()
        {
            using (var frm = new FrmLoadVD { FileName = Path.Combine(dir, "nessuno.vdcl") })
            {
                frm.CreateEmptyDoc();
                Assert.False(frm.LoadData());
            }
        }

        static CategoriaProtezione Categoria(string blocco)
        {
            var xml = new System.Xml.XmlDocument();
            xml.LoadXml("<Categoria><NomeBlocco>" + blocco + "</NomeBlocco><Combinazioni/></Categoria>");
            var c = new CategoriaProtezione();
            c.Load(xml.DocumentElement);
            return c;
        }

        static object Manager(Quadro quadro) => Activator.CreateInstance(typeof(Quadro).Assembly.GetType("Praticus.QuadroElettrico.Biz.QuadroManager"), quadro);

        static ComponenteQuadro Esegui(object manager, string metodo, params object[] args) =>
            (ComponenteQuadro)manager.GetType().GetMethod(metodo).Invoke(manager, args);

        static List<string> Simboli(vdDocument doc) =>
            doc.ActiveLayOut.Entities.OfType<vdInsert>().Select(i => i.Block.Name).Where(n => n == "MT" || n == "DIFF").ToList();

        // J34 the electrical panel: protections added under each other, the single-line diagram
        // drawn from them; deleting one redraws the diagram without it, its child moving up.
        [Fact]
        public void Quadro_ProtezioniNelloSchemaUnifilare()
        {
            var doc = NuovoDisegno();
            foreach (var nome in new[] { "SimboloQuadro", "MT", "DIFF" }) Blocco(doc, nome);
            var quadro = new Quadro();
            var manager = Manager(quadro);
            var generale = Esegui(manager, "AddComponenteFiglio", null, Categoria("MT"));
            var differenziale = Esegui(manager, "AddComponenteFiglio", generale, Categoria("DIFF"));
            generale.DescrizioneComponente = "Generale";

            quadro.QuadroDrawer.Draw(doc, new Documento(), quadro);

            Assert.Equal(new[] { "DIFF", "MT" }, Simboli(doc).OrderBy(n => n));
            Assert.Contains(doc.ActiveLayOut.Entities.Cast<vdFigure>(), f => (f as vdText)?.TextString == "Generale" || (f as vdMText)?.TextString == "Generale");

            Esegui(manager, "DelProtezione", generale);
            quadro.QuadroDrawer.Draw(doc, new Documento(), quadro);

            Assert.Equal(new[] { differenziale }, quadro.Componenti);
            Assert.Null(differenziale.Padre);
            Assert.Equal(new[] { "DIFF" }, Simboli(doc));
        }

        // J33 export of a sheet: to DXF through the export dialog's format list, to PDF as the
        // sheet's silent export does (PDFActionSave); the frame added for the PDF goes away again
        // and the locked layers stay locked.
        [Fact]
        public void EsportaTavola_DxfEPdf()
        {
            using (var vd = new VectorDraw.Professional.Control.VectorDrawBaseControl())
            {
                vd.EnsureDocument();
                var doc = vd.ActiveDocument;
                Add(doc, new vdLine(new gPoint(0, 0), new gPoint(50, 20)), "LayerElettrico").Layer.Lock = true;
                Add(doc, new vdText { TextString = "Quadro QG", InsertionPoint = new gPoint(5, 5), Height = 2 });
                var formati = StoreCADManager.GetFilter().Split('|').Where((x, i) => i % 2 == 0).ToList();
                string dxf = Path.Combine(dir, "tavola.dxf"), pdf = Path.Combine(dir, "tavola.pdf");

                Assert.True(StoreCADManager.SaveVdraw(doc, formati.IndexOf("DXF 2013 (*.dxf)") + 1, dxf));
                new Praticus.Disegno.ActionsSave.PDFActionSave("", pdf, new Documento(), false).Save(vd);

                string testo = File.ReadAllText(dxf);
                Assert.Contains("LINE", testo);
                Assert.Contains("Quadro QG", testo);
                Assert.StartsWith("%PDF", File.ReadAllText(pdf));
                Assert.Equal(2, doc.ActiveLayOut.Entities.Count);
                Assert.True(doc.Layers.FindName("LayerElettrico").Lock);
            }
        }

        string Foto(int w, int h)
        {
            string file = Path.Combine(dir, "pianta.png");
            using (var bmp = new Bitmap(w, h))
            {
                using (var g = Graphics.FromImage(bmp)) g.Clear(Color.SteelBlue);
                bmp.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            }
            return file;
        }

        static vdRect Rettangolo(double x, double y, double w, double h) =>
            new vdRect { InsertionPoint = new gPoint(x, y), Width = w, Height = h };

        // J32 a picture as the sheet's background (FrmWizardImmagineSfondo): a copy goes into
        // the pratica's images on the locked background layer; a crop reaching past the picture is
        // cut to the picture and saved as its own file.
        [Fact]
        public void ImmagineDiSfondo_CopiataERitagliata()
        {
            string foto = Foto(200, 100);
            using (var frm = new FrmWizardImmagineSfondo { FileName = foto })
            {
                frm.SetPath(dir);
                frm.LoadData();

                Assert.True(File.Exists(frm.FileGrayName));
                Assert.True(frm.ImageVD.Layer.Lock);
                Assert.Equal("LayerSfondo", frm.ImageVD.Layer.Name);

                frm.RectCutVD = Rettangolo(150, -20, 100, 70);
                Assert.True(frm.Cut());
                using (var ritaglio = new Bitmap(frm.FileGrayNameCut))
                    Assert.Equal(new Size(50, 50), ritaglio.Size);
                Assert.Equal(50, frm.RectCutVD.Width);
                Assert.True(frm.ImageCutVD.Layer.Frozen);

                // A crop wholly outside the picture is refused.
                frm.RectCutVD = Rettangolo(300, 300, 10, 10);
                Assert.False(frm.Cut());
            }
        }

        // J32 a PDF as background: its first page becomes a picture of the page's size.
        [Fact]
        public void PdfDiSfondo_PaginaComeImmagine()
        {
            string pdf = Path.Combine(dir, "pianta.pdf");
            var doc = NuovoDisegno();
            Add(doc, new vdLine(new gPoint(0, 0), new gPoint(40, 20)));
            Assert.True(doc.SaveAs(pdf));

            using (var frm = new FrmLoadVD())
            {
                string png = frm.ImportaFileComePDF(dir, pdf);
                Assert.Equal(Path.Combine(dir, "pianta.png"), png);
                using (var img = new Bitmap(png))
                    Assert.InRange(img.Width / (double)img.Height, 1.9, 2.1);
            }
        }

        // The sheet's editor (CtrlVectorDraw) on a pratica whose folder is under the test's
        // temporary folder, with a blank sheet made as CltrElencoTavolePerSelezione makes it.
        sealed class Editor : IDisposable
        {
            public readonly Form Form = new Form();
            public readonly CtrlVectorDraw Ctrl = new CtrlVectorDraw { Dock = DockStyle.Fill };
            public readonly DocManager DocManager = new DocManager();
            public readonly Tavola Tavola = new Tavola { Descrizione = "Piano terra", Guid = Guid.NewGuid().ToString() };
            readonly Queue<Action> input = new Queue<Action>();

            public Editor()
            {
                if (Praticus.Global.Core.ApplicationData == null)
                    typeof(Praticus.Global.Core).GetProperty("ApplicationData").SetValue(null, new Praticus.Global.ApplicationData());
                // The installed symbol libraries, empty.
                foreach (var f in typeof(DataStoreManager).GetFields(BindingFlags.NonPublic | BindingFlags.Static).Where(f => f.FieldType == typeof(Praticus.EditorArchivioSimboli.ArchivioBlocchi)))
                    if (f.GetValue(null) == null) f.SetValue(null, new Praticus.EditorArchivioSimboli.ArchivioBlocchi());
                Directory.CreateDirectory(DocManager.FolderPathTavole);
                Tavola.FileVDCL = Tavola.Guid + ".vdcl";
                using (var frmVd = new FrmLoadVD())
                {
                    frmVd.CreateEmptyDoc();
                    frmVd.UpdateLayersToCurrentVersion();
                    frmVd.SaveVDCL(FileVDCL, string.Empty, string.Empty, false, 50);
                }
                Form.Size = new Size(800, 600);
                Form.Controls.Add(Ctrl);
                Form.Show();
                Ctrl.SetData(DocManager);
                Ctrl.SetData(new Documento());
                Ctrl.SetData(new CertificazioneImpiantoElettrico());
                Ctrl.SetData(Tavola);
                Ctrl.LoadData();
                VectorDraw.ActionStart += (object sender, string name, ref bool cancel) =>
                {
                    if (name == "BaseAction_ActionGetPoint" && input.Count > 0) VectorDraw.BeginInvoke(input.Dequeue());
                };
            }

            public string FileVDCL => Path.Combine(DocManager.FolderPathTavole, Tavola.FileVDCL);
            public string History => Path.Combine(DocManager.FolderPathDocumento, "History");

            T Campo<T>(string nome) => (T)typeof(CtrlVectorDraw).GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Ctrl);
            public VectorDraw.Professional.Control.VectorDrawBaseControl VectorDraw => Campo<CtrlWrapperVDraw>("ctrlWrapperVDraw").VectorDraw;
            public vdDocument Documento => VectorDraw.ActiveDocument;

            public void Premi(string pulsante)
            {
                var item = Campo<DevExpress.XtraBars.BarItem>(pulsante);
                typeof(DevExpress.XtraBars.BarItem).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(item, new object[] { null });
            }

            public void Clic(int x, int y) => input.Enqueue(() => Evento("OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0)));
            public void Esc() => input.Enqueue(() => Evento("OnKeyDown", new KeyEventArgs(Keys.Escape)));
            void Evento(string nome, EventArgs e) => typeof(Control).GetMethod(nome, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(VectorDraw, new object[] { e });

            public void Dispose() => Form.Dispose();
        }

        // J30 drawing on a sheet: a line drawn with the Linea tool makes a history snapshot in the
        // pratica's History folder; undo takes it away, redo brings it back; leaving the sheet
        // saves it to its .vdcl (the line is there on reopening) and clears the history.
        [Fact]
        public void Tavola_LineaDisegnataAnnullataESalvata()
        {
            CartelleUtente();
            using (var editor = new Editor())
            {
                editor.Clic(100, 100);
                editor.Clic(300, 200);
                editor.Esc();
                editor.Premi("tbLinea");

                Assert.Single(editor.Documento.Model.Entities.OfType<vdLine>());
                Assert.Equal(2, Directory.GetFiles(editor.History, "*.vdcl").Length);
                editor.Premi("tbUndo");
                Assert.Empty(editor.Documento.Model.Entities.OfType<vdLine>());
                editor.Premi("tbRedo");
                Assert.Single(editor.Documento.Model.Entities.OfType<vdLine>());

                editor.Ctrl.Commit();

                var letto = NuovoDisegno();
                Assert.True(letto.Open(editor.FileVDCL));
                Assert.Single(letto.Model.Entities.OfType<vdLine>());
                Assert.False(Directory.Exists(editor.History));
            }
        }

        static bool EsportaAbilitato()
        {
            using (var ctrl = new CtrlVectorDraw())
                return ((DevExpress.XtraBars.BarItem)typeof(CtrlVectorDraw).GetField("tbEsporta", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ctrl)).Enabled;
        }

        // J33 an Educational build cannot export a sheet: the sheet editor's export button is off.
        [Fact]
        public void Educational_EsportazioneTavolaDisattivata()
        {
            Assert.True(EsportaAbilitato());
            Praticus.Global.Core.ApplicationInfo.SetLicenseType(Storage.ApplicationInfo.LicenseType.Educational);
            try
            {
                Assert.False(EsportaAbilitato());
            }
            finally
            {
                Praticus.Global.Core.ApplicationInfo.SetLicenseType(Storage.ApplicationInfo.LicenseType.Commercial);
            }
        }

        // J34 the panel's printout (FrmStampaQuadro): the print page shows the panel's
        // protections, drawn with the installed panel symbols (File_Disegni_Quadri).
        [Fact]
        public void StampaQuadro_PaginaConLeProtezioni()
        {
            CartelleUtente();
            var simboli = NuovoDisegno();
            foreach (var nome in new[] { "SimboloQuadro", "MT", "DIFF" }) Blocco(simboli, nome);
            Assert.True(simboli.SaveAs(Praticus.Global.PathManagerZendaro.FilePathDisegniQuadri));
            var quadro = new Quadro { Descrizione = "QG" };
            var manager = Manager(quadro);
            Esegui(manager, "AddComponenteFiglio", Esegui(manager, "AddComponenteFiglio", null, Categoria("MT")), Categoria("DIFF"));

            using (var frm = new FrmStampaQuadro())
            {
                frm.SetData(new Documento(), quadro);
                var ctrl = frm.Controls.OfType<CtrlStampaQuadro>().Single();
                var vdraw = (VectorDraw.Professional.Control.VectorDrawBaseControl)typeof(CtrlStampaQuadro).GetField("vdraw", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ctrl);
                // The page is the panel framed in one block.
                var pagina = vdraw.ActiveDocument.ActiveLayOut.Entities.OfType<vdInsert>().Single(x => x.Block.Name == "Quadro");
                Assert.Equal(new[] { "DIFF", "MT" }, pagina.Block.Entities.OfType<vdInsert>().Select(x => x.Block.Name).Where(n => n == "MT" || n == "DIFF").OrderBy(n => n));
            }
        }

        // J31 a sheet saved as a user scheme: the scheme (named in its dialog, confirmed with OK)
        // joins the user's scheme archive and its drawing is copied into the archive's folder.
        [Fact]
        public void Tavola_SalvataComeSchemaUtente()
        {
            CartelleUtente();
            DataStoreManager.SchemiUtente = new SchemiHelper();
            string schemi = (string)typeof(DataStoreManager).Assembly.GetType("Praticus.Global.PathManagerArchivioUtente")
                .GetProperty("FolderPathTavoleSchemi", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Directory.CreateDirectory(schemi);
            using (var editor = new Editor())
            using (var conferma = new Timer { Interval = 50 })
            {
                editor.Clic(100, 100);
                editor.Clic(300, 200);
                editor.Esc();
                editor.Premi("tbLinea");
                // Each dialog that opens (the scheme's name, then the notice) is confirmed.
                conferma.Tick += (s, e) =>
                {
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => !f.IsDisposed && f.Modal).ToList()) f.DialogResult = DialogResult.OK;
                };
                conferma.Start();
                editor.Premi("btnSalvaSchema");
                conferma.Stop();

                var schema = DataStoreManager.SchemiUtente.GetSchemi().Single();
                Assert.False(string.IsNullOrEmpty(schema.Titolo));
                string file = Path.Combine(schemi, schema.FileName);
                var letto = NuovoDisegno();
                Assert.True(letto.Open(file));
                Assert.Single(letto.Model.Entities.OfType<vdLine>());
            }
        }

        static string PercorsoInterno(string classe, string proprieta) =>
            (string)typeof(DataStoreManager).Assembly.GetType("Praticus.Global." + classe).GetProperty(proprieta, BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public).GetValue(null);

        // J30 a symbol of the program's electrical library placed on a sheet with a click: the
        // sheet lists it, undo takes it away (drawing and list), redo brings it back, and the
        // saved .vdcl has it.
        [Fact]
        public void Tavola_SimboloDellaLibreriaInserito()
        {
            CartelleUtente();
            string libreria = PercorsoInterno("PathManagerArchivioProgramma", "FilePathArchivioSimboliProgrammaElettricoVDCL");
            Directory.CreateDirectory(Path.GetDirectoryName(libreria));
            var simboli = NuovoDisegno();
            Blocco(simboli, "Presa");
            Assert.True(simboli.SaveAs(libreria));
            // The program's library is read once, at its first use: this one is read afresh.
            typeof(CtrlVectorDraw).Assembly.GetType("Praticus.EditorArchivioSimboli.FrmVdrawManager").GetField("frmVectorDrawArchivioProgrammaElettrico", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            using (var editor = new Editor())
            {
                var wrapper = (CtrlWrapperVDraw)typeof(CtrlVectorDraw).GetField("ctrlWrapperVDraw", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor.Ctrl);
                // "Inserisci simbolo", then the symbol chosen in the list, then its place.
                editor.Premi("tbInserisciSimbolo");
                editor.Clic(200, 150);
                editor.Esc();
                wrapper.OnObjectSelected(new Praticus.Event.ObjectSelectedEventArgs(
                    new Praticus.EditorArchivioSimboli.Blocco { NomeBlocco = "Presa", ParentID = "0" }, Praticus.Common.Enums.TipoArchivio.ELETTRICO));

                Assert.Single(editor.Documento.Model.Entities.OfType<vdInsert>(), i => i.Block.Name == "Presa");
                Assert.Single(editor.Tavola.SimboliInTavola);
                // Undo restores the drawing and the sheet's list of symbols together.
                editor.Premi("tbUndo");
                Assert.Empty(editor.Documento.Model.Entities.OfType<vdInsert>());
                Assert.Empty(editor.Tavola.SimboliInTavola);
                editor.Premi("tbRedo");
                Assert.Single(editor.Tavola.SimboliInTavola);
                editor.Ctrl.Commit();
                var letto = NuovoDisegno();
                Assert.True(letto.Open(editor.FileVDCL));
                Assert.Single(letto.Model.Entities.OfType<vdInsert>(), i => i.Block.Name == "Presa");
            }
        }

        // J33 the sheet's print preview (CtrlStampa) shows the saved sheet.
        [Fact]
        public void AnteprimaDiStampa_MostraLaTavola()
        {
            CartelleUtente();
            using (var editor = new Editor())
            using (var stampa = new Praticus.Stampa.CtrlStampa())
            {
                editor.Clic(100, 100);
                editor.Clic(300, 200);
                editor.Esc();
                editor.Premi("tbLinea");
                editor.Ctrl.Commit();

                stampa.SetData(editor.DocManager);
                stampa.SetData(new Documento());
                stampa.SetData(editor.Tavola);

                var vdraw = (VectorDraw.Professional.Control.VectorDrawBaseControl)typeof(Praticus.Stampa.CtrlStampa).GetField("vdraw", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(stampa);
                Assert.Single(vdraw.ActiveDocument.Model.Entities.OfType<vdLine>(), l => l.Layer?.Name != "LayerFormato");
            }
        }
    }
}
