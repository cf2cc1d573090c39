// The program's error message box.
using System.Windows.Forms;

namespace Praticus.Global
{
    public static class Messages
    {
        /// <summary>Shows an error to the user; with log, it is written to the trace as well.</summary>
        public static void AscErrore(string testo, bool log = true)
        {
            if (log) System.Diagnostics.Trace.TraceError(testo);
            DevExpress.XtraEditors.XtraMessageBox.Show(testo, Core.ApplicationInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
