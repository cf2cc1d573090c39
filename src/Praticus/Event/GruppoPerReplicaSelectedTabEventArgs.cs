/*
 * Event data carrying one read-only string, which may be null.
 */
namespace Praticus.Event
{
    public class GruppoPerReplicaSelectedTabEventArgs : System.EventArgs
    {
        private string data = null;

        public GruppoPerReplicaSelectedTabEventArgs(string data)
        {
            this.data = data;
        }

        public string Data { get { return data; } }
    }
}
