using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DocumentEditor;

namespace Praticus.Forms
{
    /// <summary>
    /// Dialog that edits a rich text in the document editor: the caller loads the text into
    /// ctrlTextEditor, OK keeps the edit and GetContent returns it.
    /// </summary>
    public class FrmRTFEditor : XtraForm
    {
        public CtrlTextEditor ctrlTextEditor = new CtrlTextEditor { Dock = DockStyle.Fill };

        public FrmRTFEditor()
        {
            var ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
            var annulla = new SimpleButton { Text = "Annulla", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            var pulsanti = new PanelControl { Dock = DockStyle.Bottom, Height = 32 };
            pulsanti.Controls.Add(ok);
            pulsanti.Controls.Add(annulla);
            Controls.Add(ctrlTextEditor);
            Controls.Add(pulsanti);
            AcceptButton = ok;
            CancelButton = annulla;
            Size = new Size(900, 650);
            StartPosition = FormStartPosition.CenterParent;
        }

        public string GetContent()
        {
            return ctrlTextEditor.TestoCorrente;
        }

        /// <summary>Opens the file in the editor, whose print command prints it.</summary>
        public void Stampa(string fileName)
        {
            ctrlTextEditor.LoadFile(fileName);
            ShowDialog();
        }
    }
}
