using System.Drawing;
using System.Windows.Forms;
using Praticus.Forms;

namespace Praticus.FGas.UserControls
{
    /// <summary>
    /// Dialog that hosts an F-Gas edit page with OK/Annulla.
    /// </summary>
    public class FrmEdit : FrmBase
    {
        public enum TypeFormOperations { Add }

        public FrmEdit(TypeFormOperations operazione)
        {
        }

        /// <summary>Hosts the page, as AddControl.</summary>
        public void InitControl(Control controllo, Icon icona, FormBorderStyle bordo, bool massimizzabile)
        {
            AddControl(controllo, icona, bordo, massimizzabile);
        }
    }
}
