using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace App.Forms
{
    /// <summary>
    /// Opens topics in a compiled help file through a separate HH.EXE process, keeping at most one
    /// help window this class started.
    /// </summary>
    public sealed class HelpService
    {
        #region dichiarazioni
        #region proprietà
        private static string _HelpFileName = string.Empty;
        public static string HelpFileName
        {
            get { return _HelpFileName; }
            set { _HelpFileName = value; }
        }
        private static Form _MainForm = null;
        public static Form MainForm
        {
            set { _MainForm = value; }
        }
        #endregion
        static bool _IsFileHelpFound = true;
        static Process _HelpProcess = null;
        static IntPtr _HelpProcessMainWindowHandle;
        #endregion


        /// <summary>
        /// Whether the file exists is checked only here; if the file appears or disappears later,
        /// ShowHelpTopic does not notice.
        /// </summary>
        public static void Initialize(string pHelpFileName, Form pMainForm)
        {

            HelpFileName = pHelpFileName;
            MainForm = pMainForm;
            _IsFileHelpFound = File.Exists(HelpFileName);
        }
        public static void ShowHelpTopic(string pDefaultTopic = "Benvenuto.htm")
        {
            if (_IsFileHelpFound)
            {
                try
                {
                    // The previous help process is killed, so opening a new topic replaces the old
                    // window instead of stacking windows.
                    if (_HelpProcess != null)
                    {
                        if (!_HelpProcess.HasExited)
                        {
                            _HelpProcess.Kill();
                        }
                    }
                    _HelpProcess = new Process();
                    // Builds an ms-its URL in the form file::topic, such as
                    // ms-its:app.chm::Benvenuto.htm.
                    string path ="ms-its:" + HelpFileName + "::" + pDefaultTopic;

                    
                    _HelpProcess.StartInfo = new ProcessStartInfo("HH.EXE", path);
                    bool isExecute = _HelpProcess.Start();
                    // Read right after Start, so the handle may still be zero if the window has
                    // not been created yet.
                    _HelpProcessMainWindowHandle = _HelpProcess.MainWindowHandle;

                }
                catch (Exception ex)
                {
                    // Failures are logged only, and the user sees nothing.
                    ErrorLogger.LogError(ex);
                }
            }
        }
    }
}
