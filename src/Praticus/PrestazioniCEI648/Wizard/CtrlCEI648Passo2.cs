/*
 * Binds one UnitaAbitativa to the editors of a wizard step, writes each edit back into it and
 * shows the performance level the object computes. SetData stores the object and calls LoadData.
 * LoadData detaches the change handlers, fills the combos, spin editors and equipment grid from
 * the object, reattaches the handlers, clears ChangedData and recomputes the level. Each handler
 * then copies its editor's value into the shared unitaAbitativa, sets ChangedData and calls
 * RicalcolaLivello. LoadData and every handler dereference unitaAbitativa, so SetData must first
 * receive a UnitaAbitativa.
 */
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Praticus.Common.Enums;
using Praticus.Interfaces;
using Praticus.Language;
using Praticus.UserControls;
using System;

namespace Praticus.PrestazioniCEI648.Wizard {
	public partial class CtrlCEI648Passo2 : CtrlBasePraticus, Praticus.UserControls.Wizard.IWizardControl {
        /// <summary>
        /// Every handler sets this to true, and LoadData resets it to false after refilling the
        /// editors.
        /// </summary>
        private bool ChangedData;
		#region Attributi
		//Attributi dominio
		private UnitaAbitativa unitaAbitativa = null;
		#endregion

		#region Costruttore
		/// <summary>
		/// InitializeComponent must run before InitImageList, because it creates the two image
		/// lists that InitImageList fills.
		/// </summary>
		public CtrlCEI648Passo2() : base() {
			InitializeComponent();
			this.HelpFile = Praticus.Resources.HelpFiles.CtrlCEI648Passo2;
			this.InitImageList();
		}
		#endregion

		#region Metodi pubblici
		/// <summary>
		/// Any other type, including null, fails the type test and is ignored, so the previous
		/// object and display stay as they were.
		/// </summary>
		public override void SetData(object obj) {
			if (obj is UnitaAbitativa) {
				this.unitaAbitativa = obj as UnitaAbitativa;
				this.LoadData();
			} 
		}
		#endregion

		#region Metodi privati
		/// <summary>
		/// The order of the Add calls fixes the image indices: Livello1 to Livello3 take 0 to 2,
		/// and Errore and InCorrezione take 0 and 1. Clearing first keeps repeated calls from
		/// adding duplicates.
		/// </summary>
		private void InitImageList() {
			this.imageListLivelli.Images.Clear();
			this.imageListLivelli.Images.Add(ResElettricoV3.Livello1);
			this.imageListLivelli.Images.Add(ResElettricoV3.Livello2);
			this.imageListLivelli.Images.Add(ResElettricoV3.Livello3);
			this.imageListEsito.Images.Clear();
			this.imageListEsito.Images.Add(ResElettricoV3.Errore);
			this.imageListEsito.Images.Add(ResElettricoV3.InCorrezione);
		}

