// The generic materials shared by the searches (FiltroMaterialeGenericoDE).
using System.Collections.Generic;
using Praticus.Common.DataElements;

namespace Praticus.Archivi.Common.Materiali
{
    public static class MaterialiGenericiCache
    {
        public static List<DataElement> ListaDataElement { get; } = new List<DataElement>();
    }
}
