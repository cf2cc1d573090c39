/*
 * Shows, in a read-only grid, the equipment and component rows of an electrical certificate's
 * technical characteristics, and lets the user export them to an Excel file or open help windows.
 * SetData must receive the certificate before Commit or LoadData are used, because both work on
 * the fields it fills. Edits target a clone of the characteristics, and Commit copies the clone
 * back into the certificate's own object.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.Common.RelazioneTipologica;
using Praticus.Forms;
using Praticus.Common.Elettrico;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using Praticus.Interfaces;

namespace Praticus.UserControls.Elettrico
{
    public partial class CtrlCaratteristicheTecnicheImpiantoVideoSorvegliaza : CtrlBasePraticus
    {
        private bool isLoading;
        protected CaratteristicheTecnicheElettrico caratteristicheTecniche;
        protected CaratteristicheTecnicheElettrico caratteristicheTecnicheClone;
        
        public CtrlCaratteristicheTecnicheImpiantoVideoSorvegliaza() : base()
        {
            InitializeComponent();
        }

        public string HelpRTF { get; set; }
        #region Metodi pubblici

        /// <summary>
        /// A Documento only sets po; only a CertificazioneImpianto loads data, so calling with the
        /// document alone leaves the grid empty.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is Documento)
            {
                po = obj as Documento;
            }
            if (obj is CertificazioneImpianto)
            {
                certificazione = obj as CertificazioneImpianto;
                caratteristicheTecniche = (certificazione.CaratteristicheTecniche) as CaratteristicheTecnicheElettrico;
                // The clone isolates changes until Commit; if CaratteristicheTecniche is not a
                // CaratteristicheTecnicheElettrico, the cast gives null and Clone throws.
                caratteristicheTecnicheClone = caratteristicheTecniche.Clone() as CaratteristicheTecnicheElettrico;
                LoadData();
                isLoading = false;
            }
        }

        /// <summary>
        /// Throws if SetData never received a certificate, since both fields are still null.
        /// </summary>
        public override void Commit()
        {
            caratteristicheTecniche.Copy(caratteristicheTecnicheClone);
        }

        public override bool ValidateData()
        {
            return base.ValidateData();
        }

        #endregion

        #region Gestione dati
        public override void LoadData()
        {
            base.LoadData();
            LoadMaterialiEComponenti();
        }

        /// <summary>
        /// Builds a new list on each call and replaces the grid's DataSource, so reloading never
        /// leaves old rows.
        /// </summary>
        private void LoadMaterialiEComponenti()
        {
            List<RiferimentoMaterialeUM> rifMat = new List<RiferimentoMaterialeUM>();
            ICaratteristicheTecniche carTecn = certificazione.CaratteristicheTecniche;
            // The explicit cast throws if GetRighe returns a sequence of another element type.
            rifMat.AddRange((IEnumerable<RiferimentoMaterialeUM>)carTecn.GetRighe(certificazione, 22));
            gridCtrlMaterialiEComponenti.DataSource = rifMat;
        }
        #endregion
        /// <summary>
        /// Wired to the [?] label; the returned form is kept in frmRifCorrente.
        /// </summary>
        private void BtnHelpTipoImpiantoGas_Click(object sender, EventArgs e)
        {
            frmRifCorrente = PraticusHelpManager.ShowHelpNormativo(HelpNormativi.CaratteristicheTecnicheImpiantoGas);
        }

        /// <summary>
        /// Reuses the shared help window and fills it with HelpRTF.
        /// </summary>
        private void BtnIndicazioniCompilazione_Click(object sender, EventArgs e)
        {
            FrmHelpNormativo frmHelpNormativo = FrmHelpNormativo.Instance;
            frmHelpNormativo.Text = "Indicazioni di compilazione";
            frmHelpNormativo.RtfSource = HelpRTF;
            frmHelpNormativo.Intestazione = "Relazione tecnico-descrittiva";
            frmHelpNormativo.ShowHint();
        }

        private void TabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            LoadMaterialiEComponenti();
        }

        private void BtnExportXLS_Click(object sender, EventArgs e)
        {
            using (var dial = saveFileDialog)
            {
                dial.Filter = "Microsoft Excel (*.xls)|*.xls";
                var dr = dial.ShowDialog();
                var fn = dial.FileName;

                // Exports only when the user confirms and the chosen name is not blank.
                if (dr == DialogResult.OK && !String.IsNullOrWhiteSpace(fn))
                {
                    gridViewMaterialiEComponenti.ExportToXls(fn);
                }
            }
        }

        private void LblHelp_Click(object sender, EventArgs e)
        {
            using (CtrlHelpModificaMateriale ctrl = new CtrlHelpModificaMateriale())
            {
                using (var dialog = new FrmBaseDialogCtrlADFPraticus())
                {
                    dialog.SetCtrl(ctrl);
                    dialog.Text = "Consulta l'Help normativo";
                    dialog.ShowDialog();
                    dialog.ShowInTaskbar = true;
                }
            }
        }
    }
}
