/*
 * Binds one DatoRelazioneTipologica item to a memo editor and a reference box, and writes each
 * edit straight back into that item. SetData receives objects one at a time. A gas certificate or
 * attachment data object is only stored, while a DatoRelazioneTipologica also triggers LoadData.
 * The compose button therefore needs the certificate and attachment data to have been passed in
 * beforehand.
 */
using DevExpress.XtraEditors;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Termoidraulico;
using Praticus.Forms;
using System;
using System.Windows.Forms;

namespace Praticus.UserControls.Materiali
{

    public partial class CtrlDatoRelazioneTipologicaDescrittiva : CtrlBasePraticus
    {
        public CtrlDatoRelazioneTipologicaDescrittiva()
        {
            InitializeComponent();
        }

        private DatoRelazioneTipologica DatoRelazioneTipologica { get; set; }
        private Praticus.Common.Termoidraulico.TabelleGas.DatiAllegatiCIG DatiAllegatiCIG { get; set; }
        /// <summary>
        /// Each call tests obj against three types and keeps whichever matches, so the same method
        /// is called once per object.
        /// </summary>
        public override void SetData(object obj)
        {
            base.SetData(obj);
            Common.Termoidraulico.CertificazioneImpiantoGAS ci = obj as Common.Termoidraulico.CertificazioneImpiantoGAS;
            if (ci != null)
            {
                certificazione = ci;
            }
            Common.Termoidraulico.TabelleGas.DatiAllegatiCIG daCIG = obj as Common.Termoidraulico.TabelleGas.DatiAllegatiCIG;
            if (daCIG != null)
            {
                DatiAllegatiCIG = daCIG;
            }
            DatoRelazioneTipologica temp = obj as DatoRelazioneTipologica;
            if (temp != null)
            {
                DatoRelazioneTipologica = temp;
                LoadData();
            }
        }

        public override void LoadData()
        {
            // Handlers are detached while the Text values are assigned; otherwise the assignments
            // would fire EditValueChanged and copy the values straight back into the item.
            SetEvents(false);

            this.lblPunto.Text = DatoRelazioneTipologica.Label;
            this.txtDescrizione.Text = DatoRelazioneTipologica.Descrizione;
            this.txtRiferimento.Text = DatoRelazioneTipologica.Riferimento;

            ApplyReadOnly();
            SetEvents(true);
        }
        /// <summary>
        /// Reads the base read-only flag on every LoadData, so the editors and button follow the
        /// current state.
        /// </summary>
        private void ApplyReadOnly()
        {
            txtDescrizione.Properties.ReadOnly = base.IsReadOnly;
            txtRiferimento.Properties.ReadOnly = base.IsReadOnly;            
            btnComponi.Enabled = !base.IsReadOnly;
            return;
        }

        /// <summary>
        /// Each true call adds the handlers again, so LoadData pairs false with true to keep one
        /// subscription.
        /// </summary>
        protected override void SetEvents(bool enable)
        {
            if (enable)
            {
                this.txtDescrizione.EditValueChanged += TxtDescrizione_EditValueChanged;
                this.txtRiferimento.EditValueChanged += TxtRiferimento_EditValueChanged;
            }
            else
            {
                this.txtDescrizione.EditValueChanged -= TxtDescrizione_EditValueChanged;
                this.txtRiferimento.EditValueChanged -= TxtRiferimento_EditValueChanged;
            }
        }
        /// <summary>
        /// Shows or hides the row holding txtRiferimento and its label.
        /// </summary>
        public bool PanelRiferimentoVisible
        {
            get { return this.pnlRiferimento.Visible; }
            set { this.pnlRiferimento.Visible = value; }
        }
        /// <summary>
        /// There is no separate save step here: the bound item changes as the user types.
        /// </summary>
        private void TxtRiferimento_EditValueChanged(object sender, EventArgs e)
        {
            DatoRelazioneTipologica.Riferimento = this.txtRiferimento.Text;
        }

        private void TxtDescrizione_EditValueChanged(object sender, EventArgs e)
        {
            DatoRelazioneTipologica.Descrizione = this.txtDescrizione.Text;
        }
        private void btnComponi_Click(object sender, EventArgs e)
        {
            // Composition runs only on Yes and replaces the point's text; LoadData then shows the
            // composed values.
            if ((Praticus.Global.Core.ManageMessage.Question(("Per il punto corrente, eventuale testo già presente verrà sostituito dalla composizione automatica." + System.Environment.NewLine) + "Continuare?", false)) == System.Windows.Forms.DialogResult.Yes)
            {
                RelazioneTipologicaDescrittivaManager.ComponiPunto(this.DatoRelazioneTipologica, (CertificazioneImpiantoGAS)certificazione, DatiAllegatiCIG);
                LoadData();
            }
        }


        private void lblHelp_Click(object sender, EventArgs e)
        {
            // Reuses the shared help form, filling it with this item's Help as RTF and its Label
            // as heading.
            FrmHelpNormativo frm = FrmHelpNormativo.Instance;
            frm.Text = @"Indicazioni di compilazione";
            frm.RtfSource = DatoRelazioneTipologica.Help;
            frm.Intestazione = DatoRelazioneTipologica.Label;
            frm.ShowHint();
        }
    }
}
