// The program's help, bound to the main window at start-up by Program.Main.
using System.Windows.Forms;

namespace Praticus.Global
{
    public sealed class HelpSingleton
    {
        public static readonly HelpSingleton Instance = new HelpSingleton();

        private HelpSingleton()
        {
        }

        /// <summary>Sets the help file the topics are opened from, and the window they belong to.</summary>
        public void LoadHelp(string helpFile, Form mainForm)
        {
            App.Forms.HelpService.Initialize(helpFile, mainForm);
        }
    }
}
