using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Praticus.Archivi.Common;
using Praticus.Archivi.UserControls;
using Praticus.Archivi.UserControls.CtrlCercaDataElements;
using Xunit;
using static Program.Tests.ArchiviJobsTests;

namespace Program.Tests
{
    // 007 App.Archivi under 011's archive screens: the archive list (CtrlGestioneArchivi on
    // CtrlGestioneArchiviBase) with its search box and toolbar, and the material search
    // (CtrlCercaMaterialeGenerico on SearchFormBase) giving back the materials marked.
    public class ArchiviBaseTests : IDisposable
    {
        readonly ArchiviJobsTests jobs = new ArchiviJobsTests();
        readonly string dir = Path.Combine(Path.GetTempPath(), "archivi-base-" + Guid.NewGuid().ToString("N"));

        public ArchiviBaseTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { jobs.Dispose(); Directory.Delete(dir, true); }

        // The list as FrmMain's "open archive" shows it: the search box narrows it to the archive,
        // the toolbar's delete asks, refuses an archive already open, then removes row and file.
        [Fact]
        public void GestioneArchivi_CercaEdEliminaDallaToolbar()
        {
            var manager = Produttori();
            var archivio = jobs.NuovoArchivio(manager);
            using (var form = new Form())
            using (var ctrl = new CtrlGestioneArchivi())
            {
                form.Controls.Add(ctrl);
                form.Show();
                var grid = Field<GridView>(ctrl, "gridViewArchivio");
                Field<Control>(ctrl, "txtCercaArchivio").Text = archivio.Nome.ToLower();
                Assert.Equal(1, grid.RowCount);
                Assert.Same(archivio, grid.GetRow(0));
                grid.SelectRow(0);
                Assert.Same(archivio, ctrl.ArchivioSelezionato);

                ctrl.FilterAvoidArchive(new[] { Path.GetFileName(archivio.FilePath) }.ToList());
                using (Answer("OK"))
                    Field<Button>(ctrl, "btnDeleteArchivio").PerformClick();
                Assert.True(File.Exists(archivio.FilePath));

                ctrl.FilterAvoidArchive(new System.Collections.Generic.List<string>());
                using (Answer("Yes"))
                    Field<Button>(ctrl, "btnDeleteArchivio").PerformClick();
            }
            Assert.False(File.Exists(archivio.FilePath));
            Assert.DoesNotContain(archivio, manager.Archivi);
        }

        // Picking materials (Init, as the materials of a pratica do): every match is listed, the
        // rows highlighted and confirmed with Seleziona are the ones given back; a search with no
        // match empties the grid.
        [Fact]
        public void CercaMateriali_RestituisceIMarcati_RicercaSenzaEsito()
        {
            var manager = Produttori();
            var archivio = jobs.NuovoArchivio(manager);
            manager.ImportaMaterialiDaExcel(archivio, Listino(Path.Combine(dir, "l.xlsx"),
                new[] { "INT-16", "Interruttore 16A", "Acme" }, new[] { "PR-10", "Presa 10A", "Acme" }, new[] { "PR-16", "Presa 16A", "Beta" }));
            using (var form = new Form())
            using (var ctrl = new CtrlCercaMaterialeGenerico())
            {
                form.Controls.Add(ctrl);
                form.Show();
                ctrl.Init(archivio, null, SearchField.Codice, true);
                var grid = Field<GridView>(ctrl, "gridViewMateriali");
                Assert.Equal(3, grid.RowCount);
                Assert.Empty(ctrl.Selezionati);

                grid.ClearSelection();
                for (int i = 0; i < grid.RowCount; i++)
                    if (((Archives.IDataElement)grid.GetRow(i)).Codice.StartsWith("PR"))
                        grid.SelectRow(i);
                Field<Button>(ctrl, "btnSeleziona").PerformClick();
                Assert.Equal(new[] { "PR-10", "PR-16" }, ctrl.Selezionati.Select(m => m.Codice).OrderBy(c => c));

                Field<Control>(ctrl, "txtCodice").Text = "NESSUNO";
                using (Answer("OK"))
                    Field<Button>(ctrl, "btnCerca").PerformClick();
                Assert.Equal(0, grid.RowCount);
                Assert.Empty(ctrl.Selezionati);
            }
        }

        // The copy button is optional: a search form that has none loads and searches all the same.
        sealed class CercaSenzaCopia : CtrlCercaMaterialeGenerico
        {
            protected override DevExpress.XtraEditors.SimpleButton BtnCopiaInArchivioDocumento => null;
        }

        [Fact]
        public void CercaSenzaBottoneCopia_ElencaIMateriali()
        {
            var manager = Produttori();
            var archivio = jobs.NuovoArchivio(manager);
            manager.ImportaMaterialiDaExcel(archivio, Listino(Path.Combine(dir, "l.xlsx"), new[] { "INT-16", "Interruttore 16A", "Acme" }));
            using (var form = new Form())
            using (var ctrl = new CercaSenzaCopia())
            {
                form.Controls.Add(ctrl);
                form.Show();
                ctrl.Init(archivio, null, SearchField.Codice, true);
                Assert.Equal(1, Field<GridView>(ctrl, "gridViewMateriali").RowCount);
            }
        }
    }
}
