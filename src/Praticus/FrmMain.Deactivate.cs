/*
 * When the main form loses focus, each MDI child that is a FrmDoc hides all its messages; other
 * child forms are skipped.
 */
using DevExpress.XtraBars.Ribbon;
using Praticus.Forms;
using System;
using System.Windows.Forms;

namespace Praticus
{
    public partial class FrmMain : RibbonForm
    {
        #region Eventi

        private void FrmMain_Deactivate(object sender, EventArgs e)
        {
            foreach (Form form in MdiChildren)
                if (form is FrmDoc)
                    ((FrmDoc)form).HideAllMessages();
        }

        #endregion
    }
}
