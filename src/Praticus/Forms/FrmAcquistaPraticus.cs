using Praticus.UserControls;

namespace Praticus.Forms
{
    /// <summary>
    /// Dialogo di acquisto: ospita un CtrlAcquistaModulo, che indica come contattare il fornitore e
    /// apre l'indirizzo del suo negozio web per il modulo richiesto.
    /// </summary>
    public class FrmAcquistaPraticus : FrmBaseDialogCtrlADFPraticus
    {
        private readonly CtrlAcquistaModulo ctrlAcquistaModulo = new CtrlAcquistaModulo();

        public FrmAcquistaPraticus()
        {
            this.Name = "FrmAcquistaPraticus";
            this.Text = "Acquista";
            this.SetCtrl(this.ctrlAcquistaModulo);
        }

        /// <summary>
        /// Va chiamato prima di mostrare il dialogo: nomeModulo è il nome mostrato, link la parte
        /// dell'indirizzo web del modulo; dati va, come in SetData(object), al controllo ospitato.
        /// </summary>
        public void SetData(string nomeModulo, string link, object dati)
        {
            this.Text = "Acquista " + nomeModulo;
            this.ctrlAcquistaModulo.SetData(nomeModulo, link);
            this.SetData(dati);
        }
    }
}
