using System;
using DevExpress.XtraBars;

namespace Praticus.UserControls
{
    /// <summary>
    /// Editor of a print template's RTF: the document editor whose "insert variable" button asks
    /// the host (InserisciVariabileEvent) for the variable to insert.
    /// </summary>
    public class CtrlTEModelloRTF : DocumentEditor.CtrlTextEditor
    {
        public event EventHandler InserisciVariabileEvent;

        protected override void insertVariableItem_ItemClick(object sender, EventArgs e)
        {
            if (InserisciVariabileEvent != null)
                InserisciVariabileEvent(this, e);
            else
                base.insertVariableItem_ItemClick(sender, e);
        }
    }
}
