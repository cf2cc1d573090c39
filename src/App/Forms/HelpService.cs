using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace App.Forms
{
    /// <summary>
    /// Opens the topics of the help, pages beside its file, with the system's viewer (as F1's page),
    /// keeping at most one viewer process this class started.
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
                    // The topic's page is the help file's with the topic's name in place of its own:
                    // [\Help\PraticusWeb.htm] and Benvenuto.htm give [\Help\Benvenuto.htm].
                    string nome = Path.GetFileNameWithoutExtension(HelpFileName.Replace('\\', '/'));
                    int inizio = HelpFileName.LastIndexOf(nome);
                    string path = HelpFileName.Remove(inizio, nome.Length).Insert(inizio, Path.GetFileNameWithoutExtension(pDefaultTopic));

                    
                    _HelpProcess = Solrozo.Base.IOUtility.OpenFileWithExternalApplication(path);
                    // Read right after Start, so the handle may still be zero if the window has
                    // not been created yet (or no process was started: the viewer already ran).
                    _HelpProcessMainWindowHandle = _HelpProcess?.MainWindowHandle ?? IntPtr.Zero;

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
