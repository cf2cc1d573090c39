/*
 * Operations run against an IDocumentEntry: find-or-add, add, update, delete, copy codes, and
 * Transfer to another manager, which returns a ProcessResult. Rows are compared or copied through
 * IDataRow.
 */
namespace Archives {
	public interface IDocumentManager {
		IDataElement FindOrAdd(IDocumentEntry documento);
		void Delete(IDocumentEntry documento);
		void SetCopyCode(IDocumentEntry documento);
		string GetCopyCode(IDocumentEntry documento);
		void Update(IDocumentEntry documento);
		ProcessResult Transfer(IDocumentManager destinazione, IDocumentEntry documento);
		bool Equals(IDataRow row);
		void AddDataElement(IDocumentEntry documento);
		void CopiaDataElementA(IDataRow row);
		bool CanRemove(IDocumentEntry documento);
	}
}
