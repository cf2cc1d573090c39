using System.Drawing;
using System.Windows.Forms;

namespace Praticus.UserControls.LibrettoUsoManutenzione
{
    /// <summary>The buttons an InputDlg shows.</summary>
    internal enum InputDlgTypes { Ok }

    /// <summary>A dialog hosting one control above its buttons; OK closes it with DialogResult.OK.</summary>
    internal class InputDlg : Form
    {
        private readonly FlowLayoutPanel pnlPulsanti = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };

        public InputDlg(InputDlgTypes tipo)
        {
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            Controls.Add(pnlPulsanti);
            var btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
            pnlPulsanti.Controls.Add(btnOk);
            AcceptButton = btnOk;
        }

        /// <summary>Puts the control in the dialog and sizes the dialog to it.</summary>
        public void InflateControl(Control ctrl, string titolo, FormBorderStyle bordo, bool ridimensionabile)
        {
            Text = titolo ?? string.Empty;
            FormBorderStyle = bordo;
            MaximizeBox = ridimensionabile;
            ctrl.Dock = DockStyle.Fill;
            Controls.Add(ctrl);
            ctrl.BringToFront();
            ClientSize = new Size(ctrl.Width, ctrl.Height + pnlPulsanti.Height);
        }
    }
}
