/*
 * Declares the archive contract that IDataRepository extends, with loading by DocumentType and a
 * Discharge operation.
 */
namespace Archives {
	public interface IArchive {
		void Load(DocumentType tipoDocumento);
		void Discharge();
		bool Dischargable { get; set; }
		string DBPath { get; set; }
		string Nome { get; set; }
	}
}
