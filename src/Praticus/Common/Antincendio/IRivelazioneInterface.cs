using System.Collections.Generic;

namespace Praticus.Common.Antincendio
{
    /// <summary>A detection system of a fire-safety installation (smoke and heat, or gas): its zones.</summary>
    public interface IRivelazione
    {
        List<ZonaProtetta> GetZone();
    }
}
