/*
 * Filters generic material records by brand, code, series, description, model and marking. Each
 * text is trimmed and lower-cased, then matched exactly, or as a substring with every asterisk
 * removed when the filter value contains one. With one search archive it narrows the base filter's
 * results, drawn from the shared cache, by model and marking. With several archives it queries
 * each archive's database table through its own context, wraps the rows as data elements and joins
 * them. Equality adds model and marking to the base comparison.
 */
using Praticus.Archivi.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using ArchivioSolrozo = Solrozo.Archivio.ArchivioSolrozo;

namespace Praticus.Archivi.Filtri
{
    public class FiltroMaterialeGenericoDE: FiltroDE<Praticus.Common.DataElements.DataElement, Common.ArchivioPraticus>
    {
       
        public FiltroMaterialeGenericoDE(Common.ArchivioPraticus archivioDiRicerca) : base(archivioDiRicerca)
        {
            // The constructor puts only the given archive in this list; GetResults picks its path
            // from the list's count.
            ArchiviDiRicerca = new List<ArchivioSolrozo>() { archivioDiRicerca };                   
        }
        public string Modello { get; set; }
        public string Marchiatura { get; set; }
        private IEnumerable<ArchivioSolrozo> ArchiviDiRicerca { get; set; }
        protected override IEnumerable<Praticus.Common.DataElements.DataElement> GetAllRows()
        {
           // The base filter's rows come from the in-memory materials cache, not from a database
           // context.
           return Common.Materiali.MaterialiGenericiCache.ListaDataElement;
        }

        /// <summary>
        /// Conditions chain one after another, so a row must match every non-empty field. Example:
        /// Marca " Ab*" becomes "ab", which matches "Cable" by substring; the asterisk's position
        /// does not matter, and a lone "*" becomes an empty string that matches every row.
        /// </summary>
        private IEnumerable<MaterialeGenericoRow> FilterResultRow(IQueryable<MaterialeGenericoRow> items)
        {
            if (!String.IsNullOrEmpty(Marca))
            {
                if (Marca.Contains("*"))
                    items = items.Where(x => x.Marca.Trim().ToLower().Contains(this.Marca.Trim().ToLower().Replace("*", "")));
                else
                    items = items.Where(x => x.Marca.Trim().ToLower() == this.Marca.Trim().ToLower());
            }

            if (!String.IsNullOrEmpty(Codice))
            {
                if (Codice.Contains("*"))
                    items = items.Where(x => x.Codice.Trim().ToLower().Contains(this.Codice.Trim().ToLower().Replace("*", "")));
                else
                    items = items.Where(x => x.Codice.Trim().ToLower() == this.Codice.Trim().ToLower());
            }

            if (!String.IsNullOrEmpty(Serie))
            {
                if (Serie.Contains("*"))
                    items = items.Where(x => x.Serie.Trim().ToLower().Contains(this.Serie.Trim().ToLower().Replace("*", "")));
                else
                    items = items.Where(x => x.Serie.Trim().ToLower() == this.Serie.Trim().ToLower());
            }

            if (!String.IsNullOrEmpty(Descrizione))
            {
                if (Descrizione.Contains("*"))
                    items = items.Where(x => x.Descrizione.Trim().ToLower().Contains(this.Descrizione.Trim().ToLower().Replace("*", "")));
                else
                    items = items.Where(x => x.Descrizione.Trim().ToLower() == this.Descrizione.Trim().ToLower());
            }

            if (!String.IsNullOrEmpty(Modello))
            {
                if (Modello.Contains("*"))
                    items = items.Where(x => x.Modello.Trim().ToLower().Contains(Modello.Trim().ToLower().Replace("*", "")));
                else
                    items = items.Where(x => x.Modello.Trim().ToLower() == Modello.Trim().ToLower());
            }

            if (!String.IsNullOrEmpty(Marchiatura))
            {
                if (Marchiatura.Contains("*"))
                    items = items.Where(x => x.Marchiatura.Trim().ToLower().Contains(Marchiatura.Trim().ToLower().Replace("*", "")));
                else
                    items = items.Where(x => x.Marchiatura.Trim().ToLower() == Marchiatura.Trim().ToLower());
            }
            // The query is still deferred here and only runs when the caller enumerates it.
            return items;

        }

        public override IEnumerable<Praticus.Common.DataElements.DataElement> GetResults()
        {
            if (ArchiviDiRicerca.Count() == 1)
            {
                // The base criteria are applied first; model and marking are then added with the
                // same exact-or-wildcard rule used in FilterResultRow.
                var dataElement = base.GetResults();
                if (!String.IsNullOrEmpty(Modello))
                {
                    if (Modello.Contains("*"))
                        dataElement = dataElement.Where(x => x.Modello.Trim().ToLower().Contains(Modello.Trim().ToLower().Replace("*", "")));
                    else
                        dataElement = dataElement.Where(x => x.Modello.Trim().ToLower() == Modello.Trim().ToLower());
                }

                if (!String.IsNullOrEmpty(Marchiatura))
                {
                    if (Marchiatura.Contains("*"))
                        dataElement = dataElement.Where(x => x.Marchiatura.Trim().ToLower().Contains(Marchiatura.Trim().ToLower().Replace("*", "")));
                    else
                        dataElement = dataElement.Where(x => x.Marchiatura.Trim().ToLower() == Marchiatura.Trim().ToLower());
                }

                return dataElement;
            }
            else
            {
                // Stays null if the archive list is empty; otherwise the first archive's list
                // seeds it.
                IEnumerable<Praticus.Common.DataElements.DataElement> result = null;
                foreach (ArchivioSolrozo item in ArchiviDiRicerca)
                {
                    using (DBContext dbContext = ((Common.ArchivioPraticus)item).GetNewDBContext())
                    {
                        // Each row is wrapped as a MaterialeGenerico data element so that results
                        // from every archive share one element type.
                        IEnumerable<Praticus.Common.DataElements.DataElement> partial = FilterResultRow(dbContext.MaterialeGenerico).Select(m => new Praticus.Archivi.DataElements.MaterialeGenerico(m));
                        // ToList runs the query while the context is still open; enumerating after
                        // the using block would hit a disposed context.
                        if (result == null)
                            result = partial.ToList();
                        else
                            result = result.Concat(partial).ToList();
                        
                    }
                }
                return result;
            }
        }
        public override bool Equals(object obj)
        {
            bool equals = base.Equals(obj);
            if (equals)
            {
                FiltroMaterialeGenericoDE filtro = obj as FiltroMaterialeGenericoDE;
                if (filtro != null)
                {
                    // Plain string equality is case-sensitive, so "ABC" and "abc" count as
                    // different filters even though they select the same rows.
                    equals = filtro.Marchiatura == Marchiatura && filtro.Modello == Modello;
                }
                else
                    equals = false;
            }
            return equals;
        }
        public override int GetHashCode()
        {
            // Model and marking stay out of the hash, so filters that are equal here still get
            // equal hashes as long as the base hash agrees with base equality.
            return base.GetHashCode();
        }
    }
}
