using System.Collections.Generic;
using Praticus.Common.Tavole;
using System.Windows.Forms;

/// <summary>
/// Raffronto per rimuovere i doppioni dalla lista delle tavole prima di richiamare il pannello di associazione del paragrafo
/// </summary>
internal sealed class DistinctEntitaTavolaComparer : IEqualityComparer<EntitaTavola>
{
    public DistinctEntitaTavolaComparer()
    {
    }
    /// <summary>
    /// Two tavole count as duplicates when both Riferimento and EtichettaLegenda match; other
    /// fields are ignored.
    /// </summary>
    public bool Equals(EntitaTavola x, EntitaTavola y)
    {
        return x.Riferimento == y.Riferimento
            && x.EtichettaLegenda == y.EtichettaLegenda;
            
    }
    /// <summary>
    /// Must stay consistent with Equals: combines the same two fields, so equal entities always
    /// share a hash.
    /// </summary>
    public int GetHashCode(EntitaTavola obj)
    {
        return obj.Riferimento.GetHashCode() ^ obj.EtichettaLegenda.GetHashCode();
    }
}
