// Base of the program's option dialogs (FrmOpzioni): a form with the
// edit and label style controllers its designer assigns, and a help topic shown on F1.
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Praticus.Forms
{
    public class FrmPraticusApriChiudi : XtraForm
    {
        protected A.StandardEditStyleController editStyleController = new A.StandardEditStyleController();
        protected A.StandardLabelStyleController labelStyleController = new A.StandardLabelStyleController();

        /// <summary>Topic of the help file shown when the user asks for help on the form.</summary>
        protected string HelpFileName { get; set; } = string.Empty;

        protected override void OnHelpRequested(HelpEventArgs hevent)
        {
            App.Forms.HelpService.ShowHelpTopic(HelpFileName);
            hevent.Handled = true;
        }
    }
}
