/*
 * Minimal row contract with a settable string Id; IDataElement.GetNewRow returns this type.
 */
namespace Archives {
	public interface IDataRow {
		string Id { get; set; }
	}
}
