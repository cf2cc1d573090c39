/*
 * Combines the IDocumentKey fields with the IDocumentManager operations, and adds cloning, an Id,
 * a Selezionato flag and new-row creation.
 */
namespace Archives
{
	public interface IDataElement:IDocumentKey,IDocumentManager
	{
		IDataElement Clone();
		bool Equals(object obj);
		IDataElement FindDataElementByCodiceAndMarca(IDocumentEntry documento,string codice,string marca);
		int GetHashCode();
		IDataRow GetNewRow();
		string Id { get; set; }
		bool Selezionato { get; set; }
	}
}