		/// <summary>
		/// The handlers are detached while the editors are filled, so that loading values does not
		/// write them back into unitaAbitativa, set ChangedData or recompute the level once per
		/// field.
		/// </summary>
		public override void LoadData() {
			#region Scollego gli eventi ai controlli
			this.repDotazionePresente.CheckedChanged -= this.repDotazionePresente_CheckedChanged;
			this.cmbNonCompatibileImpiantoTVCitofonoVideocitofono.SelectedIndexChanged -= this.cmbNonCompatibileImpiantoTVCitofonoVideocitofono_SelectedIndexChanged;
			this.seLampadeEmergenza.EditValueChanged -= seLampadeEmergenza_EditValueChanged;
			this.seSezioneMontante.EditValueChanged -= this.seSezioneMontante_EditValueChanged;
			this.cmbContinuitaServizio.SelectedIndexChanged -= this.cmbContinuitaServizio_SelectedIndexChanged;
			this.cmbInterruttoreGeneralePresente.SelectedIndexChanged -= this.cmbInterruttoreGeneralePresente_SelectedIndexChanged;
			this.cmbDimensionamentoImpianto.SelectedIndexChanged -= this.cmbDimensionamentoImpianto_SelectedIndexChanged;
			this.seNumeroCircuiti.EditValueChanged -= this.seNumeroCircuiti_EditValueChanged;
            this.sePreseTelDati.EditValueChanged -= this.sePreseTelDati_EditValueChanged;
			#endregion

			#region Aggiorno interfaccia grafica
			//Gestione stati default
			this.cmbNonCompatibileImpiantoTVCitofonoVideocitofono.SelectedIndex = this.unitaAbitativa.RifacimentoIncompatibileImpiantoCondominialeEsistente ? 1 : 0;
			this.seLampadeEmergenza.EditValue = this.unitaAbitativa.NumeroLampadeEmergenza;
			this.seSezioneMontante.EditValue = this.unitaAbitativa.SezioneMontante;
			this.cmbContinuitaServizio.SelectedIndex = this.unitaAbitativa.GarantitaContinuitaServizio ? 1 : 0;
			this.cmbInterruttoreGeneralePresente.SelectedIndex = unitaAbitativa.InterruttoreGeneralePresente ? 1 : 0;
			this.seNumeroCircuiti.EditValue = this.unitaAbitativa.NumeroCircuitiPresenti;
            this.sePreseTelDati.EditValue = this.unitaAbitativa.NumeroPreseTelefonoDati;

			//Imposto dati prestazioni
			switch (unitaAbitativa.PotenzaDimensionamento) {
				// Any PotenzaDimensionamento other than FINO_A_3 or OLTRE_6 shows index 0 ("Non
				// definito"). Indices 0, 1 and 2 follow the item order of the combo, and
				// cmbDimensionamentoImpianto_SelectedIndexChanged maps them back the same way.
				case DimensionamentoCircuiti.NON_DEFINITO:
				default:
					this.cmbDimensionamentoImpianto.SelectedIndex = 0;
					break;
				case DimensionamentoCircuiti.FINO_A_3:
					this.cmbDimensionamentoImpianto.SelectedIndex = 1;
					break;
				case DimensionamentoCircuiti.OLTRE_6:
					this.cmbDimensionamentoImpianto.SelectedIndex = 2;
					break;
			}
			
			//Dotazioni
			this.gridCtrlDotazioni.DataSource = null;
			// The grid is first cleared to null and then bound, so it rebinds even when
			// ListaDotazioni is the same list as before.
			this.gridCtrlDotazioni.DataSource = this.unitaAbitativa.ListaDotazioni;
			
			#endregion
			#region Agganciomo eventi ai controlli
			this.repDotazionePresente.CheckedChanged += repDotazionePresente_CheckedChanged;
			this.cmbNonCompatibileImpiantoTVCitofonoVideocitofono.SelectedIndexChanged += cmbNonCompatibileImpiantoTVCitofonoVideocitofono_SelectedIndexChanged;
			this.seLampadeEmergenza.EditValueChanged += this.seLampadeEmergenza_EditValueChanged;
			this.seSezioneMontante.EditValueChanged += this.seSezioneMontante_EditValueChanged;
			this.cmbContinuitaServizio.SelectedIndexChanged += this.cmbContinuitaServizio_SelectedIndexChanged;
			this.cmbInterruttoreGeneralePresente.SelectedIndexChanged += this.cmbInterruttoreGeneralePresente_SelectedIndexChanged;
			this.cmbDimensionamentoImpianto.SelectedIndexChanged += this.cmbDimensionamentoImpianto_SelectedIndexChanged;
			this.seNumeroCircuiti.EditValueChanged += this.seNumeroCircuiti_EditValueChanged;
            this.sePreseTelDati.EditValueChanged += this.sePreseTelDati_EditValueChanged;
			#endregion

			// The flag is cleared only after the handlers are reattached, so freshly loaded values
			// never count as user edits.
			this.ChangedData = false;
			ChangedData = false;
			this.ReadOnly = false;

			// The level is shown at once for the loaded data, without waiting for the first edit.
			this.RicalcolaLivello();
		}

		/// <summary>
		/// The level comes entirely from UnitaAbitativa.CalcolaLivello; this control only passes
		/// the result on for display.
		/// </summary>
		private void RicalcolaLivello() {
			EnumLivelliPrestazione64_8V3 livello = this.unitaAbitativa.CalcolaLivello();
			this.ctrlLivelloPrestazioni.ShowLivello(livello);
		}

