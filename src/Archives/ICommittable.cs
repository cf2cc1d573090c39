/*
 * Declares a single parameterless Commit operation, which no other interface shown here inherits.
 */
namespace Archives {
	public interface ICommittable {
		void Commit();
	}
}
