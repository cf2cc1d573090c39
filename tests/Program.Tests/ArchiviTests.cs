using System;
using System.IO;
using Praticus.EditorArchivioSimboli;
using Xunit;

namespace Program.Tests
{
    // J47 symbol libraries: a block library saved to its XML file and read back through
    // ArchivioBlocchiStream.
    public class ArchiviTests : IDisposable
    {
        readonly string file = Path.Combine(Path.GetTempPath(), "simboli" + Guid.NewGuid().ToString("N") + ".xml");

        public void Dispose() { if (File.Exists(file)) File.Delete(file); }

        static Blocco Nuovo(string id, string parent, string nome) =>
            new Blocco { ID = id, ParentID = parent, NomeBlocco = nome, Tipo = Blocco.TipoBlocco.CATEGORIA };

        [Fact]
        public void LibreriaSalvataERiletta()
        {
            File.WriteAllText(file, "<ArchivioSimboli/>");
            var archivio = new ArchivioBlocchi();
            archivio.Blocchi.Add(Nuovo("0", "", "Libreria utente"));
            var presa = Nuovo("7", "0", "Presa");
            presa.Preferito = true;
            archivio.Blocchi.Add(presa);

            Assert.True(ArchivioBlocchiStream.Save(archivio, file));
            var letto = ArchivioBlocchiStream.Load(file);

            Assert.Equal(2, letto.Blocchi.Count);
            Assert.Equal("Libreria utente", letto.GetRootArchivioUtente().NomeBlocco);
            var b = letto.GetBloccoByNome("Presa");
            Assert.Equal("0", b.ParentID);
            Assert.True(b.Preferito);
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

            Assert.Null(letto.GetRootArchivioUtente());
            Assert.Equal("Libreria documento", letto.GetRootArchivioUtente("0doc").NomeBlocco);
        }

        [Fact]
        public void FileSenzaRadiceArchivioSimboliRifiutato()
        {
            File.WriteAllText(file, "<Altro/>");
            var e = Assert.Throws<Exception>(() => ArchivioBlocchiStream.Load(file));
            Assert.Equal("Nodo assente", e.Message);
            Assert.Throws<Exception>(() => ArchivioBlocchiStream.Save(new ArchivioBlocchi(), file));
        }
    }
}
