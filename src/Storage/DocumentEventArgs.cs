/*
 * Event data for DocumentManager.DocumentChanged: it carries the DocumentManager the event
 * concerns, set once by the constructor and read through BaseDocManager.
 */
using System;

namespace Storage
{
    public sealed class DocumentEventArgs : EventArgs
    {
        private DocumentManager documentManager;

        public DocumentEventArgs(DocumentManager manager)
        {
            BaseDocManager = manager;
        }

        public DocumentManager BaseDocManager
        {
            get
            {
                return documentManager;
            }
            protected set
            {
                documentManager = value;
            }
        }
    }
}
