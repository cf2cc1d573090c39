using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
namespace Archives
{
	/// <summary>
	/// Query result covariant in its element type, exposing the archive that produced it.
	/// </summary>
	public interface IQueryResult<out TElement, T1>:IDocumentSummary where TElement:ElementBase where T1:IArchive
	{
		IEnumerable<TElement> GetResults();
		T1 Archivio { get; }
	}
}
