using System.Windows.Forms;

namespace Praticus.Forms
{
    /// <summary>Asks for the text of a new list entry (OK / Annulla).</summary>
    public class FrmDescrizioneRiga : Form
    {
        public readonly TextBox txtTesto = new TextBox { Dock = DockStyle.Fill, Multiline = true };

        public FrmDescrizioneRiga()
        {
            FrmDescrizioneEstesa.Componi(this, txtTesto);
        }

        public string GetTestoInserito()
        {
            return txtTesto.Text.Trim();
        }
    }
}
