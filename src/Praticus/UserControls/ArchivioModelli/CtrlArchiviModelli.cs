using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Praticus.UserControls.ArchivioModelli
{
    /// <summary>
    /// The page the template archive shows when no template is selected: a title header over an
    /// empty, scrollable area.
    /// </summary>
    public class CtrlArchiviModelli : XtraUserControl
    {
        private readonly LabelControl lblTitolo = new LabelControl { Dock = DockStyle.Top, AutoSizeMode = LabelAutoSizeMode.None, Height = 24 };

        public CtrlArchiviModelli()
        {
            Controls.Add(lblTitolo);
        }

        public string Titolo { get { return lblTitolo.Text; } set { lblTitolo.Text = value; } }

        public bool HeaderVisible { get { return lblTitolo.Visible; } set { lblTitolo.Visible = value; } }

        /// <summary>The page has no editable fields; the flag is only kept.</summary>
        public bool ReadOnly { get; set; }
    }
}
