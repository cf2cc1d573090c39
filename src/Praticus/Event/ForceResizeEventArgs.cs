/*
 * Carries no data and, unlike the other args types, does not derive from System.EventArgs.
 */
namespace Praticus.Event
{
    public class ForceResizeEventArgs
    {
        public ForceResizeEventArgs()
        {
        }
    }
}
