/*
 * Describes a comparable document file with Load and Save and an IArchive. Its metadata matches
 * IDocument, and its DocumentType is also exposed as a read-only int.
 */
using System;
namespace Archives
{
	public interface IDocumentFile:IComparable
	{
		void Load();
		void Save();
		IArchive Archivio { get; set; }
		string FileName { get; }
		string FilePath { get; set; }
		bool IsModified { get; set; }
		string Nome { get; set; }
		string Descrizione { get; set; }
		string Versione { get; set; }
		string Revisione { get; set; }
		DocumentType TipoDocumento { get; set; }
		string Sigla { get; set; }
		int TipoDocumentoInt { get; }
	}
}
