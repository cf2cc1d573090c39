/*
 * Event data with two flags telling whether next and previous navigation are enabled, both
 * settable.
 */
namespace Praticus.Event
{
    public class NavigatoreEventArgs : System.EventArgs
    {
        public bool NextEnabled { get; set; }
        public bool PrevEnabled { get; set; }

        public NavigatoreEventArgs(bool nextEnabled, bool prevEnabled)
        {
            NextEnabled = nextEnabled;
            PrevEnabled = prevEnabled;
        }
    }
}
