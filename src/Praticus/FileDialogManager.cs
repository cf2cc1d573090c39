// The file dialogs of the main window.
using System.Windows.Forms;
using static Praticus.Global.Core;

namespace Praticus
{
    internal static class FileDialogManager
    {
        /// <summary>A dialog that opens one of the program's documents.</summary>
        public static OpenFileDialog GetOpenFileDialog()
        {
            return new OpenFileDialog
            {
                Filter = ApplicationInfo.FileTypeFilterString,
                DefaultExt = ApplicationInfo.FileExtensionSimple
            };
        }
    }
}
