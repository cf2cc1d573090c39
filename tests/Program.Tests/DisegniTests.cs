/*
 * Runs the drawing code on real files in a temporary folder that each test gets for itself. In the
 * main flow, a scheme is saved with VectorDraw and loaded by FrmLoadVD. Its symbols and pipes are
 * then bound to a sheet, its format layer is dropped, and it is saved again. The saved file is
 * reopened in a fresh document to check what was written. Other tests upgrade an old drawing's
 * layers, refuse a missing file, and turn a saved drawing into a page picture. The panel tests
 * build an electrical panel through a manager created by reflection and draw its single-line
 * diagram. NuovoDisegno, Add and Blocco create the documents, entities and one-line blocks that
 * every test starts from.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Praticus.Common;
using Praticus.Common.Elettrico;
using Praticus.Common.Tavole;
using Praticus.Disegno;
using Praticus.Disegno.PersonalizzazioniDisegno;
using Praticus.Forms;
using Praticus.QuadroElettrico;
using Praticus.QuadroElettrico.NetworkElements;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using Xunit;

namespace Program.Tests
{
    // 011 drawings: sheets from a scheme (FrmLoadVD), PDF pages as pictures, the
    // electrical panel's protections (QuadroManager, QuadroDrawer). Drawing, backgrounds, export
    // and printing in a pratica's sheet: TavoleDocTests.
    public class DisegniTests : IDisposable
    {
        /// <summary>
        /// xUnit builds one class instance per test, so each test gets its own folder and never
        /// shares files with another. The constructor creates the folder and Dispose deletes it.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "dis-" + Guid.NewGuid().ToString("N"));

        public DisegniTests() => Directory.CreateDirectory(dir);

        public void Dispose()
        {
            // Recursive, because tests leave schemes, PDFs and PNGs in the folder.
            Directory.Delete(dir, true);
        }

        static vdDocument NuovoDisegno()
        {
            var doc = new vdDocument();
            // New() initialises an empty drawing; entities are added only after it.
            doc.New();
            return doc;
        }

        /// <summary>
        /// Binds the figure to the document and applies the document's defaults before adding it to
        /// model space. When a layer name is given, the figure is put on the layer that
        /// doc.Layers.Add returns. The same figure is returned, so a test can set its XProperties
        /// straight away.
        /// </summary>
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

        // A sheet from a scheme, as CtrlDati.AggiungiTavolaDaSchema runs it: the scheme's
        // symbols and pipes are bound to the new sheet, their materials become the installation's,
        // the sheet format goes away and the result is saved.
        [Fact]
        public void TavolaDaSchema_SimboliETubazioniLegatiAlloImpiantoSenzaFormato()
        {
            string file = Path.Combine(dir, "schema.vdcl");
            var schema = NuovoDisegno();
            var presa = Add(schema, new vdInsert { Block = Blocco(schema, "Presa"), InsertionPoint = new gPoint(5, 5) });
            // The ID XProperty "s1" equals the Id of the Simbolo this insert is expected to bind
            // to.
            presa.XProperties.Add("ID").PropValue = "s1";
            // The pipe sits on LayerTubazioniConduttura and carries ID "t1", the Id of the
            // EntitaTavola it should bind to.
            var tubo = Add(schema, new vdPolyline(schema, new Vertexes { new gPoint(0, 0), new gPoint(20, 0) }), "LayerTubazioniConduttura");
            tubo.XProperties.Add("ID").PropValue = "t1";
            // This line on LayerFormato stands for the sheet format that RemoveFormato must drop.
            // The reopened file is checked to have no figure left on that layer.
            Add(schema, new vdLine(new gPoint(-100, -100), new gPoint(100, 100)), "LayerFormato");
            Assert.True(schema.SaveAs(file));

            // Two distinct material objects share one Id and code: one belongs to the scheme and
            // one to the installation. The asserts expect the symbol to end up on the
            // installation's object.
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
                // The calls follow the sheet-from-scheme order. First an empty document, then
                // LoadData reads FileName, then symbols and pipes are bound, scale is set, the
                // format is removed, and SaveData writes the result back.
                frm.CreateEmptyDoc();
                Assert.True(frm.LoadData());
                // 0.01 is the symbol scale. It is checked both on the Simbolo and as the Xscale of
                // the saved insert.
                frm.UpdateSimboli(impianto, tavola, 0.01, null);
                frm.UpdateTubazioni(impianto, tavola);
                frm.SetScale();
                frm.RemoveFormato();
                Assert.True(frm.SaveData());
            }

            // After binding, the reference points at the installation's material and is listed
            // among that material's references. The sheet also reports the material among those it
            // uses.
            Assert.Same(materialeImpianto, simbolo.RiferimentoMaterialePratica.Materiale);
            Assert.Contains(simbolo.RiferimentoMaterialePratica, materialeImpianto.GetRiferimentiAlMateriale());
            Assert.Equal(0.01, simbolo.Scale);
            Assert.NotNull(entita.Polyline);
            Assert.Contains(tavola.GetRiferimentiMaterialiUtilizzatiTavola(), r => r.Materiale == materialeImpianto);

            // The file is reopened in a fresh document so the checks see what SaveData wrote, not
            // the form's memory.
            var letto = NuovoDisegno();
            Assert.True(letto.Open(file));
            Assert.DoesNotContain(letto.Model.Entities.Cast<vdFigure>(), f => f.Layer?.Name == "LayerFormato");
            Assert.Equal(0.01, letto.Model.Entities.OfType<vdInsert>().Single().Xscale);
            // Exactly one polyline: the pipe survives, while the format figure was a vdLine and is
            // gone.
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
            // Reuses the block by name. Its ID "altro" matches no Simbolo in the sheet.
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
                // The installation is empty, so it has no material with the symbol's Id. The
                // scheme's material therefore stays and gets no registered reference. Scale 0.5
                // reaches only the bound insert; the unbound one keeps Xscale 1, so exactly one
                // insert is at 1.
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
            // LayerSfondo is created red and the upgrade must keep that colour. LayerIdraulico is
            // absent here, so it is added with the colour (51, 102, 204) checked below.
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
            // The folder is new and this file is never created, so LoadData must return false.
            using (var frm = new FrmLoadVD { FileName = Path.Combine(dir, "nessuno.vdcl") })
            {
                frm.CreateEmptyDoc();
                Assert.False(frm.LoadData());
            }
        }

        /// <summary>
        /// Builds a protection category from minimal XML: only the symbol's block name and an empty
        /// combinations list. The tests expect that name as the block of the drawn symbol.
        /// </summary>
        static CategoriaProtezione Categoria(string blocco)
        {
            var xml = new System.Xml.XmlDocument();
            xml.LoadXml("<Categoria><NomeBlocco>" + blocco + "</NomeBlocco><Combinazioni/></Categoria>");
            var c = new CategoriaProtezione();
            c.Load(xml.DocumentElement);
            return c;
        }

        /// <summary>
        /// Creates QuadroManager by name, through reflection, from the assembly that defines
        /// Quadro, passing the panel to its constructor. If the name were not found there, GetType
        /// would return null and CreateInstance would throw.
        /// </summary>
        static object Manager(Quadro quadro) => Activator.CreateInstance(typeof(Quadro).Assembly.GetType("Praticus.QuadroElettrico.Biz.QuadroManager"), quadro);

        /// <summary>
        /// Calls a public instance method by name and casts the result. DelProtezione is called
        /// this way too, and its result is ignored.
        /// </summary>
        static ComponenteQuadro Esegui(object manager, string metodo, params object[] args) =>
            (ComponenteQuadro)manager.GetType().GetMethod(metodo).Invoke(manager, args);

        /// <summary>
        /// Names of the protection symbols in the active layout, in entity order. The panel symbol
        /// and any other block are left out.
        /// </summary>
        static List<string> Simboli(vdDocument doc) =>
            doc.ActiveLayOut.Entities.OfType<vdInsert>().Select(i => i.Block.Name).Where(n => n == "MT" || n == "DIFF").ToList();

        // The electrical panel: of two protections added under each other, deleting the first
        // moves its child up; the single-line diagram is then drawn without it.
        [Fact]
        public void Quadro_ProtezioniNelloSchemaUnifilare()
        {
            var doc = NuovoDisegno();
            foreach (var nome in new[] { "SimboloQuadro", "MT", "DIFF" }) Blocco(doc, nome);
            var quadro = new Quadro();
            var manager = Manager(quadro);
            // A null parent puts the protection at the top level. The differential is then added
            // as its child.
            var generale = Esegui(manager, "AddComponenteFiglio", null, Categoria("MT"));
            var differenziale = Esegui(manager, "AddComponenteFiglio", generale, Categoria("DIFF"));
            differenziale.DescrizioneComponente = "Differenziale";

            // Deleting the parent promotes its child, which becomes the panel's only component and
            // has no Padre.
            Esegui(manager, "DelProtezione", generale);
            // Drawn into the document whose blocks were defined above, so the blocks that the
            // inserts refer to exist.
            quadro.QuadroDrawer.Draw(doc, new Documento(), quadro);

            Assert.Equal(new[] { differenziale }, quadro.Componenti);
            Assert.Null(differenziale.Padre);
            Assert.Equal(new[] { "DIFF" }, Simboli(doc));
            // The description may be drawn as single-line or multi-line text; either one counts.
            Assert.Contains(doc.ActiveLayOut.Entities.Cast<vdFigure>(), f => (f as vdText)?.TextString == "Differenziale" || (f as vdMText)?.TextString == "Differenziale");
        }

        // The electrical panel: the single-line diagram of a panel with two protections at the
        // top level shows the panel's symbol, once.
        [Fact]
        public void Quadro_SimboloDelQuadroUnaVolta()
        {
            var doc = NuovoDisegno();
            foreach (var nome in new[] { "SimboloQuadro", "MT", "DIFF" }) Blocco(doc, nome);
            var quadro = new Quadro();
            var manager = Manager(quadro);
            // Two top-level protections, yet the panel symbol must still be inserted only once.
            Esegui(manager, "AddComponenteFiglio", null, Categoria("MT"));
            Esegui(manager, "AddComponenteFiglio", null, Categoria("DIFF"));

            quadro.QuadroDrawer.Draw(doc, new Documento(), quadro);

            Assert.Single(doc.ActiveLayOut.Entities.OfType<vdInsert>(), i => i.Block.Name == "SimboloQuadro");
        }

        // A PDF's first page as a picture of the page's size (FrmLoadVD, as the RTF attachments
        // use it; the sheet's background: TavoleDocTests).
        [Fact]
        public void PdfDiSfondo_PaginaComeImmagine()
        {
            string pdf = Path.Combine(dir, "pianta.pdf");
            var doc = NuovoDisegno();
            Add(doc, new vdLine(new gPoint(0, 0), new gPoint(40, 20)));
            // The line is 40 by 20, which is why the picture's width over height is expected to be
            // close to 2.
            Assert.True(doc.SaveAs(pdf));

            using (var frm = new FrmLoadVD())
            {
                // The picture is written into the given folder under the PDF's name with a .png
                // extension, and its path is returned.
                string png = frm.ImportaFileComePDF(dir, pdf);
                Assert.Equal(Path.Combine(dir, "pianta.png"), png);
                using (var img = new Bitmap(png))
                    Assert.InRange(img.Width / (double)img.Height, 1.9, 2.1);
            }
        }
    }
}
