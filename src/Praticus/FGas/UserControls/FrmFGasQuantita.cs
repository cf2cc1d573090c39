using Praticus.Forms;

namespace Praticus.FGas.UserControls
{
    /// <summary>
    /// Dialog that hosts the F-Gas quantity page (AddControl) with OK/Annulla.
    /// </summary>
    public class FrmFGasQuantita : FrmBase
    {
        /// <summary>What the quantities are entered for.</summary>
        public enum Modalita { Apparecchiatura }

        public FrmFGasQuantita(Modalita modalita)
        {
        }
    }
}
