/*
 * Describes a document's metadata, with read-only FullName and IsModified properties, and lets an
 * IDocumentFile be attached through Attach.
 */
namespace Archives
{
	public interface IDocument
	{
		string Nome { get; set; }
		string Descrizione { get; set; }
		string Sigla { get; set; }
		string Versione { get; set; }
		string Revisione { get; set; }
		DocumentType TipoDocumento { get; set; }
		string FullName { get; }
		bool IsModified { get; }
		void Attach(IDocumentFile file);
	}
}
