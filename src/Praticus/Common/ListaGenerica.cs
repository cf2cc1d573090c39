using System.Collections.Generic;

namespace Praticus.Common
{
    /// <summary>A list of configuration items, with the Italian names its callers use.</summary>
    public class ListaGenerica<T> : List<T>
    {
        public void Aggiungi(T item)
        {
            Add(item);
        }

        public bool RemoveTavola(T item)
        {
            return Remove(item);
        }
    }
}
