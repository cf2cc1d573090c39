// The error box Program.Main shows when the program stops.
using System.Windows.Forms;

namespace Praticus.Global
{
    public static class MessageBoxAdv
    {
        /// <summary>Shows the error text; the flag is kept for the caller's signature.</summary>
        public static DialogResult Show(string testo, bool showAppLogo)
        {
            return MessageHelper.ShowError(testo, showAppLogo);
        }
    }
}
