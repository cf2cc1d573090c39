/*
 * Holds the same key fields as IDocumentSummary plus an extra DescrizioneEstesa.
 */
namespace Archives
{
	public interface IDocumentDetails
	{
		string Codice { get; set; }
		string Marca { get; set; }
		string Serie { get; set; }
		string Descrizione { get; set; }
		string DescrizioneEstesa { get; set; }
	}
}
