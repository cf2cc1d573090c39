/*
 * Packages a tree drag-and-drop for subscribers of DropNodeEventHandler. The constructor copies
 * five values into private fields, and getter-only properties hand them back, so a handler cannot
 * change any of them.
 */
using Praticus.Biz;
using BaseTreeNode = App.Forms.BaseTreeNode;

namespace Praticus.Event
{
    /// <summary>
    /// Records the source and target tree nodes, the dropped data, the regulation file and the
    /// document manager the drag started from.
    /// </summary>
    public class DropNodeEventArgs : System.EventArgs
    {
        private object datoDropped = null;
        private BaseTreeNode nodoDestinazione = null;
        private string fileNormativa = string.Empty;
        private BaseTreeNode nodoSorgente = null;
        private Praticus.Biz.DocManager dragginFromDocManager = null;

        /// <summary>
        /// No argument is checked and each is stored as given. The target node comes second and the
        /// source node last, so swapping them gives handlers the source as Node.
        /// </summary>
        public DropNodeEventArgs(Praticus.Biz.DocManager dragginFromDocManager, BaseTreeNode node, object datoDropped, string fileNormativa,
            BaseTreeNode nodoSorgente)
        {
            this.dragginFromDocManager = dragginFromDocManager;
            nodoDestinazione = node;
            this.datoDropped = datoDropped;
            this.fileNormativa = fileNormativa;
            this.nodoSorgente = nodoSorgente;
        }

        /// <summary>
        /// Node is the drop target kept in nodoDestinazione. The node the drag began on is
        /// SourceNode.
        /// </summary>
        public BaseTreeNode Node { get { return nodoDestinazione; } }

        public BaseTreeNode SourceNode {  get { return nodoSorgente; } }
        public object DatoDropped { get { return datoDropped; } }
        public string FileNormativa { get { return fileNormativa; } }
        public DocManager DocManager { get { return dragginFromDocManager; } }
    }

    public delegate void DropNodeEventHandler(object sender, DropNodeEventArgs e);
}
