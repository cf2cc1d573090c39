using DevExpress.XtraEditors;

namespace Praticus.Stampa
{
    /// <summary>
    /// Base of the print option panels (title block, legend, drawing): a user control that receives
    /// the options to edit through SetData.
    /// </summary>
    public class XtraControl : XtraUserControl
    {
        public virtual void SetData(object obj)
        {
        }
    }

    /// <summary>The same base, under the name CtrlOpzioniDisegno uses.</summary>
    public class XtraUserControlBase : XtraControl
    {
    }
}
