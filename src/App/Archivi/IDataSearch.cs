// A panel that searches an archive and gives back what the user picked (SearchFormBase).
using System.Collections.Generic;
using Archives;

namespace App.Archivi
{
    public interface IDataSearch
    {
        IDataElement Selezionato { get; }
        List<IDataElement> Selezionati { get; }
        void SetData(IDocumentFile documento, IDataElement elementoDaSelezionare, SearchMode mode);
    }
}
