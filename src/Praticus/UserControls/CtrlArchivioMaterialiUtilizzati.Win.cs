// The message boxes of the used-materials archive (CtrlArchivioMaterialiUtilizzati.cs).
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Praticus.UserControls
{
    public static class FrmMessageBox
    {
        /// <summary>Asks a yes/no question, with Cancel too when ShowCancel is set.</summary>
        public static DialogResult ShowMessage(string messaggio, bool ShowCancel)
        {
            return XtraMessageBox.Show(messaggio, Application.ProductName,
                ShowCancel ? MessageBoxButtons.YesNoCancel : MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static void ShowError(string messaggio) { App.Forms.MessageDialogs.ShowError(messaggio); }
    }
}
