using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Praticus.Forms
{
    /// <summary>
    /// Small dialog that asks for one positive number (a scale factor or a length): OK keeps the
    /// value, Annulla or Esc drops it.
    /// </summary>
    public class FrmPopupValore : XtraForm
    {
        private readonly SpinEdit seValore = new SpinEdit { Left = 12, Top = 32, Width = 200 };

        protected FrmPopupValore(string titolo, string domanda, decimal valoreIniziale)
        {
            Text = titolo;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(300, 100);
            seValore.Properties.MinValue = 0.0001m;
            seValore.Properties.MaxValue = 1000000m;
            seValore.Value = valoreIniziale;
            var lblDomanda = new LabelControl { Text = domanda, Left = 12, Top = 10 };
            var btnOk = new SimpleButton { Text = "OK", Left = 130, Top = 66, Width = 75, DialogResult = DialogResult.OK };
            var btnAnnulla = new SimpleButton { Text = "Annulla", Left = 213, Top = 66, Width = 75, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { lblDomanda, seValore, btnOk, btnAnnulla });
            AcceptButton = btnOk;
            CancelButton = btnAnnulla;
        }

        protected decimal Valore => seValore.Value;
    }

    /// <summary>Asks the real length of the sample segment drawn on a background image.</summary>
    public class FrmPopupMisuraCampione : FrmPopupValore
    {
        public FrmPopupMisuraCampione() : base("Misura campione", "Lunghezza reale del segmento (m):", 1m) { }

        public decimal MisuraValore => Valore;
    }

    /// <summary>Asks the scale factor of a file loaded as the sheet's background (1 = 1:1).</summary>
    public class FrmPopupCaricaFile : FrmPopupValore
    {
        public FrmPopupCaricaFile() : base("Scala del file", "Fattore di scala del file caricato:", 1m) { }

        public double GetFattoreScala()
        {
            return (double)Valore;
        }
    }
}
