/*
 * Edits the TV-antenna part of a certification's electrical technical characteristics. SetData
 * keeps the certification's own characteristics object and works on a clone of it. LoadData binds
 * that clone to the conduit-laying grid and the signal-type combo, and rebuilds the materials
 * grid. The UI handlers change only the clone, so edits reach the certification's object only when
 * Commit copies the clone back into it.
 */
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Elettrico;
using Praticus.Common.Enums;
using Praticus.Common.RelazioneTipologica;
using Praticus.Forms;
using Praticus.Interfaces;
using Praticus.Properties;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ModifiedDataEventArgs = Praticus.Event.ModifiedDataEventArgs;

namespace Praticus.UserControls.Elettrico
{
    public partial class CtrlCaratteristicheTecnicheImpiantoAntenneTV : CtrlBasePraticus
    {
        private bool nonSalvare;

        /// <summary>
        /// The object owned by the certification. It is written only by Commit.
        /// </summary>
        protected CaratteristicheTecnicheElettrico caratteristicheTecniche;
        /// <summary>
        /// The working copy that every edit handler changes. It is created fresh on each SetData
        /// call for a certification.
        /// </summary>
        protected CaratteristicheTecnicheElettrico caratteristicheTecnicheClone;

        public CtrlCaratteristicheTecnicheImpiantoAntenneTV()
        {
            InitializeComponent();

        }

        public string HelpRTF { get; set; }
        /// <summary>
        /// A Documento only sets po. Only a CertificazioneImpianto triggers cloning and loading,
        /// and its CaratteristicheTecniche is expected to be a CaratteristicheTecnicheElettrico so
        /// that Clone can be called on it.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is Documento)
                po = obj as Documento;
            if (obj is CertificazioneImpianto)
            {
                certificazione = (CertificazioneImpianto)obj;
                caratteristicheTecniche = certificazione.CaratteristicheTecniche as CaratteristicheTecnicheElettrico;
                caratteristicheTecnicheClone = caratteristicheTecniche.Clone() as CaratteristicheTecnicheElettrico;
                this.LoadData();
                this.nonSalvare = false;
            }
        }
        /// <summary>
        /// Needs a prior SetData with a certification, so that both the original and the clone
        /// exist.
        /// </summary>
        public override void Commit()
        {
            caratteristicheTecniche.Copy(caratteristicheTecnicheClone);
        }
        public override bool ValidateData()
        {
            return base.ValidateData();
        }
        public override void LoadData()
        {
            base.LoadData();
            LoadMaterialiEComponenti();
            // The grid is bound to the clone's list itself, so the add and remove handlers change
            // that list directly and then refresh the grid.
            gridCtrlPosaCondutture.DataSource = caratteristicheTecnicheClone.PosaConduttureCircuitiDorsali;
            // The enum value is used as the combo position, so the four items must stay in the
            // enum's order.
            seTipoSegnaleTelevisivo.SelectedIndex = (int)caratteristicheTecnicheClone.SegnaleTelevisivo;
        }
        private void LoadMaterialiEComponenti()
        {
            List<RiferimentoMaterialeUM> materialiEComponenti = new List<RiferimentoMaterialeUM>();
            // Rows are read from the certification's own characteristics, not from the clone.
            ICaratteristicheTecniche caratteristicheTecniche = certificazione.CaratteristicheTecniche as ICaratteristicheTecniche;
            materialiEComponenti.AddRange(caratteristicheTecniche.GetRighe(certificazione, 22));
            gridCtrlMaterialiEComponenti.DataSource = materialiEComponenti;
        }
        #region HelpNormativo
        private void BtnHelpTipoImpiantoGas_Click(object sender, EventArgs e)
        {
            frmRifCorrente = PraticusHelpManager.ShowHelpNormativo(HelpNormativi.CaratteristicheTecnicheImpiantoGas);
        }
        private void BtnIndicazioniCompilazione_Click(object sender, EventArgs e)
        {
            FrmHelpNormativo f = FrmHelpNormativo.Instance;
            f.Text = "Indicazioni di compilazione";
            f.RtfSource = this.HelpRTF;
            f.Intestazione = "Relazione tecnico-descrittiva";
            f.ShowHint();
        }

        #endregion

        # region EventiUI

        private void TabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            LoadMaterialiEComponenti();
        }
        private void BtnExportXLS_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog s = this.saveFileDialog)
            {
                s.Filter = "Microsoft Excel (*.xls)|*.xls";
                DialogResult dl = s.ShowDialog();
                string fileName = s.FileName;
                // Exports only when the dialog is confirmed and a non-blank file name was chosen.
                if (dl == DialogResult.OK && !string.IsNullOrWhiteSpace(fileName))
                    gridViewMaterialiEComponenti.ExportToXls(fileName);
            }
        }
        private void LblHelp_Click(object sender, System.EventArgs e)
        {
            using (CtrlHelpModificaMateriale c = new CtrlHelpModificaMateriale())
            using (FrmBaseDialogCtrlADFPraticus f = new FrmBaseDialogCtrlADFPraticus())
            {
                f.SetCtrl(c);
                f.Text = "Consulta l'Help normativo";
                f.ShowDialog();
                f.ShowInTaskbar = true;
            }
        }
        #endregion

        #region Posa condutture
        private void BtnAddPosa_Click(object sender, EventArgs e)
        {
            // The placeholder row becomes the last row. The view then moves to it and opens the
            // editor so the user can pick a laying type right away, and the control is flagged as
            // modified.
            caratteristicheTecnicheClone.PosaConduttureCircuitiDorsali.Add(new ElementoInElenco() { Descrizione = "nuova..." });
            gridCtrlPosaCondutture.RefreshDataSource();
            gridViewPosaConduttureDorsali.MoveLast();
            gridViewPosaConduttureDorsali.ShowEditor();
            BoundControlsChanged(new ModifiedDataEventArgs(true));
        }
        private void btnRemPosa_Click(object sender, EventArgs e)
        {
            // With no focused row, el is null. The modified flag is raised only when Remove
            // reports that something was removed.
            ElementoInElenco el = gridViewPosaConduttureDorsali.GetFocusedRow() as ElementoInElenco;
            bool rem = caratteristicheTecnicheClone.PosaConduttureCircuitiDorsali.Remove(el);
            gridCtrlPosaCondutture.RefreshDataSource();
            if (rem)
                BoundControlsChanged(new ModifiedDataEventArgs(true));
        }
        #endregion
        private void SeTipoSegnaleTelevisivo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the combo position as the enum value, the inverse of the mapping in LoadData.
            caratteristicheTecnicheClone.SegnaleTelevisivo = (EnumsElettrico.EnumTipoSegnaleTelevisivo)seTipoSegnaleTelevisivo.SelectedIndex;
        }
    }
}
