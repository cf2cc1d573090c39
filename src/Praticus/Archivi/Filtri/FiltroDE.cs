// A search of an archive's elements by Marca,
// Codice, Serie and Descrizione. A star in a value means "contains" (the stars removed), without it
// the match is exact; both sides trimmed and lower-cased; an empty value adds no condition.
using System;
using System.Collections.Generic;
using System.Linq;
using Archives;

namespace Praticus.Archivi.Filtri
{
    public abstract class FiltroDE<TElement, TArchivio> where TElement : ElementBase
    {
        protected FiltroDE(TArchivio archivioDiRicerca) { ArchivioDiRicerca = archivioDiRicerca; }

        protected TArchivio ArchivioDiRicerca { get; }
        public string Marca { get; set; }
        public string Codice { get; set; }
        public string Serie { get; set; }
        public string Descrizione { get; set; }

        protected abstract IEnumerable<TElement> GetAllRows();

        public virtual IEnumerable<TElement> GetResults()
        {
            var risultato = Filtra(GetAllRows(), Marca, x => x.Marca);
            risultato = Filtra(risultato, Codice, x => x.Codice);
            risultato = Filtra(risultato, Serie, x => x.Serie);
            return Filtra(risultato, Descrizione, x => x.Descrizione);
        }

        static IEnumerable<TElement> Filtra(IEnumerable<TElement> items, string valore, Func<TElement, string> campo)
        {
            if (string.IsNullOrEmpty(valore)) return items;
            string v = valore.Trim().ToLower();
            if (!v.Contains("*")) return items.Where(x => (campo(x) ?? "").Trim().ToLower() == v);
            v = v.Replace("*", "");
            return items.Where(x => (campo(x) ?? "").Trim().ToLower().Contains(v));
        }

        public override bool Equals(object obj) =>
            obj is FiltroDE<TElement, TArchivio> f && f.Marca == Marca && f.Codice == Codice && f.Serie == Serie && f.Descrizione == Descrizione;

        public override int GetHashCode() => (Marca + "|" + Codice + "|" + Serie + "|" + Descrizione).GetHashCode();
    }
}
