/*
 * Lets the user edit a long text in a multiline box above OK and Annulla; Componi builds the same
 * layout for other text dialogs.
 */
using System.Windows.Forms;

namespace Praticus.Forms
{
    /// <summary>Edits a long description (OK / Annulla).</summary>
    public class FrmDescrizioneEstesa : Form
    {
        readonly TextBox txtTesto = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Vertical };

        public FrmDescrizioneEstesa()
        {
            Componi(this, txtTesto);
        }

        public string TestoCorrente
        {
            get { return txtTesto.Text; }
            set { txtTesto.Text = value; }
        }

        /// <summary>Lays out a text box above the OK / Annulla buttons.</summary>
        internal static void Componi(Form form, TextBox testo)
        {
            // With AcceptsReturn left false, Enter in the multiline box presses OK instead of
            // starting a new line.
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
            var annulla = new Button { Text = "Annulla", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            var pulsanti = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            pulsanti.Controls.Add(ok);
            // The button added last docks first, so Annulla sits at the right edge with OK to its
            // left.
            pulsanti.Controls.Add(annulla);
            // Adding the box before the panel makes the bottom panel dock first, so the filling
            // box takes only the space above it.
            form.Controls.Add(testo);
            form.Controls.Add(pulsanti);
            form.AcceptButton = ok;
            form.CancelButton = annulla;
            form.StartPosition = FormStartPosition.CenterParent;
            form.ClientSize = new System.Drawing.Size(420, 200);
        }
    }
}
