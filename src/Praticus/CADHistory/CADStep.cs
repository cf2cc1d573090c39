/*
 * Base history step. It holds the hint shown in the undo/redo menu text and the path of the saved
 * document file. Undo and Redo do nothing unless a subclass adds state to restore.
 */
using System;

namespace Praticus.CADHistory {
    /// <summary>
    /// classe base per lo step undo.
    /// </summary>
    public class CADStep {
        private String hint = String.Empty;
        private String stepFileName = String.Empty;

        public CADStep() {
        }

        public String Hint {
            get { return hint; }
            set { hint = value; }
        }
        public string StepFileName {
            get {
                return stepFileName;
            }
            set {
                stepFileName = value;
            }
        }

        public virtual void Undo() {
        }
        public virtual void Redo() {
        }
    }
}
