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

    /// <summary>The same base, under the name CtrlOpzioniLegenda uses.</summary>
    public class c38369ef3cab99916b164c5fd7809ede3 : XtraControl
    {
    }
}
