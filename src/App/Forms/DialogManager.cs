/*
 * Wraps one DataEditorControl so callers can show it in a modal FrmBaseDialogCtrl: ShowDialog
 * builds a fresh form per call with the chosen button layout, attaches the stored control and
 * returns the user's result.
 */
#region Using Directives

using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

#endregion

namespace App.Forms
{
    public sealed partial class DialogManager
    {
        #region Member Variables

        private DataEditorControl dataCtrl;

        #endregion

        #region "Construction"

        // Costruttore
        public DialogManager(DataEditorControl m_data)
        {
            dataCtrl = m_data;
        }

        #endregion

        #region "Public Methods"
        public DialogResult ShowDialog(FrmBaseDialogCtrl.ButtonsMode mode)
        {
            // The using block disposes the form as soon as ShowDialog returns.
            using (FrmBaseDialogCtrl frm = new FrmBaseDialogCtrl(mode))
            {
                frm.AttachCtrl(dataCtrl);
                return frm.ShowDialog();
            }
        }
        #endregion "Public Methods - End"
    }
}
