// The message boxes the input events (EventFactory) show.
using System.Windows.Forms;
using Praticus.Global;

namespace Praticus.Biz
{
    /// <summary>
    /// Thin wrappers over Core.ManageMessage. Each passes the text and the html flag through
    /// unchanged and returns the DialogResult of the box it shows.
    /// </summary>
    public static class U
    {
        public static DialogResult Msg(string testo, bool html) => Core.ManageMessage.Warning(testo, html);
        public static DialogResult QuestionMsg(string testo, bool html) => Core.ManageMessage.Question(testo, html);
        public static DialogResult YesNoMsg(string testo, bool html) => Core.ManageMessage.Question(testo, html);
    }
}
