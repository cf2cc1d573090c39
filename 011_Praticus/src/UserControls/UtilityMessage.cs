using System.Windows.Forms;
using Praticus.Global;

namespace Praticus.UserControls
{
    /// <summary>The pages' message boxes (the names CtrlAllegati uses); the flag is kept for their signature.</summary>
    internal static class UtilityMessage
    {
        public static DialogResult ShowMessageInfo(string testo, bool html) => Core.ManageMessage.Show(testo, html);
        public static DialogResult ShowMessageWarning(string testo, bool html) => Core.ManageMessage.Warning(testo, html);
        public static DialogResult ShowMessageError(string testo, bool html) =>
            DevExpress.XtraEditors.XtraMessageBox.Show(testo, Core.ApplicationInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        public static DialogResult ShowMessageQuestion(string testo, bool html) => Core.ManageMessage.Question(testo, html);
        public static DialogResult ShowMessageConfirmQuestion(string testo, bool html) => Core.ManageMessage.Question(testo, html);
    }

    /// <summary>The same message boxes under the names CtrlImpresa uses.</summary>
    internal static class UtilityMessages
    {
        public static DialogResult ShowInformation(string testo, bool html) => UtilityMessage.ShowMessageInfo(testo, html);
        public static DialogResult ShowError(string testo, bool html) => UtilityMessage.ShowMessageError(testo, html);
        public static DialogResult ShowQuestion(string testo, bool html) => UtilityMessage.ShowMessageQuestion(testo, html);
    }
}
