/*
 * Edits the flags of a typological report through a working copy. SetData takes a
 * CertificazioneImpianto, a DocManager or an IRelazioneTipologica. The report is cloned, so the
 * checkbox and text handlers write only to relazioneClone. Commit copies the clone into the
 * original, and Undo copies the original back over the clone and reloads. LoadData fills the
 * controls with the SetEvents handlers detached. SetLayout then enables controls and picks the
 * grid's first column from the clone's flag and the certificate's report type. The certificazione
 * must arrive before the report, because LoadData and SetLayout read it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Praticus.Common.Enums;
using Praticus.Resources;
using Praticus.Biz;
using Praticus.Forms;
using Praticus.Interfaces;
using Praticus.Common;

namespace Praticus.UserControls
{
    public partial class CtrlRelazioneTipologica : CtrlBasePraticus
    {
        /// <summary>
        /// Set by every edit handler and cleared by LoadData and Commit; Commit writes back only
        /// while this is true.
        /// </summary>
        private bool modificato;
        Praticus.Interfaces.IRelazioneTipologica relazioneClone = null;
        /// <summary>
        /// The caller's original report; only Commit and Undo touch it.
        /// </summary>
        Praticus.Interfaces.IRelazioneTipologica relazione = null;
        /// <summary>
        /// While true, LoadData derives the list-certified and suitable-materials flags from the
        /// material list. Either of their checkbox handlers turns this off for good.
        /// </summary>
        bool consentiModifica = true;

        public CtrlRelazioneTipologica()
        {
            InitializeComponent();
            this.HelpFile = HelpFiles.CtrlDatiGeneraliImpianto;
        }

        public override void SetData(object obj)
        {            

            if (obj is CertificazioneImpianto)
            {
                certificazione = obj as CertificazioneImpianto;
            }
            else if (obj is DocManager)
                docManager = obj as DocManager;

            else if (obj is IRelazioneTipologica) 
            {
                // The cast requires the concrete RelazioneTipologica type; any other
                // IRelazioneTipologica implementation throws here.
                relazioneClone = ((Praticus.Common.RelazioneTipologica.RelazioneTipologica)obj).Clone();
                relazione = obj as IRelazioneTipologica;

                LoadData();
                SetLayout();
            }
        }

        void SetLayout()
        {
            // Listing certified devices replaces the per-marking choices, so the three marking
            // boxes are locked while that flag is set.
            chkMarchiaturaIMQ.Enabled = chkMaterialiCE.Enabled = chkAltraMarchiatura.Enabled = !relazioneClone.GetElencaApparecchiCertificati();
            txtAltraMarchiatura.Enabled = chkAltraMarchiatura.Checked;

            // Exactly one of the two identifier columns is shown, and it is moved to the first
            // position.
            colRiferimento.Visible = certificazione.TipoRelazioneTipologica == TipoDiRelazioneTipologica.PerRiferimento;
            colCodiceArticolo.Visible = certificazione.TipoRelazioneTipologica == TipoDiRelazioneTipologica.PerCodiceArticolo;

            if (colRiferimento.Visible)
                colRiferimento.VisibleIndex = 0;
            else if (colCodiceArticolo.Visible) colCodiceArticolo.VisibleIndex = 0;
            
            // The grid and the Excel export are usable only when the report lists certified
            // devices.
            var consenti = relazioneClone.GetElencaApparecchiCertificati();
            gridCtrlMaterialiEComponenti.Enabled = consenti;
            btnExportXLS.Enabled = consenti;
        }

        public override void Commit()
        {
            if (modificato)
            {
                // The document is flagged before the copy. A Commit with no edits leaves both the
                // document and the original untouched.
                docManager.Documento.IsModified = true;
                relazione.Copy(relazioneClone);
            }
            modificato = false;
        }

        public override void Undo()
        {
            // LoadData afterwards may still override the restored list and suitability flags while
            // consentiModifica is true.
            relazioneClone.Copy(relazione);
            LoadData();
        }

        public override void LoadData()
        {
            // Prevents the programmatic Checked and EditValue assignments below from reaching the
            // handlers attached by SetEvents.
            SetEvents(false);

            if (consentiModifica)
            {
                // A non-empty material list for the current report type turns both flags on. For
                // example, 3 materials give true for both, and 0 give false for both.
                var daRelTip = certificazione.GetListaMaterialiInTabellaTipologica(certificazione.TipoRelazioneTipologica).Count > 0;
                relazioneClone.SetElencaApparecchiCertificati(daRelTip);
                relazioneClone.SetMaterialiIdoneiLuogoInstallazione(daRelTip);
                relazioneClone.SetElencaApparecchiCertificati(daRelTip);
                relazioneClone.SetMaterialiIdoneiLuogoInstallazione(daRelTip);
            }

            // The combo items carry the values 0 and 1, so the enum is stored as its int. The
            // combo handler casts it back.
            imgTipoRiepilogo.EditValue = (int)certificazione.TipoRelazioneTipologica;


            chkMarchiaturaIMQ.Checked = relazioneClone.HaApparecchioConMarchiaturaIMQ();
            chkMaterialiCE.Checked = relazioneClone.HaApparecchioConMarchiaturaCE();
            chkAltraMarchiatura.Checked = relazioneClone.HaApparecchioConAltraMarchiatura();
            txtAltraMarchiatura.EditValue = relazioneClone.GetAltraMarchiatura();
            chkElencaApparecchi.Checked = relazioneClone.GetElencaApparecchiCertificati();
            chkMaterialiIdonei.Checked = relazioneClone.GetMaterialiIdoneiLuogoInstallazione();
            chkInterventoCompatibile.Checked = relazioneClone.GetInterventoCompatibile();

            //recupero del riepilogo in base a quale opzione è selezionata
                gridCtrlMaterialiEComponenti.DataSource = certificazione.GetListaMaterialiInTabellaTipologica(certificazione.TipoRelazioneTipologica);
            
            // Filling the controls is not an edit, so the flag is cleared before the handlers are
            // reattached.
            modificato = false;
            SetEvents(true);
            SetLayout();
        }

        /// <summary>
        /// Each true call must be balanced by a false call. Two true calls in a row attach every
        /// handler twice, so one click would run it twice.
        /// </summary>
        protected override void SetEvents(bool enablesAll)
        {
            if (enablesAll)
            {
                chkAltraMarchiatura.CheckedChanged += ChkAltraMarchiatura_CheckedChanged;
                chkElencaApparecchi.CheckedChanged += ChkElencaApparecchi_CheckedChanged;
                chkInterventoCompatibile.CheckedChanged += ChkInterventoCompatibile_CheckedChanged;
                chkMarchiaturaIMQ.CheckedChanged += ChkMarchiaturaIMQ_CheckedChanged;
                chkMaterialiCE.CheckedChanged += ChkMaterialiCE_CheckedChanged;
                chkMaterialiIdonei.CheckedChanged += ChkMaterialiIdonei_CheckedChanged;
                txtAltraMarchiatura.EditValueChanged += TxtAltraMarchiatura_EditValueChanged;
                imgTipoRiepilogo.EditValueChanged += ImgTipoRiepilogo_EditValueChanged;
            }
            else
            {
                chkAltraMarchiatura.CheckedChanged -= ChkAltraMarchiatura_CheckedChanged;
                chkElencaApparecchi.CheckedChanged -= ChkElencaApparecchi_CheckedChanged;
                chkInterventoCompatibile.CheckedChanged -= ChkInterventoCompatibile_CheckedChanged;
                chkMarchiaturaIMQ.CheckedChanged -= ChkMarchiaturaIMQ_CheckedChanged;
                chkMaterialiCE.CheckedChanged -= ChkMaterialiCE_CheckedChanged;
                chkMaterialiIdonei.CheckedChanged -= ChkMaterialiIdonei_CheckedChanged;
                txtAltraMarchiatura.EditValueChanged -= TxtAltraMarchiatura_EditValueChanged;
                imgTipoRiepilogo.EditValueChanged -= ImgTipoRiepilogo_EditValueChanged;
            }
        }

        private void ImgTipoRiepilogo_EditValueChanged(object sender, EventArgs e)
        {
            // The report type is written straight to the certificazione, not to the clone, so
            // Undo's copy does not restore it. LoadData then reads this new value back.
            certificazione.TipoRelazioneTipologica = (TipoDiRelazioneTipologica)imgTipoRiepilogo.EditValue;

            modificato = true;
            NotificaModifica(new Praticus.Event.ModifiedDataEventArgs(true));
            // The grid is rebound to the list for the new type, and SetLayout swaps the visible
            // identifier column.
            gridCtrlMaterialiEComponenti.DataSource = certificazione.GetListaMaterialiInTabellaTipologica(certificazione.TipoRelazioneTipologica);

            SetLayout();
        }

        private void TxtAltraMarchiatura_EditValueChanged(object sender, EventArgs e)
        {
            relazioneClone.SetAltraMarchiatura(txtAltraMarchiatura.Text);

            modificato = true;
            NotificaModifica(new Praticus.Event.ModifiedDataEventArgs(modificato));
        }

        private void ChkMaterialiIdonei_CheckedChanged(object sender, EventArgs e)
        {
            relazioneClone.SetMaterialiIdoneiLuogoInstallazione(chkMaterialiIdonei.Checked);
            modificato = true;
            NotificaModifica(new Praticus.Event.ModifiedDataEventArgs(modificato));
            // Keeps later LoadData calls from recomputing this flag from the material list.
            consentiModifica = false;
        }

        private void ChkMaterialiCE_CheckedChanged(object sender, EventArgs e)
        {
            relazioneClone.SetApparecchioConMarchiaturaCE(chkMaterialiCE.Checked);
            
            modificato = true;
            NotificaModifica(new Praticus.Event.ModifiedDataEventArgs(modificato));
        }

        private void ChkMarchiaturaIMQ_CheckedChanged(object sender, EventArgs e)
        {
            relazioneClone.SetApparecchioConMarchiaturaIMQ(chkMarchiaturaIMQ.Checked);
            
            modificato = true;
            NotificaModifica(new Praticus.Event.ModifiedDataEventArgs(modificato));
        }

        private void ChkElencaApparecchi_CheckedChanged(object sender, EventArgs e)
        {
            relazioneClone.SetElencaApparecchiCertificati(chkElencaApparecchi.Checked);
            if (relazioneClone.GetElencaApparecchiCertificati())
            {
                // Clearing these boxes fires their own handlers while events are attached, so the
                // clone's marking flags are reset as well.
                chkAltraMarchiatura.Checked = false;
                chkMarchiaturaIMQ.Checked = false;
                chkMaterialiCE.Checked = false;
            }
            // Once the user sets this box, checked or not, LoadData stops overriding it from the
            // material list.
            consentiModifica = false;
            SetLayout();

            modificato = true;
            NotificaModifica(new Praticus.Event.ModifiedDataEventArgs(modificato));
        }

        private void ChkAltraMarchiatura_CheckedChanged(object sender, EventArgs e)
        {
            relazioneClone.SetApparecchioConAltraMarchiatura(chkAltraMarchiatura.Checked);

            if (!relazioneClone.HaApparecchioConAltraMarchiatura())
            {
                // Clearing the text fires TxtAltraMarchiatura_EditValueChanged, which also empties
                // the clone's marking text.
                txtAltraMarchiatura.Text = String.Empty;
            }
            // Re-evaluates whether the text box is enabled, which follows this checkbox.
            SetLayout();
            
            modificato = true;
            NotificaModifica(new Praticus.Event.ModifiedDataEventArgs(modificato));
        }

        private void ChkInterventoCompatibile_CheckedChanged(object sender, EventArgs e)
        {
            relazioneClone.SetInterventoCompatibile(chkInterventoCompatibile.Checked);
            
            modificato = true;
            NotificaModifica(new Praticus.Event.ModifiedDataEventArgs(modificato));
        }

        /// <summary>
        /// Marks the control modified without writing any value into the clone.
        /// </summary>
        private void baseEdit_EditValueChanged(object sender, EventArgs e)
        {
            modificato = true;
            NotificaModifica(new Praticus.Event.ModifiedDataEventArgs(modificato));
        }

        private void btnExportXLS_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = this.saveFileDialog)
            {
                dlg.Filter = "Microsoft Excel (*.xls)|*.xls";

                DialogResult result = dlg.ShowDialog();
                string fileName = dlg.FileName;

                // Exports only when the dialog is confirmed with a non-blank path. A cancel leaves
                // nothing written.
                if (result == DialogResult.OK && !string.IsNullOrWhiteSpace(fileName))
                    gridViewMaterialiEComponenti.ExportToXls(fileName);
            }
        }

        void lblHelp_Click(object sender, EventArgs e)
        {
            // Shows the help control modally inside a dialog form. Both are disposed when the
            // dialog closes.
            using (CtrlHelpModificaMateriale ctrl = new CtrlHelpModificaMateriale())
            {
                using (FrmBaseDialogCtrlADFPraticus frm = new FrmBaseDialogCtrlADFPraticus())
                {
                    frm.SetCtrl(ctrl);
                    frm.Text = "Consulta l'Help normativo";
                    frm.ShowDialog();
                    frm.ShowInTaskbar = true;
                }
            }
        }
    }
}
