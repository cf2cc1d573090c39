/*
 * Holds the settings for one wizard page: the control shown, its header and caption texts, a help
 * file name, and the delegates the wizard calls to load, save and reset the page's data.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Praticus.UserControls.Wizard
{
    public class WizardStep
    {

        #region Attributi

        /// <summary>
        /// CtrlLoadData is invoked unconditionally each time the step is shown, while CtrlSaveData
        /// is invoked only when it is set.
        /// </summary>
        public DataLoader CtrlLoadData;
        public DataSaver CtrlSaveData;
        public DataResetter ResetData;

        private string intestazione = string.Empty;
        private string didascalia = string.Empty;
        private string helpFile = string.Empty;
        private UserControl ctrl = null;

        #endregion

        public WizardStep()
        {

        }

        public string Intestazione { get => intestazione; set => intestazione = value; }
        public string Didascalia { get => didascalia; set => didascalia = value; }
        public string HelpFile { get => helpFile; set => helpFile = value; }
        public UserControl Ctrl { get => ctrl; set => ctrl = value; }
    }



}
