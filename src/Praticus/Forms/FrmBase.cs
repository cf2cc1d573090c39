using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Praticus.UserControls;

namespace Praticus.Forms
{
    /// <summary>
    /// Base of the program's dialogs and of the forms built on it: it hosts an edit page
    /// (AddControl) with OK/Annulla buttons, where OK validates and commits the page, and carries
    /// the help topic and the style controllers its forms' designers set up.
    /// </summary>
    public class FrmBase : XtraForm
    {
        public enum ButtonsVisibility { OkCancel, FormNoButton }

        public enum TipoOperazione { New, Edit }

        private readonly PanelControl pnlPulsanti = new PanelControl { Dock = DockStyle.Bottom, Height = 34 };
        private Control controlloOspitato;

        public FrmBase() : this(ButtonsVisibility.OkCancel) { }

        public FrmBase(TipoOperazione tipoOperazione) : this(ButtonsVisibility.OkCancel) { }

        public FrmBase(ButtonsVisibility pulsanti)
        {
            var ok = new SimpleButton { Text = "OK", Dock = DockStyle.Right };
            var annulla = new SimpleButton { Text = "Annulla", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            ok.Click += (s, e) => Conferma();
            pnlPulsanti.Controls.Add(ok);
            pnlPulsanti.Controls.Add(annulla);
            pnlPulsanti.Visible = pulsanti == ButtonsVisibility.OkCancel;
            CancelButton = annulla;
            StartPosition = FormStartPosition.CenterParent;
        }

        public string HelpFile { get; set; }

        /// <summary>Hosts the page: the form takes its size, the given icon, border and maximize box.</summary>
        public void AddControl(Control controllo, Icon icona = null, FormBorderStyle bordo = FormBorderStyle.FixedDialog, bool massimizzabile = false)
        {
            controlloOspitato = controllo;
            controllo.Dock = DockStyle.Fill;
            ClientSize = new Size(controllo.Width, controllo.Height + (pnlPulsanti.Visible ? pnlPulsanti.Height : 0));
            Controls.Add(controllo);
            Controls.Add(pnlPulsanti);
            if (icona != null) Icon = icona;
            FormBorderStyle = bordo;
            MaximizeBox = massimizzabile;
        }

        public void AggiungiControl(Control controllo, Icon icona = null, FormBorderStyle bordo = FormBorderStyle.FixedDialog, bool massimizzabile = false)
        {
            AddControl(controllo, icona, bordo, massimizzabile);
        }

        /// <summary>OK: a hosted page must validate; its edits are then committed and the dialog closes.</summary>
        private void Conferma()
        {
            if (controlloOspitato is ADFMainViewCls pagina)
            {
                if (!pagina.ValidateData()) return;
                pagina.Commit();
            }
            DialogResult = DialogResult.OK;
        }

        protected StyleController styleController1 = new StyleController();
        protected StyleController styleController2 = new StyleController();
        protected StyleController styleController3 = new StyleController();
        protected StyleController styleController4 = new StyleController();
        protected StyleController styleController5 = new StyleController();
        protected StyleController styleController6 = new StyleController();
        protected StyleController styleController7 = new StyleController();
        protected StyleController styleController8 = new StyleController();
        protected StyleController styleController9 = new StyleController();
        protected StyleController styleController10 = new StyleController();
        protected StyleController styleControllerAvviso = new StyleController();
        protected StyleController styleControllerEtichetta = new StyleController();
        protected StyleController styleControllerEtichettaGrassetto = new StyleController();
        protected StyleController styleControllerLink = new StyleController();
        protected StyleController styleControllerPredefinito = new StyleController();
    }
}
