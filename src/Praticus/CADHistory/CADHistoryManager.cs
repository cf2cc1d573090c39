/*
 * Keeps a linear undo/redo history for a drawing document. Each snapshot saves a full copy of the
 * document to a numbered file in a history folder. A cursor indexes the current step. Undo and
 * Redo move the cursor, reopen that step's file into the stored document, and then let the step
 * apply its own extra state. Initialize must run before MakeSnapShot, because snapshot paths are
 * built from the folder it stores. Taking a snapshot first discards any steps after the cursor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Praticus.Common;
using VectorDraw.Professional.vdObjects;


namespace Praticus.CADHistory {
    sealed class CADHistoryManager {
        private List<CADStep> historySteps = new List<CADStep>();
        /// <summary>
        /// The value -1 means no snapshot yet. Otherwise it is the index of the step whose file was
        /// last saved or reopened.
        /// </summary>
        private Int32 cursor = -1;
        private Int32 counterFileName = 0;
        private string historyFolder = String.Empty;

        Tavola tavola = null;
        vdDocument vdDoc = null;

        public CADHistoryManager() {

        }
        public void Initialize(Tavola tavola, vdDocument doc, string historyFolder) {
            this.tavola = tavola;
            this.vdDoc = doc;
            if (!Directory.Exists(historyFolder)) {
                DirectoryInfo folder = Directory.CreateDirectory(historyFolder);
            }
            this.historyFolder = historyFolder;
        }
        public void CloseDown() {
            if (this.cursor < 0) return;
            foreach (CADStep step in this.historySteps) {
                if (File.Exists(step.StepFileName)) File.Delete(step.StepFileName);
            }
            this.historySteps.Clear();
            if(Directory.Exists(this.historyFolder)) Directory.Delete(this.historyFolder, true);
            this.cursor = -1;
        }
        /// <summary>
        /// Example: with steps 0 to 2 and the cursor at 2, Undo sets the cursor to 1 and reopens
        /// file 1, the state before the last change. From cursor 0 it drops to -1 and nothing is
        /// opened.
        /// </summary>
        public void Undo() {
            this.cursor -= 1;
            if (this.cursor >= 0 && File.Exists(this.historySteps[this.cursor].StepFileName)) {
                Boolean openDone = this.vdDoc.Open(this.historySteps[this.cursor].StepFileName);
                this.historySteps[this.cursor].Undo();
            }
        }
        public void Redo() {
            this.cursor += 1;
            if (this.cursor < 0)
                return;
            // The index is not bounded here. Past the end of the list it throws
            // ArgumentOutOfRangeException, so callers should check IsRedoAvailable first.
            Boolean openDone = this.vdDoc.Open(this.historySteps[this.cursor].StepFileName);
            this.historySteps[this.cursor].Redo();
        }
        public void ClearRedo() {
            // Example: with five steps and the cursor at 2, indices 4 and 3 are removed, leaving
            // the cursor on the last step.
            while (this.IsRedoAvailable()) {
                this.historySteps.RemoveAt(this.historySteps.Count - 1);
            }
        }
        public string GetUndoHint() {
            if (this.IsUndoAvailable()) return String.Format("Annulla {0} (CTRL+Z)", this.historySteps[cursor].Hint);
            else return "Annulla (CTRL+Z)";
        }
        public string GetRedoHint() {
            if (this.IsRedoAvailable() && this.cursor> -1)
                return String.Format("Ripeti {0} (CTRL+Y)", this.historySteps[cursor + 1].Hint);
            else
                return "Ripeti (CTRL+Y)";
        }
        public Boolean IsRedoAvailable() {
            return this.cursor <= this.historySteps.Count - 2;
        }
        public Boolean IsUndoAvailable() {
            return this.cursor > 0;
        }
        public void MakeSnapShot(vdDocument doc, Common.Tavola tv, string hint, CADStep step) {
            ClearRedo();

            this.counterFileName += 1;
            // The counter skips any name already on disk, so an existing file in the folder is
            // never overwritten.
            while (File.Exists(Path.Combine(this.historyFolder, String.Format("TavolaHistory_{0}.vdcl", this.counterFileName)))) {
                this.counterFileName += 1;
            }
            var tv2 = (tv.Clone() as Common.Tavola);

            step.StepFileName = Path.Combine(this.historyFolder, String.Format("TavolaHistory_{0}.vdcl", this.counterFileName));
            step.Hint = hint;
            doc.SaveAs(step.StepFileName);
            this.historySteps.Add(step);
            this.cursor += 1;
        }
        internal void EmptyHistory() {


            if (Directory.Exists(this.historyFolder)) {
                string[] files = Directory.GetFiles(this.historyFolder);

                foreach (string file in files) {
                    if(File.Exists(file)) File.Delete(file);
                }
            }

            this.historySteps.Clear();

            this.cursor = -1;
        }
    }
}
