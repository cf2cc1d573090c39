/*
 * Declares the delegate that handlers of clipboard events must match.
 */
namespace Praticus.Event
{
    public delegate void ClipBoardEventHandler(object sender, ClipBoardEventArgs e);
}
