/*
 * Event data for a context-menu command. It holds an action from ContextMenuAction plus an untyped
 * payload, both fixed at construction and exposed read-only.
 */
namespace Praticus.Event
{
    public class ContextMenuEventArgs : System.EventArgs
    {
        public enum ContextMenuAction
        {
            AGGIUNGI_ALLEGATO,
            AGGIUNGI_IMPIANTO,
            AGGIUNGI_TAVOLA,
            AGGIUNGI_QUADRO,
            AGGIUNGI_TAVOLA_DA_QUADRO,
            DUPLICA_QUADRO,
            ELIMINA_NODO
        }

        private ContextMenuAction action;
        /// <summary>
        /// Typed as object; handlers must cast it according to Action, and it may be null.
        /// </summary>
        private object data = null;

        public ContextMenuEventArgs(ContextMenuAction action, object obj)
        {
            this.action = action;
            data = obj;
        }

        public ContextMenuAction Action
        {
            get { return action; }
        }

        public object Data
        {
            get { return data; }
        }
    }
}
