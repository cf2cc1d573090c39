/*
 * A history step that restores a drawing sheet from a saved XML node. Undo and Redo both reload
 * the Tavola from NodeTavola, so the step lands on the same state whichever way it is reached.
 * Nothing happens while Tavola is unset.
 */
using System.Xml;
using Praticus.Common;


namespace Praticus.CADHistory {
    /// <summary>
    /// step del cad history che ricarica la tavola dal nodo xml salvato
    /// </summary>
    public class CADDataStep : CADStep {
        private Common.Tavola tavola = null;
        private XmlNode nodeTavola = null;
        private XmlDocument nodeDocumento = null;
        public CADDataStep() {
        }
        public Common.Tavola Tavola {
            get { return tavola; }
            set { tavola = value; }
        }
        public XmlNode NodeTavola {
            get { return nodeTavola; }
            set { nodeTavola = value; }
        }
        public XmlDocument NodeDocumento {
            get { return nodeDocumento; }
            set { nodeDocumento = value; }
        }
        /// <summary>
        /// The null check lets a step created without a sheet act as a plain file-only step.
        /// </summary>
        public override void Undo() {
            if (this.Tavola == null) return;
            this.Tavola.Load(NodeTavola);
        }

        public override void Redo() {
            if (this.Tavola == null) return;
            this.Tavola.Load(NodeTavola);
        }
    }
}
