// DocumentEditorBase, the handlers that open the editor's dialogs: find/replace, variables, table,
// paragraph spacing, page setup and the style editor.
using System;
using System.Windows.Forms;

namespace DocumentEditor
{
    public partial class DocumentEditorBase
    {
        /// <summary>The variables file the variables dialog lists.</summary>
        public string FilePathVariabili { get; set; }

        protected void findItem_ItemClick(object sender, EventArgs e) => ShowFind(false);
        protected void replaceItem_ItemClick(object sender, EventArgs e) => ShowFind(true);
        protected void TrovaClick(object sender, EventArgs e) => ShowFind(false);

        void ShowFind(bool replace)
        {
            var form = new FindReplaceForm { MostraSostituisci = replace && !ReadOnly };
            form.CtrlTrova.SetEditor(tern);
            form.Show(this);
        }

        protected virtual void insertVariableItem_ItemClick(object sender, EventArgs e)
        {
            if (ReadOnly) return;
            using (var form = new VariablesForm(tern, FilePathVariabili)) form.ShowDialog(this);
        }

        protected void exportVariablesItem_ItemClick(object sender, EventArgs e) => NotAvailable();
        protected void removeEmptyVariablesItem_ItemClick(object sender, EventArgs e) => NotAvailable();

        /// <summary>Inserts a table of the chosen size as tab-separated cells.</summary>
        protected void tableItem_ItemClick(object sender, EventArgs e)
        {
            if (ReadOnly) return;
            var control = new TableCreationControl { Dock = DockStyle.Fill };
            using (var form = DialogFor(control))
                if (form.ShowDialog(this) == DialogResult.OK && control.NumeroRighe > 0 && control.NumeroColonne > 0)
                {
                    string row = new string('\t', control.NumeroColonne - 1) + Environment.NewLine;
                    tern.InsertTerText(string.Concat(System.Linq.Enumerable.Repeat(row, control.NumeroRighe)), true);
                }
        }

        protected void lineSpacingItem_ItemClick(object sender, EventArgs e)
        {
            using (var form = new ParagraphSpacingForm()) form.ShowDialog(this);
        }

        protected void pageSetupItem_ItemClick(object sender, EventArgs e)
        {
            using (var form = DialogFor(new PageSetupControl { Dock = DockStyle.Fill })) form.ShowDialog(this);
        }

        protected void styleEditorItem_ItemClick(object sender, EventArgs e)
        {
            using (var form = DialogFor(new CtrlStyleManager { Dock = DockStyle.Fill })) form.ShowDialog(this);
        }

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
