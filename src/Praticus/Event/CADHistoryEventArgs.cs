/*
 * Event data holding a read-only description string, such as the labels the drawing states pass
 * when they raise history events.
 */
namespace Praticus.Event
{
    public class CADHistoryEventArgs : System.EventArgs
    {
        private string description = string.Empty;
        public CADHistoryEventArgs(string description)
        {
            this.description = description;
        }
        public string Description { get { return description; } }
    }
}
