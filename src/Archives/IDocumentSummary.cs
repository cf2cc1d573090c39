/*
 * Summary key fields Codice, Marca, Serie and Descrizione, which IQueryResult extends.
 */
namespace Archives
{
	public interface IDocumentSummary
	{
		string Codice { get; set; }
		string Marca { get; set; }
		string Serie { get; set; }
		string Descrizione { get; set; }
	}
}
