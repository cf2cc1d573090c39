// Written from its caller (Common/DataElements/DataElement.cs): 009's DataElementBase whose document
// is the program's Documento; the document-entry members pass the entry on as that Documento.
using Archives;
using Microsoft.EntityFrameworkCore;
using Praticus.Common;

namespace Praticus.Archivi.Common
{
    public abstract class ElementoMultimediale : DataElementBase
    {
        protected abstract DbContext GetNewDBContext(Documento documento);
        public abstract IDataElement FindDataElementByCodiceAndMarca(Documento documento, string codice, string marca);
        protected abstract IDataElement FindDataElement(Documento documento);
        protected abstract void RemoveDataElement(Documento documento);
        public abstract void AddDataElement(Documento documento);

        protected sealed override DbContext GetNewDBContext(IDocumentEntry documento) => GetNewDBContext((Documento)documento);
        public sealed override IDataElement FindDataElementByCodiceAndMarca(IDocumentEntry documento, string codice, string marca) => FindDataElementByCodiceAndMarca((Documento)documento, codice, marca);
        protected sealed override IDataElement FindDataElement(IDocumentEntry documento) => FindDataElement((Documento)documento);
        protected sealed override void RemoveDataElement(IDocumentEntry documento) => RemoveDataElement((Documento)documento);
        public sealed override void AddDataElement(IDocumentEntry documento) => AddDataElement((Documento)documento);
    }
}
