/*
 * Wraps the sheet list in a modal dialog. Data goes in through SetData, and the choice is read
 * with GetTavolaSelezionata after the dialog closes.
 */
using System.Drawing;
using System.Windows.Forms;
using Praticus.Common;

namespace Praticus.UserControls
{
    /// <summary>
    /// Dialog for picking one of the plant's drawing sheets: it shows CltrElencoTavolePerSelezione
    /// (given the DocManager and the plant through SetData) above OK and Annulla.
    /// </summary>
    public class FrmElencoTavole : Form
    {
        private readonly CltrElencoTavolePerSelezione ctrlElenco = new CltrElencoTavolePerSelezione { Dock = DockStyle.Fill };

        public FrmElencoTavole()
        {
            var pnlPulsanti = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            // Each button's DialogResult closes the modal dialog with that result.
            var btnAnnulla = new Button { Text = "Annulla", DialogResult = DialogResult.Cancel };
            var btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
            // With right-to-left flow, Annulla, added first, sits rightmost and OK sits to its
            // left.
            pnlPulsanti.Controls.Add(btnAnnulla);
            pnlPulsanti.Controls.Add(btnOk);
            Controls.Add(ctrlElenco);
            Controls.Add(pnlPulsanti);
            // Enter presses OK and Esc presses Annulla.
            AcceptButton = btnOk;
            CancelButton = btnAnnulla;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            // The title and size are taken from the list when the form is built, before SetData
            // runs. The height adds the 36-pixel button strip.
            Text = ctrlElenco.Titolo;
            ClientSize = new Size(ctrlElenco.Width, ctrlElenco.Height + pnlPulsanti.Height);
        }

        public void SetData(object obj) { ctrlElenco.SetData(obj); }

        public Tavola GetTavolaSelezionata() { return ctrlElenco.GetTavolaSelezionata(); }
    }
}
