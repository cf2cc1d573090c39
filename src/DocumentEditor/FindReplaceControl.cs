/*
 * Runs find and replace on the Tern editor set through SetEditor, which must be called before any
 * button is used because every operation calls into tern. Each operation reads txtTrova and
 * returns at once if it is empty. Otherwise it builds an option word from the constants below plus
 * the two check boxes, then calls TerSearchReplace2 starting from the caret. Replace depends on
 * Find to select the next match, and MostraSostituisci shows or hides the replace tab.
 */
using System;
using System.Windows.Forms;

using SubSystems.TE;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DocumentEditor {
    public sealed partial class FindReplaceControl : System.Windows.Forms.UserControl {

        /// <summary>
        /// These values are combined with bitwise OR into the options argument of
        /// TerSearchReplace2. Searches start from SearchFlags, replacements from ReplaceFlags, and
        /// the check boxes add CaseSensitiveFlag and WholeWordsFlag.
        /// </summary>
        private const int SearchFlags = 3;
        private const int ReplaceFlags = 4;
        private const int BackwardFlag = 128;
        private const int CaseSensitiveFlag = 16;
        private const int WholeWordsFlag = 32;

        public FindReplaceControl()
        {
            InitializeComponent();
            // Applies the initial value of mostraSostituisci (true) to the tab; this has to come
            // after InitializeComponent, which creates tabSostituisci.
            OnVisibilitySostituisciChange();
        }
        /// <summary>
        /// Stores the editor that every search and replace method dereferences without a null
        /// check.
        /// </summary>
        public void SetEditor(Tern tern)
        {
            this.tern = tern;
        }


        /// <summary>
        /// Searches forward from the caret itself, so a match starting exactly at the caret is
        /// found again. If the search returns -1 and the user answers Yes, the caret moves to 0 and
        /// Find calls itself, which prompts again each time no match exists.
        /// </summary>
        public void Find() {
            String testo = txtTrova.Text;
            if (testo.Length == 0) {
                return;
            }
            int options = SearchFlags;
            if(chkMaiuscoleMinuscole.Checked){
                options |= CaseSensitiveFlag;
            }
            if (chkSoloParoleIntere.Checked) {
                options |= WholeWordsFlag;
            }
            int caretPos = tern.TerGetCaretPos();
            int pos = tern.TerSearchReplace2(testo, String.Empty, options, caretPos, 0);
            if (pos == -1) {
                if (MessageBox.Show(EditorStrings.TestoNonTrovato, EditorStrings.Trova, MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    bool rc = tern.TerSetCaretPos(0);
                    Find();
                }
            }
            // Moves input focus to btnSuccessivo after every Find, whether or not a match was
            // found.
            bool rc2 = btnSuccessivo.Focus();
        }

        private void Sostituisci()
        {
            String testo = txtTrova.Text;
            if (testo.Length == 0) {
                return;
            }
            String sostituisci = txtSostituisci.Text;
            // The replacement happens only when the current selection equals the search text
            // (ignoring case unless case-sensitive search is on), so the first click just finds and selects a match.
            if (String.Compare(tern.TerGetTextSel(), testo, !chkMaiuscoleMinuscole.Checked) == 0) {
                // The replaced range runs from the caret to caretPos + testo.Length - 1 inclusive;
                // a caret at 10 with "abc" gives 10..12.
                int caretPos = tern.TerGetCaretPos();
                int opt2 = ReplaceFlags;
                if (chkMaiuscoleMinuscole.Checked) {
                    opt2 |= CaseSensitiveFlag;
                }
                if (chkSoloParoleIntere.Checked) {
                    opt2 |= WholeWordsFlag;
                }
                tern.TerSearchReplace2(String.Empty, sostituisci, opt2,
                    caretPos, caretPos + testo.Length - 1);
                // Puts the caret just after the inserted text, so the Find below starts searching
                // from there.
                tern.TerSetCaretPos(tern.TerGetCaretPos() + sostituisci.Length);
            }
            // Runs on every call, so a click with no matching selection only finds and selects the
            // next occurrence.
            Find();
        }

        /// <summary>
        /// Starts at the current caret, so occurrences before it are not replaced; the loop ends
        /// when the search returns a negative position.
        /// </summary>
        private void SostituisciTutto() {
            String testo = txtTrova.Text;
            if (testo.Length == 0) {
                return;
            }
            String sostituisci = txtSostituisci.Text;
            int opt1 = SearchFlags;
            if (chkMaiuscoleMinuscole.Checked) {
                opt1 |= CaseSensitiveFlag;
            }
            if (chkSoloParoleIntere.Checked) {
                opt1 |= WholeWordsFlag;
            }
            int opt2 = ReplaceFlags;
            if (chkMaiuscoleMinuscole.Checked) {
                opt2 |= CaseSensitiveFlag;
            }
            if (chkSoloParoleIntere.Checked) {
                opt2 |= WholeWordsFlag;
            }
            int caretPos = tern.TerGetCaretPos();
            while (caretPos >= 0)
            {
                caretPos = tern.TerSearchReplace2(testo, String.Empty, opt1, caretPos, 0);
                if (caretPos >= 0)
                {
                    int pos2 = tern.TerSearchReplace2(String.Empty, sostituisci,
                        opt2, caretPos, caretPos + testo.Length - 1);
                    // The next search resumes at the match start plus the replacement length;
                    // "ab" inserted at 10 resumes at 12.
                    caretPos += sostituisci.Length;
                }
            }
        }

        public void FindNext() {
            String testo = txtTrova.Text;
            if (testo.Length == 0) {
                return;
            }
            int options = SearchFlags;
            if(chkMaiuscoleMinuscole.Checked){
                options |= CaseSensitiveFlag;
            }
            if (chkSoloParoleIntere.Checked)
            {
                options |= WholeWordsFlag;
            }
            // Starts one past the caret so a match at the caret is skipped; the first match found
            // from there is the next one.
            int caretPos = tern.TerGetCaretPos() + 1;
            int pos = tern.TerSearchReplace2(testo, String.Empty, options, caretPos, 0);
            if (pos == -1) {
                if (MessageBox.Show(EditorStrings.TestoNonTrovato, EditorStrings.TrovaSuccessivo, MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    bool rc = tern.TerSetCaretPos(0);
                    // After Yes, searches once from 0 and calls FindNext again only when that
                    // search also returns -1, which shows the prompt again.
                    if (tern.TerSearchReplace2(testo, String.Empty, options, 0, 0) == -1) {
                        FindNext();
                    }
                }
            }
        }
        private void FindPrev() {
            String testo = txtTrova.Text;
            if (testo.Length == 0) {
                return;
            }
            // Adds BackwardFlag so the search runs from the caret toward the start of the text.
            int options = BackwardFlag | SearchFlags;
            if(chkMaiuscoleMinuscole.Checked){
                options |= CaseSensitiveFlag;
            }
            if (chkSoloParoleIntere.Checked)
            {
                options |= WholeWordsFlag;
            }
            int pos = tern.TerSearchReplace2(testo, String.Empty, options,
                tern.TerGetCaretPos(), 0);
            if(pos == -1){
                if(MessageBox.Show(EditorStrings.TestoNonTrovatoFine, EditorStrings.TrovaPrecedente, MessageBoxButtons.YesNo) == DialogResult.Yes){
                    // After Yes, puts the caret at the end of the buffer, its length as returned
                    // by GetTerBuffer, and repeats the backward search.
                    bool rc = tern.TerSetCaretPos(tern.GetTerBuffer().Length);
                    FindPrev();
                }
            }
        }
        /// <summary>
        /// Setting this shows or hides the replace tab at once through
        /// OnVisibilitySostituisciChange.
        /// </summary>
        public bool MostraSostituisci {
            get {
                return mostraSostituisci;
            }
            set {
                mostraSostituisci = value;
                OnVisibilitySostituisciChange();
            }
        }
        private void OnVisibilitySostituisciChange() {
            tabSostituisci.PageVisible = mostraSostituisci;
        }



        private void btnTrova_Click(object sender, EventArgs e) {
            Find();
        }
        private void btnSostituisci_Click(object sender, EventArgs e)
        {
            Sostituisci();
        }

        private void btnSostituisciTutto_Click(object sender, EventArgs e) {
            SostituisciTutto();
        }

        private void btnSuccessivo_Click(object sender, EventArgs e) {
            FindNext();
        }
        private void btnPrecedente_Click(object sender, EventArgs e) {
            FindPrev();
        }

        /// <summary>
        /// Disposes the designer component container only when disposing is true, then lets the
        /// base class release the control.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


    }
    

}
