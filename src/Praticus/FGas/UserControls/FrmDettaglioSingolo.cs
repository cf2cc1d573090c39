using System.Windows.Forms;
using Praticus.Forms;

namespace Praticus.FGas.UserControls
{
    /// <summary>
    /// Dialog that hosts the detail page of one F-Gas item with OK/Annulla.
    /// </summary>
    public class FrmDettaglioSingolo : FrmBase
    {
        /// <summary>Hosts the page, as AddControl.</summary>
        public void SetControl(Control controllo)
        {
            AddControl(controllo);
        }
    }
}
