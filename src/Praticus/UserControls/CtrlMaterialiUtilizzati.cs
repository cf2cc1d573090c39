/*
 * Lists a certificate's materials and components in a master-detail grid, where each
 * MaterialePratica row expands into its installations (RiferimentoMaterialePratica) through the
 * RiferimentiAlMateriale relation. SetData receives the certificate, binds its MaterialiUtilizzati
 * list through LoadData and builds the DCF drag helper, and SetMode then decides whether the
 * editing commands and the selection and leave handlers are active. Materials come in from
 * new-material dialogs, archive searches, drag and drop, clipboard XML and CSV or Excel import,
 * while installations are added, edited, duplicated or removed through modal dialogs that use a
 * gas or a non-gas editor. The editing commands set the shared hasChanged flag, and Commit turns
 * it into the document's IsModified mark. Installations that a drawing table still uses are kept
 * from removal and from quantity edits by IsRiferimentoRimovibile.
 */
using DevExpress.Export;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Praticus.Archivi.Common;
using Praticus.Archivi.DataElements;
using Praticus.Archivi.UserControls.CtrlCercaDataElements;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Antincendio;
using Praticus.Common.DataElements;
using Praticus.Common.Enums;
using Praticus.Common.LibrettoUsoManutenzione;
using Praticus.Forms;
using static Praticus.Global.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Praticus.UserControls
{
	/// <summary>
	/// Screen control bound to one certificate at a time. The certificazione instance member it
	/// reads everywhere is not declared here, and SetData assigns it.
	/// </summary>
	public class CtrlMaterialiUtilizzati : CtrlBasePraticus
	{
        /// <summary>
        /// Set by the editing handlers and cleared by both LoadData and Commit. Commit reads it to
        /// decide whether to mark the document modified, so a handler that calls LoadData has to
        /// set it again afterwards or its change is lost.
        /// </summary>
        private bool hasChanged;
        /// <summary>
        /// Created at field initialization so that InitializeComponent can configure it and include
        /// it in its BeginInit/EndInit pairs.
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleControllerEtichettaNormale = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerEtichettaSecondaria = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerInputGrassetto = new DevExpress.XtraEditors.StyleController();
		#region Declarations and Properties

		/// <summary>
		/// Filled from the embedded help resource in the constructor. SetData hands it to the page
		/// header and hides the guide button when it is empty.
		/// </summary>
		private string helpRTF = string.Empty;
		/// <summary>
		/// Built in SetData, so the DragEnter and DragDrop fallbacks and the DCF start command need
		/// a certificate to have been set first.
		/// </summary>
		private DCFHelper dcfhelper;
		/// <summary>
		/// Hit information of a left press on a data row. MouseMove starts a drag only while this
		/// is not null, and both mouse handlers reset it.
		/// </summary>
		protected GridHitInfo downHitInfo = null;
		/// <summary>
		/// Keeps the missing-installation warning in CtrlMaterialiUtilizzati_Leave from appearing
		/// on every leave. LoadData and the leave handler reset it.
		/// </summary>
		private bool avvisoMaterialiSenzaInstallazioneMostrato = false;

		/// <summary>
		/// SetData copies this value into the header, so changing it after SetData does not update
		/// the header until the next SetData.
		/// </summary>
		public string HelpRTF { get => helpRTF; set => helpRTF = value; }

		#endregion

		#region Initialization

		/// <summary>
		/// Passed to SetMode. Edit shows the editing commands and hooks the selection and leave
		/// handlers, and View hides and unhooks them.
		/// </summary>
		public enum Mode
		{
			View,
			Edit
		}

		/// <summary>
		/// Sets the fixed page title and help text, hooks focus handling for the paste button and
		/// the master view's mouse events used for dragging, and hides the DCF start button. The
		/// grid and toolbar themselves are built by InitializeComponent before any of this runs.
		/// </summary>
		public CtrlMaterialiUtilizzati()
		{
			InitializeComponent();
			this.ctrlIntestazionePagina.Titolo = "Materiali e componenti";
			this.ctrlIntestazionePagina.ShowBtnGuidaCompilazione(true);
			this.helpRTF = Resources.HelpFiles.ElencoMaterialiComponenti;
			// GotFocus and Enter both call EnableButtonPaste, so the paste button is re-evaluated
			// whenever the control gets focus or becomes active.
			this.GotFocus += CtrlMaterialiUtilizzati_GotFocus;

			this.gridViewMateriali.MouseMove += this.gridViewMateriali_MouseMove;
			this.gridViewMateriali.MouseDown += this.gridViewMateriali_MouseDown;
			// The item stays in the bar manager with its click handler attached, but Never keeps
			// it off the toolbar.
			this.btnAvviaPriMus_DCF1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
		}

		/// <summary>
		/// View mode hides the editing commands and turns off the detail view and multiselect.
		/// Handlers are removed before being added so that repeated calls never attach them twice.
		/// </summary>
		public void SetMode(Mode mode)
		{
			this.bar1.Visible = mode == Mode.Edit;
			this.btnSvuotaTabella.Visible = mode == Mode.Edit;
			this.btnComprimi.Visible = mode == Mode.Edit;
			this.btnEspandi.Visible = mode == Mode.Edit;
			this.btnAggiungiInstallazioneMateriale.Visible = mode == Mode.Edit;
			this.gridViewMateriali.OptionsDetail.EnableMasterViewMode = mode == Mode.Edit;
			this.gridViewMateriali.OptionsSelection.MultiSelect = (mode == Mode.Edit);
			this.gridViewMateriali.SelectionChanged -= this.gridViewMateriali_SelectionChanged;
			this.Leave -= this.CtrlMaterialiUtilizzati_Leave;
			// In Edit mode, selection changes enable or disable the single-material commands and
			// leaving the control triggers the missing-installation warning. In View mode neither
			// handler runs.
			if (mode == Mode.Edit)
			{
				this.gridViewMateriali.SelectionChanged += this.gridViewMateriali_SelectionChanged;
				this.Leave += this.CtrlMaterialiUtilizzati_Leave;
			}
		}

		/// <summary>
		/// Accepts either the certificate or the document manager, one per call, and ignores any
		/// other type. A certificate resets the header, reloads the grid, raises GotFocus, builds a
		/// fresh DCF helper and applies the gas layout, while a DocManager only stores the
		/// reference that Commit and DettagliComuni use.
		/// </summary>
		public override void SetData(object obj)
		{
			if (obj is CertificazioneImpianto)
			{
				this.ctrlIntestazionePagina.Titolo = "Materiali e componenti";
				this.ctrlIntestazionePagina.RtfSource = this.helpRTF;
				if (string.IsNullOrEmpty(this.helpRTF))
				{
					this.ctrlIntestazionePagina.ShowBtnGuidaCompilazione(false);
				}
				this.certificazione = obj as CertificazioneImpianto;
				LoadData();

				// Raising GotFocus makes EnableButtonPaste compare the clipboard content with the
				// newly loaded certificate's Id.
				InvokeGotFocus(this, null);

				// The helper starts with an empty material list. DragDrop fills it with the
				// materials it decodes.
				dcfhelper = new DCFHelper()
				{
					GridCtrl = gridCtrlMateriali,
					MaterialiPratica = new List<MaterialePratica>(),
				};

				// Column visibility depends on the certificate type, so it is applied after the
				// certificate is stored.
				SetLayout();
			}
			else if (obj is DocManager)
			{
				docManager = obj as DocManager;
			}
		}

		/// <summary>
		/// Rebuilds the type-of-use combo for the certificate type, drops placeholder rows, rebinds
		/// the grid, and refreshes the detail view, button state and change flag. It needs
		/// certificazione to be set, which SetData does before calling it.
		/// </summary>
		public override void LoadData()
		{
			this.gcTipoImpiego.Visible = false;
			// The impiego column is hidden for these certificate types. The combo box items below
			// are rebuilt per type, so each type shows only its own values.
			if (certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_SOLLEVAMENTO ||
				certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_VENTILAZIONE ||
				certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_VIDEOSORVEGLIAZA ||
				certificazione.TipoCertificazione == TipoCertificazione.RACCOLTA_R)
			{
			}
			else this.gcTipoImpiego.Visible = true;

			// Cleared first because InitializeComponent fills it with a default list. The four
			// types that hide the column above have no branch below, so their combo ends up empty.
			this.RITipoImpiego.Items.Clear();
			if (certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_GAS ||
				certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_TERMOIDRAULICO)
			{
				// Gas and thermo-hydraulic certificates share this list. Each item's value is the
				// TipoImpiegoMateriale number, which the column stores through TipoImpiegoIdx.
				this.RITipoImpiego.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Apparecchi e componenti", (int)TipoImpiegoMateriale.APPARECCHIO,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tubazioni",(int)TipoImpiegoMateriale.TUBAZIONE,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Pezzi speciali",(int)TipoImpiegoMateriale.PEZZOSPECIALE,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Canne fumarie/camini",(int)TipoImpiegoMateriale.CANNAFUMARIACAMINO,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Aereazione/ventilazione",(int)TipoImpiegoMateriale.AERAZIONEVENTILAZIONE,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non specificato",(int)TipoImpiegoMateriale.NON_INDICATO,-1),

			});
			}
			else if (certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_CLIMATIZZAZIONE)
			{
				// Air-conditioning swaps the flue entry for conductors and cables. CONDUTTORI_CAVI
				// is one of the types that RITipoImpiego_EditValueChanged treats as having a
				// length.
				this.RITipoImpiego.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Apparecchi e componenti", (int)TipoImpiegoMateriale.APPARECCHIO,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tubazioni",(int)TipoImpiegoMateriale.TUBAZIONE,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Pezzi speciali",(int)TipoImpiegoMateriale.PEZZOSPECIALE,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Conduttori/cavi",(int)TipoImpiegoMateriale.CONDUTTORI_CAVI,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Aereazione/ventilazione",(int)TipoImpiegoMateriale.AERAZIONEVENTILAZIONE,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non specificato",(int)TipoImpiegoMateriale.NON_INDICATO,-1),
			});
			}
			else if (certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_IDROSANITARIO)
			{
				this.RITipoImpiego.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Apparecchi e componenti", (int)TipoImpiegoMateriale.APPARECCHIO,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tubazioni",(int)TipoImpiegoMateriale.TUBAZIONE,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Pezzi speciali",(int)TipoImpiegoMateriale.PEZZOSPECIALE,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non specificato",(int)TipoImpiegoMateriale.NON_INDICATO,-1),
			});
			}
			else if (certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_ELETTRICO ||
				certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_CANCELLO_BARRIERE ||
				certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_FOTOVOLTAICO)
			{
				// Electrical, gate and photovoltaic certificates share this list. Its first entry
				// has an empty caption and maps to NON_INDICATO.
				RITipoImpiego.Items.AddRange(new object[] {
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("",(int)TipoImpiegoMateriale.NON_INDICATO,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Apparecchi e componenti",(int)TipoImpiegoMateriale.APPARECCHIO,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("quadri", (int)TipoImpiegoMateriale.QUADRI,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("conduttori circuiti dorsali", (int)TipoImpiegoMateriale.CONDUTTORE_DORSALI,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("conduttori circuiti terminali", (int)TipoImpiegoMateriale.CONDUTTORE_TERMINALI,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("interruttori differenziali dorsali/terminali", (int)TipoImpiegoMateriale.INT_DIFF_DORSALI_TERMINALI,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("interruttori magnetotermici dorsali/terminali", (int)TipoImpiegoMateriale.INT_MAGT_DORSALI_TERMINALI,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("interruttori magnetotermici differenziali dorsali/terminali", (int)TipoImpiegoMateriale.INT_MAGTDIFF_DORSALI_TERMINALI,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("fusibili circuiti dorsali/terminali", (int)TipoImpiegoMateriale.FUSIBILE_DORSALI_TERMINALI,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("dispersori di terra",  (int)TipoImpiegoMateriale.DISPERSORE_TERRA,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("involucri interni", (int)TipoImpiegoMateriale.INVOLUCRO_INTERNO,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("involucri esterni", (int)TipoImpiegoMateriale.INVOLUCRO_ESTERNO,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("impianti elettronici", (int)TipoImpiegoMateriale.IMPIANTI_ELETTRONICI,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("scariche atmosferiche",  (int)TipoImpiegoMateriale.SCARICHE_ATMOSFERICHE,-1),
			});
			}
			else if (certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_ANTENNE_TV)
			{
				// The TV entry "condutture per impianto TV" maps to TUBAZIONE, so the pipe length
				// rule in RITipoImpiego_EditValueChanged and repQuantita_EditValueChanged applies
				// to it.
				this.RITipoImpiego.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("",(int)TipoImpiegoMateriale.NON_INDICATO,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("antenna", (int)TipoImpiegoMateriale.ANTENNE_TV,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("condutture per impianto TV",(int)TipoImpiegoMateriale.TUBAZIONE,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("distribuzione e/o amplificazione",(int)TipoImpiegoMateriale.DISTRIBUZIONE_AMPLIFICAZIONE,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("cavo per la distribuzione",(int)TipoImpiegoMateriale.CAVO_DISTRIBUZIONE,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("involucri interni",(int)TipoImpiegoMateriale.INVOLUCRO_INTERNO,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("involucri esterni",(int)TipoImpiegoMateriale.INVOLUCRO_ESTERNO,-1),
			});
			}
			else if (certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_ANTINCENDIO)
			{
				this.RITipoImpiego.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("",(int)TipoImpiegoMateriale.NON_INDICATO,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("apparecchi antincendio", (int)TipoImpiegoMateriale.APPARECCHIO,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("tubazioni", (int)TipoImpiegoMateriale.TUBAZIONE,-1),
			});
			}
			else if (certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_RIVELATORI)
			{
				// Detector certificates also map their "condutture" entry to TUBAZIONE, which
				// makes installation length follow quantity.
				this.RITipoImpiego.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("",(int)TipoImpiegoMateriale.NON_INDICATO,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("rivelazione gas", (int)TipoImpiegoMateriale.RIVELATORI_GAS,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("rivelazione fumo e calore", (int)TipoImpiegoMateriale.RIVELATORI_FUMO,-1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("condutture", (int)TipoImpiegoMateriale.TUBAZIONE,-1),
			});
			}

			// Rows whose Id equals the empty Guid string are dropped before binding, so the grid
			// never shows them.
			certificazione.MaterialiUtilizzati.RemoveAll(x => x.Id == Guid.Empty.ToString());
			// Setting DataSource to null first forces the grid to rebind even when the same list
			// instance is assigned again.
			this.gridCtrlMateriali.DataSource = null;
			// The grid is bound to the certificate's own list, so adds and removals in
			// MaterialiUtilizzati show after a refresh without copying.
			this.gridCtrlMateriali.DataSource = certificazione.MaterialiUtilizzati;
			// Reloading resets the leave warning, so it can appear once more for the newly loaded
			// data.
			this.avvisoMaterialiSenzaInstallazioneMostrato = false;
			// Runs after the rebind so the detail refresh and the installation-clear button use
			// the row focused after binding.
			LoadDataRiferimentoMaterialeSelezionato();
			// Runs after binding so RowCount already reflects the new list.
			SetGridButtonsState();
			// LoadData is called after many edits, and every caller that records a change sets
			// hasChanged again after this reset.
			hasChanged = false;
		}

		/// <summary>
		/// Applies pending changes. Fire-protection certificates rebuild their
		/// technical-characteristics section, and the document is flagged as modified when a
		/// DocManager was set. The flag is cleared in every case, so a second Commit without new
		/// edits does nothing.
		/// </summary>
		public override void Commit()
		{
			if (hasChanged)
			{
				// Only the fire-protection subclass has the section rebuilt here; for any other
				// certificate the cast yields null and the step is skipped.
				var certAntincendio = certificazione as CertificazioneImpiantoAntincendio;
				if (certAntincendio != null)
				{
					certAntincendio.AggiornaSezioneCaratteristicheTecniche();
				}
				// The document is marked modified only when this screen recorded a change.
				if (docManager != null) docManager.Documento.IsModified = true;
			}
			hasChanged = false;
		}

		#endregion

		#region Utilities

		/// <summary>
		/// Returns the row focused in the master view, or null when there is none or it is not a
		/// MaterialePratica. Several methods call it repeatedly, before and after a modal dialog,
		/// and all expect the same focused material each time.
		/// </summary>
		public MaterialePratica GetMaterialeSelezionato()
		{
			return gridViewMateriali.GetFocusedRow() as MaterialePratica;
		}

		/// <summary>
		/// Collects the rows selected in the master view in the order GetSelectedRows returns their
		/// handles. A handle whose row is not a MaterialePratica adds a null entry.
		/// </summary>
		public List<MaterialePratica> GetMaterialiSelezionati()
		{
			var selezionati = new List<MaterialePratica>();
			var rwHandles = gridViewMateriali.GetSelectedRows();
			foreach (var index in rwHandles)
				selezionati.Add(gridViewMateriali.GetRow(index) as MaterialePratica);
			return selezionati;
		}

		/// <summary>
		/// Every element is cast to MaterialeGenerico, so a list holding any other DataElement type
		/// throws InvalidCastException at that element.
		/// </summary>
		private void AggiungiMaterialeDaArchivio(List<DataElement> selezionati)
		{
			foreach (var selezionato in selezionati) AggiungiMaterialeDaArchivio((MaterialeGenerico)selezionato);
		}

		private void AggiungiMaterialeDaImpianto(List<MaterialePratica> selezionati)
		{
			foreach (var selezionato in selezionati) AggiungiMaterialeDaImpianto(selezionato);
		}

		/// <summary>
		/// Adds an archive material as a new MaterialePratica that carries only the five
		/// descriptive fields. Installations and type of use start at the new object's defaults.
		/// </summary>
		private void AggiungiMaterialeDaArchivio(MaterialeGenerico selezionato)
		{
			// Duplicates are detected by GetHashCode equality between a MaterialeGenerico and a
			// MaterialePratica, not by Codice. Whether two equal materials match depends on how
			// those types compute the hash.
			if (certificazione.MaterialiUtilizzati.Find(x => x.GetHashCode() == selezionato.GetHashCode()) == null)
			{
				certificazione.MaterialiUtilizzati.Add(
					new MaterialePratica(ApplicationInfo.ApplicationBaseVersionNumTxt)
					{
						Codice = selezionato.Codice,
						Descrizione = selezionato.Descrizione,
						Marca = selezionato.Marca,
						Modello = selezionato.Modello,
						Marchiatura = selezionato.Marchiatura,
					});
			}
		}

		/// <summary>
		/// Copies a material dragged from another certificate together with its installations that
		/// are not tied to drawing tables, producing a separate MaterialePratica owned by this
		/// certificate.
		/// </summary>
		private void AggiungiMaterialeDaImpianto(MaterialePratica selezionato)
		{
			if (certificazione.MaterialiUtilizzati.Find(x => x.GetHashCode() == selezionato.GetHashCode()) == null)
			{
				var nuovo = new MaterialePratica(ApplicationInfo.ApplicationBaseVersionNumTxt)
				{
					Codice = selezionato.Codice,
					Descrizione = selezionato.Descrizione,
					Marca = selezionato.Marca,
					Modello = selezionato.Modello,
					Marchiatura = selezionato.Marchiatura,
				};
				// Installations tied to a drawing table are not carried over; only free
				// installations are cloned.
				selezionato.GetRiferimentiAlMateriale().ForEach(x =>
				{
					if (!x.IsRiferimentoInTavola)
					{
						nuovo.AddRiferimento(x.Clone());
					}
				});
				// Clones may still point at the source material, so every reference is re-pointed
				// to the new material after copying.
				nuovo.GetRiferimentiAlMateriale().ForEach(x => x.Materiale = nuovo);
				certificazione.MaterialiUtilizzati.Add(nuovo);
			}
		}

		/// <summary>
		/// Enables the installation-clear menu item when the focused material has installations and
		/// then rebuilds its detail. With no focused material the item keeps its previous state.
		/// </summary>
		private void LoadDataRiferimentoMaterialeSelezionato()
		{
			if (GetMaterialeSelezionato() != null)
				this.btnSvuotaInstallazioniMateriale.Enabled = GetMaterialeSelezionato().GetRiferimentiAlMateriale().Count > 0;
			// Collapsing and then expanding the focused master row forces the detail view to be
			// rebuilt with the current installations.
			gridViewMateriali.SetMasterRowExpanded(gridViewMateriali.FocusedRowHandle, false);
			gridViewMateriali.SetMasterRowExpanded(gridViewMateriali.FocusedRowHandle, true);
		}

		/// <summary>
		/// Opens the material editor on the focused object itself rather than a copy. LoadData
		/// after OK rebinds the grid so the new values show.
		/// </summary>
		private void DettagliMateriali()
		{
			var selezionato = gridViewMateriali.GetFocusedRow() as MaterialePratica;
			if (selezionato != null)
			{
				using (var ctrl = new CtrlMaterialeUtilizzato())
				{
					using (var frm = new FrmBaseDialogCtrlADFPraticus())
					{
						SetForm(ctrl, frm, selezionato);
						if (frm.ShowDialog() == DialogResult.OK)
						{
							LoadData();
						}
					}
				}
				// Set even when the dialog is cancelled.
				hasChanged = true;
			}
		}

		/// <summary>
		/// Gas path: builds the full installation editor and hands the dialog flow to
		/// DettagliComuni. The editor is disposed when that returns.
		/// </summary>
		private void DettagliCIG(bool nuovoMateriale)
		{
			using (var ctrl = new CtrlRiferimentoMaterialeUtilizzato())
			{
				DettagliComuni(nuovoMateriale, ctrl);
			}
		}

		/// <summary>
		/// Non-gas path. A new installation is a fresh reference bound to the focused material,
		/// while an edit uses the row focused in that material's detail view. A new reference is
		/// added to the material only after OK and Commit, so cancelling leaves the list unchanged.
		/// </summary>
		private void DettagliNoCIG(bool nuovoMateriale)
		{
			using (var ctrl = new CtrlRiferimentoMaterialeUtilizzatoNoGAS())
			{
				using (var frm = new FrmBaseDialogCtrlADFPraticus())
				{
					RiferimentoMaterialePratica riferimentoMaterialePratica = null;
					if (nuovoMateriale)
					{
						riferimentoMaterialePratica = new RiferimentoMaterialePratica(false);
						riferimentoMaterialePratica.Materiale = GetMaterialeSelezionato();
					}
					else
					{
						// Index 0 is the only detail level, the RiferimentiAlMateriale relation
						// defined in InitializeComponent, and the result is the expanded clone for
						// the focused material.
						var view = (ColumnView)gridViewMateriali.GetDetailView(gridViewMateriali.FocusedRowHandle, 0);
						riferimentoMaterialePratica = view.GetFocusedRow() as RiferimentoMaterialePratica;
					}
					frm.SetCtrl(ctrl);
					frm.FormBorderStyle = FormBorderStyle.FixedSingle;
					frm.ControlBox = false;
					frm.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
					frm.SetData(certificazione);
					frm.SetData(riferimentoMaterialePratica);
					string descMateriale = string.Empty;
					// Descriptions longer than 45 characters are cut to 45, trimmed and given
					// "..." so the dialog title stays short. Example: a 60-character description
					// becomes 45 characters or fewer plus "...".
					if (GetMaterialeSelezionato().Descrizione.Length > 45)
						descMateriale = string.Format("{0}...", GetMaterialeSelezionato().Descrizione.Substring(0, 45).Trim());
					else
						descMateriale = GetMaterialeSelezionato().Descrizione;

					// The title shows the code followed by the shortened description, for example
					// "Installazione di M1-Valvola".
					ctrl.Titolo = string.Format("Installazione di {0}-{1}", GetMaterialeSelezionato().Codice, descMateriale);
					frm.Text = string.Format("Installazione di {0}-{1}", GetMaterialeSelezionato().Codice, descMateriale);

					if (frm.ShowDialog() == DialogResult.OK)
					{
						// Commit writes the editor's values into the reference before it is
						// attached and the grid is refreshed.
						ctrl.Commit();
						if (nuovoMateriale)
						{
							riferimentoMaterialePratica.Materiale = GetMaterialeSelezionato();
							GetMaterialeSelezionato().AddRiferimento(riferimentoMaterialePratica);
						}
						LoadDataRiferimentoMaterialeSelezionato();
						SetGridButtonsState();
						// Moves focus into the detail view and selects the material's last
						// installation, which is the one just added.
						SetSelectedRowRiferimento(riferimentoMaterialePratica);
						hasChanged = true;
					}
				}
			}
		}

		/// <summary>
		/// Shared dialog flow for the gas editor. Unlike DettagliNoCIG it enables all five editor
		/// tabs, passes docManager as well as the certificate and reference, and pre-fills a new
		/// installation's manual data from a sibling.
		/// </summary>
		private void DettagliComuni(bool nuovoMateriale, CtrlRiferimentoMaterialeUtilizzato ctrlRiferimentoMaterialeUtilizzato)
		{
			// All five tab flags are true, so every section of the gas editor is available for
			// both new and existing installations.
			ctrlRiferimentoMaterialeUtilizzato.SetAbilitazioneTab(true, true, true, true, true);
			using (var frm = new FrmBaseDialogCtrlADFPraticus())
			{
				RiferimentoMaterialePratica riferimentoMaterialePratica = null;
				if (nuovoMateriale)
				{
					riferimentoMaterialePratica = new RiferimentoMaterialePratica(false) { Materiale = GetMaterialeSelezionato() };
					// A new installation starts from the maintenance-manual data of the first
					// sibling installation that is in the manual, if there is one.
					riferimentoMaterialePratica.LibrettoUMMateriale.Copy(GetLibrettoPerMaterialeSelezionato());
				}
				else
				{
					var view = (ColumnView)gridViewMateriali.GetDetailView(gridViewMateriali.FocusedRowHandle, 0);
					riferimentoMaterialePratica = view.GetFocusedRow() as RiferimentoMaterialePratica;
				}
				frm.SetCtrl(ctrlRiferimentoMaterialeUtilizzato);
				frm.FormBorderStyle = FormBorderStyle.FixedSingle;
				frm.ControlBox = false;
				frm.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
				frm.SetData(docManager);
				frm.SetData(certificazione);
				frm.SetData(riferimentoMaterialePratica);
				string descMateriale = string.Empty;
				if (GetMaterialeSelezionato().Descrizione.Length > 45)
					descMateriale = string.Format("{0}...", GetMaterialeSelezionato().Descrizione.Substring(0, 45).Trim());
				else
					descMateriale = GetMaterialeSelezionato().Descrizione;
				ctrlRiferimentoMaterialeUtilizzato.Titolo = string.Format("Installazione di {0}-{1}", GetMaterialeSelezionato().Codice, descMateriale);
				frm.Text = string.Format("Installazione di {0}-{1}", GetMaterialeSelezionato().Codice, descMateriale);

				// After OK the sequence matches the non-gas path: commit the editor, attach a new
				// reference to the focused material, rebuild the detail, update buttons, select
				// the last installation and set hasChanged.
				if (frm.ShowDialog() == DialogResult.OK)
				{
					ctrlRiferimentoMaterialeUtilizzato.Commit();
					if (nuovoMateriale)
					{
						riferimentoMaterialePratica.Materiale = GetMaterialeSelezionato();
						GetMaterialeSelezionato().AddRiferimento(riferimentoMaterialePratica);
					}
					LoadDataRiferimentoMaterialeSelezionato();
					SetGridButtonsState();
					var viewDetail = SetSelectedRowRiferimento(riferimentoMaterialePratica);
					hasChanged = true;
				}
			}
		}

		/// <summary>
		/// Returns null when no material is focused. Otherwise it reads RiferimentiAlMateriale
		/// directly and returns the matching sibling's own LibrettoUMMateriale object, which
		/// DettagliComuni then copies into the new installation's own data.
		/// </summary>
		private LibrettoUMMateriale GetLibrettoPerMaterialeSelezionato()
		{
			LibrettoUMMateriale librettoUMMateriale = null;
			var materialeSelezionato = GetMaterialeSelezionato();
			if (materialeSelezionato == null)
				return librettoUMMateriale;

			var riferimenti = materialeSelezionato.RiferimentiAlMateriale;
			// The first reference for which IsInLibrettoManutenzione returns true supplies the
			// manual data. With no such reference the method returns null.
			var riferimentoConLibrettoManutenzione = riferimenti.Find(x => x.IsInLibrettoManutenzione());
			if (riferimentoConLibrettoManutenzione != null)
				librettoUMMateriale = riferimentoConLibrettoManutenzione.LibrettoUMMateriale;
			return librettoUMMateriale;
		}

		private void DettagliRiferimentoMateriale(bool nuovoMateriale)
		{
			// Only gas certificates use the full installation editor with the CIG tabs; every
			// other type uses the reduced editor.
			if (certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_GAS)
			{
				DettagliCIG(nuovoMateriale);
			}
			else
			{
				DettagliNoCIG(nuovoMateriale);
			}

		}

		/// <summary>
		/// All-or-nothing removal: if any selected material has an installation that a drawing
		/// table still uses, nothing is removed and a message is shown. Example: with three
		/// selected materials and one protected installation on the second, all three stay.
		/// </summary>
		private void RimuoviMateriale()
		{
			// Every selected material is checked for drawing-table references, since the removal
			// below applies to every selected material.
			bool esisteAlmenoUnRiferimentoNelleTavole =
			GetMaterialiSelezionati().Any(m => m.GetRiferimentiAlMateriale().Find(x => IsRiferimentoRimovibile(x) == false) != null);

			if (esisteAlmenoUnRiferimentoNelleTavole)
			{
				XtraMessageBox.Show("Il materiale è utilizzato nei simboli delle tavole e non può essere rimosso!", ApplicationInfo.ApplicationName);
			}
			else
			{
				foreach (var item in GetMaterialiSelezionati())
				{
					bool eliminato = certificazione.MaterialiUtilizzati.Remove(item);
				}
			}
			SetGridButtonsState();
			// LoadData rebinds the grid and clears hasChanged; the button handler sets it again
			// afterwards.
			LoadData();
		}

		/// <summary>
		/// Removes the installation focused in the detail view of the focused material unless a
		/// drawing table uses it. btnRimuovi_Click calls it whenever the focused view is not the
		/// master view.
		/// </summary>
		private void RimuoviRiferimentoMateriale()
		{
			var view = (ColumnView)gridViewMateriali.GetDetailView(gridViewMateriali.FocusedRowHandle, 0);
			var selezionato = view.GetFocusedRow() as RiferimentoMaterialePratica;
			bool removable = IsRiferimentoRimovibile(selezionato);
			if (removable)
			{
				// The reference is removed from the list of its own material, which is the focused
				// master row whose detail was read above.
				bool removed = selezionato.Materiale.GetRiferimentiAlMateriale().Remove(selezionato);
				LoadDataRiferimentoMaterialeSelezionato();
				// RefreshRow updates the master row, and the earlier detail rebuild shows the
				// shorter installation list.
				gridViewMateriali.RefreshRow(gridViewMateriali.FocusedRowHandle);
				hasChanged = true;
			}
			else
				XtraMessageBox.Show("Impossibile eliminare il dato selezionato in quanto associato a un elemento delle tavole.", ApplicationInfo.ApplicationName);
		}

		/// <summary>
		/// Returns true unless the reference is flagged for drawing tables and its Id appears in at
		/// least one table. Example: a flagged reference whose Id appears in no table still returns
		/// true. The same check blocks quantity editing and the quantity tooltip.
		/// </summary>
		private bool IsRiferimentoRimovibile(RiferimentoMaterialePratica riferimentoMaterialePratica)
		{
			var removable = true;
			// Only references flagged as in a drawing table are searched in the tables. Any other
			// reference is always removable.
			if (riferimentoMaterialePratica.IsRiferimentoInTavola)
			{
				foreach (var tavola in certificazione.AllegatiETavole.Tavole)
				{
					// The reference is found in a table by Id. The loop stops at the first table
					// that holds it.
					removable = tavola.GetRiferimentiMaterialiUtilizzatiTavola().Find(x => x.Id == riferimentoMaterialePratica.Id) == null;
					if (removable == false)
					{
						break;
					}
				}
			}
			return removable;
		}

		/// <summary>
		/// Clones the focused material, gives the clone a new code, description and Id, and adds it
		/// to the list only when the dialog returns OK. Cancelling discards the clone.
		/// </summary>
		private void DuplicaMateriale()
		{
			var selezionato = gridViewMateriali.GetFocusedRow() as MaterialePratica;
			if (selezionato != null)
			{
				using (var ctrl = new CtrlMaterialeUtilizzato())
				{
					using (var frm = new FrmBaseDialogCtrlADFPraticus())
					{
						var materialePratica = GetMaterialeSelezionato().Clone();
						// The clone starts with no installations, and it receives a fresh Id so
						// that paste and Id checks do not treat it as the original.
						materialePratica.GetRiferimentiAlMateriale().Clear();
						// Both name generators scan the list before the clone is added, so the
						// clone itself is never counted. Example: duplicating "M1" when "M1
						// copia_1" exists gives "M1 copia_2".
						materialePratica.Codice = GeneraNuovoCodice();
						materialePratica.Descrizione = GeneraNuovaDescrizione();
						materialePratica.Id = Guid.NewGuid().ToString();
						SetForm(ctrl, frm, materialePratica);
						if (frm.ShowDialog() == DialogResult.OK)
						{
							certificazione.MaterialiUtilizzati.Add(materialePratica);
							// RefreshDataSource is used here instead of LoadData, so hasChanged is
							// not reset; btnDuplica_Click sets it afterwards in any case.
							this.gridCtrlMateriali.RefreshDataSource();
							var focused = gridViewMateriali.GetFocusedRow() as MaterialePratica;
							var index = certificazione.MaterialiUtilizzati.IndexOf(focused);
							// The index in MaterialiUtilizzati is passed to UnselectRow as a row
							// handle; the two agree only while the grid is unsorted and
							// unfiltered.
							gridViewMateriali.UnselectRow(index);
							// The clone was appended last, so its list index Count - 1 is turned
							// into a row handle and selected.
							gridViewMateriali.SelectRow(gridViewMateriali.GetRowHandle(certificazione.MaterialiUtilizzati.Count - 1));
						}
					}
				}
			}
		}

		/// <summary>
		/// Copies the focused installation into a new reference, edits it in the non-gas dialog
		/// and, on OK, appends it to the focused material. The source installation is left as it
		/// is.
		/// </summary>
		private void DuplicaInstallazioneMaterialeNOGAS()
		{
			using (var ctrl = new CtrlRiferimentoMaterialeUtilizzatoNoGAS())
			{
				using (var frm = new FrmBaseDialogCtrlADFPraticus())
				{
					var view = (ColumnView)gridViewMateriali.GetDetailView(gridViewMateriali.FocusedRowHandle, 0);
					var riferimentoFocused = view.GetFocusedRow() as RiferimentoMaterialePratica;
					var riferimentoMaterialePratica = new RiferimentoMaterialePratica(false);
					riferimentoMaterialePratica.Copy(riferimentoFocused);
					// The copy must not stay bound to the source's drawing element, so
					// IDElementoInTavola is cleared.
					riferimentoMaterialePratica.IDElementoInTavola = string.Empty;
					frm.SetCtrl(ctrl);
					frm.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
					frm.SetData(certificazione);
					frm.SetData(riferimentoMaterialePratica);
					// Unlike the add and edit dialogs, this title uses the full description
					// without the 45-character cut.
					ctrl.Titolo = string.Format("Installazione di {0}-{1}", GetMaterialeSelezionato().Codice, GetMaterialeSelezionato().Descrizione);
					frm.Text = string.Format("Installazione di {0}-{1}", GetMaterialeSelezionato().Codice, GetMaterialeSelezionato().Descrizione);
					if (frm.ShowDialog() == DialogResult.OK)
					{
						ctrl.Commit();
						GetMaterialeSelezionato().AddRiferimento(riferimentoMaterialePratica);
						LoadDataRiferimentoMaterialeSelezionato();
						SetGridButtonsState();
						// The source installation is passed here, but SetSelectedRowRiferimento
						// uses it only to find the material, and it selects the last installation,
						// which is the new copy.
						SetSelectedRowRiferimento(riferimentoFocused);
						hasChanged = true;
					}
				}
			}
		}

		/// <summary>
		/// Gas version of the installation duplicate: the full editor with every tab enabled, and a
		/// dialog that keeps its control box.
		/// </summary>
		private void DuplicaInstallazioneMaterialeGAS()
		{
			using (var ctrl = new CtrlRiferimentoMaterialeUtilizzato())
			{
				using (var frm = new FrmBaseDialogCtrlADFPraticus())
				{
					var view = (ColumnView)gridViewMateriali.GetDetailView(gridViewMateriali.FocusedRowHandle, 0);
					var riferimentoFocused = view.GetFocusedRow() as RiferimentoMaterialePratica;
					var riferimentoMaterialePratica = new RiferimentoMaterialePratica(false);
					riferimentoMaterialePratica.Copy(riferimentoFocused);
					// Cleared for the same reason as in the non-GAS duplicate.
					riferimentoMaterialePratica.IDElementoInTavola = string.Empty;
					frm.SetCtrl(ctrl);
					ctrl.SetAbilitazioneTab(true, true, true, true, true);
					frm.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
					frm.SetData(certificazione);
					frm.SetData(riferimentoMaterialePratica);
					ctrl.Titolo = string.Format("Installazione di {0}-{1}", GetMaterialeSelezionato().Codice, GetMaterialeSelezionato().Descrizione);
					frm.Text = string.Format("Installazione di {0}-{1}", GetMaterialeSelezionato().Codice, GetMaterialeSelezionato().Descrizione);
					frm.FormBorderStyle = FormBorderStyle.FixedSingle;
					frm.ControlBox = true;
					if (frm.ShowDialog() == DialogResult.OK)
					{
						ctrl.Commit();
						GetMaterialeSelezionato().AddRiferimento(riferimentoMaterialePratica);
						LoadDataRiferimentoMaterialeSelezionato();
						SetGridButtonsState();
						var riferimentoFocusedIndex = riferimentoFocused.Materiale.RiferimentiAlMateriale.IndexOf(riferimentoFocused);
						var viewDetail = SetSelectedRowRiferimento(riferimentoFocused);
						hasChanged = true;
					}
				}
			}
		}

		/// <summary>
		/// Called after a material is added so the new row gets focus and selection and the master
		/// view becomes the focused view.
		/// </summary>
		private void SetSelectedRowMateriale()
		{
			// This assumes the newest material is the last element of the list and selects it. Row
			// 0 is unselected first because the multiselect grid may still have it selected.
			var index = certificazione.MaterialiUtilizzati.Count - 1;
			gridViewMateriali.FocusedRowHandle = gridViewMateriali.GetRowHandle(index);
			gridCtrlMateriali.FocusedView = gridViewMateriali;
			gridViewMateriali.UnselectRow(0);
			gridViewMateriali.SelectRow(gridViewMateriali.GetRowHandle(index));
		}

		/// <summary>
		/// Focuses the detail view of the focused material and returns it. The argument only
		/// supplies the material whose installation count gives the row to select.
		/// </summary>
		private ColumnView SetSelectedRowRiferimento(RiferimentoMaterialePratica riferimentoMaterialePratica)
		{
			var view = (ColumnView)gridViewMateriali.GetDetailView(gridViewMateriali.FocusedRowHandle, 0);
			gridCtrlMateriali.FocusedView = view;
			// The last installation of the material is selected, which after an add is the newly
			// added one. The row handle is computed on the template view and then applied to the
			// detail clone.
			view.SelectRow(gridViewRiferimentiMateriale.GetRowHandle(riferimentoMaterialePratica.Materiale.RiferimentiAlMateriale.Count - 1));
			view.FocusedRowHandle = gridViewRiferimentiMateriale.GetRowHandle(riferimentoMaterialePratica.Materiale.RiferimentiAlMateriale.Count - 1);
			return view;
		}

		/// <summary>
		/// Produces one archive element per material, in input order.
		/// </summary>
		private List<DataElement> CreaMaterialiPerArchivio(List<MaterialePratica> selezionati)
		{
			List<DataElement> materialiArchivio = new List<DataElement>();
			foreach (var selezionato in selezionati)
			{
				materialiArchivio.Add(CreaMaterialePerArchivio(selezionato));
			}
			return materialiArchivio;
		}

		/// <summary>
		/// Copies only the five descriptive fields, so installations, type of use and Id stay out
		/// of the archive element. It is the reverse of the mapping in AggiungiMaterialeDaArchivio.
		/// </summary>
		private DataElement CreaMaterialePerArchivio(MaterialePratica selezionato)
		{
			var materialiArchivio = new MaterialeGenerico();
			materialiArchivio.Codice = selezionato.Codice;
			materialiArchivio.Descrizione = selezionato.Descrizione;
			materialiArchivio.Marca = selezionato.Marca;
			materialiArchivio.Modello = selezionato.Modello;
			materialiArchivio.Marchiatura = selezionato.Marchiatura;
			return materialiArchivio;
		}

		/// <summary>
		/// Shared dialog setup for editing a material: edit mode, then the certificate and the
		/// material, a fixed border, and no control box or size buttons on the title bar.
		/// </summary>
		private void SetForm(CtrlMaterialeUtilizzato ctrlMaterialeUtilizzato, FrmBaseDialogCtrlADFPraticus frm, MaterialePratica materialePratica)
		{
			frm.SetCtrl(ctrlMaterialeUtilizzato);
			frm.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
			frm.SetData(certificazione);
			frm.SetData(materialePratica);
			frm.FormBorderStyle = FormBorderStyle.FixedSingle;
			frm.ControlBox = false;
			frm.MaximizeBox = false;
			frm.MinimizeBox = false;
			frm.Text = "Materiale o componente";
		}

		/// <summary>
		/// Scans every material whose code starts with the focused code and keeps the highest
		/// numeric suffix found after the separator. Example: original "M1" with "M1 copia_1" and
		/// "M1 copia_x" present reads 1 and "x"; only 1 counts, so the result is "M1 copia_2".
		/// </summary>
		private string GeneraNuovoCodice()
		{
			var lastIndex = 0;
			var codiceOriginale = GetMaterialeSelezionato().Codice;
			for (var i = 0; i < certificazione.MaterialiUtilizzati.Count; i++)
			{
				var codiceToInspect = certificazione.MaterialiUtilizzati[i].Codice;
				// StartsWith with a string argument uses the current culture's comparison, so the
				// prefix test is case-sensitive.
				if (codiceToInspect.StartsWith(GetMaterialeSelezionato().Codice))
				{
					try
					{
						if (codiceToInspect.Trim().Length > codiceOriginale.Trim().Length)
						{
							// The suffix is read from Codice.Length + 7, which skips the separator
							// " copia_" (seven characters) appended by the return below. Example:
							// original "M1", existing "M1 copia_3" gives "3", so the next code is
							// "M1 copia_4". A shorter candidate throws in Substring, and that
							// throw is absorbed by the catch below.
							var val = codiceToInspect.Substring(codiceOriginale.Length + 7);
							if (val.Length > 0)
							{
								if (int.TryParse(val, out var num))
								{
									if (num > lastIndex) lastIndex = num;
								}
								else num = 1;
							}
						}
					}
					catch
					{
						codiceOriginale = GetMaterialeSelezionato().Codice;
					}
				}
			}
			// Only numeric suffixes raise lastIndex. Non-numeric suffixes leave it unchanged, so
			// the first copy is always "copia_1".
			return string.Format("{0} copia_{1}", codiceOriginale, lastIndex + 1);
		}

		/// <summary>
		/// Same scan over descriptions; the result becomes the clone's description in
		/// DuplicaMateriale. Example: "Valvola" has length 7, so for "Valvola copia_2" the suffix
		/// is read from index 14, giving "2" and the result "Valvola copia_3".
		/// </summary>
		private string GeneraNuovaDescrizione()
		{
			var lastIndex = 0;
			var codiceOriginale = GetMaterialeSelezionato().Descrizione;
			for (var i = 0; i < certificazione.MaterialiUtilizzati.Count; i++)
			{
				var codiceToInspect = certificazione.MaterialiUtilizzati[i].Descrizione;
				if (codiceToInspect.StartsWith(GetMaterialeSelezionato().Descrizione))
				{
					if (codiceToInspect.Trim().Length > codiceOriginale.Trim().Length)
					{
						// Same suffix rule as GeneraNuovoCodice, but the length check replaces the
						// try/catch. A description equal to the original plus at most seven
						// characters yields an empty suffix and is ignored.
						var val = codiceToInspect.Length > codiceOriginale.Length + 7 ? codiceToInspect.Substring(codiceOriginale.Length + 7) : string.Empty;
						if (val.Length > 0)
						{
							if (int.TryParse(val, out var num))
							{
								if (num > lastIndex) lastIndex = num;
							}
							else num = 1;
						}
					}
				}
			}
			return string.Format("{0} copia_{1}", codiceOriginale, lastIndex + 1);
		}

		/// <summary>
		/// Called after adds, removals and reloads so row-dependent buttons match the list. It
		/// ignores the selection, which gridViewMateriali_SelectionChanged handles.
		/// </summary>
		private void SetGridButtonsState()
		{
			// Copy and the row commands depend on whether the grid has any rows. RowCount counts
			// visible master rows.
			var canExecute = this.btnCopiaTabellaInMemoria.Enabled = gridViewMateriali.RowCount > 0;
			this.btnComprimi.Enabled = this.btnEspandi.Enabled = this.btnSvuotaTabella.Enabled = this.btnDettagli.Enabled = this.btnDuplica.Enabled = this.btnRimuovi.Enabled = canExecute;
		}

		/// <summary>
		/// Runs from the Enter and GotFocus handlers, so the paste button reflects the clipboard
		/// each time the control is activated.
		/// </summary>
		private void EnableButtonPaste()
		{
			// Disabled first, so every path that does not reach the checks below leaves paste off.
			this.btnIncollaTabellaDaMemoria.Enabled = false;
			var iData = Clipboard.GetDataObject();
			// The paste button is enabled only when the first clipboard format is plain string
			// data containing the Idcertificazione marker written by btnCopia. Mono gives no data
			// object for an empty clipboard.
			if (iData != null && iData.GetFormats().Length > 0 && iData.GetFormats()[0].Equals("System.String"))
			{
				var xd = iData.GetData("System.String") as string;
				if (xd.Contains("Idcertificazione"))
				{
					this.btnIncollaTabellaDaMemoria.Enabled = true;
					var sourceXml = new System.Xml.XmlDocument();
					try
					{
						sourceXml.InnerXml = xd;
						var rootChildren = sourceXml.DocumentElement;
						var nodeCertificazioneId = rootChildren["Idcertificazione"];
						var certId = DAL.XmlHelper.GetString(nodeCertificazioneId, "Id", string.Empty);
						// Pasting into the same certificate the data was copied from is
						// disallowed. XML that fails to parse leaves the button enabled from the
						// line above.
						this.btnIncollaTabellaDaMemoria.Enabled = !String.IsNullOrEmpty(sourceXml.InnerXml) && certId != this.certificazione.Id;
					}
					catch
					{
						//Niente
					}
				}
			}
		}

		/// <summary>
		/// Called from SetData after LoadData. The four columns hold the CIG section flags that
		/// RITipoImpiego_EditValueChanged recomputes.
		/// </summary>
		private void SetLayout()
		{
			// The four CIG columns are shown only for gas certificates.
			if (certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_GAS)
			{
				this.gcInTab2.Visible = true;
				this.gcInTab4.Visible = true;
				this.gcInTab5.Visible = true;
				this.gcInTab6.Visible = true;
			}
			else
			{
				this.gcInTab2.Visible = false;
				this.gcInTab4.Visible = false;
				this.gcInTab5.Visible = false;
				this.gcInTab6.Visible = false;
			}
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// Creates an empty material, edits it in the dialog and adds it only on OK. hasChanged is
		/// set after the using blocks, so it is set whether the dialog is confirmed or cancelled.
		/// </summary>
		private void btnNuovoMateriale_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			using (var ctrl = new CtrlMaterialeUtilizzato())
			{
				using (var frm = new FrmBaseDialogCtrlADFPraticus())
				{
					var materialePratica = new MaterialePratica(ApplicationInfo.ApplicationBaseVersionNumTxt);
					SetForm(ctrl, frm, materialePratica);
					if (frm.ShowDialog() == DialogResult.OK)
					{
						certificazione.MaterialiUtilizzati.Add(materialePratica);
						// LoadData comes before SetSelectedRowMateriale so the new material
						// already has a row handle when it is selected.
						LoadData();
						SetSelectedRowMateriale();
						SetGridButtonsState();
					}
				}
			}
			hasChanged = true;
		}

		/// <summary>
		/// Needs at least one material because the new installation is bound to the focused one;
		/// with an empty list only the message is shown.
		/// </summary>
		private void btnAggiungiInstallazioneMateriale_ItemClick(object sender, EventArgs e)
		{
			if (certificazione.MaterialiUtilizzati.Count > 0)
			{
				DettagliRiferimentoMateriale(true);
				// RefreshData updates the master view after the dialog, whose detail view the
				// dialog flow has already rebuilt.
				gridViewMateriali.RefreshData();
				hasChanged = true;
			}
			else
			{
				XtraMessageBox.Show("Aggiungi almeno un materiale al quale poter associare una installazione", ApplicationInfo.ApplicationName);
			}
		}

		/// <summary>
		/// The focused view decides the action: the master view removes the selected materials and
		/// a detail view removes its focused installation. The Delete key reaches this handler
		/// through gridCtrlMateriali_KeyUp.
		/// </summary>
		private void btnRimuovi_Click(object sender, EventArgs e)
		{
			if (gridCtrlMateriali.FocusedView == gridViewMateriali)
			{
				RimuoviMateriale();
			}
			else
			{
				RimuoviRiferimentoMateriale();
			}
			// LayoutChanged and RefreshData redraw the master view after either removal path.
			// hasChanged is set after RimuoviMateriale's LoadData, which cleared it.
			this.gridViewMateriali.LayoutChanged();
			this.gridViewMateriali.RefreshData();
			hasChanged = true;
		}

		/// <summary>
		/// Same dispatch as btnRimuovi_Click: the master view edits the focused material, and a
		/// detail view edits the focused installation with the editor matching the certificate
		/// type.
		/// </summary>
		private void btnDettagli_Click(object sender, EventArgs e)
		{
			if (gridCtrlMateriali.FocusedView == gridViewMateriali)
			{
				DettagliMateriali();
			}
			else
			{
				DettagliRiferimentoMateriale(false);
			}
		}

		/// <summary>
		/// Duplicates the focused material from the master view, or the focused installation from a
		/// detail view with the gas or non-gas editor chosen by certificate type.
		/// </summary>
		private void btnDuplica_Click(object sender, EventArgs e)
		{
			if (gridCtrlMateriali.FocusedView == gridViewMateriali)
			{
				DuplicaMateriale();
			}
			else
			{
				if (certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_GAS)
				{
					DuplicaInstallazioneMaterialeGAS();
				}
				else
				{
					DuplicaInstallazioneMaterialeNOGAS();
				}
			}
			hasChanged = true;
		}

		/// <summary>
		/// Empties the whole list after confirmation, but only when no material has a reference
		/// flagged for drawing tables. Unlike IsRiferimentoRimovibile, the flag alone blocks the
		/// operation without searching the tables.
		/// </summary>
		private void btnSvuotaMateriali_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (certificazione.MaterialiUtilizzati.Count > 0)
			{
				// canRemove is true only when no material has a drawing-table reference. It
				// requires all materials to be free of such references.
				bool canRemove = certificazione.MaterialiUtilizzati.Find(x => x.GetRiferimentiAlMateriale().Find(y => y.IsRiferimentoInTavola) != null) == null;

				if (canRemove)
				{
				    var strAlert = string.Empty;
				    if (certificazione.TipoCertificazione == TipoCertificazione.IMPIANTO_GAS)
				        strAlert = "I materiali presenti nelle tabelle relazioni tipologiche e allegati CIG saranno rimossi. Continuare?";
				    else
				        strAlert = "I materiali presenti nelle tabelle relazioni tipologiche saranno rimossi. Continuare?";

				    if (XtraMessageBox.Show(strAlert, ApplicationInfo.ApplicationName, MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						// Clear keeps the same list instance bound to the grid, so
						// RefreshDataSource is enough to show the empty table.
						certificazione.MaterialiUtilizzati.Clear();
						gridCtrlMateriali.RefreshDataSource();
						LoadDataRiferimentoMaterialeSelezionato();
						hasChanged = true;
					}
				}
				else
				{
					XtraMessageBox.Show(
						"Alcuni materiali sono riferiti anche nelle tavole della pratica e non possono essere eliminati. Eliminare prima gli elementi nelle tavole, quindi procedere nuovamente nella tabella dei materiali utilizzati.",
						ApplicationInfo.ApplicationName);
				}
				SetGridButtonsState();
			}
		}

		private void gridCtrlMateriali_DragEnter(object sender, DragEventArgs e)
		{
			// Internal drags carry both formats. Archive data is only tested for acceptance here,
			// while DragDrop prefers the materials from the installation.
			if (e.Data.GetDataPresent(typeof(DraggableDataElements).FullName.ToString(), true))
				e.Effect = DragDropEffects.Copy;
			else
			if (e.Data.GetDataPresent(typeof(DraggableDataMaterialiPratica).FullName.ToString(), true))
				e.Effect = DragDropEffects.Copy;
			else
				dcfhelper.DragEnter(sender, e);
		}

		private void gridCtrlMateriali_DragDrop(object sender, DragEventArgs e)
		{
			// Installation data is checked first so that installations are kept when a drag from
			// this grid offers both formats.
			if (e.Data.GetDataPresent(typeof(DraggableDataMaterialiPratica).FullName.ToString(), true))
			{
				// Drag data is looked up by the full type name. That is the format key
				// DataObject.SetData(object) registers in gridViewMateriali_MouseMove, so both
				// formats offered there are found here.
				DraggableDataMaterialiPratica data = (DraggableDataMaterialiPratica)e.Data.GetData(typeof(DraggableDataMaterialiPratica).FullName);
				List<MaterialePratica> dataElements = (List<MaterialePratica>)data.DataElements;
				AggiungiMaterialeDaImpianto(dataElements);
			}
			else
			if (e.Data.GetDataPresent(typeof(DraggableDataElements).FullName.ToString(), true))
			{
				DraggableDataElements data = (DraggableDataElements)e.Data.GetData(typeof(DraggableDataElements).FullName);
				List<DataElement> dataElements = data.DataElements.Cast<DataElement>().ToList();
				AggiungiMaterialeDaArchivio(dataElements);
			}
			else
			{
				dcfhelper.DragDrop(sender, e);
				// Materials decoded by the DCF helper are appended unfiltered, without a duplicate
				// check.
				certificazione.MaterialiUtilizzati.AddRange(dcfhelper.MaterialiPratica);
			}
			// LoadData rebinds the grid for every drop path and clears hasChanged, so the flag is
			// set after it.
			LoadData();
			hasChanged = true;
		}

		private void gridViewMateriali_MouseDown(object sender, MouseEventArgs e)
		{
			downHitInfo = null;
			var hit = gridViewMateriali.CalcHitInfo(new Point(e.X, e.Y));
			// Clicks made with any modifier key pressed are left for multi-selection and never
			// start a drag.
			if (ModifierKeys != Keys.None)
				return;
			// Only a left press on a data row arms a drag. Group rows and areas outside the rows
			// have negative handles and leave downHitInfo null.
			if (e.Button == MouseButtons.Left && hit.RowHandle >= 0)
				downHitInfo = hit;
		}

		/// <summary>
		/// Starts a copy drag of the selected materials once the pointer moves far enough from the
		/// press. Example: with a 4×4 DragSize and a press at (100,50) the rectangle covers x
		/// 98–101 and y 48–51, so moving to (102,50) starts the drag.
		/// </summary>
		private void gridViewMateriali_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left && downHitInfo != null)
			{
				Size dragSize = SystemInformation.DragSize;
				// A drag starts only once the pointer leaves a system drag-size rectangle centred
				// on the press point, so ordinary clicks do not start a drag.
				Rectangle dragRect = new Rectangle(new Point(downHitInfo.HitPoint.X - dragSize.Width / 2, downHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);
				if (!dragRect.Contains(new Point(e.X, e.Y)))
				{
					int[] selectedRows = gridViewMateriali.GetSelectedRows();
					List<DataElement> daElencoArchivio = new List<DataElement>();
					List<MaterialePratica> daImpiantoList = new List<MaterialePratica>();

					foreach (int RwHandle in selectedRows)
					{
						var row = gridViewMateriali.GetRow(RwHandle);
						if (row is MaterialePratica materialePratica)
						{
							// Each material goes into the drag as an archive element for targets
							// that accept DraggableDataElements.
							daElencoArchivio.Add((MaterialeGenerico)CreaMaterialePerArchivio(materialePratica));
							// Both an archive copy and a full clone with installations are
							// offered, so the drop target can pick the richer format.
							daImpiantoList.Add(materialePratica.Clone());
						}
					}

					if (daElencoArchivio.Count > 0)
					{
						DataObject dataObject = new DataObject();
						dataObject.SetData(new DraggableDataElements(daElencoArchivio, this.certificazione));
						dataObject.SetData(new DraggableDataMaterialiPratica(daImpiantoList, this.certificazione));
						// DoDragDrop blocks until the drop completes. A drop back on this grid
						// runs gridCtrlMateriali_DragDrop and the hash-based duplicate check in
						// AggiungiMaterialeDaImpianto.
						DragDropEffects dde1 = this.gridViewMateriali.GridControl.DoDragDrop(dataObject, DragDropEffects.Copy);
						downHitInfo = null;
						// Marking the mouse event handled stops the grid from processing the move
						// as a selection drag.
						DXMouseEventArgs.GetMouseArgs(e).Handled = true;
					}
				}
			}
		}

		/// <summary>
		/// Shows the regulatory help control in a modal dialog that is disposed when it closes.
		/// </summary>
		private void lblHelp_Click(object sender, EventArgs e)
		{
			using (var ctrl = new CtrlHelpMaterialiUtilizzati())
			{
				using (var frm = new FrmBaseDialogCtrlADFPraticus())
				{
					frm.SetCtrl(ctrl);
					frm.Text = "Consulta l'Help normativo";
					var dr = frm.ShowDialog();
					frm.ShowInTaskbar = true;
				}
			}
		}

		/// <summary>
		/// Delegates to the DCF helper created in SetData. The toolbar item is hidden in the
		/// constructor.
		/// </summary>
		private void btnAvviaPriMus_DCF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			dcfhelper.AvviaPrimusDCF();
		}

		private void btnEsporta_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Exports the master view through the shared export helper, passing the
			// educational-version flag and ApplicationData with the default export type.
			App.Forms.ExportHelper.ExportGridViewToFile(this.gridViewMateriali, "Esportazione", ApplicationInfo.IsEducationalVersion, ApplicationData, ExportType.Default);
		}

		private void btnImporta_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ImportaMaterialiDaExcel();
		}

		/// <summary>
		/// Reads the chosen file with the column mapping from CtrlImportMateriali, adds materials
		/// whose Codice is not yet present and reports the counts. After ToLower, the ".csv"
		/// extension in any case uses the CSV parser, and any other extension goes to the
		/// spreadsheet reader. Errors from either reader end up in the single message box below.
		/// </summary>
		private void ImportaMaterialiDaExcel()
		{
			using (var ctrl = new CtrlImportMateriali())
			{
				using (var frm = new FrmBaseDialogCtrlADFPraticus())
				{
					frm.SetCtrl(ctrl);
					frm.Text = "Importa materiali da file Excel";
					frm.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
					frm.FormBorderStyle = FormBorderStyle.FixedDialog;
					frm.IconOptions.ShowIcon = true;
					frm.ControlBox = true;
					frm.MinimizeBox = false;
					frm.MaximizeBox = false;
					frm.CloseBox = false;
					if (frm.ShowDialog() == DialogResult.OK)
					{
						var filePath = ctrl.FilePath;
						var mapping = ctrl.GetMapping();

						try
						{
							var extension = System.IO.Path.GetExtension(filePath).ToLower();
							List<MaterialePratica> materialiImportati;

							if (extension == ".csv")
							{
								// Leggi il file CSV
								string[] lines = System.IO.File.ReadAllLines(filePath, System.Text.Encoding.UTF8);
								// CSV files are read as UTF-8 and the first line is treated as a
								// header.
								materialiImportati = LeggiMaterialiDaCSV(lines, mapping);
							}
							else
							{
								// Leggi il file Excel
								materialiImportati = LeggiMaterialiDaExcel(filePath, mapping);
							}

							// Returning before LoadData leaves the list, the grid and hasChanged
							// untouched when the file gives no rows.
							if (materialiImportati.Count == 0)
							{
								XtraMessageBox.Show("Nessun materiale trovato nel file.", ApplicationInfo.ApplicationName);
								return;
							}

							// Aggiungi i materiali alla certificazione
							int materialiAggiunti = 0;
							int materialiGiaPresenti = 0;

							foreach (var materiale in materialiImportati)
							{
								// Controlla se il materiale non esiste già
								if (certificazione.MaterialiUtilizzati.Find(x => x.Codice == materiale.Codice) == null)
								{
									certificazione.MaterialiUtilizzati.Add(materiale);
									materialiAggiunti++;
								}
								else
								{
									materialiGiaPresenti++;
								}
							}

							// LoadData clears hasChanged, so the flag is set after it for Commit
							// to see the import.
							LoadData();
							hasChanged = true;

							string messaggio = $"Importazione completata.\nMateriali aggiunti: {materialiAggiunti}";
							if (materialiGiaPresenti > 0)
							{
								messaggio += $"\nMateriali già presenti (non importati): {materialiGiaPresenti}";
							}

							XtraMessageBox.Show(messaggio, ApplicationInfo.ApplicationName);
						}
						catch (Exception ex)
						{
							XtraMessageBox.Show($"Errore durante l'importazione: {ex.Message}", ApplicationInfo.ApplicationName);
						}
					}
				}
			}
		}

		/// <summary>
		/// Splits one line on commas outside double quotes; inside quotes a doubled quote gives one
		/// literal quote, and enclosing quotes are not copied. Example: a,"b,c","d""e" gives a, b,c
		/// and d"e. Fields are not trimmed, an empty line gives one empty field, and a
		/// semicolon-separated line comes back as a single field.
		/// </summary>
		private string[] SplitCsvLine(string line)
		{
			var result = new List<string>();
			if (line == null) return result.ToArray();
			bool inQuotes = false;
			var current = new System.Text.StringBuilder();

			for (int i = 0; i < line.Length; i++)
			{
				char c = line[i];
				if (c == '"')
				{
					// Handle escaped quote
					if (inQuotes && i + 1 < line.Length && line[i + 1] == '"')
					{
						current.Append('"');
						i++; // skip next quote
					}
					else
					{
						inQuotes = !inQuotes;
					}
				}
				else if (c == ',' && !inQuotes)
				{
					result.Add(current.ToString());
					current.Clear();
				}
				else
				{
					current.Append(c);
				}
			}
			// Add last field
			result.Add(current.ToString());
			return result.ToArray();
		}

		private List<MaterialePratica> LeggiMaterialiDaCSV(string[] lines, ImportMaterialiColumnMapping mapping)
		{
			var materiali = new List<MaterialePratica>();

			try
			{
				// Salta l'intestazione (prima riga)
				for (int i = 1; i < lines.Length; i++)
				{
					if (string.IsNullOrWhiteSpace(lines[i]))
						continue;

					string[] values = SplitCsvLine(lines[i]);

					// Verifica che ci siano abbastanza colonne
					if (values.Length <= mapping.CodiceIndex ||
						string.IsNullOrWhiteSpace(values[mapping.CodiceIndex]))
						continue;

					// Each row becomes a new MaterialePratica with trimmed values;
					// ImportaMaterialiDaExcel decides later whether it is added.
					var materiale = new MaterialePratica(ApplicationInfo.ApplicationBaseVersionNumTxt)
					{
						Codice = values[mapping.CodiceIndex].Trim()
					};

					// Opzionali
					if (mapping.DescrizioneIndex >= 0 && values.Length > mapping.DescrizioneIndex)
						materiale.Descrizione = values[mapping.DescrizioneIndex].Trim();

					if (mapping.MarcaIndex >= 0 && values.Length > mapping.MarcaIndex)
						materiale.Marca = values[mapping.MarcaIndex].Trim();

					if (mapping.ModelloIndex >= 0 && values.Length > mapping.ModelloIndex)
						materiale.Modello = values[mapping.ModelloIndex].Trim();

					if (mapping.MarchiaturaIndex >= 0 && values.Length > mapping.MarchiaturaIndex)
						materiale.Marchiatura = values[mapping.MarchiaturaIndex].Trim();

					materiali.Add(materiale);
				}
			}
			catch (Exception ex)
			{
				// The wrapped exception keeps only the message, not the original exception or
				// stack trace.
				throw new Exception("Errore nella lettura del file CSV: " + ex.Message);
			}

			return materiali;
		}

		/// <summary>
		/// Reads the first worksheet only. The top row of the used range is the header and data
		/// starts on the next row, up to the bottom of the used range but never at row index 10000
		/// or beyond. Example: a used range over rows 0–4 reads rows 1 to 4.
		/// </summary>
		private List<MaterialePratica> LeggiMaterialiDaExcel(string filePath, ImportMaterialiColumnMapping mapping)
		{
			var materiali = new List<MaterialePratica>();
			try
			{
				// FileShare.ReadWrite lets the workbook be read while another program still has it
				// open.
				using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				{
					var workbook = new DevExpress.Spreadsheet.Workbook();
					workbook.LoadDocument(fs);
					var worksheet = workbook.Worksheets[0];
					var range = worksheet.GetUsedRange();

					// A used range of one row holds only the header, so it is rejected.
					if (range == null || range.RowCount < 2)
						throw new Exception("Il file Excel deve contenere almeno l'intestazione e una riga di dati.");

					// Salta la prima riga (intestazione)
					int headerRowIndex = range.TopRowIndex;

					// Iterazione delle righe a partire dalla seconda (header + 1)
					for (int r = headerRowIndex + 1; r <= range.BottomRowIndex && r < 10000; r++)
					{
						// CodiceIndex is used as the column index; there is no check here that it
						// is non-negative.
						var codiceCell = worksheet.Cells[r, mapping.CodiceIndex];
						// Column indexes count from the sheet's first column, not from the used
						// range, and a cell whose value is null yields an empty string.
						string codice = codiceCell.Value?.ToString()?.Trim() ?? string.Empty;

						if (string.IsNullOrEmpty(codice))
							continue; // Salta righe vuote

						var materiale = new MaterialePratica(ApplicationInfo.ApplicationBaseVersionNumTxt)
						{
							Codice = codice
						};

						// Campi opzionali - lettura dei valori delle celle invece degli indici
						if (mapping.DescrizioneIndex >= 0)
						{
							var descCell = worksheet.Cells[r, mapping.DescrizioneIndex];
							materiale.Descrizione = descCell.Value?.ToString()?.Trim() ?? string.Empty;
						}

						if (mapping.MarcaIndex >= 0)
						{
							var marcaCell = worksheet.Cells[r, mapping.MarcaIndex];
							materiale.Marca = marcaCell.Value?.ToString()?.Trim() ?? string.Empty;
						}

						if (mapping.ModelloIndex >= 0)
						{
							var modelloCell = worksheet.Cells[r, mapping.ModelloIndex];
							materiale.Modello = modelloCell.Value?.ToString()?.Trim() ?? string.Empty;
						}

						if (mapping.MarchiaturaIndex >= 0)
						{
							var marchCell = worksheet.Cells[r, mapping.MarchiaturaIndex];
							materiale.Marchiatura = marchCell.Value?.ToString()?.Trim() ?? string.Empty;
						}

						materiali.Add(materiale);
					}
				}
			}
			catch (Exception ex)
			{
				// The original message is kept with advice to save as CSV appended;
				// ImportaMaterialiDaExcel shows it to the user.
				throw new Exception("Errore nella lettura del file Excel: " + ex.Message + "\nProva a salvare il file come CSV.");
			}

			return materiali;
		}

		/// <summary>
		/// Writes the selected materials to the clipboard as XML text: Root holds a
		/// MaterialiPratica element with one MaterialePratica node per selection, followed by the
		/// Idcertificazione element. Plain text is used so EnableButtonPaste and
		/// btnIncolla_ItemClick read it back as System.String.
		/// </summary>
		private void btnCopia_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Clipboard.Clear();
			var xmlDoc = new System.Xml.XmlDocument();
			var dec = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", string.Empty);
			xmlDoc.AppendChild(dec);
			var nRoot = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "Root", string.Empty);
			var nodeRoot = xmlDoc.AppendChild(nRoot);

			var nodeMateriali = xmlDoc.CreateElement("MaterialiPratica");
			foreach (var item in GetMaterialiSelezionati())
			{
				// Each selected material is serialized with its own Save. Id is stored under
				// Idcertificazione so that EnableButtonPaste can refuse pasting into the source
				// certificate.
				var nodeMateriale = DAL.XmlHelper.CreateNode(nodeMateriali, "MaterialePratica");
				item.Save(nodeMateriale);
				var nodeMat = nodeMateriali.AppendChild(nodeMateriale);
			}
			var nodeMateialePratico = nRoot.AppendChild(nodeMateriali);
			var n2 = xmlDoc.CreateElement("Idcertificazione");
			DAL.XmlHelper.AddNode(n2, "Id", this.certificazione.Id);
			var id = nRoot.AppendChild(n2);
			xmlDoc.AppendChild(nRoot);
			Clipboard.Clear();
			Clipboard.SetText(xmlDoc.InnerXml);
			// The clipboard now holds this certificate's own data, which EnableButtonPaste would
			// refuse, so paste is turned off right away.
			this.btnIncollaTabellaDaMemoria.Enabled = false;
		}

		/// <summary>
		/// Parses the clipboard XML and loads each MaterialePratica node into a new material with
		/// Load. Text that fails to parse, or lacks the MaterialiPratica element, adds nothing
		/// because the catch is empty.
		/// </summary>
		private void btnIncolla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			var iData = Clipboard.GetDataObject();

			if (iData.GetFormats().Length > 0 && iData.GetFormats()[0].Equals("System.String"))
			{
				var xd = iData.GetData("System.String") as string;
				var sourceXml = new System.Xml.XmlDocument();
				try
				{
					sourceXml.InnerXml = xd;
					var rootChildren = sourceXml.DocumentElement;
					var nodeMateriali = rootChildren["MaterialiPratica"];
					if (nodeMateriali != null)
					{
						var materialePraticaScartati = new List<MaterialePratica>();
						foreach (System.Xml.XmlNode node in nodeMateriali.ChildNodes)
						{
							var materialePratica = new MaterialePratica(ApplicationInfo.ApplicationBaseVersionNumTxt);
							materialePratica.Load(node);
							// Materials are matched by Id. Those already present are collected and
							// listed to the user instead of being added.
							if (certificazione.MaterialiUtilizzati.Find(item => item.Id == materialePratica.Id) == null)
							{
								// Installations tied to drawing tables belong to the source
								// certificate's drawings, so they are removed before insertion.
								materialePratica.RiferimentiAlMateriale.RemoveAll(x => x.IsRiferimentoInTavola);
								certificazione.MaterialiUtilizzati.Add(materialePratica);
								hasChanged = true;

								// The grid is rebound after each added material, so the list shows
								// every addition before the rejected ones are reported.
								this.gridCtrlMateriali.DataSource = certificazione.MaterialiUtilizzati; // in questo modo si resetta
								gridCtrlMateriali.RefreshDataSource();
							}
							else
							{
								materialePraticaScartati.Add(materialePratica);
							}
						}
						if (materialePraticaScartati.Count > 0)
						{
							// Rejected materials are listed by description, one per line, in a
							// single message after the loop.
							string strMessaggio = "Non è stato possibile copiare i seguenti materiali in quanto GIA' presenti nell'elenco a video:" + Environment.NewLine;
							foreach (var materialePratica in materialePraticaScartati)
							{
								strMessaggio += " - " + materialePratica.Descrizione + Environment.NewLine;
							}
							XtraMessageBox.Show(strMessaggio, ApplicationInfo.ApplicationName);
						}
					}
				}
				catch
				{
				}
			}
			// The clipboard is emptied after every paste attempt, successful or not, so the same
			// data cannot be pasted twice.
			Clipboard.Clear();
			this.btnIncollaTabellaDaMemoria.Enabled = false;
			SetGridButtonsState();
		}

		/// <summary>
		/// Opens the add menu at the cursor on mouse down; it offers a new material, an archive
		/// search and Excel import.
		/// </summary>
		private void btnAggiungi_MouseDown(object sender, MouseEventArgs e)
		{
			this.menuAggiungiMateriale.ShowPopup(Control.MousePosition);
		}

		private void btnSvuotaTabella_Click(object sender, EventArgs e)
		{
			// The focused material is used without a null check, so an empty grid with no focused
			// row would throw here.
			this.btnSvuotaInstallazioniMateriale.Enabled = GetMaterialeSelezionato().GetRiferimentiAlMateriale().Count > 0;
			// The menu offers clearing every material or only the focused material's
			// installations.
			this.menuSvuotaMateriali.ShowPopup(Control.MousePosition);
		}

		private void btnAggiungiDaArchivio_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			MaterialeGenerico matGen = new MaterialeGenerico();
			using (var frmCerca = new FrmRicercaDataElement(FormCercaDataElementTipo.Creazione))
			{
				frmCerca.ShowIcon = false;
				// The search always runs over ArchivioProduttoreTutti. The first archive is read
				// only to check that at least one archive exists.
				if (ArchiviProduttoreManager.Archivi.Count > 0)
				{
					var archivio = ArchiviProduttoreManager.Archivi[0];
					using (var ctrl = new CtrlCercaMaterialeGenerico())
					{
						// The search runs over all producer archives, keyed on Codice. The items
						// chosen in the dialog are added one by one with the hash-based duplicate
						// check.
						ctrl.Init(new ArchivioProduttoreTutti(), matGen, SearchField.Codice, false);
						frmCerca.SetData(ctrl, null, FormBorderStyle.Sizable, true);
						frmCerca.AcceptButton = null;
						if (frmCerca.ShowDialog() == DialogResult.OK)
						{
							foreach (var item in ctrl.Selezionati)
							{
								AggiungiMaterialeDaArchivio((MaterialeGenerico)item);
							}
							hasChanged = true;
						}
					}
				}
				else
					XtraMessageBox.Show("L'archivio dei materiali è vuoto", ApplicationInfo.ApplicationName);
				// LoadData clears hasChanged, so its value is saved and restored around the
				// reload; otherwise an archive add would never reach Commit.
				var modificato = hasChanged;
				LoadData();
				hasChanged = modificato;
				// Runs after every path, including a cancelled search or an empty archive, and
				// selects the last row of the list.
				SetSelectedRowMateriale();
			}
		}

		private void CtrlMaterialiUtilizzati_GotFocus(object sender, EventArgs e)
		{
			EnableButtonPaste();
		}

		/// <summary>
		/// A double-click rebuilds the focused material's detail, leaving it expanded whether it
		/// was open or closed.
		/// </summary>
		private void gridCtrlMateriali_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			gridViewMateriali.SetMasterRowExpanded(gridViewMateriali.FocusedRowHandle, false);
			gridViewMateriali.SetMasterRowExpanded(gridViewMateriali.FocusedRowHandle, true);
		}

		/// <summary>
		/// Walks list indexes and turns each into a row handle before expanding it, so every
		/// material shows its installations.
		/// </summary>
		private void btnEspandi_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < this.certificazione.MaterialiUtilizzati.Count; i++)
			{
				int rowHandle = this.gridViewMateriali.GetRowHandle(i);
				gridViewMateriali.SetMasterRowExpanded(rowHandle, true);
			}
		}

		private void btnComprimi_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < this.certificazione.MaterialiUtilizzati.Count; i++)
			{
				int rowHandle = this.gridViewMateriali.GetRowHandle(i);
				gridViewMateriali.SetMasterRowExpanded(rowHandle, false);
			}
		}

		/// <summary>
		/// Delete behaves like the remove button only while that button is enabled. It passes null
		/// sender and arguments, which btnRimuovi_Click does not read.
		/// </summary>
		private void gridCtrlMateriali_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete && this.btnRimuovi.Enabled)
				this.btnRimuovi_Click(null, null);
		}

		private void CtrlMaterialiUtilizzati_Leave(object sender, EventArgs e)
		{
			// Materials without installations are left out of the reports, so the user is warned
			// once until every material has one.
			bool hasInstallazioneMaterialiVuoto = this.certificazione.MaterialiUtilizzati.Any(x => x.RiferimentiAlMateriale.Count == 0);
			if (hasInstallazioneMaterialiVuoto && !this.avvisoMaterialiSenzaInstallazioneMostrato)
			{
				XtraMessageBox.Show(
					"Ci sono dei materiali a cui non è stata associata l'installazione, questi materiali non verranno riportati nelle relazioni (tipologica, tecnico - descrittiva, ecc.), \r\nper associarla premere il bottone: 'Aggiungi installazione del materiale selezionato'",
					ApplicationInfo.ApplicationName);

				this.avvisoMaterialiSenzaInstallazioneMostrato = true;
			}
			else if (!hasInstallazioneMaterialiVuoto)
			{
				this.avvisoMaterialiSenzaInstallazioneMostrato = false;
			}
		}

		/// <summary>
		/// Clears the focused material's installations after confirmation and keeps those a drawing
		/// table still uses. hasChanged is set even when the user answers No.
		/// </summary>
		private void btnSvuotaInstallazioniMateriale_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (XtraMessageBox.Show("Eliminare i riferimenti presenti nell'elenco a video?",
				ApplicationInfo.ApplicationName, MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				// Only removable references are deleted. Any reference still present afterwards is
				// used by a drawing table, and the message explains that.
				GetMaterialeSelezionato().GetRiferimentiAlMateriale().RemoveAll(x => IsRiferimentoRimovibile(x));
				if (GetMaterialeSelezionato().GetRiferimentiAlMateriale().Count > 0)
				{
					XtraMessageBox.Show(
						"L'elenco delle informazioni sull'utilizzo del materiale è stato ripulito. Alcuni riferimenti sono usati all'interno delle tavole grafiche e possono essere rimossi solo all'interno di esse.",
						ApplicationInfo.ApplicationName);
				}

				LoadDataRiferimentoMaterialeSelezionato();
				SetGridButtonsState();
				this.gridViewMateriali.LayoutChanged();
				this.gridViewMateriali.RefreshData();
			}
			hasChanged = true;
		}

		/// <summary>
		/// Acts only on the quantity column; the other columns of the installation view open their
		/// editors normally.
		/// </summary>
		private void gridViewRiferimentiMateriale_ShowingEditor(object sender, CancelEventArgs e)
		{
			var gridView = sender as GridView;
			if (gridView != null)
			{
				if (gridView.FocusedColumn.ColumnEdit == repQuantita)
				{
					var focused = gridView.GetFocusedRow() as RiferimentoMaterialePratica;
					if (focused != null)
					{
						// Quantity cannot be edited on installations referenced by a drawing
						// table, the same rule that prevents their removal.
						e.Cancel = !IsRiferimentoRimovibile(focused);
					}
				}
			}
		}

		/// <summary>
		/// Shows a balloon for 1250 ms when the clicked quantity cell belongs to an installation a
		/// drawing table uses. Every other click hides it.
		/// </summary>
		private void gridViewRiferimentiMateriale_MouseUp(object sender, MouseEventArgs e)
		{
			var gridView = sender as GridView;
			if (gridView != null)
			{
				if (gridView.FocusedColumn.ColumnEdit == repQuantita)
				{
					var focused = gridView.GetFocusedRow() as RiferimentoMaterialePratica;
					if (focused != null && !IsRiferimentoRimovibile(focused))
					{
						toolTipQuantitaModificabile.Show("La quantità non può essere modificata.", this, e.Location, 1250);
					}
					else toolTipQuantitaModificabile.Hide(this);
				}
				else toolTipQuantitaModificabile.Hide(this);
			}
			else toolTipQuantitaModificabile.Hide(this);
		}

		/// <summary>
		/// Each time an installation cell is drawn, the remove button's tooltip is updated to name
		/// what Rimuovi will delete in the currently focused view.
		/// </summary>
		private void gridViewRiferimentiMateriale_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			if (gridCtrlMateriali.FocusedView == gridViewMateriali)
			{
				this.btnRimuovi.ToolTip = "Rimuovi materiale o componente";
			}
			else
			{
				var view = (ColumnView)gridViewMateriali.GetDetailView(gridViewMateriali.FocusedRowHandle, 0);
				var selezionato = view.GetFocusedRow() as RiferimentoMaterialePratica;
				this.btnRimuovi.ToolTip = "Rimuovi installazione del materiale";
			}
		}

		/// <summary>
		/// Con più materiali selezionati disabilita i comandi che agiscono su un solo materiale
		/// </summary>
		private void gridViewMateriali_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
		{
			bool enable = true;
			if (gridViewMateriali.SelectedRowsCount > 1)
				enable = false;
			//Enable/Disable dei comandi
			this.btnDuplica.Enabled = enable;
			this.btnAggiungiInstallazioneMateriale.Enabled = enable;
			this.btnDettagli.Enabled = enable;
			// Copy needs at least one selected row, and it stays available with several rows
			// selected, unlike the single-material commands above.
			this.btnCopiaTabellaInMemoria.Enabled = gridViewMateriali.SelectedRowsCount > 0;
		}

		private void CtrlMaterialiUtilizzati_Enter(object sender, EventArgs e)
		{
			EnableButtonPaste();
		}

		/// <summary>
		/// For pipe-type materials an installation's length follows its quantity. Example: setting
		/// quantity 12.5 on an installation of a TUBAZIONE material makes Lunghezza 12.5.
		/// </summary>
		private void repQuantita_EditValueChanged(object sender, EventArgs e)
		{
			var view = (ColumnView)gridViewMateriali.GetDetailView(gridViewMateriali.FocusedRowHandle, 0);
			var riferimentoMaterialePratica = view.GetFocusedRow() as RiferimentoMaterialePratica;
			// The edit is posted before Quantita is read, otherwise the old value would be copied
			// into Lunghezza.
			view.PostEditor(); // per ricalcolare il valore della quantità i componenti (lunghezza) in caso di tipo impiego
			if (riferimentoMaterialePratica != null)
				if (riferimentoMaterialePratica.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.TUBAZIONE)
					riferimentoMaterialePratica.Lunghezza = riferimentoMaterialePratica.Quantita;
		}

		/// <summary>
		/// When a material's type of use changes, every one of its installations gets its CIG
		/// section flags and length fields recomputed, and the detail is then rebuilt by collapsing
		/// and re-expanding the focused row.
		/// </summary>
		private void RITipoImpiego_EditValueChanged(object sender, EventArgs e)
		{
			// Posting makes the new TipoImpiegoMateriale visible on the material before the flags
			// are recomputed.
			var res = gridViewMateriali.PostEditor();
			var selezionato = gridViewMateriali.GetFocusedRow() as MaterialePratica;

			foreach (var riferimentoMaterialePratica in selezionato.GetRiferimentiAlMateriale())
			{
				#region Quadri

				riferimentoMaterialePratica.InSez2AllegatiCIG = false;
				riferimentoMaterialePratica.InSez3FAllegatiCIG = false;
				riferimentoMaterialePratica.InSez3GAllegatiCIG = false;
				riferimentoMaterialePratica.InSez2AllegatiCIG = false;

				// Apparatus go into CIG sections 2, 3F and 3G. Any other specified type goes into
				// section 2 only, and NESSUNO goes into none.
				if (selezionato.TipoImpiegoMateriale == TipoImpiegoMateriale.APPARECCHIO)
				{
					riferimentoMaterialePratica.InSez2AllegatiCIG = true;
					riferimentoMaterialePratica.InSez3FAllegatiCIG = true;
					riferimentoMaterialePratica.InSez3GAllegatiCIG = true;
				}
				else if (selezionato.TipoImpiegoMateriale != TipoImpiegoMateriale.NON_INDICATO)
				{
					riferimentoMaterialePratica.InSez2AllegatiCIG = true;
				}

				#endregion Quadri

				// Length-bearing types copy quantity into Lunghezza. Example: a TUBAZIONE
				// installation with quantity 3 gets Lunghezza 3; switching the material to
				// APPARECCHIO then sets Lunghezza to 0 and clears the pipe fields.
				switch (selezionato.TipoImpiegoMateriale)
				{
					case TipoImpiegoMateriale.TUBAZIONE:
					case TipoImpiegoMateriale.CANNAFUMARIACAMINO:
					case TipoImpiegoMateriale.AERAZIONEVENTILAZIONE:
					case TipoImpiegoMateriale.CAVO_DISTRIBUZIONE:
					case TipoImpiegoMateriale.CONDUTTORE_DORSALI:
					case TipoImpiegoMateriale.CONDUTTORE_TERMINALI:
					case TipoImpiegoMateriale.CONDUTTORI_CAVI:
						{
							riferimentoMaterialePratica.Lunghezza = riferimentoMaterialePratica.Quantita;
						}
						break;

					// Types without length lose every pipe-specific field, so stale pipe data is
					// not carried into the reports.
					default:
						{
							riferimentoMaterialePratica.Lunghezza = 0d;
							riferimentoMaterialePratica.TipoGiunzione = String.Empty;
							riferimentoMaterialePratica.TipoMaterialeTubazione = TipoMateriali.Nessuno;
							riferimentoMaterialePratica.DiametroDN = 0d;
							riferimentoMaterialePratica.DiametroMM = 0d;
							riferimentoMaterialePratica.UnitaMisura = EnumUM.NON_INDICATO;
							riferimentoMaterialePratica.DiametroPollici = String.Empty;
							riferimentoMaterialePratica.MaterialePrevalente = String.Empty;
						}
						break;
				}
			}

			gridViewMateriali.RefreshData();
			gridViewMateriali.SetMasterRowExpanded(gridViewMateriali.FocusedRowHandle, false);
			gridViewMateriali.SetMasterRowExpanded(gridViewMateriali.FocusedRowHandle, true);
		}

		private void repCheck_CheckedChanged(object sender, EventArgs e)
		{
			var view = (ColumnView)gridViewMateriali.GetDetailView(gridViewMateriali.FocusedRowHandle, 0);
			var selezionato = view.GetFocusedRow() as RiferimentoMaterialePratica;
			// A manual tick on a CIG flag stops automatic table filling for that installation.
			if (selezionato != null) selezionato.PermettiTabellaCiGAutomatica = false;
		}

		/// <summary>
		/// Moves the focused material up one place in MaterialiUtilizzati, and MovePrev keeps focus
		/// on it. Example: a material at index 2 swaps with index 1 and stays focused.
		/// </summary>
		private void simpleButton1_Click(object sender, EventArgs e)
		{
			var m = gridViewMateriali.GetFocusedRow() as MaterialePratica;
			var pos = this.certificazione.MaterialiUtilizzati.IndexOf(m);
			// Swaps with the previous element; the first row cannot move up.
			if (pos > 0)
			{
				MaterialePratica temp;
				temp = certificazione.MaterialiUtilizzati[pos - 1];
				certificazione.MaterialiUtilizzati[pos - 1] = certificazione.MaterialiUtilizzati[pos];
				certificazione.MaterialiUtilizzati[pos] = temp;
				gridCtrlMateriali.RefreshDataSource();
				gridViewMateriali.MovePrev();
			}

		}

		/// <summary>
		/// Moves the focused material down one place, and MoveNext keeps focus on it. Example: with
		/// four materials, the one at index 3 is last and does not move.
		/// </summary>
		private void simpleButton2_Click(object sender, EventArgs e)
		{
			var m = gridViewMateriali.GetFocusedRow() as MaterialePratica;
			var pos = this.certificazione.MaterialiUtilizzati.IndexOf(m);
			// Swaps with the next element; the last row cannot move down.
			if (pos < this.certificazione.MaterialiUtilizzati.Count - 1)
			{
				MaterialePratica temp;
				temp = certificazione.MaterialiUtilizzati[pos + 1];
				certificazione.MaterialiUtilizzati[pos + 1] = certificazione.MaterialiUtilizzati[pos];
				certificazione.MaterialiUtilizzati[pos] = temp;
				gridCtrlMateriali.RefreshDataSource();
				gridViewMateriali.MoveNext();
			}
		}
		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Designer container that owns the bar manager, both popup menus and the tooltip, all
		/// created with it in InitializeComponent.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.SimpleButton btnDettagli;
		private DevExpress.XtraEditors.SimpleButton btnSvuotaTabella;
		private DevExpress.XtraEditors.SimpleButton btnAggiungi;
		private DevExpress.XtraEditors.SimpleButton btnDuplica;
		private DevExpress.XtraEditors.SimpleButton btnRimuovi;
		private ActionLabel actionLabel1;
		private DevExpress.XtraGrid.GridControl gridCtrlMateriali;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewMateriali;
		private DevExpress.XtraGrid.Columns.GridColumn gcCodice;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTesto;
		private DevExpress.XtraGrid.Columns.GridColumn gcDescrizione;
		private DevExpress.XtraGrid.Columns.GridColumn gcMarchiatura;
		private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem btnAvviaPriMus_DCF1;
		private DevExpress.XtraBars.BarButtonItem btnEsporta;
		private DevExpress.XtraBars.BarButtonItem btnAggiungiAdArchivio;
		private DevExpress.XtraBars.BarButtonItem btnCopiaTabellaInMemoria;
		private DevExpress.XtraBars.BarButtonItem btnIncollaTabellaDaMemoria;
		private DevExpress.XtraEditors.PanelControl pnlCenter;
		private DevExpress.XtraEditors.PanelControl pnlMateriali;
		private GarvaTro.CtrlIntestazionePagina ctrlIntestazionePagina;
		private DevExpress.XtraBars.BarButtonItem btnAggiungiDaArchivio;
		private DevExpress.XtraBars.BarButtonItem btnNuovoMateriale;
		private DevExpress.XtraBars.PopupMenu menuAggiungiMateriale;
		private DevExpress.XtraBars.PopupMenu menuSvuotaMateriali;
		private DevExpress.XtraGrid.Columns.GridColumn gcMarca;
		private DevExpress.XtraGrid.Columns.GridColumn gcModello;
		private DevExpress.XtraEditors.PanelControl pnlSubMain;
		private DevExpress.XtraEditors.PanelControl pnlTopMateriali;
		/// <summary>
		/// Template for the installation level. Each expanded material gets its own clone, which is
		/// why the code fetches detail views with GetDetailView instead of using this field.
		/// </summary>
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewRiferimentiMateriale;
		private DevExpress.XtraGrid.Columns.GridColumn gcSiglaDetail;
		private DevExpress.XtraGrid.Columns.GridColumn gcSigla;
		private DevExpress.XtraGrid.Columns.GridColumn gcUbicazione;
		private DevExpress.XtraGrid.Columns.GridColumn gcTipoPosa;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repCheck;
		private DevExpress.XtraGrid.Columns.GridColumn gcInTab2;
		private DevExpress.XtraGrid.Columns.GridColumn gcInTab4;
		private DevExpress.XtraGrid.Columns.GridColumn gcInTab5;
		private DevExpress.XtraGrid.Columns.GridColumn gcInTab6;
		private DevExpress.XtraGrid.Columns.GridColumn gcQuantitaRiferimento;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repQuantita;
		private DevExpress.XtraBars.BarButtonItem btnSvuotaMateriali;
		private DevExpress.XtraBars.BarButtonItem btnSvuotaInstallazioniMateriale;
		private DevExpress.XtraEditors.SimpleButton btnComprimi;
		private DevExpress.XtraEditors.SimpleButton btnEspandi;
		private System.Windows.Forms.ToolTip toolTipQuantitaModificabile;
		private DevExpress.XtraEditors.SimpleButton btnAggiungiInstallazioneMateriale;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelToolbar;
		private DevExpress.XtraGrid.Columns.GridColumn gcTipoImpiego;
		/// <summary>
		/// Its designer item list is replaced by LoadData with the entries for the current
		/// certificate type.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox RITipoImpiego;
		private DevExpress.XtraEditors.SimpleButton btnCaricaPerTest;
		private DevExpress.XtraEditors.SimpleButton btnSalvaPerTest;
		private DevExpress.XtraEditors.SimpleButton simpleButton2;
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;

		/// <summary>
		/// Disposing the container also disposes the components registered with it, such as the bar
		/// manager, the popup menus and the tooltip.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout: a master view of materials with a single RiferimentiAlMateriale
		/// detail level, a standalone toolbar, a vertical button column and two popup menus. It
		/// also wires most event handlers; positions and sizes are fixed pixel values with
		/// AutoScaleMode set to None.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
			this.gridViewRiferimentiMateriale = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcSigla = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcUbicazione = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcTipoPosa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcInTab2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.gcInTab4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcInTab5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcInTab6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcQuantitaRiferimento = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repQuantita = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.gridCtrlMateriali = new DevExpress.XtraGrid.GridControl();
			this.gridViewMateriali = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcCodice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repTesto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.gcMarca = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcModello = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcTipoImpiego = new DevExpress.XtraGrid.Columns.GridColumn();
			this.RITipoImpiego = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.gcMarchiatura = new DevExpress.XtraGrid.Columns.GridColumn();
			this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.btnAvviaPriMus_DCF1 = new DevExpress.XtraBars.BarButtonItem();
			this.btnEsporta = new DevExpress.XtraBars.BarButtonItem();
			this.btnCopiaTabellaInMemoria = new DevExpress.XtraBars.BarButtonItem();
			this.btnIncollaTabellaDaMemoria = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.btnAggiungiAdArchivio = new DevExpress.XtraBars.BarButtonItem();
			this.btnAggiungiDaArchivio = new DevExpress.XtraBars.BarButtonItem();
			this.btnNuovoMateriale = new DevExpress.XtraBars.BarButtonItem();
			this.btnSvuotaMateriali = new DevExpress.XtraBars.BarButtonItem();
			this.btnSvuotaInstallazioniMateriale = new DevExpress.XtraBars.BarButtonItem();
			this.actionLabel1 = new ActionLabel();
			this.btnDettagli = new DevExpress.XtraEditors.SimpleButton();
			this.btnSvuotaTabella = new DevExpress.XtraEditors.SimpleButton();
			this.btnAggiungi = new DevExpress.XtraEditors.SimpleButton();
			this.btnDuplica = new DevExpress.XtraEditors.SimpleButton();
			this.btnRimuovi = new DevExpress.XtraEditors.SimpleButton();
			this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
			this.pnlMateriali = new DevExpress.XtraEditors.PanelControl();
			this.pnlSubMain = new DevExpress.XtraEditors.PanelControl();
			this.pnlTopMateriali = new DevExpress.XtraEditors.PanelControl();
			this.btnCaricaPerTest = new DevExpress.XtraEditors.SimpleButton();
			this.btnSalvaPerTest = new DevExpress.XtraEditors.SimpleButton();
			this.flowLayoutPanelToolbar = new System.Windows.Forms.FlowLayoutPanel();
			this.btnAggiungiInstallazioneMateriale = new DevExpress.XtraEditors.SimpleButton();
			this.btnEspandi = new DevExpress.XtraEditors.SimpleButton();
			this.btnComprimi = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
			this.ctrlIntestazionePagina = new GarvaTro.CtrlIntestazionePagina();
			this.menuAggiungiMateriale = new DevExpress.XtraBars.PopupMenu(this.components);
			this.menuSvuotaMateriali = new DevExpress.XtraBars.PopupMenu(this.components);
			this.gcSiglaDetail = new DevExpress.XtraGrid.Columns.GridColumn();
			this.toolTipQuantitaModificabile = new System.Windows.Forms.ToolTip(this.components);
			this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerIntestazione)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichetta)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichettaNormale)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerInputGrassetto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerInputEvidenziato)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerInput)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichettaEvidenziata)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichettaGrassetto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichettaSecondaria)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewRiferimentiMateriale)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repCheck)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repQuantita)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridCtrlMateriali)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewMateriali)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repTesto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RITipoImpiego)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
			this.pnlCenter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlMateriali)).BeginInit();
			this.pnlMateriali.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlSubMain)).BeginInit();
			this.pnlSubMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlTopMateriali)).BeginInit();
			this.pnlTopMateriali.SuspendLayout();
			this.flowLayoutPanelToolbar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.menuAggiungiMateriale)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.menuSvuotaMateriali)).BeginInit();
			this.SuspendLayout();

			this.pnlMain.AllowDrop = true;
			this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
			this.pnlMain.Appearance.Options.UseBackColor = true;
			this.pnlMain.Controls.Add(this.pnlCenter);
			this.pnlMain.Size = new System.Drawing.Size(975, 547);

			this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
			this.ctrlHeader1.Appearance.Options.UseBackColor = true;

			this.styleControllerIntestazione.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
			this.styleControllerIntestazione.Appearance.ForeColor = System.Drawing.Color.Navy;
			this.styleControllerIntestazione.Appearance.Options.UseBackColor = true;
			this.styleControllerIntestazione.Appearance.Options.UseForeColor = true;

			this.styleControllerEtichetta.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
			this.styleControllerEtichetta.Appearance.Options.UseFont = true;
			this.styleControllerEtichetta.Appearance.Options.UseForeColor = true;

			this.styleControllerEtichettaNormale.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
			this.styleControllerEtichettaNormale.Appearance.Options.UseForeColor = true;

			this.styleControllerInputGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerInputGrassetto.Appearance.Options.UseFont = true;
			this.styleControllerInputGrassetto.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
			this.styleControllerInputGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerInputGrassetto.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
			this.styleControllerInputGrassetto.AppearanceDisabled.Options.UseBackColor = true;
			this.styleControllerInputGrassetto.AppearanceDisabled.Options.UseFont = true;
			this.styleControllerInputGrassetto.AppearanceDisabled.Options.UseForeColor = true;
			this.styleControllerInputGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerInputGrassetto.AppearanceDropDown.Options.UseFont = true;
			this.styleControllerInputGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerInputGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
			this.styleControllerInputGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerInputGrassetto.AppearanceFocused.Options.UseFont = true;
			this.styleControllerInputGrassetto.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
			this.styleControllerInputGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerInputGrassetto.AppearanceReadOnly.Options.UseBackColor = true;
			this.styleControllerInputGrassetto.AppearanceReadOnly.Options.UseFont = true;

			this.styleControllerInputEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
			this.styleControllerInputEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerInputEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
			this.styleControllerInputEvidenziato.Appearance.Options.UseBackColor = true;
			this.styleControllerInputEvidenziato.Appearance.Options.UseFont = true;
			this.styleControllerInputEvidenziato.Appearance.Options.UseForeColor = true;
			this.styleControllerInputEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
			this.styleControllerInputEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerInputEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
			this.styleControllerInputEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
			this.styleControllerInputEvidenziato.AppearanceDisabled.Options.UseFont = true;
			this.styleControllerInputEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
			this.styleControllerInputEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerInputEvidenziato.AppearanceDropDown.Options.UseFont = true;
			this.styleControllerInputEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerInputEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
			this.styleControllerInputEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerInputEvidenziato.AppearanceFocused.Options.UseFont = true;
			this.styleControllerInputEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerInputEvidenziato.AppearanceReadOnly.Options.UseFont = true;

			this.styleControllerInput.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
			this.styleControllerInput.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
			this.styleControllerInput.AppearanceDisabled.Options.UseBackColor = true;
			this.styleControllerInput.AppearanceDisabled.Options.UseForeColor = true;
			this.styleControllerInput.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
			this.styleControllerInput.AppearanceReadOnly.Options.UseBackColor = true;

			this.styleControllerEtichettaEvidenziata.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
			this.styleControllerEtichettaEvidenziata.Appearance.Options.UseFont = true;
			this.styleControllerEtichettaEvidenziata.Appearance.Options.UseForeColor = true;

			this.styleControllerEtichettaGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerEtichettaGrassetto.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
			this.styleControllerEtichettaGrassetto.Appearance.Options.UseFont = true;
			this.styleControllerEtichettaGrassetto.Appearance.Options.UseForeColor = true;
			this.styleControllerEtichettaGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerEtichettaGrassetto.AppearanceDisabled.Options.UseFont = true;
			this.styleControllerEtichettaGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerEtichettaGrassetto.AppearanceDropDown.Options.UseFont = true;
			this.styleControllerEtichettaGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerEtichettaGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
			this.styleControllerEtichettaGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerEtichettaGrassetto.AppearanceFocused.Options.UseFont = true;
			this.styleControllerEtichettaGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleControllerEtichettaGrassetto.AppearanceReadOnly.Options.UseFont = true;

			this.styleControllerEtichettaSecondaria.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
			this.styleControllerEtichettaSecondaria.Appearance.Options.UseForeColor = true;

			this.styleControllerLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.styleControllerLink.Appearance.Options.UseFont = true;
			this.styleControllerLink.Appearance.Options.UseForeColor = true;

			this.gridViewRiferimentiMateriale.Appearance.HeaderPanel.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.gridViewRiferimentiMateriale.Appearance.HeaderPanel.Options.UseBackColor = true;
			this.gridViewRiferimentiMateriale.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gcSigla,
			this.gcUbicazione,
			this.gcTipoPosa,
			this.gcInTab2,
			this.gcInTab4,
			this.gcInTab5,
			this.gcInTab6,
			this.gcQuantitaRiferimento});
			this.gridViewRiferimentiMateriale.GridControl = this.gridCtrlMateriali;
			this.gridViewRiferimentiMateriale.Name = "gridViewRiferimentiMateriale";
			this.gridViewRiferimentiMateriale.OptionsCustomization.AllowColumnMoving = false;
			this.gridViewRiferimentiMateriale.OptionsCustomization.AllowGroup = false;
			this.gridViewRiferimentiMateriale.OptionsMenu.EnableColumnMenu = false;
			this.gridViewRiferimentiMateriale.OptionsMenu.EnableFooterMenu = false;
			this.gridViewRiferimentiMateriale.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridViewRiferimentiMateriale.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewRiferimentiMateriale.OptionsView.ShowGroupPanel = false;
			this.gridViewRiferimentiMateriale.OptionsView.ShowIndicator = false;
			this.gridViewRiferimentiMateriale.ViewCaption = "Installazioni del materiale";
			this.gridViewRiferimentiMateriale.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewRiferimentiMateriale_CustomDrawCell);
			this.gridViewRiferimentiMateriale.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewRiferimentiMateriale_ShowingEditor);
			this.gridViewRiferimentiMateriale.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewRiferimentiMateriale_MouseUp);

			this.gcSigla.AppearanceHeader.Options.UseTextOptions = true;
			this.gcSigla.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcSigla.Caption = "Sigla/Riferimento";
			this.gcSigla.FieldName = "Riferimento";
			this.gcSigla.Name = "gcSigla";
			this.gcSigla.OptionsColumn.AllowEdit = false;
			this.gcSigla.Visible = true;
			this.gcSigla.VisibleIndex = 0;
			this.gcSigla.Width = 142;

			this.gcUbicazione.AppearanceHeader.Options.UseTextOptions = true;
			this.gcUbicazione.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcUbicazione.Caption = "Ubicazione";
			this.gcUbicazione.FieldName = "Ubicazione";
			this.gcUbicazione.Name = "gcUbicazione";
			this.gcUbicazione.Visible = true;
			this.gcUbicazione.VisibleIndex = 1;
			this.gcUbicazione.Width = 142;

			this.gcTipoPosa.AppearanceHeader.Options.UseTextOptions = true;
			this.gcTipoPosa.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcTipoPosa.Caption = "Tipo Posa";
			this.gcTipoPosa.FieldName = "TipoPosa";
			this.gcTipoPosa.Name = "gcTipoPosa";
			this.gcTipoPosa.Visible = true;
			this.gcTipoPosa.VisibleIndex = 2;
			this.gcTipoPosa.Width = 142;

			this.gcInTab2.AppearanceHeader.Options.UseTextOptions = true;
			this.gcInTab2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcInTab2.Caption = "CIG - Sez.2 - Quadro D";
			this.gcInTab2.ColumnEdit = this.repCheck;
			this.gcInTab2.FieldName = "InSez2AllegatiCIG";
			this.gcInTab2.Name = "gcInTab2";
			this.gcInTab2.Visible = true;
			this.gcInTab2.VisibleIndex = 4;
			this.gcInTab2.Width = 108;

			this.repCheck.AutoHeight = false;
			this.repCheck.Name = "repCheck";
			this.repCheck.CheckedChanged += new System.EventHandler(this.repCheck_CheckedChanged);

			this.gcInTab4.AppearanceHeader.Options.UseTextOptions = true;
			this.gcInTab4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcInTab4.Caption = "CIG - Sez.3 - Quadro E";
			this.gcInTab4.ColumnEdit = this.repCheck;
			this.gcInTab4.FieldName = "InSez3EAllegatiCIG";
			this.gcInTab4.Name = "gcInTab4";
			this.gcInTab4.Visible = true;
			this.gcInTab4.VisibleIndex = 5;
			this.gcInTab4.Width = 107;

			this.gcInTab5.AppearanceHeader.Options.UseTextOptions = true;
			this.gcInTab5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcInTab5.Caption = "CIG - Sez.3 - Quadro F";
			this.gcInTab5.ColumnEdit = this.repCheck;
			this.gcInTab5.FieldName = "InSez3FAllegatiCIG";
			this.gcInTab5.Name = "gcInTab5";
			this.gcInTab5.Visible = true;
			this.gcInTab5.VisibleIndex = 6;
			this.gcInTab5.Width = 107;

			this.gcInTab6.AppearanceHeader.Options.UseTextOptions = true;
			this.gcInTab6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcInTab6.Caption = "CIG - Sez.E - Quadro G";
			this.gcInTab6.ColumnEdit = this.repCheck;
			this.gcInTab6.FieldName = "InSez3GAllegatiCIG";
			this.gcInTab6.Name = "gcInTab6";
			this.gcInTab6.Visible = true;
			this.gcInTab6.VisibleIndex = 7;
			this.gcInTab6.Width = 116;

			this.gcQuantitaRiferimento.AppearanceHeader.Options.UseTextOptions = true;
			this.gcQuantitaRiferimento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcQuantitaRiferimento.Caption = "Q.tà";
			this.gcQuantitaRiferimento.ColumnEdit = this.repQuantita;
			this.gcQuantitaRiferimento.FieldName = "Quantita";
			this.gcQuantitaRiferimento.Name = "gcQuantitaRiferimento";
			this.gcQuantitaRiferimento.Visible = true;
			this.gcQuantitaRiferimento.VisibleIndex = 3;
			this.gcQuantitaRiferimento.Width = 52;

			this.repQuantita.AutoHeight = false;
			this.repQuantita.EditFormat.FormatString = "N2";
			this.repQuantita.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repQuantita.Mask.EditMask = "N2";
			this.repQuantita.Mask.UseMaskAsDisplayFormat = true;
			this.repQuantita.MaxValue = new decimal(new int[] {
			1410065407,
			2,
			0,
			0});
			this.repQuantita.MinValue = new decimal(new int[] {
			1,
			0,
			0,
			131072});
			this.repQuantita.Name = "repQuantita";
			this.repQuantita.EditValueChanged += new System.EventHandler(this.repQuantita_EditValueChanged);

			this.gridCtrlMateriali.AllowDrop = true;
			this.gridCtrlMateriali.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			gridLevelNode1.LevelTemplate = this.gridViewRiferimentiMateriale;
			gridLevelNode1.RelationName = "RiferimentiAlMateriale";
			this.gridCtrlMateriali.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
			gridLevelNode1});
			this.gridCtrlMateriali.Location = new System.Drawing.Point(8, 6);
			this.gridCtrlMateriali.MainView = this.gridViewMateriali;
			this.gridCtrlMateriali.Name = "gridCtrlMateriali";
			this.gridCtrlMateriali.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repTesto,
			this.repQuantita,
			this.repCheck,
			this.RITipoImpiego});
			this.gridCtrlMateriali.Size = new System.Drawing.Size(918, 497);
			this.gridCtrlMateriali.TabIndex = 2;
			this.gridCtrlMateriali.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewMateriali,
			this.gridViewRiferimentiMateriale});
			this.gridCtrlMateriali.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridCtrlMateriali_DragDrop);
			this.gridCtrlMateriali.DragEnter += new System.Windows.Forms.DragEventHandler(this.gridCtrlMateriali_DragEnter);
			this.gridCtrlMateriali.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridCtrlMateriali_KeyUp);
			this.gridCtrlMateriali.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridCtrlMateriali_MouseDoubleClick);

			this.gridViewMateriali.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.gridViewMateriali.Appearance.Row.Options.UseFont = true;
			this.gridViewMateriali.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gcCodice,
			this.gcMarca,
			this.gcModello,
			this.gcDescrizione,
			this.gcTipoImpiego,
			this.gcMarchiatura});
			this.gridViewMateriali.GridControl = this.gridCtrlMateriali;
			this.gridViewMateriali.Name = "gridViewMateriali";
			this.gridViewMateriali.OptionsCustomization.AllowColumnMoving = false;
			this.gridViewMateriali.OptionsCustomization.AllowGroup = false;
			this.gridViewMateriali.OptionsMenu.EnableColumnMenu = false;
			this.gridViewMateriali.OptionsMenu.EnableFooterMenu = false;
			this.gridViewMateriali.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridViewMateriali.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewMateriali.OptionsSelection.MultiSelect = true;
			this.gridViewMateriali.OptionsView.ShowGroupPanel = false;
			this.gridViewMateriali.OptionsView.ShowIndicator = false;

			this.gcCodice.AppearanceHeader.Options.UseTextOptions = true;
			this.gcCodice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcCodice.Caption = "Codice";
			this.gcCodice.ColumnEdit = this.repTesto;
			this.gcCodice.FieldName = "Codice";
			this.gcCodice.Name = "gcCodice";
			this.gcCodice.OptionsColumn.AllowEdit = false;
			this.gcCodice.Visible = true;
			this.gcCodice.VisibleIndex = 0;
			this.gcCodice.Width = 113;

			this.repTesto.AutoHeight = false;
			this.repTesto.Name = "repTesto";

			this.gcMarca.AppearanceHeader.Options.UseTextOptions = true;
			this.gcMarca.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcMarca.Caption = "Marca";
			this.gcMarca.ColumnEdit = this.repTesto;
			this.gcMarca.FieldName = "Marca";
			this.gcMarca.Name = "gcMarca";
			this.gcMarca.OptionsColumn.AllowEdit = false;
			this.gcMarca.Visible = true;
			this.gcMarca.VisibleIndex = 1;
			this.gcMarca.Width = 109;

			this.gcModello.AppearanceHeader.Options.UseTextOptions = true;
			this.gcModello.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcModello.Caption = "Modello";
			this.gcModello.ColumnEdit = this.repTesto;
			this.gcModello.FieldName = "Modello";
			this.gcModello.Name = "gcModello";
			this.gcModello.OptionsColumn.AllowEdit = false;
			this.gcModello.Visible = true;
			this.gcModello.VisibleIndex = 2;
			this.gcModello.Width = 109;

			this.gcDescrizione.AppearanceHeader.Options.UseTextOptions = true;
			this.gcDescrizione.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcDescrizione.Caption = "Descrizione";
			this.gcDescrizione.ColumnEdit = this.repTesto;
			this.gcDescrizione.FieldName = "Descrizione";
			this.gcDescrizione.Name = "gcDescrizione";
			this.gcDescrizione.OptionsColumn.AllowEdit = false;
			this.gcDescrizione.Visible = true;
			this.gcDescrizione.VisibleIndex = 3;
			this.gcDescrizione.Width = 387;

			this.gcTipoImpiego.AppearanceHeader.Options.UseTextOptions = true;
			this.gcTipoImpiego.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcTipoImpiego.Caption = "Tipo impiego";
			this.gcTipoImpiego.ColumnEdit = this.RITipoImpiego;
			this.gcTipoImpiego.FieldName = "TipoImpiegoIdx";
			this.gcTipoImpiego.MinWidth = 70;
			this.gcTipoImpiego.Name = "gcTipoImpiego";
			this.gcTipoImpiego.Visible = true;
			this.gcTipoImpiego.VisibleIndex = 4;
			this.gcTipoImpiego.Width = 120;

			this.RITipoImpiego.AutoHeight = false;
			this.RITipoImpiego.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.RITipoImpiego.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Apparecchi e componenti", 1, -1),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tubazioni", 2, -1),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Pezzi speciali", 3, -1),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Canne fumarie/camini", 4, -1),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Aereazione/ventilazione", 5, -1),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non specificato", 0, -1),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Quadri", 9, -1),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Circuiti dorsali", 9, -1),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Circuiti terminali", 10, -1),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Interruttori differenziali", 11, -1),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Interruttori magneto termici", 12, -1),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Fusibili", 13, -1),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Dispersori di terra", 14, -1),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Involucri interni", 15, -1),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Involucri esterni", 16, -1),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Impianti elettronici", 17, -1),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Scariche atmosferiche", 18, -1)});
			this.RITipoImpiego.Name = "RITipoImpiego";
			this.RITipoImpiego.EditValueChanged += new System.EventHandler(this.RITipoImpiego_EditValueChanged);

			this.gcMarchiatura.AppearanceHeader.Options.UseTextOptions = true;
			this.gcMarchiatura.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcMarchiatura.Caption = "Marchiatura";
			this.gcMarchiatura.ColumnEdit = this.repTesto;
			this.gcMarchiatura.FieldName = "Marchiatura";
			this.gcMarchiatura.Name = "gcMarchiatura";
			this.gcMarchiatura.OptionsColumn.AllowEdit = false;
			this.gcMarchiatura.Visible = true;
			this.gcMarchiatura.VisibleIndex = 5;
			this.gcMarchiatura.Width = 78;

			this.standaloneBarDockControl1.CausesValidation = false;
			this.standaloneBarDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.standaloneBarDockControl1.Location = new System.Drawing.Point(0, 0);
			this.standaloneBarDockControl1.Manager = this.barManager1;
			this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
			this.standaloneBarDockControl1.Size = new System.Drawing.Size(974, 32);
			this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";

			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
			this.bar1});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.btnAvviaPriMus_DCF1,
			this.btnEsporta,
			this.btnAggiungiAdArchivio,
			this.btnCopiaTabellaInMemoria,
			this.btnIncollaTabellaDaMemoria,
			this.btnAggiungiDaArchivio,
			this.btnNuovoMateriale,
			this.btnSvuotaMateriali,
			this.btnSvuotaInstallazioniMateriale,
			this.barButtonItem1});
			this.barManager1.MaxItemId = 13;

			this.bar1.BarName = "Tools";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
			this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.btnAvviaPriMus_DCF1),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnEsporta, true),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnCopiaTabellaInMemoria, true),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnIncollaTabellaDaMemoria)});
			this.bar1.OptionsBar.AllowQuickCustomization = false;
			this.bar1.OptionsBar.DrawBorder = false;
			this.bar1.OptionsBar.UseWholeRow = true;
			this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
			this.bar1.Text = "Tools";

			this.btnAvviaPriMus_DCF1.Caption = "Avvia PriMus-DCF";
			this.btnAvviaPriMus_DCF1.Id = 0;
			this.btnAvviaPriMus_DCF1.ImageOptions.Image = global::Praticus.Properties.Resources.PriMusDCF16;
			this.btnAvviaPriMus_DCF1.Name = "btnAvviaPriMus_DCF1";
			toolTipItem1.Text = "Utilizza il Drag&Drop da PriMus-DCF";
			superToolTip1.Items.Add(toolTipItem1);
			this.btnAvviaPriMus_DCF1.SuperTip = superToolTip1;
			this.btnAvviaPriMus_DCF1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAvviaPriMus_DCF_ItemClick);

			this.btnEsporta.Caption = "Esporta tabella materiali";
			this.btnEsporta.Id = 1;
			this.btnEsporta.ImageOptions.Image = ResSezioneDatiInput.SalvaXls;
			this.btnEsporta.Name = "btnEsporta";
			toolTipItem2.Text = "Esporta tabella materiali";
			superToolTip2.Items.Add(toolTipItem2);
			this.btnEsporta.SuperTip = superToolTip2;
			this.btnEsporta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEsporta_ItemClick);

			this.btnCopiaTabellaInMemoria.Caption = "Copia";
			this.btnCopiaTabellaInMemoria.Id = 4;
			this.btnCopiaTabellaInMemoria.ImageOptions.Image = global::Praticus.Properties.Resources.Copia;
			this.btnCopiaTabellaInMemoria.Name = "btnCopiaTabellaInMemoria";
			toolTipItem3.Text = "Copia i materiali selezionati per incollarli in un altro impianto, dello stesso documento o in un documento diverso";
			superToolTip3.Items.Add(toolTipItem3);
			this.btnCopiaTabellaInMemoria.SuperTip = superToolTip3;
			this.btnCopiaTabellaInMemoria.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCopia_ItemClick);

			this.btnIncollaTabellaDaMemoria.Caption = "Incolla";
			this.btnIncollaTabellaDaMemoria.Enabled = false;
			this.btnIncollaTabellaDaMemoria.Id = 5;
			this.btnIncollaTabellaDaMemoria.ImageOptions.Image = global::Praticus.Properties.Resources.Incolla;
			this.btnIncollaTabellaDaMemoria.Name = "btnIncollaTabellaDaMemoria";
			toolTipItem4.Text = "Incolla materiali copiati da un altro impianto";
			superToolTip4.Items.Add(toolTipItem4);
			this.btnIncollaTabellaDaMemoria.SuperTip = superToolTip4;
			this.btnIncollaTabellaDaMemoria.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIncolla_ItemClick);

			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.barManager1;
			this.barDockControlTop.Size = new System.Drawing.Size(975, 0);

			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 574);
			this.barDockControlBottom.Manager = this.barManager1;
			this.barDockControlBottom.Size = new System.Drawing.Size(975, 0);

			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
			this.barDockControlLeft.Manager = this.barManager1;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 574);

			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(975, 0);
			this.barDockControlRight.Manager = this.barManager1;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 574);

			this.btnAggiungiAdArchivio.Caption = "Aggiungi ad archivio";
			this.btnAggiungiAdArchivio.Id = 3;
			this.btnAggiungiAdArchivio.ImageOptions.Image = global::Praticus.Properties.Resources.CopiaInArchivio;
			this.btnAggiungiAdArchivio.Name = "btnAggiungiAdArchivio";
			toolTipItem5.Text = "Aggiungi ad archivio";
			superToolTip5.Items.Add(toolTipItem5);
			this.btnAggiungiAdArchivio.SuperTip = superToolTip5;
			this.btnAggiungiAdArchivio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImporta_ItemClick);

			this.btnAggiungiDaArchivio.Caption = "Aggiungi materiale da archivio...";
			this.btnAggiungiDaArchivio.Id = 6;
			this.btnAggiungiDaArchivio.Name = "btnAggiungiDaArchivio";
			this.btnAggiungiDaArchivio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAggiungiDaArchivio_ItemClick);

			this.btnNuovoMateriale.Caption = "Nuovo materiale...";
			this.btnNuovoMateriale.Id = 7;
			this.btnNuovoMateriale.Name = "btnNuovoMateriale";
			this.btnNuovoMateriale.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNuovoMateriale_ItemClick);

			this.btnSvuotaMateriali.Caption = "Svuota materiali";
			this.btnSvuotaMateriali.Id = 9;
			this.btnSvuotaMateriali.Name = "btnSvuotaMateriali";
			this.btnSvuotaMateriali.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSvuotaMateriali_ItemClick);

			this.btnSvuotaInstallazioniMateriale.Caption = "Svuota installazioni materiale";
			this.btnSvuotaInstallazioniMateriale.Id = 10;
			this.btnSvuotaInstallazioniMateriale.Name = "btnSvuotaInstallazioniMateriale";
			this.btnSvuotaInstallazioniMateriale.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSvuotaInstallazioniMateriale_ItemClick);

			this.actionLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.actionLabel1.Appearance.FontSizeDelta = 2;
			this.actionLabel1.Appearance.ForeColor = System.Drawing.Color.FromArgb(31, 95, 200);
			this.actionLabel1.Appearance.Options.UseFont = true;
			this.actionLabel1.Appearance.Options.UseForeColor = true;
			this.actionLabel1.Appearance.Options.UseTextOptions = true;
			this.actionLabel1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.actionLabel1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.actionLabel1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.actionLabel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.actionLabel1.GruppoAssociato = null;
			this.actionLabel1.InputAssociato = null;
			this.actionLabel1.Location = new System.Drawing.Point(936, 8);
			this.actionLabel1.Name = "actionLabel1";
			this.actionLabel1.Size = new System.Drawing.Size(20, 20);
			this.styleControllerProvider.SetStyleController(this.actionLabel1, null);
			this.actionLabel1.TabIndex = 20;
			this.actionLabel1.Text = "[?]";
			this.actionLabel1.ToolTip = "Consulta l'help...";
			this.actionLabel1.Click += new System.EventHandler(this.lblHelp_Click);

			this.btnDettagli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDettagli.ImageOptions.Image = global::Praticus.Properties.Resources.Dettagli;
			this.btnDettagli.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnDettagli.Location = new System.Drawing.Point(0, 96);
			this.btnDettagli.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.btnDettagli.Name = "btnDettagli";
			this.btnDettagli.Size = new System.Drawing.Size(24, 24);
			this.styleControllerProvider.SetStyleController(this.btnDettagli, null);
			this.btnDettagli.TabIndex = 20;
			this.btnDettagli.ToolTip = "Dettagli";
			this.btnDettagli.Click += new System.EventHandler(this.btnDettagli_Click);

			this.btnSvuotaTabella.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSvuotaTabella.ImageOptions.Image = ResSezioneDatiInput.Svuota;
			this.btnSvuotaTabella.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnSvuotaTabella.Location = new System.Drawing.Point(0, 160);
			this.btnSvuotaTabella.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.btnSvuotaTabella.Name = "btnSvuotaTabella";
			this.btnSvuotaTabella.Size = new System.Drawing.Size(24, 24);
			this.styleControllerProvider.SetStyleController(this.btnSvuotaTabella, null);
			this.btnSvuotaTabella.TabIndex = 19;
			this.btnSvuotaTabella.ToolTip = "Svuota tabella";
			this.btnSvuotaTabella.Click += new System.EventHandler(this.btnSvuotaTabella_Click);

			this.btnAggiungi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAggiungi.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
			this.btnAggiungi.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnAggiungi.Location = new System.Drawing.Point(0, 0);
			this.btnAggiungi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.btnAggiungi.Name = "btnAggiungi";
			this.btnAggiungi.Size = new System.Drawing.Size(24, 24);
			this.styleControllerProvider.SetStyleController(this.btnAggiungi, null);
			this.btnAggiungi.TabIndex = 16;
			this.btnAggiungi.ToolTip = "Aggiungi materiale o componente";
			this.btnAggiungi.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnAggiungi_MouseDown);

			this.btnDuplica.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDuplica.ImageOptions.Image = global::Praticus.Properties.Resources.DuplicaNodo;
			this.btnDuplica.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnDuplica.Location = new System.Drawing.Point(0, 128);
			this.btnDuplica.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.btnDuplica.Name = "btnDuplica";
			this.btnDuplica.Size = new System.Drawing.Size(24, 24);
			this.styleControllerProvider.SetStyleController(this.btnDuplica, null);
			this.btnDuplica.TabIndex = 18;
			this.btnDuplica.ToolTip = "Duplica";
			this.btnDuplica.Click += new System.EventHandler(this.btnDuplica_Click);

			this.btnRimuovi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnRimuovi.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
			this.btnRimuovi.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnRimuovi.Location = new System.Drawing.Point(0, 64);
			this.btnRimuovi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.btnRimuovi.Name = "btnRimuovi";
			this.btnRimuovi.Size = new System.Drawing.Size(24, 24);
			this.styleControllerProvider.SetStyleController(this.btnRimuovi, null);
			this.btnRimuovi.TabIndex = 17;
			this.btnRimuovi.ToolTip = "Rimuovi";
			this.btnRimuovi.Click += new System.EventHandler(this.btnRimuovi_Click);

			this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlCenter.Controls.Add(this.standaloneBarDockControl1);
			this.pnlCenter.Controls.Add(this.pnlMateriali);
			this.pnlCenter.Location = new System.Drawing.Point(0, 0);
			this.pnlCenter.Name = "pnlCenter";
			this.pnlCenter.Size = new System.Drawing.Size(974, 545);
			this.pnlCenter.TabIndex = 27;

			this.pnlMateriali.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlMateriali.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlMateriali.Controls.Add(this.pnlSubMain);
			this.pnlMateriali.Location = new System.Drawing.Point(0, 32);
			this.pnlMateriali.Name = "pnlMateriali";
			this.pnlMateriali.Size = new System.Drawing.Size(974, 513);
			this.pnlMateriali.TabIndex = 27;

			this.pnlSubMain.Controls.Add(this.pnlTopMateriali);
			this.pnlSubMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlSubMain.Location = new System.Drawing.Point(0, 0);
			this.pnlSubMain.Name = "pnlSubMain";
			this.pnlSubMain.Size = new System.Drawing.Size(974, 513);
			this.pnlSubMain.TabIndex = 21;

			this.pnlTopMateriali.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlTopMateriali.Controls.Add(this.btnCaricaPerTest);
			this.pnlTopMateriali.Controls.Add(this.btnSalvaPerTest);
			this.pnlTopMateriali.Controls.Add(this.flowLayoutPanelToolbar);
			this.pnlTopMateriali.Controls.Add(this.gridCtrlMateriali);
			this.pnlTopMateriali.Controls.Add(this.actionLabel1);
			this.pnlTopMateriali.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlTopMateriali.Location = new System.Drawing.Point(2, 2);
			this.pnlTopMateriali.Name = "pnlTopMateriali";
			this.pnlTopMateriali.Size = new System.Drawing.Size(970, 509);
			this.pnlTopMateriali.TabIndex = 0;

			this.btnCaricaPerTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCaricaPerTest.ImageOptions.Image = global::Praticus.Properties.Resources.ApriDisegno;
			this.btnCaricaPerTest.Location = new System.Drawing.Point(936, 408);
			this.btnCaricaPerTest.Name = "btnCaricaPerTest";
			this.btnCaricaPerTest.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.btnCaricaPerTest.Size = new System.Drawing.Size(24, 48);
			this.styleControllerProvider.SetStyleController(this.btnCaricaPerTest, null);
			this.btnCaricaPerTest.TabIndex = 26;
			this.btnCaricaPerTest.Text = "Ti voglio bene";
			this.btnCaricaPerTest.Visible = false;

			this.btnSalvaPerTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSalvaPerTest.ImageOptions.Image = global::Praticus.Properties.Resources.SalvaXls;
			this.btnSalvaPerTest.Location = new System.Drawing.Point(936, 352);
			this.btnSalvaPerTest.Name = "btnSalvaPerTest";
			this.btnSalvaPerTest.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.btnSalvaPerTest.Size = new System.Drawing.Size(24, 48);
			this.styleControllerProvider.SetStyleController(this.btnSalvaPerTest, null);
			this.btnSalvaPerTest.TabIndex = 25;
			this.btnSalvaPerTest.Text = "Ti voglio bene";
			this.btnSalvaPerTest.Visible = false;

			this.flowLayoutPanelToolbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.flowLayoutPanelToolbar.BackColor = System.Drawing.Color.Transparent;
			this.flowLayoutPanelToolbar.Controls.Add(this.btnAggiungi);
			this.flowLayoutPanelToolbar.Controls.Add(this.btnAggiungiInstallazioneMateriale);
			this.flowLayoutPanelToolbar.Controls.Add(this.btnRimuovi);
			this.flowLayoutPanelToolbar.Controls.Add(this.btnDettagli);
			this.flowLayoutPanelToolbar.Controls.Add(this.btnDuplica);
			this.flowLayoutPanelToolbar.Controls.Add(this.btnSvuotaTabella);
			this.flowLayoutPanelToolbar.Controls.Add(this.btnEspandi);
			this.flowLayoutPanelToolbar.Controls.Add(this.btnComprimi);
			this.flowLayoutPanelToolbar.Controls.Add(this.simpleButton1);
			this.flowLayoutPanelToolbar.Controls.Add(this.simpleButton2);
			this.flowLayoutPanelToolbar.Location = new System.Drawing.Point(936, 32);
			this.flowLayoutPanelToolbar.Name = "flowLayoutPanelToolbar";
			this.flowLayoutPanelToolbar.Size = new System.Drawing.Size(24, 320);
			this.flowLayoutPanelToolbar.TabIndex = 24;

			this.btnAggiungiInstallazioneMateriale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAggiungiInstallazioneMateriale.ImageOptions.Image = global::Praticus.Properties.Resources.AddIn;
			this.btnAggiungiInstallazioneMateriale.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnAggiungiInstallazioneMateriale.Location = new System.Drawing.Point(0, 32);
			this.btnAggiungiInstallazioneMateriale.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.btnAggiungiInstallazioneMateriale.Name = "btnAggiungiInstallazioneMateriale";
			this.btnAggiungiInstallazioneMateriale.Size = new System.Drawing.Size(24, 24);
			this.styleControllerProvider.SetStyleController(this.btnAggiungiInstallazioneMateriale, null);
			this.btnAggiungiInstallazioneMateriale.TabIndex = 23;
			this.btnAggiungiInstallazioneMateriale.ToolTip = "Aggiungi installazione del materiale selezionato";
			this.btnAggiungiInstallazioneMateriale.Click += new System.EventHandler(this.btnAggiungiInstallazioneMateriale_ItemClick);

			this.btnEspandi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnEspandi.ImageOptions.Image = global::Praticus.Properties.Resources.EspandeTutto;
			this.btnEspandi.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnEspandi.Location = new System.Drawing.Point(0, 192);
			this.btnEspandi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.btnEspandi.Name = "btnEspandi";
			this.btnEspandi.Size = new System.Drawing.Size(24, 24);
			this.styleControllerProvider.SetStyleController(this.btnEspandi, null);
			this.btnEspandi.TabIndex = 21;
			this.btnEspandi.ToolTip = "Espandi";
			this.btnEspandi.Click += new System.EventHandler(this.btnEspandi_Click);

			this.btnComprimi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnComprimi.ImageOptions.Image = global::Praticus.Properties.Resources.RestringeTutto;
			this.btnComprimi.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnComprimi.Location = new System.Drawing.Point(0, 224);
			this.btnComprimi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.btnComprimi.Name = "btnComprimi";
			this.btnComprimi.Size = new System.Drawing.Size(24, 24);
			this.styleControllerProvider.SetStyleController(this.btnComprimi, null);
			this.btnComprimi.TabIndex = 22;
			this.btnComprimi.ToolTip = "Comprimi";
			this.btnComprimi.Click += new System.EventHandler(this.btnComprimi_Click);

			this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.simpleButton1.ImageOptions.Image = ResVarie.MuoviInAlto;
			this.simpleButton1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.simpleButton1.Location = new System.Drawing.Point(0, 256);
			this.simpleButton1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Size = new System.Drawing.Size(24, 24);
			this.styleControllerProvider.SetStyleController(this.simpleButton1, null);
			this.simpleButton1.TabIndex = 27;
			this.simpleButton1.ToolTip = "Sposta su";
			this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);

			this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.simpleButton2.ImageOptions.Image = ResVarie.MuoviInBasso;
			this.simpleButton2.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.simpleButton2.Location = new System.Drawing.Point(0, 288);
			this.simpleButton2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.simpleButton2.Name = "simpleButton2";
			this.simpleButton2.Size = new System.Drawing.Size(24, 24);
			this.styleControllerProvider.SetStyleController(this.simpleButton2, null);
			this.simpleButton2.TabIndex = 28;
			this.simpleButton2.ToolTip = "Sposta giù";
			this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);

			this.ctrlIntestazionePagina.Dock = System.Windows.Forms.DockStyle.Top;
			this.ctrlIntestazionePagina.Location = new System.Drawing.Point(0, 0);
			this.ctrlIntestazionePagina.Name = "ctrlIntestazionePagina";
			this.ctrlIntestazionePagina.RtfSource = null;
			this.ctrlIntestazionePagina.Size = new System.Drawing.Size(975, 27);
			this.ctrlIntestazionePagina.TabIndex = 12;
			this.ctrlIntestazionePagina.Titolo = "Empty";

			this.menuAggiungiMateriale.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.btnNuovoMateriale),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnAggiungiDaArchivio),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
			this.menuAggiungiMateriale.Manager = this.barManager1;
			this.menuAggiungiMateriale.Name = "menuAggiungiMateriale";

			this.menuSvuotaMateriali.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.btnSvuotaMateriali),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnSvuotaInstallazioniMateriale)});
			this.menuSvuotaMateriali.Manager = this.barManager1;
			this.menuSvuotaMateriali.Name = "menuSvuotaMateriali";

			this.gcSiglaDetail.Name = "gcSiglaDetail";

			this.toolTipQuantitaModificabile.AutomaticDelay = 250;
			this.toolTipQuantitaModificabile.IsBalloon = true;
			this.toolTipQuantitaModificabile.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.toolTipQuantitaModificabile.ToolTipTitle = "Installazione associata ad una tavola grafica";

			this.barButtonItem1.Caption = "Importa materiali da Excel...";
			this.barButtonItem1.Id = 12;
			this.barButtonItem1.Name = "barButtonItem1";
			this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImporta_ItemClick);

			this.AllowDrop = true;
			this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Appearance.Options.UseFont = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScrollMinSize = new System.Drawing.Size(590, 328);
			this.Controls.Add(this.ctrlIntestazionePagina);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.HeaderVisible = false;
			this.Name = "CtrlMaterialiUtilizzati";
			this.Size = new System.Drawing.Size(975, 574);
			this.Enter += new System.EventHandler(this.CtrlMaterialiUtilizzati_Enter);
			this.Leave += new System.EventHandler(this.CtrlMaterialiUtilizzati_Leave);
			this.Controls.SetChildIndex(this.barDockControlTop, 0);
			this.Controls.SetChildIndex(this.barDockControlBottom, 0);
			this.Controls.SetChildIndex(this.barDockControlRight, 0);
			this.Controls.SetChildIndex(this.barDockControlLeft, 0);
			this.Controls.SetChildIndex(this.ctrlHeader1, 0);
			this.Controls.SetChildIndex(this.ctrlIntestazionePagina, 0);
			this.Controls.SetChildIndex(this.pnlMain, 0);
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
			this.pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.styleControllerIntestazione)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichetta)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichettaNormale)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerInputGrassetto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerInputEvidenziato)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerInput)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichettaEvidenziata)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichettaGrassetto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichettaSecondaria)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewRiferimentiMateriale)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repCheck)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repQuantita)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridCtrlMateriali)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewMateriali)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repTesto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RITipoImpiego)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
			this.pnlCenter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlMateriali)).EndInit();
			this.pnlMateriali.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlSubMain)).EndInit();
			this.pnlSubMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlTopMateriali)).EndInit();
			this.pnlTopMateriali.ResumeLayout(false);
			this.flowLayoutPanelToolbar.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.menuAggiungiMateriale)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.menuSvuotaMateriali)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
