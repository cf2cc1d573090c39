/*
 * Event data with no fields; raising it carries no data.
 */
namespace Praticus.Event
{
    public class UpdateProtocolEventArgs : System.EventArgs
    {
        public UpdateProtocolEventArgs()
        {
        }
    }
}
