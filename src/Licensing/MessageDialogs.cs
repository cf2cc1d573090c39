/*
 * Shows modal XtraMessageBox boxes with one OK button, titled with the application's product name;
 * the three differ only in their icon.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Licensing
{
    /// <summary>The licence forms' message boxes.</summary>
    internal static class MessageDialogs
    {
        /// <summary>
        /// Blocks until the box is closed; the returned DialogResult is discarded.
        /// </summary>
        public static void ShowError(string text) => XtraMessageBox.Show(text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        public static void ShowWarning(string text) => XtraMessageBox.Show(text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        public static void ShowInfo(string text) => XtraMessageBox.Show(text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }
}
