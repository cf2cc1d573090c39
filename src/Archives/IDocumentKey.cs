/*
 * Key fields Codice, Marca, Descrizione and Serie, inherited by IDataElement.
 */
namespace Archives
{
	public interface IDocumentKey
	{
		string Codice { get; set; }
		string Marca { get; set; }
		string Descrizione { get; set; }
		string Serie { get; set; }
	}
}
