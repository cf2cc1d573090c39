/*
 * Exercises DataElementBase through a test subclass, Articolo, whose hooks read and write plain
 * lists on a Catalogo. Elements change at once in Elementi, while row adds and removals are queued
 * on a Contesto and reach Righe only when its SaveChanges runs. The tests then check both lists
 * after FindOrAdd, Update, Delete and GetCopyCode, so they show what those base methods are
 * expected to do with the hooks rather than how they do it.
 */
using System.Collections.Generic;
using System.Linq;
using Archives;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace Program.Tests
{
    // 009 Archives: a catalogue element added to, changed in and removed from a document through
    // DataElementBase. The document and its rows are kept in lists; the context stands for the
    // database and applies the queued writes on SaveChanges.
    public class ArchivesTests
    {
        class Riga : IDataRow
        {
            public string Id { get; set; }
            public string Codice, Marca, Descrizione;
        }

        class Catalogo : IDocumentEntry
        {
            public List<IDataElement> Elementi = new List<IDataElement>();
            public List<Riga> Righe = new List<Riga>();
            public IDictionary<string, string> ArchiviDefault { get; } = new Dictionary<string, string>();
            public string Nome { get; set; } = "Catalogo";
            public IArchive Archivio { get; set; }
        }

        class Contesto : DbContext
        {
            public readonly Catalogo Catalogo;
            public readonly List<System.Action> Scritture = new List<System.Action>();
            public Contesto(Catalogo catalogo) { Catalogo = catalogo; }
            /// <summary>
            /// Runs the queued writes in the order they were added, returns how many ran and
            /// empties the queue; the DbContext base is not called, so nothing reaches a database
            /// and a call with nothing queued returns 0.
            /// </summary>
            public override int SaveChanges()
            {
                Scritture.ForEach(s => s());
                int n = Scritture.Count;
                Scritture.Clear();
                return n;
            }
        }

        class Articolo : DataElementBase
        {
            static Catalogo Di(IDocumentEntry d) => (Catalogo)d;
            protected override IDataElement GetInstance() => new Articolo();
            protected override DbContext GetNewDBContext(IDocumentEntry d) => new Contesto(Di(d));
            public override IDataElement FindDataElementByCodiceAndMarca(IDocumentEntry d, string codice, string marca) =>
                Di(d).Elementi.FirstOrDefault(e => e.Codice == codice && e.Marca == marca);
            protected override IDataElement FindDataElement(IDocumentEntry d) => Di(d).Elementi.FirstOrDefault(e => e.Equals(this));
            protected override void RemoveDataElement(IDocumentEntry d) => Di(d).Elementi.RemoveAll(e => e.Id == Id);
            /// <summary>
            /// The removal is only queued, so Righe keeps the row until SaveChanges; the lambda
            /// reads Id when it runs, not when it is queued.
            /// </summary>
            protected override void RemoveRow(DbContext db) { var c = (Contesto)db; c.Scritture.Add(() => c.Catalogo.Righe.RemoveAll(r => r.Id == Id)); }
            protected override IDataRow FindRowById(DbContext db, string id) => ((Contesto)db).Catalogo.Righe.FirstOrDefault(r => r.Id == id);
            /// <summary>
            /// A row counts as this element's row when the Ids match; code, brand and description
            /// are not compared.
            /// </summary>
            public override bool Equals(IDataRow row) => row.Id == Id;
            public override bool Equals(object obj) => base.Equals(obj);
            public override int GetHashCode() => base.GetHashCode();
            public override void AddDataElement(IDocumentEntry d) => Di(d).Elementi.Add(this);
            protected override void AddRow(DbContext db, IDataRow row) { var c = (Contesto)db; c.Scritture.Add(() => c.Catalogo.Righe.Add((Riga)row)); }
            public override IDataRow GetNewRow() => new Riga();
            /// <summary>
            /// Copies the three catalogue fields onto the row; Id is not set here.
            /// </summary>
            public override void CopiaDataElementA(IDataRow row)
            {
                var riga = (Riga)row;
                riga.Codice = Codice;
                riga.Marca = Marca;
                riga.Descrizione = Descrizione;
            }
        }

        [Fact]
        public void AnElement_IsAddedChangedAndRemoved()
        {
            var catalogo = new Catalogo();
            var cavo = new Articolo { Codice = "FG16", Marca = "Prysmian", Descrizione = "Cavo 3G2,5" };

            // FindOrAdd on a new element is expected to return the element itself and leave
            // exactly one row carrying its Id.
            Assert.Same(cavo, cavo.FindOrAdd(catalogo));
            Assert.Single(catalogo.Righe);
            Assert.Equal(cavo.Id, catalogo.Righe[0].Id);
            // A second instance with the same code, brand and description is expected to resolve
            // to the first instance instead of adding another.
            Assert.Same(cavo, new Articolo { Codice = "FG16", Marca = "Prysmian", Descrizione = "Cavo 3G2,5" }.FindOrAdd(catalogo));

            cavo.Descrizione = "Cavo 3G4";
            // Update is expected to change the existing row in place, as the Single check allows
            // one row only.
            cavo.Update(catalogo);
            Assert.Equal("Cavo 3G4", catalogo.Righe.Single().Descrizione);

            // Delete is expected to empty both the row list and the element list.
            cavo.Delete(catalogo);
            Assert.Empty(catalogo.Righe);
            Assert.Empty(catalogo.Elementi);
        }

        [Fact]
        public void ASecondElementWithTheSameCodeAndBrand_GetsACopyCode()
        {
            var catalogo = new Catalogo();
            new Articolo { Codice = "FG16", Marca = "Prysmian", Descrizione = "Cavo 3G2,5" }.FindOrAdd(catalogo);
            new Articolo { Codice = "FG16", Marca = "Prysmian", Descrizione = "Cavo 5G6" }.FindOrAdd(catalogo);
            var terzo = new Articolo { Codice = "FG16", Marca = "Prysmian", Descrizione = "Cavo 5G10" };

            // The second element, with equal code and brand but a different description, is
            // expected to have been stored as FG16-Copia1, so the third is offered FG16-Copia2.
            Assert.Equal("FG16-Copia2", terzo.GetCopyCode(catalogo));
            terzo.FindOrAdd(catalogo);

            // Rows are expected in insertion order, since each queued AddRow appends to the Righe
            // list.
            Assert.Equal(new[] { "FG16", "FG16-Copia1", "FG16-Copia2" }, catalogo.Righe.Select(r => r.Codice));
        }
    }
}
