/*
 * A document summary whose results are ElementBase elements from a typed IArchive; TElement is
 * covariant.
 */
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
namespace Archives
{
	public interface IQueryResult<out TElement, TArchive>:IDocumentSummary where TElement:ElementBase where TArchive:IArchive
	{
		IEnumerable<TElement> GetResults();
		TArchive Archivio { get; }
	}
}
