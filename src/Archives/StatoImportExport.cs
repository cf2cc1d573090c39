/*
 * Two small result holders: DocumentElements pairs a document with a list of data elements, and
 * ProcessResult carries the exchange state of a transfer.
 */
namespace Archives {
    using System.Collections.Generic;

    public sealed class DocumentElements {
        private readonly IDocument2 documento;
        private readonly List<IDataElement> dataElements;
        /// <summary>
        /// Keeps the list that is passed in, not a copy, so later changes to it show through
        /// DataElements.
        /// </summary>
        public DocumentElements(List<IDataElement> dataElements, IDocument2 documento) {
            this.dataElements = dataElements;
            this.documento = documento;
        }
        public IDocument2 Documento {
            get { return documento; }
        }
        public List<IDataElement> DataElements {
            get {
                return this.dataElements;
            }
        }
    }

    public sealed class ProcessResult {
        private ExchangeState statoScambio;
        /// <summary>
        /// Every new result starts as Pending; DataElementBase.Transfer returns it in that state.
        /// </summary>
        public ProcessResult() {
            this.StatoScambio = ExchangeState.Pending;
        }
        public ExchangeState StatoScambio {
            get {
                return this.statoScambio;
            }
            set {
                this.statoScambio = value;
            }
        }
        public enum ExchangeState {
            Pending,
            Sent,
            Received
        }
    }
}
