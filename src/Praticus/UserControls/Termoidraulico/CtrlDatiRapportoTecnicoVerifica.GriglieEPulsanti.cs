/*
 * Event handlers for the verification report editor: combo boxes, grids and buttons that edit
 * rapportoClone in place and set the modified flag after each accepted change. Devices under
 * verification are added, edited and duplicated through a modal FrmBaseDialogCtrlADFPraticus
 * hosting a CtrlApparecchioAVerifica, and the list changes only when the dialog returns OK.
 * Editing the description column in the installed-device and informational grids depends on the
 * focused row's IsDescrizioneModificabile. The save-operator button calls Commit and then passes
 * rapporto, not rapportoClone, to RegistryManager.SaveOperatore.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Praticus.Biz;
using Praticus.Forms;
using Praticus.Biz.Termoidraulico;
using static Praticus.Global.Core;
using Praticus.Language;
using Praticus.Common.Termoidraulico.RTV;
using Praticus.Common;
using ModifiedDataEventArgs = Praticus.Event.ModifiedDataEventArgs;

namespace Praticus.UserControls.Termoidraulico
{
    public partial class CtrlDatiRapportoTecnicoVerifica : CtrlBasePraticus
    {
        private void cmbEsitoControlli_EditValueChanged(object sender, EventArgs e)
        {
            // The cast assumes EditValue holds a GiudizioRTV.EnumEsitoGiudizioRTV. For Idoneo and
            // NonIndicato the notes are cleared and locked, so no old notes stay with those
            // outcomes; any other outcome unlocks the memo and keeps its text.
            rapportoClone.GiudizioRTV.TipoGiudizio = (GiudizioRTV.EnumEsitoGiudizioRTV)cmbEsitoControlli.EditValue;
            if (rapportoClone.GiudizioRTV.TipoGiudizio == GiudizioRTV.EnumEsitoGiudizioRTV.Idoneo
                || rapportoClone.GiudizioRTV.TipoGiudizio == GiudizioRTV.EnumEsitoGiudizioRTV.NonIndicato)
            {
                memoNoteIntegrative.EditValue = string.Empty;
                memoNoteIntegrative.Enabled = false;
            }
            else
            {
                memoNoteIntegrative.Enabled = true;
            }
            this.modified = true;
        }

        private void gridViewApparecchiInstallati_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // AllowEdit is set on the whole column, so it is worked out again at each focus
            // change. With no focused row, such as in an empty grid, the column stays read-only.
            ApparecchioRTV apparecchioRTV = gridViewApparecchiInstallati.GetRow(gridViewApparecchiInstallati.FocusedRowHandle) as ApparecchioRTV;

            if (apparecchioRTV != null)
            {
                if (apparecchioRTV.IsDescrizioneModificabile)
                    colDescrizioneApparecchio.OptionsColumn.AllowEdit = true;
                else
                    colDescrizioneApparecchio.OptionsColumn.AllowEdit = false;
            }
            else
                colDescrizioneApparecchio.OptionsColumn.AllowEdit = false;
        }

		private void btnAddAV_Click(object sender, EventArgs e)
		{
			using (FrmBaseDialogCtrlADFPraticus f = new FrmBaseDialogCtrlADFPraticus())
			{
				ApparecchioAVerifica apAV = new ApparecchioAVerifica();
				var ctrlAV_ADF = new CtrlApparecchioAVerifica();
                // Defaults go on the new object before SetData, so the dialog opens with them
                // already filled in.
                ModulisticaHelper.SetDefaultApparecchioAVerifica(apAV);
                ctrlAV_ADF.SetData(apAV);
				f.SetCtrl(ctrlAV_ADF);
				f.Text = "Inserimento di un nuovo apparecchio sottoposto a verifica";
				f.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
				var res = f.ShowDialog();
				// Only OK adds the new object. On cancel it is dropped and the list is left as it
				// was.
				if (f.DialogResult == DialogResult.OK)
				{
					rapportoClone.ApparecchiAVerifica.Add(apAV);
					// The grid is refreshed by hand so it shows the changed list.
					gridCtrlApparecchiAVerifica.RefreshDataSource();
					modified = true;
				}
			}
		}

		private void btnRemAV_Click(object sender, EventArgs e)
		{
			ApparecchioAVerifica apAV = gridViewApparecchiAVerifica.GetRow(gridViewApparecchiAVerifica.FocusedRowHandle) as ApparecchioAVerifica;

            if (apAV != null)
            {
                // The row is removed only after the user answers Yes. If no row is focused,
                // nothing happens.
                if (Praticus.Global.Core.ManageMessage.Question(ResStringhe.AlertEliminareRigoSelezionato, false) == DialogResult.Yes)
                {
                    rapportoClone.ApparecchiAVerifica.Remove(apAV);
                    gridCtrlApparecchiAVerifica.RefreshDataSource();
                    modified = true;
                }
            }
        }

        private void btnModifyAV_Click(object sender, EventArgs e)
        {
            ApparecchioAVerifica apAV = gridViewApparecchiAVerifica.GetRow(gridViewApparecchiAVerifica.FocusedRowHandle) as ApparecchioAVerifica;

            if (apAV != null)
            {
                using (FrmBaseDialogCtrlADFPraticus f = new FrmBaseDialogCtrlADFPraticus())
                {
                    CtrlApparecchioAVerifica ctrlAV_ADF = new CtrlApparecchioAVerifica();
                    // The dialog edits the list's own instance, so on OK the list needs no add or
                    // replace, only a grid refresh and the modified flag.
                    ctrlAV_ADF.SetData(apAV);
					f.SetCtrl(ctrlAV_ADF);
					f.Text = "Modifica di nuovo apparecchio sottoposto a verifica";
					f.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
					var res = f.ShowDialog();
					if (f.DialogResult == DialogResult.OK)
					{
						modified = true;
						gridCtrlApparecchiAVerifica.RefreshDataSource();
					}
                }
            }
        }

        private void btnDuplicateAV_Click(object sender, EventArgs e)
		{
			ApparecchioAVerifica apAV = gridViewApparecchiAVerifica.GetRow(gridViewApparecchiAVerifica.FocusedRowHandle) as ApparecchioAVerifica;

			if (apAV != null)
			{
				// The clone lets the user change the duplicate without touching the original. It
				// is added only on OK and is dropped on cancel.
				ApparecchioAVerifica apAVClone = apAV.Clone() as ApparecchioAVerifica;
				using (FrmBaseDialogCtrlADFPraticus f = new FrmBaseDialogCtrlADFPraticus())
				{
					CtrlApparecchioAVerifica ctrlAV_ADF = new CtrlApparecchioAVerifica();
					ctrlAV_ADF.SetData(apAVClone);
					f.SetCtrl(ctrlAV_ADF);
                    f.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
					f.Text = "Modifica di nuovo apparecchio sottoposto a verifica";
					var res = f.ShowDialog();
					if (f.DialogResult == DialogResult.OK)
					{
						rapportoClone.ApparecchiAVerifica.Add(apAVClone);
						gridCtrlApparecchiAVerifica.RefreshDataSource();
						modified = true;
					}
				}
			}
		}

        private void btnCopiaDaProprietarioComeUtilizzatore_Click(object sender, EventArgs e)
        {
            // The owner's names go into the user text boxes, not straight into rapportoClone.
            txtCognomeUtilizzatore.Text = rapportoClone.Dati.CognomeProprietario;
            txtNomeUtilizzatore.Text = rapportoClone.Dati.NomeProprietario;
            cmbQualitaUtilizzatore.SelectedIndex = 1;
            modified = true;
        }

        private void gridViewDatiInformativi_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Unlike the installed-device handler, this one reads the row from e.FocusedRowHandle.
            ApparecchioRTV apparecchioRTV = gridViewDatiInformativi.GetRow(e.FocusedRowHandle) as ApparecchioRTV;

            if(apparecchioRTV != null)
            {
                if (apparecchioRTV.IsDescrizioneModificabile)
                    colDescrizioneDatiInformativi.OptionsColumn.AllowEdit = true;
                else
                    colDescrizioneDatiInformativi.OptionsColumn.AllowEdit = false;
            }
            else
                colDescrizioneDatiInformativi.OptionsColumn.AllowEdit = false;
        }

        private void btnAggiungiDatiInformativi_Click(object sender, EventArgs e)
        {
            // The placeholder description is editable, so the user can rename the row and later
            // remove it with BtnRimuoviDatiInformativi_Click.
            ApparecchioRTV apparecchio = new ApparecchioRTV
            {
                Descrizione = "<apparecchio>",
                IsDescrizioneModificabile = true
            };

            rapportoClone.SintesiRisultati.Altri.Add(apparecchio);
            // This grid is rebuilt through LoadDatiInformativi instead of RefreshDataSource.
            LoadDatiInformativi();
            modified = true;
        }

        private void BtnRimuoviDatiInformativi_Click(object sender, EventArgs e)
        {
            ApparecchioRTV apparecchio = gridViewDatiInformativi.GetRow(gridViewDatiInformativi.FocusedRowHandle) as ApparecchioRTV;

            // Only rows with an editable description, such as those made by
            // btnAggiungiDatiInformativi_Click, can be removed. Fixed rows and an empty selection
            // both end in the warning.
            if (apparecchio != null && apparecchio.IsDescrizioneModificabile)
            {
                var result = rapportoClone.SintesiRisultati.Altri.Remove(apparecchio);
                LoadDatiInformativi();
                modified = true;
            }
            else
            {
                Praticus.Global.Core.ManageMessage.Warning("Impossibile eliminare il dato selezionato.", false);
            }
        }

        private void gridViewApparecchiInstallati_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            modified = true;
            // Entering a value in the portata termica column also ticks the row as Selezionato.
            // Edits to other columns only set modified.
            if (e.Column == colPortataTermicaApparecchiInstallati)
            {
                ApparecchioRTV apparecchioRTV = gridViewApparecchiInstallati.GetRow(gridViewApparecchiInstallati.FocusedRowHandle) as ApparecchioRTV;

                if (!apparecchioRTV.Selezionato)
                    apparecchioRTV.Selezionato = true;
            }
        }

        private void gridViewDatiInformativi_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            modified = true;
        }

        private void btnSalvaOperatore_Click(object sender, EventArgs e)
        {
            // Nothing is committed or saved unless the user picks OK.
            if (System.Windows.Forms.MessageBox.Show(ResInfoMessages.QMessaggioSalvataggioDefault, ResInfoMessages.INFORMAZIONE, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.OK)
            {
                this.Commit();
                RegistryManager.SaveOperatore(this.rapporto);
            }
        }

        private void cmbComuneDittaOperatore_EditValueChanged(object sender, EventArgs e)
        {
            // The loading guard keeps the province from being overwritten, and the data from being
            // marked modified, while the control is being filled.
            if (!loading)
            {
                var selectedComune = cmbComuneDittaOperatore.EditValue as Praticus.Common.Comune;
                if (selectedComune != null)
                {
                    // The province comes from the chosen Comune and is cleared when no Comune is
                    // selected.
                    txtProvinciaOperatore.Text = selectedComune.Provincia;
                }
                else
                {
                    txtProvinciaOperatore.Text = string.Empty;
                }
                this.modified = true;
                // Unlike the other handlers, this one also raises the global modified event.
                SignalGlobalEvent(new ModifiedDataEventArgs(true));
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer's components container when disposing is true, then leaves the
            // rest to the base class.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
