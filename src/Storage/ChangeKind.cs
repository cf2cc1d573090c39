/*
 * Lists the kinds of change an item can go through, with None as the zero default.
 */
namespace Storage
{
    public enum ChangeKind
    {
        None,
        Created,
        Updated,
        Deleted,
        Archived,
        Restored
    }
}
