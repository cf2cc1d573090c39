/*
 * Round-trips a symbol library through ArchivioBlocchiStream and a materials archive through
 * DBContext, each in a uniquely named temporary file. The XML tests first write a bare
 * ArchivioSimboli root, because Save is expected to throw on a file without that root, as the
 * third test shows. They then save a small tree of category blocks, reload it and query it. The
 * database tests derive a .db path from the same name and delete it themselves, since Dispose
 * removes only the XML file.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Praticus.Archivi.Models;
using Praticus.EditorArchivioSimboli;
using Xunit;

namespace Program.Tests
{
    // Symbol libraries: a block library saved to its XML file and read back through
    // ArchivioBlocchiStream.
    public class ArchiviTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own file name and runs never
        /// share a file.
        /// </summary>
        readonly string file = Path.Combine(Path.GetTempPath(), "simboli" + Guid.NewGuid().ToString("N") + ".xml");

        public void Dispose() { if (File.Exists(file)) File.Delete(file); }

        /// <summary>
        /// Every block built here is a category; the ParentID of a child names its parent's ID, and
        /// the root's ParentID is empty.
        /// </summary>
        static Blocco Nuovo(string id, string parent, string nome) =>
            new Blocco { ID = id, ParentID = parent, NomeBlocco = nome, Tipo = Blocco.TipoBlocco.CATEGORIA };

        [Fact]
        public void LibreriaSalvataERiletta()
        {
            File.WriteAllText(file, "<ArchivioSimboli/>");
            var archivio = new ArchivioBlocchi();
            archivio.Blocchi.Add(Nuovo("0", "", "Libreria utente"));
            var presa = Nuovo("7", "0", "Presa");
            // Set so the round trip can show that the favourite flag survives saving and loading.
            presa.Preferito = true;
            archivio.Blocchi.Add(presa);

            Assert.True(ArchivioBlocchiStream.Save(archivio, file));
            var letto = ArchivioBlocchiStream.Load(file);

            Assert.Equal(2, letto.Blocchi.Count);
            // A root named Libreria utente is expected to be found by the parameterless root
            // lookup.
            Assert.Equal("Libreria utente", letto.GetRootArchivioUtente().NomeBlocco);
            var b = letto.GetBloccoByNome("Presa");
            Assert.Equal("0", b.ParentID);
            Assert.True(b.Preferito);
            // NomeDescrittivo was never set, yet after loading it is expected to equal NomeBlocco.
            Assert.Equal("Presa", b.NomeDescrittivo);
            Assert.Null(letto.GetBloccoById("8"));
        }

        [Fact]
        public void RadiceLibreriaDocumentoRinominata()
        {
            File.WriteAllText(file, "<ArchivioSimboli/>");
            var archivio = new ArchivioBlocchi();
            archivio.Blocchi.Add(Nuovo("0", "", "Libreria documento"));
            ArchivioBlocchiStream.Save(archivio, file);

            var letto = ArchivioBlocchiStream.Load(file);

            // A root named Libreria documento is not expected to be the user root; after loading
            // it is expected to be reachable by passing 0doc instead.
            Assert.Null(letto.GetRootArchivioUtente());
            Assert.Equal("Libreria documento", letto.GetRootArchivioUtente("0doc").NomeBlocco);
        }

        [Fact]
        public void FileSenzaRadiceArchivioSimboliRifiutato()
        {
            File.WriteAllText(file, "<Altro/>");
            // Load is expected to throw a plain Exception with the message Nodo assente when the
            // root element is not ArchivioSimboli; Save is expected to throw on the same file.
            var e = Assert.Throws<Exception>(() => ArchivioBlocchiStream.Load(file));
            Assert.Equal("Nodo assente", e.Message);
            Assert.Throws<Exception>(() => ArchivioBlocchiStream.Save(new ArchivioBlocchi(), file));
        }

        // Materials archive: a producer's SQLite archive created through DBContext and its
        // migration; two materials added, one found, one deleted, the rest read back on reopening.
        [Fact]
        public void ArchivioMaterialiCreatoCercatoEdEliminato()
        {
            var db = Path.ChangeExtension(file, ".db");
            try
            {
                using (var ctx = new DBContext(db))
                {
                    // Migrate creates the schema in the new file; the empty archive is expected to
                    // report no generic materials.
                    ctx.Database.Migrate();
                    Assert.False(ctx.HaMaterialeGenerico);
                    ctx.MaterialeGenerico.Add(new MaterialeGenericoRow { Id = "1", Codice = "INT-16", Marca = "Acme", Descrizione = "Interruttore 16A" });
                    ctx.MaterialeGenerico.Add(new MaterialeGenericoRow { Id = "2", Codice = "PR-10", Marca = "Acme", Descrizione = "Presa 10A" });
                    ctx.SaveChanges();

                    var trovato = ctx.MaterialeGenerico.Where(m => m.Descrizione.Contains("Presa")).Single();
                    Assert.Equal("PR-10", trovato.Codice);
                    ctx.MaterialeGenerico.Remove(ctx.MaterialeGenerico.Single(m => m.Id == "1"));
                    ctx.SaveChanges();
                }
                using (var ctx = new DBContext(db))
                {
                    // A second context on the same file finds no pending migrations, which shows
                    // the applied schema was kept in the file.
                    Assert.Empty(ctx.Database.GetPendingMigrations());
                    var resto = ctx.MaterialeGenerico.ToList();
                    Assert.Equal("2", Assert.Single(resto).Id);
                }
            }
            finally { if (File.Exists(db)) File.Delete(db); }
        }

        [Fact]
        public void MaterialeSenzaMarcaRifiutato()
        {
            var db = Path.ChangeExtension(file, ".db");
            try
            {
                using (var ctx = new DBContext(db))
                {
                    ctx.Database.Migrate();
                    ctx.MaterialeGenerico.Add(new MaterialeGenericoRow { Id = "1", Codice = "X" });
                    // The row has neither Marca nor Descrizione; Add still accepts it, and the
                    // rejection comes from the store at SaveChanges as a DbUpdateException.
                    Assert.Throws<DbUpdateException>(() => ctx.SaveChanges());
                }
            }
            finally { if (File.Exists(db)) File.Delete(db); }
        }
    }
}
