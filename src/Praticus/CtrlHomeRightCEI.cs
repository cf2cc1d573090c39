// The news side panel of the start page: it shows the web page at
// the address it is given.
using System.Windows.Forms;

namespace Praticus
{
    public class CtrlHomeRightCEI : UserControl
    {
        private readonly WebBrowser webBrowser = new WebBrowser { Dock = DockStyle.Fill, ScriptErrorsSuppressed = true };

        public CtrlHomeRightCEI()
        {
            Controls.Add(webBrowser);
        }

        /// <summary>Opens the page at the given address.</summary>
        public void SetUrl(string url)
        {
            webBrowser.Navigate(url);
        }
    }
}
