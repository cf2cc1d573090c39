/*
 * A form page for editing one RapportoTecnicoVerifica: SetData receives, by runtime type, the
 * document manager, the plant certification or the report itself. Passing the report clones it,
 * and every loader, grid and section control then works on that clone. Loading hands docManager
 * and certificazione to the schema control as they stand at that moment, so those two should be
 * set before the report. ValidateData checks the owner/user surnames and then each section in
 * turn, opening the tab a failing section leaves in the shared TabPageHolder. Commit pushes every
 * section's edits, copies the clone onto the original report and marks the document as modified.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using Praticus.Common.Termoidraulico.RTV;

namespace Praticus.UserControls.Termoidraulico
{
	public partial class CtrlDatiRapportoTecnicoVerifica : CtrlBasePraticus
	{
        /// <summary>The page's modified flag, under the name Commit reads it.</summary>
        private bool modificato { get => modified; set => modified = value; }
		/// <summary>
		/// The field initializer for tabPageHolder runs before this body, so the holder already
		/// exists here. Every section receives the same instance, and ValidateData later reads
		/// TabNotValid from it to know which tab to open.
		/// </summary>
		public CtrlDatiRapportoTecnicoVerifica()
		{
			InitializeComponent();
			this.ctrlSezione_2_1_2.SetParentPage(tabPageHolder);
			this.ctrlSezione_2_1_3.SetParentPage(tabPageHolder);
			this.ctrlSezione_2_1_4.SetParentPage(tabPageHolder);
			this.ctrlSezione_2_2_4.SetParentPage(tabPageHolder);
			this.ctrlSezione_2_2_5.SetParentPage(tabPageHolder);
			this.ctrlSezione_2_2_6.SetParentPage(tabPageHolder);
			this.ctrlSezione_2_2_7.SetParentPage(tabPageHolder);
			this.ctrlSezione_2_3_1.SetParentPage(tabPageHolder);
			this.ctrlSezione_2_3_2.SetParentPage(tabPageHolder);
			this.ctrlSezione_2_3_3_a.SetParentPage(tabPageHolder);
			this.ctrlSezione_2_3_3_b.SetParentPage(tabPageHolder);
			this.ctrlSezione_2_3_4.SetParentPage(tabPageHolder);
			this.ctrlSezione_2_3_5.SetParentPage(tabPageHolder);
			this.ctrlSezione_2_3_6.SetParentPage(tabPageHolder);
			this.ctrlSezione_2_3_7.SetParentPage(tabPageHolder);
			this.ctrlSezione_2_3_8.SetParentPage(tabPageHolder);
			this.ctrlSezioni_2_1_1.SetParentPage(tabPageHolder);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Praticus.Event.ModifyElencoTavoleEventHandler modifyElencoTavoleHandler;
		public event Praticus.Event.ModifyElencoTavoleEventHandler ModifyElencoTavoleEvent
		{
			add
			{
				Praticus.Event.ModifyElencoTavoleEventHandler current = this.modifyElencoTavoleHandler;
				Praticus.Event.ModifyElencoTavoleEventHandler previous;
				// Lock-free update: build the combined delegate from a snapshot, then store it
				// only if the field still holds that snapshot. If another thread changed the field
				// in between, CompareExchange returns the newer value, which differs from
				// previous, and the loop retries from it.
				do
				{
					previous = current;
					Praticus.Event.ModifyElencoTavoleEventHandler combined = (Praticus.Event.ModifyElencoTavoleEventHandler)Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange(ref this.modifyElencoTavoleHandler, combined, previous);
				} while (current != previous);
			}
			remove
			{
				Praticus.Event.ModifyElencoTavoleEventHandler current = this.modifyElencoTavoleHandler;
				Praticus.Event.ModifyElencoTavoleEventHandler previous;
				// Same retry loop as add; Delegate.Remove yields null once the last handler is
				// gone, which leaves the event with no subscribers.
				do
				{
					previous = current;
					Praticus.Event.ModifyElencoTavoleEventHandler combined = (Praticus.Event.ModifyElencoTavoleEventHandler)Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange(ref this.modifyElencoTavoleHandler, combined, previous);
				} while (current != previous);
			}
		}
		public void OnModifyElencoTavole(Praticus.Event.ModifyElencoTavoleEventArgs e)
		{
			// The handler is read once into a local, so a concurrent remove cannot set the field
			// to null between the check and the call; the event is raised only when at least one
			// handler is attached.
			Praticus.Event.ModifyElencoTavoleEventHandler handler = this.modifyElencoTavoleHandler;
			switch (handler == null)
			{
				case false:
					handler(this, e);
					break;
			}
		}

		/// <summary>
		/// rapporto is the caller's report and is written only by Commit; rapportoClone is the
		/// working copy that every loader and bound grid uses.
		/// </summary>
		RapportoTecnicoVerifica rapporto = null;
		RapportoTecnicoVerifica rapportoClone = null;
		/// <summary>
		/// Rows for the informative-data grid, rebuilt in place by LoadDatiInformativi.
		/// </summary>
		List<ApparecchioRTV> datiInformativi = new List<ApparecchioRTV>();

		#region MetodiProtetti

		/// <summary>
		/// Only a RapportoTecnicoVerifica triggers cloning and a full reload. A DocManager or a
		/// CertificazioneImpianto is just stored, and any other object is ignored.
		/// </summary>
		public override void SetData(object obj)
		{
			switch (obj is RapportoTecnicoVerifica)
			{
				case true:
					rapporto = obj as RapportoTecnicoVerifica;
					rapportoClone = rapporto.Clone() as RapportoTecnicoVerifica;
					LoadData();
					break;
				default:
					if (obj is Praticus.Biz.DocManager)
					{
						docManager = (Praticus.Biz.DocManager)obj;
					}
					else
					{
						if (obj is Praticus.Common.CertificazioneImpianto)
						{
							certificazione = obj as Praticus.Common.CertificazioneImpianto;
						}
					}
					break;
			}
		}

		public override bool ValidateData()
		{
			// Cleared first, so a tab recorded by an earlier failed run is not opened again.
			this.tabPageHolder.TabNotValid = null;
			// Fails only when both surnames are empty; an owner surname with no user surname
			// passes.
			switch (string.IsNullOrEmpty(rapportoClone.Dati.CognomeProprietario)
			&& string.IsNullOrEmpty(rapportoClone.Dati.CognomeUtilizzatore))
			{
				case true:
					MessageHelper.ShowWarning("Indicare il cognome del proprietario e/o dell'utilizzatore.", false);
					return false;
			}
			// The && chain stops at the first section that returns false, so later sections are
			// not validated in that run.
			var validazione = ctrlSezione_2_1_2.ValidateData()
				&& ctrlSezione_2_1_3.ValidateData()
				&& ctrlSezione_2_1_4.ValidateData()
				&& ctrlSezione_2_2_4.ValidateData()
				&& ctrlSezione_2_2_5.ValidateData()
				&& ctrlSezione_2_2_6.ValidateData()
				&& ctrlSezione_2_2_7.ValidateData()
				&& ctrlSezione_2_3_1.ValidateData()
				&& ctrlSezione_2_3_2.ValidateData()
				&& ctrlSezione_2_3_3_a.ValidateData() && ctrlSezione_2_3_3_b.ValidateData() && ctrlSezione_2_3_4.ValidateData()
				&& ctrlSezione_2_3_5.ValidateData()
				&& ctrlSezione_2_3_6.ValidateData() && ctrlSezione_2_3_7.ValidateData() && ctrlSezione_2_3_8.ValidateData()
				&& ctrlSezioni_2_1_1.ValidateData();

			switch (validazione)
			{
				case false:
					// Opens whatever page TabNotValid holds after the section calls; if no section
					// set it, the value is null.
					this.tabControl.SelectedTabPage = tabPageHolder.TabNotValid;
					return false;
			}
			return true;
		}

		public override void Commit()
		{
			// With no pending changes, Commit does nothing and leaves the original report
			// untouched.
			switch (modificato)
			{
				case true:
					this.ctrlSezione_2_1_2.Commit();
					this.ctrlSezione_2_1_3.Commit();
					this.ctrlSezione_2_1_4.Commit();
					this.ctrlSezione_2_2_4.Commit();
					this.ctrlSezione_2_2_5.Commit();
					this.ctrlSezione_2_2_6.Commit();
					this.ctrlSezione_2_2_7.Commit();
					this.ctrlSezione_2_3_1.Commit();
					this.ctrlSezione_2_3_2.Commit();
					this.ctrlSezione_2_3_3_a.Commit();
					this.ctrlSezione_2_3_3_b.Commit();
					this.ctrlSezione_2_3_4.Commit();
					this.ctrlSezione_2_3_5.Commit();
					this.ctrlSezione_2_3_6.Commit();
					this.ctrlSezione_2_3_7.Commit();
					this.ctrlSezione_2_3_8.Commit();
					this.ctrlSezioni_2_1_1.Commit();
					this.ctrlMetodoDiControllo.Commit();
					this.ctrlSchemaImpianto.Commit();
					// Runs after all section commits, so the copy onto the original includes what
					// they wrote into the clone's sub-objects.
					rapporto.Copy(rapportoClone);
					// Always true inside this branch; the flag is handed to the document before
					// the page's own flag is cleared.
					docManager.Documento.IsModified = modificato;
					// Reset so a second Commit with no new edits is a no-op.
					modificato = false;
					break;
			}
		}

		public override void LoadData()
		{
			// Every loader runs between SetEvents(false) and SetEvents(true), so the value changes
			// it makes happen with events switched off. LoadComuni comes before
			// LoadSintesiRisultati, so the comune combo already has its data source when its
			// EditValue is set.
			SetEvents(false);
			LoadComuni();
			LoadDatiEInformazioni();
			LoadApparecchiInstallati();
			LoadSezioni();
			LoadSintesiRisultati();
			LoadGiudizioConclusivo();
			LoadSchemaImpianto ();
			LoadDatiInformativi ();
			SetEvents(true);
		}
		#endregion
		TabPageHolder tabPageHolder = new TabPageHolder() { TabNotValid = null };

		private void LoadDatiInformativi()
		{
			// Cleared before refilling, so repeated loads do not duplicate rows. The fixed entries
			// come first in the order cooking, hot water, heating, then the Altri items; with two
			// Altri items the grid shows five rows.
			datiInformativi.Clear ();
			datiInformativi.Add((ApparecchioRTV )rapportoClone.SintesiRisultati.Cottura);
			datiInformativi.Add((ApparecchioRTV)rapportoClone.SintesiRisultati.ProduzioneACS);
			datiInformativi.Add((ApparecchioRTV)rapportoClone.SintesiRisultati.Riscaldamento);
			datiInformativi.AddRange (rapportoClone.SintesiRisultati.Altri);
			gridCtrlDatiInformativi.DataSource = datiInformativi;
			// The grid is bound to the same list instance each time, so RefreshDataSource is what
			// makes it show the rebuilt contents.
			gridCtrlDatiInformativi.RefreshDataSource();
		}

		private void LoadSchemaImpianto()
		{
			// The three SetData calls pass different object types, so the schema control is handed
			// the document manager, the certification and the schema data separately.
			ctrlSchemaImpianto.SetData(docManager);
			ctrlSchemaImpianto.SetData(certificazione);
			ctrlSchemaImpianto.SetData(rapportoClone.SchemaImpianto);
		}

		private void LoadGiudizioConclusivo()
		{
			// The enum is stored in the combo as its int value.
			this.cmbEsitoControlli.EditValue = (int)rapportoClone.GiudizioRTV.TipoGiudizio;
			this.memoNoteIntegrative.Text = rapportoClone.GiudizioRTV.Motivazione;
		}

		private void LoadSintesiRisultati()
		{
			this.txtCognomeOperatore.Text = rapportoClone.SintesiRisultati.CognomeOperatore;
			this.txtNomeOperatore.Text = rapportoClone.SintesiRisultati.NomeOperatore;
			this.txtRagioneSocialeOperatore.Text = rapportoClone.SintesiRisultati.RagioneSocialeDitta;
			this.txtCodiceFiscaleOperatore.Text = rapportoClone.SintesiRisultati.CodiceFiscaleOperatore;
			this.txtPartitaIvaOperatore.Text = rapportoClone.SintesiRisultati.PartitaIvaDitta;
			this.txtIndirizzoOperatore.Text = rapportoClone.SintesiRisultati.IndirizzoDitta;
			this.txtTelefonoOperatore.Text = rapportoClone.SintesiRisultati.TelefonoDitta;
			this.txtProvinciaOperatore.Text = rapportoClone.SintesiRisultati.ProvinciaDitta;
			this.txtCellulareOperatore.Text = rapportoClone.SintesiRisultati.TelefonoCellulareDitta;
			// The comune is looked up only when the company has a code. The returned list is not
			// used here; only the out value becomes the selection. An empty code clears the combo.
			if (!string.IsNullOrEmpty(rapportoClone.SintesiRisultati.CodiceComuneDitta))
			{
				Praticus.Common.Comune comuneCorrente;
				var listComuni = Praticus.Biz.DataStoreManager.GetListaComuni(rapportoClone.SintesiRisultati.CodiceComuneDitta, out comuneCorrente);
				this.cmbComuneDittaOperatore.EditValue = comuneCorrente;
			}
			else {
				this.cmbComuneDittaOperatore.EditValue = null;
			}
			this.txtAltreEventualiInformazioni.Text = rapportoClone.SintesiRisultati.AltreEventualiInformazioni;
		}

		private void LoadSezioni()
		{
			this.ctrlSezioni_2_1_1.SetData(rapportoClone.ControlloDelPercorso);
			this.ctrlSezione_2_1_2.SetData(rapportoClone.ControlloDeiMateriali);
			this.ctrlSezione_2_1_3.SetData(rapportoClone.ControlloStatoConservazioneMateriali);
			this.ctrlSezione_2_1_4.SetData(rapportoClone.ControlloDellaTenutaImpianto);
			this.ctrlSezione_2_2_4.SetData(rapportoClone.ControlloVentilazione);
			this.ctrlSezione_2_2_5.SetData(rapportoClone.ControlloAerazione);
			this.ctrlSezione_2_2_6.SetData(rapportoClone.StatoConservazioneApparecchio);
			this.ctrlSezione_2_2_7.SetData(rapportoClone.FunzionamentoApparecchio);
			this.ctrlSezione_2_3_1.SetData(rapportoClone.MaterialiPerCanali);
			this.ctrlSezione_2_3_2.SetData(rapportoClone.CompatibilitaLocaliInstallazione);
			this.ctrlSezione_2_3_4.SetData(rapportoClone.PosizionamentoTerminali);
			this.ctrlSezione_2_3_5.SetData(rapportoClone.StatoConservazioneSistemaEvacuazione);
			this.ctrlSezione_2_3_6.SetData(rapportoClone.CompatibilitaApparecchiEvacuazione);
			this.ctrlSezione_2_3_7.SetData(rapportoClone.ControlloEvacuazione);
			this.ctrlSezione_2_3_8.SetData(rapportoClone.ControlloSistemaScaricoCondensa);
			// Sections 2.3.3 a and b receive their data first, then are enabled or disabled from
			// the report's presence flags for those appliance types.
			this.ctrlSezione_2_3_3_a.SetData(rapportoClone.ApparecchiTipoBTiraggioNaturale);
			this.ctrlSezione_2_3_3_b.SetData(rapportoClone.ApparecchiTipoBCVentilatore);
			this.ctrlSezione_2_3_3_a.SetAbilitazione(rapportoClone.PresenzaApparecchiTipoBTiraggioNaturale);
			this.ctrlSezione_2_3_3_b.SetAbilitazione(rapportoClone.PresenzaApparecchiTipoBCVentilatore);
			this.ctrlMetodoDiControllo.SetData(rapportoClone.MetodoControllo);
			this.seValoreMisuraPa.EditValue = rapportoClone.MetodoControlloEvacuazione.ValoreMisuratoMetodoDiretto;
			this.seValoreMisuratoC02.EditValue = rapportoClone.MetodoControlloEvacuazione.ValoreMisuratoMetodoIndiretto;
			this.seValoreRifeimentoC02.EditValue = rapportoClone.MetodoControlloEvacuazione.ValoreCalcolatoRiferimento;
			// Bound directly to the clone's collection, so edits in this grid change the clone,
			// not the original report.
			this.gridCtrlApparecchiAVerifica.DataSource = this.rapportoClone.ApparecchiAVerifica;
		}

		private void LoadApparecchiInstallati()
		{
			this.gridCtrlApparecchiInstallati.DataSource = this.rapportoClone.ApparecchiInstallati;
		}

		private void LoadComuni()
		{
			Praticus.Common.Comune comuneCorrente;
			// The list returned for the company's comune code becomes the combo's choices; the out
			// value is not used here.
			var listComuni = Praticus.Biz.DataStoreManager.GetListaComuni(rapportoClone.SintesiRisultati.CodiceComuneDitta, out comuneCorrente);
			this.cmbComuneDittaOperatore.Properties.DataSource = listComuni;
		}

		private void LoadDatiEInformazioni()
		{
			this.txtTipoUtilizzoImpianto.Text = rapportoClone.Dati.TipoUtilizzoImpianto;
			this.txtAlimentatoDa.Text = rapportoClone.Dati.Alimentazione;
			this.txtMatricolaContatore.Text = rapportoClone.Dati.MatricolaContatore;
			this.txtCodicePuntoRiconsegna.Text = rapportoClone.Dati.CodicePuntoRiconsegna;
			this.cmbCombustibile.Text = rapportoClone.Dati.Combustibile;
			// Each optional document field follows one rule: its checkbox is checked when the
			// stored text is non-empty, and its editor is enabled only when that box is checked.
			// For example, an empty Progetto leaves chkProgetto unchecked and txtDatiProgetto
			// disabled.
			this.chkAnno.Checked = !string.IsNullOrEmpty(rapportoClone.Dati.AnnoInstallazione);
			this.txtAnnoInstallazione.Text = rapportoClone.Dati.AnnoInstallazione;
			this.chkProgetto.Checked = !string.IsNullOrEmpty(rapportoClone.Dati.Progetto);
			this.txtDatiProgetto.Text = rapportoClone.Dati.Progetto;
			this.txtDatiProgetto.Enabled = chkProgetto.Checked;
			this.chkConformitaConAllegati.Checked = !string.IsNullOrEmpty(rapportoClone.Dati.DichiarazioneConformitaConAllegati);
			this.txtDichiarazioneConformitaConAlOb.Text = rapportoClone.Dati.DichiarazioneConformitaConAllegati;
			this.txtDichiarazioneConformitaConAlOb.Enabled = chkConformitaConAllegati.Checked;
			this.chkConformitaSenzaAllegati.Checked = !string.IsNullOrEmpty(rapportoClone.Dati.DichiarazioneConformitaNoAllegati);
			this.txtDichiarazioneConformitaNoAlOb.Text = rapportoClone.Dati.DichiarazioneConformitaNoAllegati;
			this.txtDichiarazioneConformitaNoAlOb.Enabled = chkConformitaSenzaAllegati.Checked;
			this.chkRispondenzaConAllegati.Checked = !string.IsNullOrEmpty(rapportoClone.Dati.DichiarazioneRispondenza);
			this.txtDichiarazioneRispondenzaConAlOb.Text = rapportoClone.Dati.DichiarazioneRispondenza;
			this.txtDichiarazioneRispondenzaConAlOb.Enabled = chkRispondenzaConAllegati.Checked;
			this.chkSchedaRisultati.Checked = !string.IsNullOrEmpty(rapportoClone.Dati.SchedaPresentazioneRisultati);
			this.txtSchedaPresentazioneRisultati.Text = rapportoClone.Dati.SchedaPresentazioneRisultati;
			this.txtSchedaPresentazioneRisultati.Enabled = chkSchedaRisultati.Checked;
			this.chkAltro.Checked = !string.IsNullOrEmpty(rapportoClone.Dati.Altro);
			this.txtAltroDatiImpianto.Text = rapportoClone.Dati.Altro;
			this.txtAltroDatiImpianto.Enabled = chkAltro.Checked;
			// This box is set from the report's own check, not from the text fields above.
			this.chkNessunDocumento.Checked = rapportoClone.Dati.IsNessunDocumentoDisponibile();
			this.txtCognomeUtilizzatore.Text = rapportoClone.Dati.CognomeUtilizzatore;
			this.txtNomeUtilizzatore.Text = rapportoClone.Dati.NomeUtilizzatore;
			this.cmbQualitaUtilizzatore.Text = rapportoClone.Dati.QualitaUtilizzatore;
		}

		private System.ComponentModel.IContainer components = null;
	}
}
