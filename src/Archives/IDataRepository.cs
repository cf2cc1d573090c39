/*
 * Extends IArchive for ElementBase elements. It creates new DbContext instances and finds elements
 * by id, by instance, or by type together with Codice and Marca.
 */
using Microsoft.EntityFrameworkCore;
namespace Archives
{
	public interface IDataRepository<TElement, TContext>:IArchive where TElement:ElementBase where TContext:DbContext
	{
		TContext GetNewDBContext();
		bool ExistsDataElement(TElement dataElement);
		TElement FindDataElement(string id);
		TElement FindDataElement(TElement dataElement);
		TElement FindDataElement(System.Type type,string codice,string marca);
	}
}
