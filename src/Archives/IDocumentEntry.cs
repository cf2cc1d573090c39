using System.Collections.Generic;
namespace Archives
{
	///<summary>Insieme di informazioni fondamentali del progetto</summary>
	public interface IDocumentEntry:IDocument2
	{
		
		///<summary>Archivi di default utilizzati nelle parti del progetto che non possono dichiarare un'archivio
		///</summary>
		IDictionary<string, string> ArchiviDefault { get; }
		/// <summary>
		/// Declared again here, so this Nome hides any Nome inherited from IDocument2.
		/// </summary>
		string Nome { get; set; }
		/// <summary>
		/// Archive used by the project parts that do declare one.
		/// </summary>
		IArchive Archivio { get; set; }
	}
}
