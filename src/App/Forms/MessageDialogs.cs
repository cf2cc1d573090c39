/*
 * Every message box of the program goes through the private Show. Show sets the product name as
 * the title, makes the first button the default and turns topMost into MessageBoxOptions. The
 * OK-only methods differ only in their icon, while AskWarningYesNo returns what the user chose.
 */
using System.Windows.Forms;

namespace App.Forms
{
    /// <summary>
    /// The program's message boxes, titled with the product name. topMost shows the box above every
    /// window of the desktop.
    /// </summary>
    public static class MessageDialogs
    {
        public static void ShowInfo(string message, bool topMost = false)
        {
            Show(message, MessageBoxButtons.OK, MessageBoxIcon.Information, topMost);
        }

        public static void ShowWarning(string message, bool topMost = false)
        {
            Show(message, MessageBoxButtons.OK, MessageBoxIcon.Warning, topMost);
        }

        public static void ShowAlert(string message, bool topMost = false)
        {
            Show(message, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, topMost);
        }

        public static void ShowError(string message, bool topMost = false)
        {
            Show(message, MessageBoxButtons.OK, MessageBoxIcon.Error, topMost);
        }

        public static DialogResult AskWarningYesNo(string message, bool topMost = false)
        {
            // Gives DialogResult.Yes or DialogResult.No, whichever button the user pressed.
            return Show(message, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, topMost);
        }

        private static DialogResult Show(string message, MessageBoxButtons buttons, MessageBoxIcon icon, bool topMost)
        {
            // DefaultDesktopOnly when topMost is set; 0 means no options at all.
            var options = topMost ? MessageBoxOptions.DefaultDesktopOnly : 0;
            return MessageBox.Show(message, Application.ProductName, buttons, icon, MessageBoxDefaultButton.Button1, options);
        }
    }
}
