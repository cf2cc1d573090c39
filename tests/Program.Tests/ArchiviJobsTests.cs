/*
 * Exercises the archive features end to end, driving the real forms and managers. It covers
 * producer material archives kept as SQLite files, Excel price list import and folder conversion,
 * and the clients, firms and F-Gas registers saved to XML and read back. It also covers the user
 * archive packed on close and read on start, and the symbol libraries. The helpers at the top
 * reach private fields by reflection and walk control trees. They also answer modal windows from a
 * WinForms timer that polls the open forms while a button click waits inside a modal loop. Tests
 * that touch global state (Core, DataStoreManager, PathManager statics, the installed user archive
 * file) snapshot it first and put it back in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Praticus.Archivi.Biz;
using Praticus.Archivi.Common;
using Praticus.Archivi.Models;
using Praticus.Archivi.UserControls.CtrlCercaDataElements;
using Praticus.Biz;
using Praticus.Common;
using Praticus.FGas.Common;
using Praticus.Global;
using Praticus.UserControls;
using Praticus.Views;
using Xunit;

namespace Program.Tests
{
    // 011 archives opened as FrmMain opens them: the producers' material archives on
    // SQLite, the price list conversion, the clients, firms and F-Gas registers and the
    // intervention notices export.
    public class ArchiviJobsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each fact, so every test gets its own random temp folder
        /// and no two tests share price lists or converted files.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "archivi-jobs-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Archive files the tests create inside the program's own archive folders, outside dir.
        /// Dispose deletes them one by one, and File.Delete does not complain about a file a test
        /// has already removed through EliminaArchivio.
        /// </summary>
        readonly List<string> creati = new List<string>();

        public ArchiviJobsTests() { Directory.CreateDirectory(dir); }

        public void Dispose()
        {
            // The recursive delete also removes the ".parti" scratch folders and every xlsx or dcf
            // written here.
            Directory.Delete(dir, true);
            creati.ForEach(File.Delete);
        }

        /// <summary>
        /// With searchAllChildren set to true, the whole control tree is searched by name. Single
        /// throws when no control of type T, or more than one, carries the name, so a renamed
        /// designer control fails at once instead of being silently skipped.
        /// </summary>
        internal static T Find<T>(Control parent, string name) where T : Control
        {
            return parent.Controls.Find(name, true).OfType<T>().Single();
        }

        /// <summary>
        /// Walks from the runtime type up the base chain because GetField on a derived type does
        /// not return private fields declared in a base class. Designer controls of a base form are
        /// found this way. It throws MissingFieldException if no level declares the name, and an
        /// invalid cast if the value is not a T.
        /// </summary>
        internal static T Field<T>(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        // Plays the user: each modal window that opens while the timer runs is handed to answer.
        internal static Timer OnModal(Action<Form> answer)
        {
            // This is the System.Windows.Forms timer, so Tick runs on the UI thread and keeps
            // firing inside a modal dialog's own message loop. That is how the answer reaches a
            // dialog opened by a PerformClick that has not returned yet. The caller disposes the
            // returned timer, with using in the tests, to stop answering.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // ToList snapshots the open forms before any answer runs, because answer may close
                // or open forms and Application.OpenForms must not change during enumeration. Only
                // modal, undisposed forms pass the filter, so the main window and the host forms
                // shown with Show are never touched.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.IsDisposed && f.Modal).ToList())
                {
                    // A form for which FileDialogs.Ready returns false is left alone and looked at
                    // again on the next tick, 200 ms later.
                    if (!FileDialogs.Ready(f)) continue;
                    answer(f);
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Pre-order, depth-first walk over every descendant of c, but not c itself. It is lazy, so
        /// First and FirstOrDefault stop as soon as a match is found.
        /// </summary>
        internal static IEnumerable<Control> All(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (var d in All(child)) yield return d;
            }
        }

        // A message box is answered with the button whose text is given; a file dialog gets the path.
        internal static Timer Answer(string button, string path = null)
        {
            return OnModal(f =>
            {
                // The exact-type test picks a plain, editable ComboBox, the kind a file dialog
                // uses for the file name. Subclassed combos and drop-down-list combos never match,
                // so ordinary dialogs fall through to the button rule.
                var name = All(f).OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                // When no path is given, any such combo is ignored and the dialog is treated like
                // a message box.
                if (name != null && path != null)
                {
                    name.Text = path;
                    // Mnemonic ampersands are stripped before comparing, so "&Save" matches. First
                    // throws inside the tick if the dialog has no Save button.
                    All(f).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                    return;
                }
                var b2 = All(f).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == button);
                // A dialog without the requested button is closed, so its modal loop returns and
                // the waiting click finishes instead of hanging. For example, Answer("Yes") on a
                // box that only offers OK closes it.
                if (b2 != null) b2.PerformClick(); else f.Close();
            });
        }

        // The program's manufacturer archives (Core.ArchiviProduttoreManager), loaded from their folders.
        internal static ArchiviProduttoreManager Produttori()
        {
            // Each call builds a fresh manager, installs it as Core's static
            // ArchiviProduttoreManager before Initialize, and replaces any manager an earlier call
            // installed. Code that reads Core.ArchiviProduttoreManager afterwards sees this
            // instance.
            var manager = new ArchiviProduttoreManager("default");
            typeof(Core).GetProperty("ArchiviProduttoreManager").SetValue(null, manager);
            manager.Initialize();
            return manager;
        }

        // A price list sheet: a heading row, then code, description, brand.
        internal static string Listino(string path, params string[][] righe)
        {
            // Cells are inline strings, so the sheet needs no shared-string part. Values are
            // concatenated into the XML unescaped, so they must not contain markup characters such
            // as < or &.
            string Cella(string v) => "<c t=\"inlineStr\"><is><t>" + v + "</t></is></c>";
            // The heading row comes first, so row numbers start at 1 with the heading.
            // TreMateriali gives rows r="1" to r="4", with the materials in rows 2 to 4.
            var rows = new[] { new[] { "Codice", "Descrizione", "Marca" } }.Concat(righe)
                .Select((r, i) => "<row r=\"" + (i + 1) + "\">" + string.Concat(r.Select(Cella)) + "</row>");
            // The package parts are written as plain files under this scratch folder beside the
            // target path. The folder is then passed to ZipHelper.MoveFileInDirectory together
            // with the target.
            string parti = path + ".parti";
            var files = new Dictionary<string, string>
            {
                ["[Content_Types].xml"] = "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
                ["_rels/.rels"] = "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
                ["xl/workbook.xml"] = "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Listino\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>",
                ["xl/_rels/workbook.xml.rels"] = "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
                ["xl/worksheets/sheet1.xml"] = "<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>" + string.Concat(rows) + "</sheetData></worksheet>",
            };
            // Five parts: content types, package relationships, workbook, workbook relationships
            // and the one worksheet named Listino that holds the rows.
            foreach (var f in files)
            {
                string p = Path.Combine(parti, f.Key);
                // Nested parts such as xl/worksheets/sheet1.xml need their folders created before
                // File.WriteAllText can write them.
                Directory.CreateDirectory(Path.GetDirectoryName(p));
                File.WriteAllText(p, f.Value);
            }
            // The helper stops the test here if ZipHelper.MoveFileInDirectory returns false, so
            // callers only ever get back a path the helper produced.
            Assert.True(ZipHelper.MoveFileInDirectory(parti, path));
            return path;
        }

        /// <summary>
        /// Two Acme rows and one Beta row. Two descriptions contain "Presa", so a description
        /// search for "Presa" expects PR-10 and PR-16 and never INT-16.
        /// </summary>
        static readonly string[][] TreMateriali =
        {
            new[] { "INT-16", "Interruttore 16A", "Acme" },
            new[] { "PR-10", "Presa 10A", "Acme" },
            new[] { "PR-16", "Presa 16A", "Beta" },
        };

        internal ArchivioProduttore NuovoArchivio(ArchiviProduttoreManager manager)
        {
            // An eight-hex-digit random suffix keeps the name unique, so repeated runs never
            // collide with an archive already in the producer folders.
            var view = new ArchivioProduttoreView { Nome = "Prova" + Guid.NewGuid().ToString("N").Substring(0, 8), Descrizione = "Archivio di prova", Sigla = "PRV" };
            // AggiungiArchivio returns the index of the new entry in Archivi. The file path is
            // recorded so Dispose removes it even if the test stops early.
            var archivio = (ArchivioProduttore)manager.Archivi[manager.AggiungiArchivio(view)];
            creati.Add(archivio.FilePath);
            return archivio;
        }

        // A user archive added to the producers, an Excel price list made here imported into it,
        // then searched in the archive window (CtrlCercaMaterialeGenerico) by description.
        [Fact]
        public void ArchivioProduttore_ListinoImportatoECercato()
        {
            var manager = Produttori();
            var archivio = NuovoArchivio(manager);
            string xlsx = Listino(Path.Combine(dir, "listino.xlsx"), TreMateriali);

            // The first import adds all three rows. The second import of the same file returns 0,
            // because rows already in the archive are not added again.
            Assert.Equal(3, manager.ImportaMaterialiDaExcel(archivio, xlsx));
            Assert.Equal(0, manager.ImportaMaterialiDaExcel(archivio, xlsx));

            using (var form = new Form())
            using (var ctrl = new CtrlCercaMaterialeGenerico())
            {
                // The control is hosted on a shown form so its handle and grid exist before
                // SetData and the button clicks.
                form.Controls.Add(ctrl);
                form.Show();
                ctrl.SetData(archivio, null, Praticus.Common.Enums.OriginePulsantiAzione.Esterno);
                ctrl.LockCmbOrigineDati();
                // The description box is reached through the control's private field and filled.
                // The search button is clicked, and the results are read from the grid's
                // DataSource rather than from the screen.
                Field<Control>(ctrl, "txtDescrizione").Text = "Presa";
                Field<Button>(ctrl, "btnCerca").PerformClick();
                var trovati = (System.Collections.IEnumerable)Field<DevExpress.XtraGrid.GridControl>(ctrl, "gridCtrlMateriali").DataSource;
                // The codes are sorted so the comparison does not depend on the order of the grid
                // rows.
                Assert.Equal(new[] { "PR-10", "PR-16" }, trovati.Cast<Archives.IDataElement>().Select(m => m.Codice).OrderBy(c => c));
            }

            // EliminaArchivio returns true and removes the SQLite file. A new Produttori() call
            // reloads the folders, replacing Core's manager, and the name is no longer listed.
            Assert.True(manager.EliminaArchivio(archivio));
            Assert.False(File.Exists(archivio.FilePath));
            Assert.DoesNotContain(archivio.Nome, Produttori().GetArchiviProduttori());
        }

        // Rules: a file that is no spreadsheet is refused (-1) and adds nothing; rows without a
        // code are skipped; the same code under another brand is another material.
        [Fact]
        public void ListinoNonValidoRifiutato_RigheSenzaCodiceSaltate()
        {
            var manager = Produttori();
            var archivio = NuovoArchivio(manager);
            string falso = Path.Combine(dir, "falso.xlsx");
            File.WriteAllText(falso, "non un foglio");

            // A file that is not a spreadsheet returns -1.
            Assert.Equal(-1, manager.ImportaMaterialiDaExcel(archivio, falso));
            // Three rows: the row with an empty code is skipped, and C1 appears under Acme and
            // under Beta. The expected count is therefore 3 - 1 = 2.
            string xlsx = Listino(Path.Combine(dir, "l.xlsx"), new[] { "", "Senza codice", "Acme" }, new[] { "C1", "Cavo", "Acme" }, new[] { "C1", "Cavo", "Beta" });
            Assert.Equal(2, manager.ImportaMaterialiDaExcel(archivio, xlsx));
            // DBContext opens the archive's SQLite file directly, so the stored brands are read
            // from disk and not from the manager's memory.
            using (var db = new DBContext(archivio.FilePath))
                Assert.Equal(new[] { "Acme", "Beta" }, db.MaterialeGenerico.Select(m => m.Marca).OrderBy(m => m).ToArray());
            manager.EliminaArchivio(archivio);
        }

        // A new archive saved at once keeps the description, code and version the user gave it.
        [Fact]
        public void ArchivioNuovoSalvato_TieneIDatiImmessi()
        {
            // Core is given a loaded manager first, and the archive is then built directly rather
            // than through AggiungiArchivio.
            Produttori();
            var view = new ArchivioProduttoreView { Nome = "Prova" + Guid.NewGuid().ToString("N").Substring(0, 8), Descrizione = "Archivio di prova", Sigla = "PRV", Versione = "2" };
            var archivio = new ArchivioProduttore(view, SettoriArchivioProduttore.UTENTE);
            creati.Add(archivio.FilePath);

            // Save writes the archive file. Its Versione table then holds a single row, which
            // Single checks.
            archivio.Save();
            using (var db = new DBContext(archivio.FilePath))
            {
                var riga = db.Versione.Single();
                Assert.Equal(view.Nome, riga.Nome);
                // The view's Descrizione is stored in the Marca column of the Versione row.
                Assert.Equal("Archivio di prova", riga.Marca);
                Assert.Equal("PRV", riga.Sigla);
                Assert.Equal("2", riga.Versione);
            }
        }

        // The hidden conversion page turns every xlsx of a folder into a producer archive of the
        // sector; the DCF conversion needs the PriMus component, which is absent, and makes nothing.
        [Fact]
        public void ListiniConvertitiInArchivi_DcfSenzaPriMusNonConverte()
        {
            // This manager is not installed in Core. Only the conversion methods below are called
            // on it.
            var manager = new ArchiviProduttoreManager("default");
            manager.Initialize();
            string settore = PathManager.FolderPathArchiviMaterialiTermosanitati;
            // The sector folder is listed before the conversion, so the archive it creates is
            // found as the set difference afterwards.
            var prima = Directory.GetFiles(settore);
            // The price list file is named LisProva_2017.xlsx, and the archive it becomes is
            // expected to start with Prova_2017 (see the StartsWith check).
            Listino(Path.Combine(dir, "LisProva_2017.xlsx"), TreMateriali);
            // A dcf whose content is not a real DCF. With PriMus absent, no xpwe is written beside
            // it.
            File.WriteAllText(Path.Combine(dir, "LisAltro_2017.dcf"), "dcf");

            manager.ArchiviProduttoriDaExcel(dir, SettoriArchivioProduttore.TERMOIDRAULICO);
            manager.ArchiviProduttoriDaDcf(dir, SettoriArchivioProduttore.TERMOIDRAULICO);

            var nuovi = Directory.GetFiles(settore).Except(prima).ToList();
            creati.AddRange(nuovi);
            // Exactly one new file: the xlsx was converted and the dcf produced nothing in the
            // sector folder.
            string db = Assert.Single(nuovi);
            Assert.StartsWith("Prova_2017", Path.GetFileName(db));
            using (var ctx = new DBContext(db))
                Assert.Equal(3, ctx.MaterialeGenerico.Count());
            Assert.False(File.Exists(Path.Combine(dir, "LisAltro_2017.xpwe")));
        }

        // A client pasted from the companion program's clipboard XML; the one whose tax code is
        // already in the archive is left out (and told); the export puts the archive on the clipboard.
        [Fact]
        public void CommittentiImportatiDaLibrettoEdEsportati()
        {
            var archivio = new ArchivioCommittentiManager();
            archivio.ListaCommittenti.Add(new Committente { Cognome = "Rossi", Nome = "Mario", CodiceFiscale = "RSSMRA" });
            using (var form = new Form())
            using (var ctrl = new CtrlArchivioCommittenti())
            {
                form.Controls.Add(ctrl);
                form.Show();
                ctrl.SetData(archivio.ListaCommittenti);
                // The incoming XML has the root LIBRETTO-PRATICUS, while the export further down
                // writes PRATICUS-LIBRETTO. CheckClipBoardContent is true for the first and false
                // for the second.
                Clipboard.SetText("<LIBRETTO-PRATICUS><Committenti>"
                    + "<Committente><Tipo>0</Tipo><Nome>Luca</Nome><Cognome>Bianchi</Cognome><CodiceFiscale>BNCLCU</CodiceFiscale><Comune>Roma</Comune></Committente>"
                    + "<Committente><Tipo>0</Tipo><Nome>Mario</Nome><Cognome>Rossi</Cognome><CodiceFiscale>RSSMRA</CodiceFiscale></Committente>"
                    + "</Committenti></LIBRETTO-PRATICUS>");
                Assert.True(CtrlArchivioCommittenti.CheckClipBoardContent());

                // OK answers the message that reports the client whose tax code was already
                // present.
                using (Answer("OK"))
                    Find<Button>(ctrl, "btnImportaCommittentiDaLibretto").PerformClick();

                // The existing client stays first and the new one is appended after it. RSSMRA is
                // not added a second time.
                Assert.Equal(new[] { "RSSMRA", "BNCLCU" }, archivio.ListaCommittenti.Select(c => c.CodiceFiscale));
                Assert.Equal("Roma", archivio.ListaCommittenti[1].Comune);

                // The export shows a message too, answered with OK. The clipboard then holds the
                // whole archive, two clients.
                using (Answer("OK"))
                    Find<Button>(ctrl, "btnEsportaCommittenteLibretto").PerformClick();
                var esportato = new XmlDocument();
                esportato.LoadXml(Clipboard.GetText());
                Assert.Equal("PRATICUS-LIBRETTO", esportato.DocumentElement.Name);
                Assert.Equal(2, esportato.SelectNodes("//Committente").Count);
                Assert.False(CtrlArchivioCommittenti.CheckClipBoardContent());
            }
        }

        // A client modified in the archive is found again after a restart, through the XML the
        // data store writes (Root/Committenti).
        [Fact]
        public void CommittenteModificatoRitrovatoDopoRiavvio()
        {
            var archivio = new ArchivioCommittentiManager();
            var c = new Committente { Cognome = "Verdi", Nome = "Anna", CodiceFiscale = "VRDNNA", TipoCommittente = Praticus.Common.Enums.TipoCommittente.PERSONA };
            archivio.ListaCommittenti.Add(c);
            // The address is set after Add. The list holds the same object, so the change reaches
            // Save.
            c.Indirizzo = "Via Roma";

            var doc = new XmlDocument();
            // Save builds its node in doc, and it is appended under Root. Load is later given
            // Root, the document element, just as the data store file is read.
            doc.AppendChild(doc.CreateElement("Root")).AppendChild(archivio.Save(doc));
            string file = Path.Combine(dir, "committenti.xml");
            doc.Save(file);

            var riletto = new XmlDocument();
            riletto.Load(file);
            var dopo = new ArchivioCommittentiManager();
            dopo.Load(riletto.DocumentElement);
            var r = Assert.Single(dopo.ListaCommittenti);
            // Comparing DescrizioneEstesa checks the whole reloaded description against the one
            // built before saving.
            Assert.Equal(c.DescrizioneEstesa, r.DescrizioneEstesa);
            Assert.Equal("VRDNNA", r.CodiceFiscale);
            Assert.Contains("Via Roma", r.DescrizioneEstesa);
        }

        // Rule: a file without the Committenti node throws, with the archive already emptied.
        [Fact]
        public void ArchivioSenzaNodoCommittentiRifiutato()
        {
            var archivio = new ArchivioCommittentiManager();
            archivio.ListaCommittenti.Add(new Committente());
            var doc = new XmlDocument();
            doc.LoadXml("<Root><Altro/></Root>");
            // The list is cleared before the missing node is dereferenced, so an archive loaded
            // from such a file is left empty.
            Assert.Throws<NullReferenceException>(() => archivio.Load(doc.DocumentElement));
            Assert.Empty(archivio.ListaCommittenti);
        }
        /// <summary>
        /// Adds ctrl to form and shows it, so the control's handle exists before SetData and the
        /// clicks. Returns ctrl so the call can be used inline.
        /// </summary>
        static T Mostra<T>(Form form, T ctrl) where T : Control
        {
            form.Controls.Add(ctrl);
            form.Show();
            return ctrl;
        }

        // A firm deleted from the archive window after the Yes; the rest saved under Root/Imprese
        // and read back after a restart.
        [Fact]
        public void ImpresaEliminataIlRestoRiletto()
        {
            var archivio = new ArchivioImpreseManager();
            archivio.ListaImprese.Add(new Impresa { RagioneSocialeDitta = "Alfa srl", PartitaIvaDitta = "111" });
            archivio.ListaImprese.Add(new Impresa { RagioneSocialeDitta = "Beta spa", PartitaIvaDitta = "222" });
            using (var form = new Form())
            {
                var ctrl = Mostra(form, new CtrlArchivioImprese());
                ctrl.SetData(archivio.ListaImprese);
                // Row handle 0 is Alfa srl. The No answer leaves both firms, then the Yes answer
                // deletes Alfa.
                Field<GridView>(ctrl, "gridViewImprese").FocusedRowHandle = 0;
                using (Answer("No"))
                    Field<Button>(ctrl, "btnEliminaImpresa").PerformClick();
                Assert.Equal(2, archivio.ListaImprese.Count);
                using (Answer("Yes"))
                    Field<Button>(ctrl, "btnEliminaImpresa").PerformClick();
            }
            var doc = new XmlDocument();
            doc.AppendChild(doc.CreateElement("Root")).AppendChild(archivio.Save(doc));
            var dopo = new ArchivioImpreseManager();
            dopo.Load(doc.DocumentElement);
            // The description is the company name, " - P.IVA" and the VAT number, with no space
            // before the number.
            Assert.Equal("Beta spa - P.IVA222", Assert.Single(dopo.ListaImprese).DescrizioneEstesa);
        }

        // The F-Gas operators register: an operator deleted after the Yes; the shared register
        // takes an operator once per tax code; the register saved and read back.
        [Fact]
        public void RegistroOperatori_EliminaECodiceFiscaleDoppioRifiutato()
        {
            var lista = new List<Operatore> { new Operatore { Denominazione = "Frigo srl", CodiceFiscale = "FRG1" }, new Operatore { Denominazione = "Clima snc", CodiceFiscale = "CLM2" } };
            using (var form = new Form())
            {
                var ctrl = Mostra(form, new CtrlArchivioOperatori());
                ctrl.SetData(lista);
                // Row handle 1 is Clima snc, so only Frigo srl remains in lista after the Yes.
                Field<GridView>(ctrl, "gridViewOperatori").FocusedRowHandle = 1;
                using (Answer("Yes"))
                    Field<Button>(ctrl, "btnEliminaOperatore").PerformClick();
                Assert.Equal("FRG1", Assert.Single(lista).CodiceFiscale);

                // A random tax code, so the shared register cannot already hold it from another
                // test or a real install.
                string cf = "DUP" + Guid.NewGuid().ToString("N");
                // This is the DataStoreManager's global operators register, separate from lista.
                // AddOperatoreArchivio adds to it.
                var registro = DataStoreManager.ArchivioOperatoriFGasManager.ListaOperatori;
                Assert.True(ctrl.AddOperatoreArchivio(new Operatore { CodiceFiscale = cf }));
                Assert.False(ctrl.AddOperatoreArchivio(new Operatore { CodiceFiscale = cf, Denominazione = "Altro" }));
                Assert.Single(registro, o => o.CodiceFiscale == cf);
                // The test entry is removed so the shared register is left as it was.
                registro.RemoveAll(o => o.CodiceFiscale == cf);
            }
            var manager = new ArchivioOperatoriFGasManager { ListaOperatori = lista };
            var doc = new XmlDocument();
            doc.AppendChild(doc.CreateElement("Root")).AppendChild(manager.Save(doc));
            var dopo = new ArchivioOperatoriFGasManager();
            dopo.Load(doc.DocumentElement);
            Assert.Equal("Frigo srl", Assert.Single(dopo.ListaOperatori).Denominazione);
        }

        /// <summary>
        /// Calls BarItem's non-public OnClick with a null link, which raises the item's ItemClick
        /// handlers without a ribbon on screen.
        /// </summary>
        static void Clic(BarItem item) =>
            typeof(BarItem).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(item, new object[] { null });

        // The F-Gas registers and a notice found again after a restart (a new process starts
        // with them empty): an operator added in the window of FrmMain's item, equipment, certified
        // staff and a notice added to theirs; the close packs them into the user archive, the next
        // start reads them.
        [Fact]
        public void RegistriEComunicazioneRitrovatiDopoRiavvio()
        {
            Core.Initialise();
            // CloseDown writes the registers into the installed user archive file, so its bytes
            // are kept and written back in finally.
            byte[] installato = File.ReadAllBytes(PathManager.FilePathArchivioUtente);
            var operatori = DataStoreManager.ArchivioOperatoriFGasManager.ListaOperatori;
            var apparecchiature = DataStoreManager.ArchivioApparecchiatureFGasManager.ListaApparecchiature;
            var personale = DataStoreManager.ArchivioPersonaleCertificatoFGasManager.ListaPersonaleCertificato;
            var comunicazioni = DataStoreManager.ArchivioInterventiFGasManager.ListaComunicazioneInterventi;
            // The four registers are handled as IList so they can be cleared and refilled in one
            // loop. prima copies their contents before anything changes.
            var registri = new System.Collections.IList[] { operatori, apparecchiature, personale, comunicazioni };
            var prima = registri.Select(r => r.Cast<object>().ToList()).ToList();
            try
            {
                foreach (var r in registri) r.Clear();
                bool aggiunto = false;
                // The operators archive dialog is recognised by its base form. On its first
                // appearance the add button is clicked through BeginInvoke, so the tick returns
                // before the add form's modal loop starts. Once an operator exists, a later tick
                // cancels the dialog. Any other modal form still open is the operator edit form
                // and gets filled in.
                using (var main = new Praticus.FrmMain(new string[0]))
                using (OnModal(f =>
                {
                    if (f is Praticus.Forms.FrmBaseDialogCtrlADFPraticus)
                    {
                        if (!aggiunto)
                            f.BeginInvoke((Action)(() => Find<Button>(f, "btnAddOperatore").PerformClick()));
                        else if (operatori.Count > 0)
                            f.DialogResult = DialogResult.Cancel;
                        aggiunto = true;
                    }
                    else if (f.DialogResult == DialogResult.None)
                    {
                        var nome = Find<Control>(f, "txtRagioneSocialeOperatore");
                        nome.Text = "Freddo srl";
                        // WriteValue pushes the text into the bound operator at once. Without it,
                        // the value reaches the object only when the box is validated, which may
                        // not happen before OK.
                        nome.DataBindings["Text"].WriteValue();
                        // Last picks the final OK button in tree order.
                        All(f).OfType<Button>().Last(b => b.Text == "OK").PerformClick();
                    }
                }))
                    Clic(Field<BarItem>(main, "btnArchivioOperatori"));
                apparecchiature.Add(new Apparecchiatura { Matricola = "M-7" });
                personale.Add(new ElencoPersonale { Cognome = "Neri", Certificato = "C-1" });
                var comunicazione = new ComunicazioneIntervento { Operatore = new Operatore { Denominazione = "Freddo srl" } };
                comunicazione.Interventi.Add(new Praticus.FGas.Common.Intervento());
                comunicazione.Interventi[0].Installazione.PersonaleCertificato.Add(new ElencoPersonale { Cognome = "Neri" });
                comunicazioni.Add(comunicazione);

                // Clearing between CloseDown and Initialise makes the assertions below read what
                // was unpacked from the archive, not what stayed in memory.
                Core.CloseDown();
                foreach (var r in registri) r.Clear();
                Core.Initialise();

                Assert.Equal("Freddo srl", Assert.Single(operatori).Denominazione);
                Assert.Equal("M-7", Assert.Single(apparecchiature).Matricola);
                Assert.Equal("C-1", Assert.Single(personale).Certificato);
                var riletta = Assert.Single(comunicazioni);
                // The notice exposes its operator's name as Denominazione.
                Assert.Equal("Freddo srl", riletta.Denominazione);
                Assert.Equal("Neri", riletta.Interventi.Single().Installazione.PersonaleCertificato.Single().Cognome);
            }
            finally
            {
                // The registers are restored by index. ForEach runs immediately, so the captured
                // loop variable i still has the right value.
                for (int i = 0; i < registri.Length; i++)
                {
                    registri[i].Clear();
                    prima[i].ForEach(x => registri[i].Add(x));
                }
                File.WriteAllBytes(PathManager.FilePathArchivioUtente, installato);
            }
        }

        // A notice whose installation found and recovered an unknown mixture (2.5 and 1.5 kg):
        // the register saved and read back keeps both quantities, and the export then writes them.
        [Fact]
        public void MiscelaNonNotaRitrovataNelRegistro()
        {
            var comunicazione = new ComunicazioneIntervento { Operatore = new Operatore { Denominazione = "Freddo srl" } };
            comunicazione.Interventi.Add(new Praticus.FGas.Common.Intervento());
            var installazione = comunicazione.Interventi[0].Installazione;
            // Both present and recovered gas are flagged as unknown mixtures, with 2.5 kg present
            // and 1.5 kg recovered.
            installazione.FgasPresente = new FgasPresente { PresenzaMiscelaNonNota = true };
            installazione.FgasPresente.MiscelaNonNota.Qtakg = 2.5m;
            installazione.FgasRecuperato = new FGasRecuperato { PresenzaMiscelaNonNota = true };
            installazione.FgasRecuperato.MiscelaNonNota.Qtakg = 1.5m;
            var doc = new XmlDocument();
            // A manager holding only this notice is saved under Root and loaded into a fresh
            // manager, as a restart would read it.
            doc.AppendChild(doc.CreateElement("Root")).AppendChild(new ArchivioInterventiFGasManager { ListaComunicazioneInterventi = new List<ComunicazioneIntervento> { comunicazione } }.Save(doc));
            var dopo = new ArchivioInterventiFGasManager();
            dopo.Load(doc.DocumentElement);

            var riletta = Assert.Single(dopo.ListaComunicazioneInterventi).Interventi.Single().Installazione;
            Assert.Equal(2.5m, riletta.FgasPresente.MiscelaNonNota.Qtakg);
            Assert.Equal(1.5m, riletta.FgasRecuperato.MiscelaNonNota.Qtakg);
            var esportato = new XmlDocument();
            // The reloaded notice writes its export into a comunicazione_interventi element.
            Assert.Single(dopo.ListaComunicazioneInterventi).Save(esportato.AppendChild(esportato.CreateElement("comunicazione_interventi")), false);
            // The quantity is written with a dot as the decimal separator, "2.5".
            Assert.Equal("2.5", esportato.SelectSingleNode("//fgas_presente/miscela_non_nota/qtakg").InnerText);
            // With only the unknown mixture flagged, neither fgas_presente nor fgas_recuperato
            // gets an fgas element.
            Assert.Null(esportato.SelectSingleNode("//fgas_presente/fgas"));
            Assert.Null(esportato.SelectSingleNode("//fgas_recuperato/fgas"));
        }

        // An installation cloned as its page clones it for editing: an added gas changed in the
        // clone leaves the installation's own as it was.
        [Fact]
        public void InstallazioneClonata_GasAggiuntoCambiatoSoloNellaCopia()
        {
            // The municipalities are loaded before any Installazione is built.
            DataStoreManager.LoadComuni();
            var installazione = new Installazione();
            installazione.FgasAggiunto.Add(new FgasAggiunto { NomeImpianto = "Caldaia" });
            // Clone copies the FgasAggiunto items too. Renaming the copy's item leaves the
            // original's "Caldaia" unchanged.
            var copia = (Installazione)installazione.Clone();
            copia.FgasAggiunto[0].NomeImpianto = "Pompa di calore";
            Assert.Equal("Caldaia", installazione.FgasAggiunto[0].NomeImpianto);
        }

        // A requirement the user added to the booklet descriptions is found again after a
        // restart: the close packs it into the user archive, the next start reads it.
        [Fact]
        public void DescrizioniLibrettoRitrovateDopoRiavvio()
        {
            Core.Initialise();
            // The installed user archive is kept so the requirement written into it by CloseDown
            // is removed again in finally.
            byte[] installato = File.ReadAllBytes(PathManager.FilePathArchivioUtente);
            var requisiti = DataStoreManager.ArchivioDescrizioniLibrettoUtente.Requisiti;
            var prima = requisiti.ToList();
            try
            {
                requisiti.Clear();
                requisiti.Add(new Praticus.Common.LibrettoUsoManutenzione.Requisito { Materiale = "Interruttore differenziale", Codice = "R-1", Descrizione = "Verifica del differenziale" });

                Core.CloseDown();
                // The list is emptied before Initialise, so the single requirement found
                // afterwards must come from the user archive file.
                requisiti.Clear();
                Core.Initialise();

                Assert.Equal("Verifica del differenziale", Assert.Single(requisiti).Descrizione);
            }
            finally
            {
                requisiti.Clear();
                requisiti.AddRange(prima);
                File.WriteAllBytes(PathManager.FilePathArchivioUtente, installato);
            }
        }

        // The F-Gas entry (ComunicazioneInterventi_Click, tbGestioneFGas_ItemClick) opens, after
        // the heating module's check, the notices window in the main window, with the ribbon's F-Gas
        // layout: the F-Gas registers in place of the other archives.
        [Fact]
        public void VoceFGasApreLaFinestraDelleComunicazioni()
        {
            Core.Initialise();
            using (var main = new Praticus.FrmMain(new string[0]))
            {
                // What the entry does after the module check.
                var args = new object[] { PathManager.DocTemplate, null, true, false, null };
                // LoadDocumentFGas takes five arguments, and reflection writes any out or ref
                // values back into args. It must return true and leave exactly one MDI child, the
                // F-Gas document form.
                Assert.True((bool)typeof(Praticus.FrmMain).GetMethod("LoadDocumentFGas", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(main, args));
                Assert.IsType<Praticus.Forms.FrmDocFGas>(Assert.Single(main.MdiChildren));
                // With the F-Gas layout, the operators register button is shown and the clients
                // archive button is hidden.
                Assert.Equal(BarItemVisibility.Always, Field<BarItem>(main, "btnArchivioOperatori").Visibility);
                Assert.Equal(BarItemVisibility.Never, Field<BarItem>(main, "tbArchivioCommittenti").Visibility);
            }
        }

        // With the notices window open, a pratica opened meanwhile, the F-Gas entry
        // brings the window back in the F-Gas layout instead of opening another; a click on the
        // backstage then sets the F-Gas layout again, with its commands (only Aggiungi on).
        [Fact]
        public void VoceFGasRiportaLaFinestraAperta()
        {
            Core.Initialise();
            using (var main = new Praticus.FrmMain(new string[0]))
            using (OnModal(f => f.DialogResult = DialogResult.Cancel))
            {
                var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                // The main window shown as behind the licence gate: without its load's web-licence check.
                main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, typeof(Praticus.FrmMain).GetMethod("FrmMain_Load", flags));
                main.Show();
                // What the entry does after the module check.
                Func<object> voce = () => { var a = new object[] { PathManager.DocTemplate, null, true, false, null }; Assert.True((bool)typeof(Praticus.FrmMain).GetMethod("LoadDocumentFGas", flags).Invoke(main, a)); return a[4]; };
                var fgas = voce();
                var args = new object[] { PathManager.DocTemplate, null, true, false, null };
                // A pratica opened meanwhile switches the ribbon back, so the clients archive is
                // visible again.
                Assert.True((bool)typeof(Praticus.FrmMain).GetMethod("LoadDocument", flags).Invoke(main, args));
                var pratica = (Praticus.Forms.FrmDoc)args[4];
                Assert.Equal(BarItemVisibility.Always, Field<BarItem>(main, "tbArchivioCommittenti").Visibility);

                // The second F-Gas call returns the form already open. There are still two
                // children, and the F-Gas one is active again with the clients button hidden.
                Assert.Same(fgas, voce());
                Assert.Equal(2, main.MdiChildren.Length);
                Assert.Same(fgas, main.ActiveMdiChild);
                Assert.Equal(BarItemVisibility.Never, Field<BarItem>(main, "tbArchivioCommittenti").Visibility);

                // As after a notice is added.
                Field<BarItem>(main, "tbRimuovi").Enabled = true;
                // The handler is invoked with a null sender. Afterwards tbRimuovi is disabled
                // again, as the F-Gas layout leaves it.
                typeof(Praticus.FrmMain).GetMethod("backStageViewControl_Click", flags).Invoke(main, new object[] { null, EventArgs.Empty });
                Assert.False(Field<BarItem>(main, "tbRimuovi").Enabled);
                pratica.Dispose();
            }
        }
    }
}
namespace Program.Tests
{
    // Symbol libraries (FrmMain.ApriArchivioSimboli): the electrical library window opened on a
    // program and a user library made here; a category added to the user library through the
    // name dialog, then found by name with the search.
    public class ArchivioSimboliJobTests
    {
        /// <summary>
        /// Finds a non-public instance method by name on the object's runtime type and invokes it.
        /// GetMethod returns null if the name is missing or declared only on a base class, and
        /// throws if there are overloads.
        /// </summary>
        static object Call(object o, string m, params object[] a) =>
            o.GetType().GetMethod(m, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(o, a);

        [Fact]
        public void CategoriaAggiuntaAllaLibreriaUtenteETrovata()
        {
            var utente = new Praticus.EditorArchivioSimboli.ArchivioBlocchi();
            // Both static libraries, program and user, are replaced by fresh ones with a single
            // root category each. The user root's ID is "0ut", the program root's ID is "0".
            foreach (var n in new[] { "archivioSimboliElettricoProgramma", "archivioSimboliElettricoUtente" })
            {
                var a = n.EndsWith("Utente") ? utente : new Praticus.EditorArchivioSimboli.ArchivioBlocchi();
                a.Blocchi.Add(new Praticus.EditorArchivioSimboli.Blocco { ID = n.EndsWith("Utente") ? "0ut" : "0", ParentID = "", NomeBlocco = "Radice", Tipo = Praticus.EditorArchivioSimboli.Blocco.TipoBlocco.CATEGORIA });
                typeof(DataStoreManager).GetField(n, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, a);
            }
            using (var frm = new Praticus.EditorArchivioSimboli.FrmArchivioSimboli())
            {
                frm.SetData(Praticus.Common.Enums.TipoArchivio.ELETTRICO, null);
                frm.Show();
                var ctrl = ArchiviJobsTests.Field<Control>(frm, "ctrlArchivioSimboli");
                var tab = ArchiviJobsTests.Field<DevExpress.XtraTab.XtraTabControl>(ctrl, "xtraTabControlArchiviSimboli");
                tab.SelectedTabPage = ArchiviJobsTests.Field<DevExpress.XtraTab.XtraTabPage>(ctrl, "xtraTabPageUtente");
                // The user root becomes the current block, so the category added next is created
                // under "0ut".
                ctrl.GetType().GetField("bloccoDescrittivoCorrente", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(ctrl, utente.GetBloccoById("0ut"));
                using (ArchiviJobsTests.OnModal(f =>
                {
                    ArchiviJobsTests.Field<Control>(f, "txtNomeBlocco").Text = "Quadri";
                    ArchiviJobsTests.Field<Button>(f, "btnOk").PerformClick();
                }))
                    Call(ctrl, "barBtnAggiungiCategoria_ItemClick", null, null);
                Assert.Equal("0ut", utente.GetBloccoByNome("Quadri").ParentID);
                // After CercaBlocco, the block selected in the control is expected to be the new
                // category.
                Call(ctrl, "CercaBlocco", "Quadri");
                Assert.Equal("Quadri", ((Praticus.EditorArchivioSimboli.Blocco)((Praticus.EditorArchivioSimboli.CtrlArchivioSimboli)ctrl).GetBloccoSelezionato()).NomeBlocco);
            }
        }

        // On a fresh install: the start unpacks the installed archives into a new data folder, and
        // the program library's symbol copied to the user library ("Copia in archivio utente") is
        // saved in the user library's drawing, with its entry in the user library.
        [Fact]
        public void SimboloCopiatoNellaLibreriaUtenteInstallata() => ConLibrerieInstallate(() =>
        {
            using (var frm = new Praticus.EditorArchivioSimboli.FrmArchivioSimboli())
            {
                frm.SetData(Praticus.Common.Enums.TipoArchivio.ELETTRICO, null);
                frm.Show();
                var ctrl = ArchiviJobsTests.Field<Control>(frm, "ctrlArchivioSimboli");
                // The program library's "Presa" block is made current, then copied to the user
                // library through the same handler as the menu command.
                ctrl.GetType().GetField("bloccoDescrittivoCorrente", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(ctrl, DataStoreManager.ArchivioSimboliElettricoProgramma.GetBloccoByNome("Presa"));
                Call(ctrl, "btnCopiaInArchivioUtente_ItemClick", null, null);
            }
            Assert.Equal("0ut", DataStoreManager.ArchivioSimboliElettricoUtente.GetBloccoByNome("Presa").ParentID);
        });

        // The same symbol copied from a drawing's symbol list (GestioneSimboliManager) is saved too.
        [Fact]
        public void SimboloCopiatoDalDisegnoNellaLibreriaUtente_SalvatoConIlBlocco() => ConLibrerieInstallate(() =>
            new GestioneSimboliManager().SaveArchivioUtente(null, Praticus.Common.Enums.TipoArchivio.ELETTRICO,
                DataStoreManager.ArchivioSimboliElettricoUtente, DataStoreManager.ArchivioSimboliElettricoProgramma.GetBloccoByNome("Presa")));

        static void ConLibrerieInstallate(Action copia)
        {
            // Public and non-public static fields. Constants and readonly fields are left out of
            // the snapshot, and only the remaining ones are saved and restored.
            const System.Reflection.BindingFlags statico = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static;
            string dir = Path.Combine(Path.GetTempPath(), "simboli-" + Guid.NewGuid().ToString("N"));
            // FrmVdrawManager is reached by name through FrmVDraw's assembly, and its statics are
            // snapshotted with those of Core, DataStoreManager and PathManager.
            var stato = new[] { typeof(Core), typeof(DataStoreManager), typeof(PathManager), typeof(Praticus.EditorArchivioSimboli.FrmVDraw).Assembly.GetType("Praticus.EditorArchivioSimboli.FrmVdrawManager") }
                .SelectMany(t => t.GetFields(statico)).Where(f => !f.IsLiteral && !f.IsInitOnly).ToDictionary(f => f, f => f.GetValue(null));
            try
            {
                // The temp, data and document folders point to paths inside the new random folder,
                // so Initialise starts on an empty data folder.
                foreach (var nome in new[] { "folderPathTemp", "folderPathZendaro", "folderPathDoc" })
                    typeof(PathManager).GetField(nome, statico).SetValue(null, Path.Combine(dir, nome));
                // Cached FrmVDraw forms are dropped so the libraries are opened again from the new
                // folder.
                foreach (var campo in stato.Keys.Where(f => f.FieldType == typeof(Praticus.EditorArchivioSimboli.FrmVDraw)))
                    campo.SetValue(null, null);
                Core.Initialise();
                copia();
                var disegno = new VectorDraw.Professional.vdObjects.vdDocument();
                // The user electrical library's VDCL path is read from PathManagerArchivioUtente
                // by reflection. The drawing must open and hold a block named "Presa".
                Assert.True(disegno.Open((string)typeof(PathManager).Assembly.GetType("Praticus.Global.PathManagerArchivioUtente").GetProperty("FilePathArchivioSimboliUtenteElettricoVDCL", statico).GetValue(null)));
                Assert.NotNull(disegno.Blocks.FindName("Presa"));
            }
            finally
            {
                // Every snapshotted static is written back even if the copy or an assertion
                // throws, and then the temp folder is removed.
                foreach (var c in stato) c.Key.SetValue(null, c.Value);
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }

        // The electrical library of two pratiche opened one after the other: the second pratica
        // gets the drawing of its own library, not the one of the first.
        [Fact]
        public void LibreriaDelDocumento_QuellaDellaPraticaAperta()
        {
            const System.Reflection.BindingFlags statico = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static;
            string dir = Path.Combine(Path.GetTempPath(), "simboli-" + Guid.NewGuid().ToString("N"));
            var manager = typeof(Praticus.EditorArchivioSimboli.FrmVDraw).Assembly.GetType("Praticus.EditorArchivioSimboli.FrmVdrawManager");
            var stato = manager.GetFields(statico).Where(f => !f.IsLiteral && !f.IsInitOnly).ToDictionary(f => f, f => f.GetValue(null));
            try
            {
                // All mutable FrmVdrawManager statics are cleared, so no library form cached by an
                // earlier test is reused.
                foreach (var campo in stato.Keys) campo.SetValue(null, null);
                foreach (var nome in new[] { "Prima", "Seconda" })
                {
                    var documento = new Documento { TempFolderPath = Path.Combine(dir, nome) };
                    Directory.CreateDirectory(documento.TempFolderPath);
                    var libreria = new VectorDraw.Professional.vdObjects.vdDocument();
                    libreria.New();
                    // The block is registered with the library document before it is added to its
                    // block table, and the library is saved to the document's own VDCL path.
                    var blocco = new VectorDraw.Professional.vdPrimaries.vdBlock { Name = "Presa" + nome };
                    blocco.SetUnRegisterDocument(libreria);
                    libreria.Blocks.AddItem(blocco);
                    Assert.True(libreria.SaveAs(documento.FilePathArchivioSimboliElettriciVDCL));

                    // The block name differs per document ("PresaPrima", "PresaSeconda"). Finding
                    // it proves the returned form holds the library of the document just passed
                    // in.
                    var frm = (Praticus.EditorArchivioSimboli.FrmVDraw)manager.GetMethod("GetFrmVdrawArchivioDocumentoElettrico", statico).Invoke(null, new object[] { documento });
                    Assert.NotNull(frm.VDraw.ActiveDocument.Blocks.FindName("Presa" + nome));
                }
            }
            finally
            {
                foreach (var c in stato) c.Key.SetValue(null, c.Value);
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }

        // Chiudi on the electrical library opened from the main window's ribbon ends
        // the dialog and gives the main window back.
        [Fact]
        public void ChiudiRestituisceLaFinestraPrincipale()
        {
            Core.Initialise();
            using (var main = new Praticus.FrmMain(new string[0]))
            {
                // The main window shown as behind the licence gate: without its load's web-licence check.
                main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, typeof(Praticus.FrmMain).GetMethod("FrmMain_Load", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
                main.Show();
                // Every modal window that opens gets its btnChiudi clicked.
                using (ArchiviJobsTests.OnModal(f => ArchiviJobsTests.Field<Button>(f, "btnChiudi").PerformClick()))
                    Call(main, "tbLibreriaSimboliElettrici_ItemClick", null, null);
                // After the dialog closes, the main window is enabled again.
                Assert.True(main.Enabled);
            }
        }
    }
}
