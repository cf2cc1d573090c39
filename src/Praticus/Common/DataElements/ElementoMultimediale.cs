using Archives;
using Microsoft.EntityFrameworkCore;

namespace Praticus.Common.DataElements
{
    /// <summary>
    /// Base of the pratica's catalogue items (DataElement): the archive's DataElementBase, whose
    /// database work is done here against the pratica's Documento. The archive-side entry points
    /// pass their document on as a Documento.
    /// </summary>
    public abstract class ElementoMultimediale : DataElementBase
    {
        protected abstract DbContext GetNewDBContext(Documento documento);
        public abstract IDataElement FindDataElementByCodiceAndMarca(Documento documento, string codice, string marca);
        protected abstract IDataElement FindDataElement(Documento documento);
        protected abstract void RemoveDataElement(Documento documento);
        public abstract void AddDataElement(Documento documento);

        protected override DbContext GetNewDBContext(IDocumentEntry documento) => GetNewDBContext((Documento)documento);
        public override IDataElement FindDataElementByCodiceAndMarca(IDocumentEntry documento, string codice, string marca) => FindDataElementByCodiceAndMarca((Documento)documento, codice, marca);
        protected override IDataElement FindDataElement(IDocumentEntry documento) => FindDataElement((Documento)documento);
        protected override void RemoveDataElement(IDocumentEntry documento) => RemoveDataElement((Documento)documento);
        public override void AddDataElement(IDocumentEntry documento) => AddDataElement((Documento)documento);
    }
}
