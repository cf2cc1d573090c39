/*
 * Event data handing a DocManager to handlers, set once in the constructor and read-only.
 */
using Praticus.Biz;

namespace Praticus.Event
{
    public class GeneraRelazioneEventArgs : System.EventArgs
    {
        private DocManager docManager = null;

        public GeneraRelazioneEventArgs(DocManager docManager)
        {
            this.docManager = docManager;
        }

        public DocManager DocManager
        {
            get { return docManager; }
        }
    }
}
