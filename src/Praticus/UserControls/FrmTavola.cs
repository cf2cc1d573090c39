using System.Windows.Forms;

namespace Praticus.UserControls
{
    /// <summary>
    /// Dialog of a sheet: hosts its page (CtrlTavola) with OK/Annulla.
    /// </summary>
    public class FrmTavola : Praticus.Forms.FrmBase
    {
        private readonly CtrlTavola ctrlTavola = new CtrlTavola();

        public FrmTavola()
        {
            AddControl(ctrlTavola, null, FormBorderStyle.Sizable, true);
        }

        /// <summary>Passes the data to the page.</summary>
        public void SetData(object obj)
        {
            ctrlTavola.SetData(obj);
        }
    }
}
