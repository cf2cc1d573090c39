/*
 * Makes Distinct and other equality-based LINQ calls treat blocks with the same NomeBlocco as
 * duplicates, whatever their ID.
 */
using System.Collections.Generic;

namespace Praticus.EditorArchivioSimboli
{
    /// <summary>
    /// Comparatore personalizzato per la funzione distinct
    /// </summary>
    sealed class DistinctBloccoComparer : IEqualityComparer<Blocco>
    {
        #region IEqualityComparer<Blocco> Members

        public bool Equals(Blocco x, Blocco y)
        {
            return x.NomeBlocco == y.NomeBlocco;
        }

        public int GetHashCode(Blocco obj)
        {
            // Hashes the name only, matching Equals, so equal names share a bucket.
            return obj.NomeBlocco.GetHashCode();
        }
        #endregion
    }


}
