/*
 * Delegate for item events that pass a sender and ChangeEventArgs.
 */
namespace Storage
{
    public delegate void ItemEventHandler(object sender, ChangeEventArgs e);
}
