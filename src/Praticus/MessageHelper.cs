/*
 * Shows the program's message boxes: each public method picks a button set and icon and passes the
 * text to Mostra, which opens an XtraMessageBox captioned with the application name. Msg, Alert
 * and Messaggio are thin entry points onto these same methods, and none of the code here reads the
 * showAppLogo flag.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Praticus
{
    /// <summary>The program's message boxes as the data managers and panels ask for them; the logo flag is kept for their signature.</summary>
    internal static class MessageHelper
    {
        /// <summary>
        /// ShowMessage and ShowInfo give the same box: OK only, information icon.
        /// </summary>
        public static DialogResult ShowMessage(string testo, bool showAppLogo) => Mostra(testo, MessageBoxButtons.OK, MessageBoxIcon.Information);
        public static DialogResult ShowInfo(string testo, bool showAppLogo) => Mostra(testo, MessageBoxButtons.OK, MessageBoxIcon.Information);
        public static DialogResult ShowWarning(string testo, bool showAppLogo) => Mostra(testo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        public static DialogResult ShowError(string testo, bool showAppLogo) => Mostra(testo, MessageBoxButtons.OK, MessageBoxIcon.Error);
        public static DialogResult ShowQuestion(string testo, bool showAppLogo) => Mostra(testo, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        /// <summary>
        /// With enableCancel true the box offers Yes, No and Cancel, so callers must also handle
        /// DialogResult.Cancel.
        /// </summary>
        public static DialogResult AskWarning(string testo, bool enableCancel) => Mostra(testo, enableCancel ? MessageBoxButtons.YesNoCancel : MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
        public static DialogResult AskQuestion(string testo, bool enableYesNoCancel) => Mostra(testo, enableYesNoCancel ? MessageBoxButtons.YesNoCancel : MessageBoxButtons.YesNo, MessageBoxIcon.Question);

        /// <summary>
        /// Every box in this file goes through here, so all share the application name as caption.
        /// </summary>
        private static DialogResult Mostra(string testo, MessageBoxButtons bottoni, MessageBoxIcon icona) => XtraMessageBox.Show(testo, Global.Core.ApplicationInfo.ApplicationName, bottoni, icona);
    }
}

namespace Praticus
{
    /// <summary>The message calls written on the text itself ("...".ShowMsgInfo()) or as Msg.ShowMsgInfo(testo, logo).</summary>
    internal static class Msg
    {
        /// <summary>
        /// Declared as extension methods, so the text itself can be the receiver, as in
        /// "...".ShowMsgInfo().
        /// </summary>
        public static DialogResult ShowMsgInfo(this string testo, bool showAppLogo = false) => MessageHelper.ShowInfo(testo, showAppLogo);
        public static DialogResult ShowMsgAskYesNo(this string testo, bool showAppLogo = false) => MessageHelper.ShowQuestion(testo, showAppLogo);
        /// <summary>
        /// Same box as ShowMsgAskYesNo: Yes/No with the question icon.
        /// </summary>
        public static DialogResult ShowMsgYesNo(this string testo, bool showAppLogo = false) => MessageHelper.ShowQuestion(testo, showAppLogo);
    }

    /// <summary>A warning to the user (FrmMain).</summary>
    internal static class Alert
    {
        /// <summary>
        /// Always an OK-only warning, with no logo flag to pass.
        /// </summary>
        public static DialogResult Show(string testo) => MessageHelper.ShowWarning(testo, false);
    }

    /// <summary>A yes/no question to the user (FrmMain).</summary>
    internal static class Messaggio
    {
        /// <summary>
        /// Returns DialogResult.Yes or DialogResult.No from the question box.
        /// </summary>
        public static DialogResult Show(string testo, bool showAppLogo) => MessageHelper.ShowQuestion(testo, showAppLogo);
    }
}
