using System.Windows.Forms;

namespace Praticus.UserControls
{
    /// <summary>
    /// The message boxes of the pratica's tree (CtrlDati): information and yes/no questions.
    /// </summary>
    public static class MessageBoxExt
    {
        public static DialogResult Info(string testo) => Global.Core.ManageMessage.Show(testo, false);

        public static DialogResult Information(string testo) => Info(testo);

        public static DialogResult Question(string testo) => Global.Core.ManageMessage.Question(testo, false);
    }
}