		#region Gestione CONTROLLI
		/// <summary>
		/// PostEditor commits the in-cell checkbox value to the bound row's Presente field before
		/// CalcolaLivello reads ListaDotazioni. Without it, the level would be computed from the
		/// previous state.
		/// </summary>
		private void repDotazionePresente_CheckedChanged(object sender, EventArgs e) {
			this.gridViewDotazioni.PostEditor();
			ChangedData = true;
			this.RicalcolaLivello();
		}

		void cmbNonCompatibileImpiantoTVCitofonoVideocitofono_SelectedIndexChanged(object sender, EventArgs e) {
			// Index 1 is the "Si" item, so any other index, including -1 for no selection, stores
			// false.
			this.unitaAbitativa.RifacimentoIncompatibileImpiantoCondominialeEsistente = this.cmbNonCompatibileImpiantoTVCitofonoVideocitofono.SelectedIndex == 1;
			ChangedData = true;
			this.RicalcolaLivello();
		}

		void cmbContinuitaServizio_SelectedIndexChanged(object sender, EventArgs e) {
			this.unitaAbitativa.GarantitaContinuitaServizio = this.cmbContinuitaServizio.SelectedIndex == 1;
			ChangedData = true;
			this.RicalcolaLivello();
		}

		private void seLampadeEmergenza_EditValueChanged(object sender, EventArgs e) {
			// The decimal-to-int cast drops any fraction. The N0 mask and MaxValue 100 keep the
			// value in whole numbers up to 100.
			this.unitaAbitativa.NumeroLampadeEmergenza = (int)this.seLampadeEmergenza.Value;
			ChangedData = true;
			this.RicalcolaLivello();
		}

		private void seSezioneMontante_EditValueChanged(object sender, EventArgs e) {
			// The N1 mask allows one decimal place, so a section such as 2.5 reaches
			// SezioneMontante as 2.5.
			this.unitaAbitativa.SezioneMontante = (double)this.seSezioneMontante.Value;
			ChangedData = true;
			this.RicalcolaLivello();
		}

		void cmbInterruttoreGeneralePresente_SelectedIndexChanged(object sender, EventArgs e) {
			this.unitaAbitativa.InterruttoreGeneralePresente = this.cmbInterruttoreGeneralePresente.SelectedIndex == 1;
			ChangedData = true;
			this.RicalcolaLivello();
		}

		/// <summary>
		/// An index outside 0 to 2, such as -1 when nothing is selected, matches no case and leaves
		/// PotenzaDimensionamento unchanged, but the data is still marked changed and the level is
		/// recomputed.
		/// </summary>
		private void cmbDimensionamentoImpianto_SelectedIndexChanged(object sender, EventArgs e) {
			switch (this.cmbDimensionamentoImpianto.SelectedIndex) {
				case 0:
					this.unitaAbitativa.PotenzaDimensionamento = DimensionamentoCircuiti.NON_DEFINITO;
					break;
				case 1:
					this.unitaAbitativa.PotenzaDimensionamento = DimensionamentoCircuiti.FINO_A_3;
					break;
				case 2:
					this.unitaAbitativa.PotenzaDimensionamento = DimensionamentoCircuiti.OLTRE_6;
					break;
			}

			ChangedData = true;
			this.RicalcolaLivello();
		}

		private void seNumeroCircuiti_EditValueChanged(object sender, EventArgs e) {
			this.unitaAbitativa.NumeroCircuitiPresenti = (int)this.seNumeroCircuiti.Value;
			ChangedData = true;
			this.RicalcolaLivello();
		}

        private void sePreseTelDati_EditValueChanged(object sender, EventArgs e) {
            this.unitaAbitativa.NumeroPreseTelefonoDati = (int)this.sePreseTelDati.Value;
            ChangedData = true;
            this.RicalcolaLivello();
        }

        /// <summary>
        /// This handler mirrors repDotazionePresente_CheckedChanged. Each one posts the editor and
        /// recomputes the level on its own.
        /// </summary>
        private void repDotazionePresente_EditValueChanged(object sender, EventArgs e) {
            this.gridViewDotazioni.PostEditor();
            ChangedData = true;
            this.RicalcolaLivello();
        }
        #endregion
        #endregion
    }
}
