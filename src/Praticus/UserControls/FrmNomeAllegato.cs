using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Praticus.UserControls
{
    /// <summary>
    /// Asks the name under which an attachment is saved in the project.
    /// </summary>
    public class FrmNomeAllegato : Praticus.Forms.FrmBase
    {
        private readonly TextEdit txtNomeAllegato = new TextEdit { Dock = DockStyle.Top };

        public FrmNomeAllegato()
        {
            Text = "Nome dell'allegato";
            PanelControl pnlNome = new PanelControl { Size = new Size(320, 40), Padding = new Padding(8) };
            pnlNome.Controls.Add(txtNomeAllegato);
            AddControl(pnlNome);
        }

        /// <summary>The name typed, without extension.</summary>
        public string NomeAllegato
        {
            get { return txtNomeAllegato.Text; }
        }
    }
}
