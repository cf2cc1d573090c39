// DocumentEditorBase, the handlers that open the editor's dialogs: find/replace, variables, table,
// paragraph spacing and borders, page setup and the style editor.
using System;
using System.Windows.Forms;
using SubSystems.TE;

namespace DocumentEditor
{
    public partial class DocumentEditorBase
    {
        /// <summary>The variables file the variables dialog lists.</summary>
        public string FilePathVariabili { get; set; }

        /// <summary>
        /// The three find entry points open the same find form and differ only in whether the
        /// replace part is requested; TrovaClick is the find-only one.
        /// </summary>
        protected void findItem_ItemClick(object sender, EventArgs e) => ShowFind(false);
        protected void replaceItem_ItemClick(object sender, EventArgs e) => ShowFind(true);
        protected void TrovaClick(object sender, EventArgs e) => ShowFind(false);

        void ShowFind(bool replace)
        {
            // The replace part is shown only when it was requested and the editor is writable, so
            // in read-only mode the replace item opens a plain find.
            var form = new FindReplaceForm { MostraSostituisci = replace && !ReadOnly };
            // The find control works on the editor's control itself, so searches act on the
            // document as it is on screen.
            form.CtrlTrova.SetEditor(tern);
            // Show with an owner instead of ShowDialog: the form stays modeless and above the
            // editor, and the user can keep editing while it is open.
            form.Show(this);
        }

        protected virtual void insertVariableItem_ItemClick(object sender, EventArgs e)
        {
            // A read-only editor ignores the command, so no variable can be inserted into a locked
            // document.
            if (ReadOnly) return;
            // The dialog gets the control and FilePathVariabili; the using block disposes it as
            // soon as the modal dialog closes.
            using (var form = new VariablesForm(tern, FilePathVariabili)) form.ShowDialog(this);
        }

        /// <summary>
        /// These two commands only show the not-available message.
        /// </summary>
        protected void exportVariablesItem_ItemClick(object sender, EventArgs e) => NotAvailable();
        protected void removeEmptyVariablesItem_ItemClick(object sender, EventArgs e) => NotAvailable();

        /// <summary>Inserts a table of the chosen size as tab-separated cells.</summary>
        protected void tableItem_ItemClick(object sender, EventArgs e)
        {
            if (ReadOnly) return;
            // The control is kept in a local so its row and column counts can still be read after
            // ShowDialog returns; DialogFor hosts it above an OK button.
            var control = new TableCreationControl { Dock = DockStyle.Fill };
            using (var form = DialogFor(control))
                if (form.ShowDialog(this) == DialogResult.OK && control.NumeroRighe > 0 && control.NumeroColonne > 0)
                {
                    // Each row is one tab fewer than the column count, then a line break; the
                    // check above keeps the count at zero or more, e.g. 3 columns give two tabs
                    // and a newline, and 2 rows repeat that twice.
                    string row = new string('\t', control.NumeroColonne - 1) + Environment.NewLine;
                    // All rows are joined into one string and inserted at the cursor in a single
                    // call.
                    tern.InsertTerText(string.Concat(System.Linq.Enumerable.Repeat(row, control.NumeroRighe)), true);
                }
        }

        /// <summary>Single, one and a half and double spacing as RTF line multiples (\sl, 240 a line).</summary>
        static readonly int[] InterlineeFisse = { 0, 360, 480 };

