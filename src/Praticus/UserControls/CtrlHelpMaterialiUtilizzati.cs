/*
 * Shows a static help panel for the materials and components list, whose labels and title are set
 * by InitializeComponent.
 */
using System.Windows.Forms;

namespace Praticus.UserControls
{
    public partial class CtrlHelpMaterialiUtilizzati : CtrlBasePraticus
    {
        #region DefaultCode
        public CtrlHelpMaterialiUtilizzati()
        {
            InitializeComponent();
        }
        #endregion //DefaultCode

        #region Text And Translations
        /// <summary>
        /// Returns the same fixed caption on every read.
        /// </summary>
        public string NameLabel => "Consulta l'Help normativo";
        #endregion
    }
}
