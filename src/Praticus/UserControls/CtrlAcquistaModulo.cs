/*
 * Shows how to buy a named module: SetData stores the name and link, sets the title and
 * instruction text, and fills the two hyperlink editors, whose OpenLink handlers then rewrite the
 * value actually opened. The web handler reads the stored link, so SetData should run before any
 * click.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using O2S.Components.PDFRender4NET;

namespace Praticus.UserControls
{
    public partial class CtrlAcquistaModulo : CtrlBasePraticus
    {
        /// <summary>
        /// Both start empty, so before SetData the web link opens only the site root.
        /// </summary>
        private string nomeModulo = string.Empty;
        private string link = string.Empty;

        public CtrlAcquistaModulo()
        {
            this.InitializeComponent();
        }

        public void SetData(string nomeModulo, string link)
        {
            this.nomeModulo = nomeModulo;
            this.link = link;

            Titolo = nomeModulo;
            lblIndicazioniModulo.Text = string.Format("Per acquistare {0} puoi metterti in contatto direttamente con CYVELIA tramite INTERNET", this.nomeModulo);
            hleEmail.EditValue = "commerciale@fornitore.example";
            hleIndirizzoWeb.EditValue = "www.fornitore.example/" + this.nomeModulo;
        }

        private void hleEmail_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Clearing TopMost lets the opened mail client or browser come in front of the parent
            // form; Update repaints it first.
            ParentForm.TopMost = false;
            ParentForm.Update();
            // A displayed address "x" opens as "mailto:x"; a null value gives just "mailto:".
            e.EditValue = "mailto:" + e.EditValue?.ToString();
        }

        private void hleIndirizzoWeb_OpenLink(object sender, OpenLinkEventArgs e)
        {
            ParentForm.TopMost = false;
            ParentForm.Update();
            // The displayed value is ignored: the opened address is built from the stored link,
            // not from nomeModulo shown in the editor.
            e.EditValue = "http://www.fornitore.example/" + link;
        }
    }
}