        /// <summary>Space before/after (points) and line spacing of the selected paragraphs.</summary>
        protected void lineSpacingItem_ItemClick(object sender, EventArgs e)
        {
            // A read-only editor ignores the command before the dialog is created.
            if (ReadOnly) return;
            using (var form = new ParagraphSpacingForm())
            {
                var c = form.CtrlSpaziaturaParagrafo;
                // Reads the paragraph spacing in twentieths of a point: before, after, line
                // spacing, and whether the line value is a multiple of 240 a line.
                tern.TerGetParaSpacing(out int prima, out int dopo, out int linee, out bool multiple);
                // Integer division drops the fraction, e.g. 130 shows as 6 points and is written
                // back as 120.
                c.SpazioPrima = prima / 20;
                c.SpazioDopo = dopo / 20;
                // The index must be greater than 0, so 360 and 480 pick the 1.5 and double entries
                // while 0 (single) falls through to the next branches. The cast and the default
                // case below treat the first three LineSpacingType values as indexes into
                // InterlineeFisse. Any other multiple becomes Lines, e.g. 300 gives 1.25. A
                // non-multiple value becomes Points when positive and ExactPoints when negative,
                // shown as its absolute value in points, e.g. -280 gives 14. A value of 0 leaves
                // the control's default.
                if (multiple && Array.IndexOf(InterlineeFisse, linee) > 0) c.TipoInterlinea = (ParagraphSpacingControl.LineSpacingType)Array.IndexOf(InterlineeFisse, linee);
                else if (multiple) { c.TipoInterlinea = ParagraphSpacingControl.LineSpacingType.Lines; c.NMulti = linee / 240.0; }
                else if (linee != 0) { c.TipoInterlinea = linee > 0 ? ParagraphSpacingControl.LineSpacingType.Points : ParagraphSpacingControl.LineSpacingType.ExactPoints; c.SpazioTraLinee = Math.Abs(linee) / 20.0; }
                // Cancel returns here, before anything is written, so the paragraphs stay
                // unchanged.
                if (form.ShowDialog(this) != DialogResult.OK) return;
                // Converts the chosen type back into the control's encoding, where the sign
                // separates at-least from exact spacing.
                switch (c.TipoInterlinea)
                {
                    // Points back to twentieths, with the fraction truncated, e.g. 12.5 points
                    // gives 250.
                    case ParagraphSpacingControl.LineSpacingType.Points: linee = (int)(c.SpazioTraLinee * 20); multiple = false; break;
                    // Exact spacing is stored negative, e.g. 14 points gives -280.
                    case ParagraphSpacingControl.LineSpacingType.ExactPoints: linee = -(int)(c.SpazioTraLinee * 20); multiple = false; break;
                    // Line multiples are stored at 240 a line with the multiple flag, e.g. 1.25
                    // gives 300.
                    case ParagraphSpacingControl.LineSpacingType.Lines: linee = (int)(c.NMulti * 240); multiple = true; break;
                    // Table entries: single stores 0 with multiple false, while one and a half and
                    // double store 360 or 480 as multiples.
                    default: linee = InterlineeFisse[(int)c.TipoInterlinea]; multiple = linee != 0; break;
                }
                // Before and after go back to twentieths, e.g. 6 points gives 120.
                tern.TerSetParaSpacing(c.SpazioPrima * 20, c.SpazioDopo * 20, linee, multiple, true);
            }
        }

        /// <summary>The paragraph border button: sides, between paragraphs, double or thick line.</summary>
        protected void bulletsItem_ItemClick(object sender, EventArgs e)
        {
            // A read-only editor ignores the border command.
            if (ReadOnly) return;
            using (var form = new ParagraphBordersForm())
            {
                // Seeds the dialog with the paragraph's current border flags, with black as the
                // colour.
                form.SetBorders(0, tern.TerGetParaBorder(), System.Drawing.Color.Black);
                if (form.ShowDialog(this) != DialogResult.OK) return;
                var c = form.CtrlBordiParagrafo;
                // Each ticked option adds its Tern flag to one mask, e.g. top and bottom give
                // BorderTop | BorderBottom, and nothing ticked gives 0.
                tern.TerSetParaBorder((c.BordoSuperiore ? Tern.BorderTop : 0) | (c.BordoInferiore ? Tern.BorderBottom : 0) | (c.BordoSinistro ? Tern.BorderLeft : 0)
                    | (c.BordoDestro ? Tern.BorderRight : 0) | (c.BordoTraParagrafi ? Tern.BorderBetween : 0) | (c.BordoDoppio ? Tern.BorderDouble : 0) | (c.BordoSpesso ? Tern.BorderThick : 0), true);
            }
        }

        protected void pageSetupItem_ItemClick(object sender, EventArgs e)
        {
            // Page setup and the style manager open in the generic dialog, and nothing is read
            // back from either here.
            using (var form = DialogFor(new PageSetupControl { Dock = DockStyle.Fill })) form.ShowDialog(this);
        }

        protected void styleEditorItem_ItemClick(object sender, EventArgs e)
        {
            using (var form = DialogFor(new CtrlStyleManager { Dock = DockStyle.Fill })) form.ShowDialog(this);
        }

        /// <summary>
        /// Builds a 480 by 400 form centred on its owner with an OK button that is also the Enter
        /// key; closing it any other way yields Cancel. The content is added before the button so
        /// the button, docked first, takes the bottom strip and the content fills the rest. The
        /// caller owns the form and disposes it.
        /// </summary>
        static Form DialogFor(Control content)
        {
            var form = new Form { StartPosition = FormStartPosition.CenterParent, Width = 480, Height = 400, MinimizeBox = false, MaximizeBox = false };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            form.Controls.Add(content);
            form.Controls.Add(ok);
            form.AcceptButton = ok;
            return form;
        }
    }
}
