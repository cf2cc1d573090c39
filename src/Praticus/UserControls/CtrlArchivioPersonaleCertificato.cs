/*
 * A grid-based list editor for ElencoPersonale entries. The caller passes a list to SetData, which
 * keeps that same list object and binds it to the grid through LoadData. The add, delete and edit
 * buttons change that list in place and then call SetData again to redraw it, so the caller sees
 * every change. Add and edit open an OK/Cancel FrmBase that EditPersonaleCertificato fills with a
 * CtrlPersonaleCertificato bound to one entry. AddPersonaleCertificatoArchivio writes to the
 * shared archive list in DataStoreManager, not to the grid's list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Praticus.Biz;
using Praticus.FGas.Common;


namespace Praticus.UserControls
{
	public class CtrlArchivioPersonaleCertificato : CtrlBasePraticus
	{
		private DevExpress.XtraEditors.StyleController styleEditEvidenziato = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController styleEditGrassetto = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController styleEditGrassettoGrigio = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController styleEtichettaEvidenziata = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController styleEtichettaNormale = new DevExpress.XtraEditors.StyleController();
		private StyleControllerManager styleProvider = new StyleControllerManager();
		private DevExpress.XtraEditors.StyleController styleTitolo = new DevExpress.XtraEditors.StyleController();
		/// <summary>
		/// The caller's own list, bound to the grid. It stays null until SetData receives a list,
		/// and the add and delete handlers expect it to be set.
		/// </summary>
		private List<ElencoPersonale> ElencoPersonaleCertificato;
		private App.Panels.TitledPanel pnlCommittenti;
		private DevExpress.XtraGrid.GridControl gridCtrlPersonaleCertificato;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewPersonaleCertificato;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTesto;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repPresenteInRelazioneTipologica;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repSezioneMateriale;
		private DevExpress.XtraEditors.SimpleButton btnEliminaOperatore;
		private DevExpress.XtraEditors.SimpleButton btnAddOperatore;
		private DevExpress.XtraEditors.SimpleButton btnModificaOperatore;
		private DevExpress.XtraGrid.Columns.GridColumn gcCodiceFiscale;
		private DevExpress.XtraGrid.Columns.GridColumn gcCertificato;
		private DevExpress.XtraGrid.Columns.GridColumn gcCognome;
		private DevExpress.XtraGrid.Columns.GridColumn gcEstero;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repCheck;
		private DevExpress.XtraEditors.PanelControl pnlEditButton;
		private DevExpress.XtraGrid.Columns.GridColumn gcNome;
		private System.ComponentModel.IContainer components = null;

		public CtrlArchivioPersonaleCertificato()
		{
			InitializeComponent();

			HelpFile = Resources.HelpFiles.CtrlArchivioCommittenti;
		}

		/// <summary>
		/// Input of any other type, including null, is ignored and the grid keeps its current
		/// source.
		/// </summary>
		public override void SetData(object obj)
		{
			if (obj is List<ElencoPersonale>)
			{
				ElencoPersonaleCertificato = obj as List<ElencoPersonale>;
				LoadData();
			}
		}

		public override void LoadData()
		{
			// Assigning the same list again does not re-read changed contents, so
			// RefreshDataSource is needed; the handlers rely on this when they call SetData after
			// editing the list.
			gridCtrlPersonaleCertificato.DataSource = ElencoPersonaleCertificato;
			gridCtrlPersonaleCertificato.RefreshDataSource();
		}



		public ElencoPersonale GetSelectedData()
		{
			// The "as" cast gives null when no row is focused or the row is not an
			// ElencoPersonale. Callers test for null.
			return gridViewPersonaleCertificato.GetRow(gridViewPersonaleCertificato.FocusedRowHandle) as ElencoPersonale;
		}

		public bool AddPersonaleCertificatoArchivio(ElencoPersonale personaleCertificato)
		{
			// The archive is keyed by Identificativo, the tax code shown in the first column: a
			// person is added only if no archived entry has the same value. Returns false for null
			// or a duplicate, and the archive is left unchanged.
			if (personaleCertificato != null && !DataStoreManager.ArchivioPersonaleCertificatoFGasManager.ListaPersonaleCertificato.Exists(x => x.Identificativo == personaleCertificato.Identificativo))
			{
				DataStoreManager.ArchivioPersonaleCertificatoFGasManager.ListaPersonaleCertificato.Add(personaleCertificato);
				return true;
			}
			else
			{
				return false;
			}
		}

		public override bool ValidateData()
		{
			// Valid only while a row has focus; an empty grid always fails.
			return GetSelectedData() != null;
		}

		public void SetButtonEdit(bool visible)
		{
			// All three edit buttons sit on this panel, so they are shown or hidden together while
			// the grid stays visible.
			pnlEditButton.Visible = visible;
		}

		private void btnEliminaPersonaleCertificato_Click(object sender, EventArgs e)
		{
			// With no focused row the click does nothing; unlike edit, it shows no warning.
			if (GetSelectedData() != null)
			{

				var p = GetSelectedData();

				if (MessageHelper.ShowQuestion("Eliminare il personale certificato " + p.Cognome + p.Nome + "?", false) == DialogResult.Yes)
				{
					// Removal is by reference to the focused row object, so only that entry goes
					// even if another has the same tax code.
					ElencoPersonaleCertificato.Remove(p);
					// Passing the same list re-binds and refreshes the grid, so the removed row
					// disappears.
					SetData(ElencoPersonaleCertificato);
				}

			}
		}

		private void btnAddPersonaleCertificato_Click(object sender, EventArgs e)
		{
			// The using block disposes the dialog after it closes, whether the user chose OK or
			// Cancel.
			using (Praticus.Forms.FrmBase frm = new Praticus.Forms.FrmBase(Praticus.Forms.FrmBase.ButtonsVisibility.OkCancel))
			{
				// A fresh entry with default values is bound to the dialog before it is shown.
				ElencoPersonale p = new ElencoPersonale();
				EditPersonaleCertificato(p, frm);

				if (frm.ShowDialog() == DialogResult.OK)
				{
					// The new person joins the list only on OK, so a cancelled dialog leaves the
					// list untouched.
					ElencoPersonaleCertificato.Add(p);
					SetData(ElencoPersonaleCertificato);
				}
			}
		}

		private void btnModificaPersonaleCertificato_Click(object sender, EventArgs e)
		{

			// Edits act on the object in the list itself, so changes made in the dialog stay on
			// the row even if the dialog is cancelled; the OK branch only refreshes the grid.
			var p = gridViewPersonaleCertificato.GetRow(gridViewPersonaleCertificato.FocusedRowHandle) as ElencoPersonale;
			if (p != null)
			{
				using (Praticus.Forms.FrmBase frm = new Praticus.Forms.FrmBase(Praticus.Forms.FrmBase.ButtonsVisibility.OkCancel))
				{
					// The focused row object itself is handed to the dialog, not a copy.
					EditPersonaleCertificato(p, frm);

					if (frm.ShowDialog() == DialogResult.OK)
					{
						SetData(ElencoPersonaleCertificato);
					}
				}
			}
			else
			{
				// Reached only when no row has focus or the focused row is not an ElencoPersonale.
				MessageHelper.ShowWarning("Selezionare un Operatore nell'elenco a video.", false);
			}

		}

		/// <summary>
		/// The dialog edits the object it is given; the caller decides whether to keep it.
		/// </summary>
		private static void EditPersonaleCertificato(ElencoPersonale c, Praticus.Forms.FrmBase frm)
		{
			Praticus.FGas.UserControls.CtrlPersonaleCertificato control = new Praticus.FGas.UserControls.CtrlPersonaleCertificato();
			control.SetData(c);
			frm.AddControl(control);
			frm.Text = "Personale certificato";
		}

		protected override void Dispose(bool disposing)
		{
			// Only container-owned parts are released here, such as pnlCommittenti, which is
			// created with components.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. The grid has five columns bound by FieldName to Identificativo,
		/// Certificato, Cognome, Nome and PersonaConIdentificativoStraniero, and the last is drawn
		/// as a check box. The view blocks column moving, resizing, filtering and grouping. The
		/// button panel sits to the right of the grid.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			pnlCommittenti = new App.Panels.TitledPanel(components);
			pnlEditButton = new DevExpress.XtraEditors.PanelControl();
			btnAddOperatore = new DevExpress.XtraEditors.SimpleButton();
			btnEliminaOperatore = new DevExpress.XtraEditors.SimpleButton();
			btnModificaOperatore = new DevExpress.XtraEditors.SimpleButton();
			gridCtrlPersonaleCertificato = new DevExpress.XtraGrid.GridControl();
			gridViewPersonaleCertificato = new DevExpress.XtraGrid.Views.Grid.GridView();
			repTesto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			gcCodiceFiscale = new DevExpress.XtraGrid.Columns.GridColumn();
			gcCertificato = new DevExpress.XtraGrid.Columns.GridColumn();
			gcCognome = new DevExpress.XtraGrid.Columns.GridColumn();
			gcEstero = new DevExpress.XtraGrid.Columns.GridColumn();
			repCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			repPresenteInRelazioneTipologica = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			repSezioneMateriale = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			gcNome = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)pnlMain).BeginInit();
			pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)styleTitolo).BeginInit();
			((System.ComponentModel.ISupportInitialize)styleEtichetta).BeginInit();
			((System.ComponentModel.ISupportInitialize)styleEtichettaNormale).BeginInit();
			((System.ComponentModel.ISupportInitialize)styleEditGrassetto).BeginInit();
			((System.ComponentModel.ISupportInitialize)styleEditEvidenziato).BeginInit();
			((System.ComponentModel.ISupportInitialize)styleEdit).BeginInit();
			((System.ComponentModel.ISupportInitialize)styleEtichettaEvidenziata).BeginInit();
			((System.ComponentModel.ISupportInitialize)styleEditGrassettoGrigio).BeginInit();
			((System.ComponentModel.ISupportInitialize)styleEtichettaGrigia).BeginInit();
			((System.ComponentModel.ISupportInitialize)styleLink).BeginInit();
			((System.ComponentModel.ISupportInitialize)styleProvider).BeginInit();
			((System.ComponentModel.ISupportInitialize)pnlCommittenti).BeginInit();
			pnlCommittenti.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pnlEditButton).BeginInit();
			pnlEditButton.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)gridCtrlPersonaleCertificato).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridViewPersonaleCertificato).BeginInit();
			((System.ComponentModel.ISupportInitialize)repTesto).BeginInit();
			((System.ComponentModel.ISupportInitialize)repCheck).BeginInit();
			((System.ComponentModel.ISupportInitialize)repPresenteInRelazioneTipologica).BeginInit();
			((System.ComponentModel.ISupportInitialize)repSezioneMateriale).BeginInit();
			SuspendLayout();
			// 
			// pnlMain
			// 
			pnlMain.AllowDrop = true;
			pnlMain.Appearance.BackColor = System.Drawing.Color.White;
			pnlMain.Appearance.Options.UseBackColor = true;
			pnlMain.Controls.Add(pnlCommittenti);
			pnlMain.Size = new System.Drawing.Size(617, 367);
			// 
			// ctrlHeader1
			// 
			ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
			ctrlHeader1.Appearance.Options.UseBackColor = true;
			ctrlHeader1.Size = new System.Drawing.Size(617, 27);
			ctrlHeader1.Titolo = "Archivio personale certificato";
			// 
			// styleTitolo
			// 
			styleTitolo.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
			styleTitolo.Appearance.ForeColor = System.Drawing.Color.Navy;
			styleTitolo.Appearance.Options.UseBackColor = true;
			styleTitolo.Appearance.Options.UseForeColor = true;
			// 
			// styleEtichetta
			// 
			styleEtichetta.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
			styleEtichetta.Appearance.Options.UseFont = true;
			styleEtichetta.Appearance.Options.UseForeColor = true;
			// 
			// styleEtichettaNormale
			// 
			styleEtichettaNormale.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
			styleEtichettaNormale.Appearance.Options.UseForeColor = true;
			// 
			// styleEditGrassetto
			// 
			styleEditGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			styleEditGrassetto.Appearance.Options.UseFont = true;
			styleEditGrassetto.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
			styleEditGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
			styleEditGrassetto.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
			styleEditGrassetto.AppearanceDisabled.Options.UseBackColor = true;
			styleEditGrassetto.AppearanceDisabled.Options.UseFont = true;
			styleEditGrassetto.AppearanceDisabled.Options.UseForeColor = true;
			styleEditGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
			styleEditGrassetto.AppearanceDropDown.Options.UseFont = true;
			styleEditGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
			styleEditGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
			styleEditGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
			styleEditGrassetto.AppearanceFocused.Options.UseFont = true;
			styleEditGrassetto.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
			styleEditGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
			styleEditGrassetto.AppearanceReadOnly.Options.UseBackColor = true;
			styleEditGrassetto.AppearanceReadOnly.Options.UseFont = true;
			// 
			// styleEditEvidenziato
			// 
			styleEditEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
			styleEditEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			styleEditEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
			styleEditEvidenziato.Appearance.Options.UseBackColor = true;
			styleEditEvidenziato.Appearance.Options.UseFont = true;
			styleEditEvidenziato.Appearance.Options.UseForeColor = true;
			styleEditEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
			styleEditEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
			styleEditEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
			styleEditEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
			styleEditEvidenziato.AppearanceDisabled.Options.UseFont = true;
			styleEditEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
			styleEditEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
			styleEditEvidenziato.AppearanceDropDown.Options.UseFont = true;
			styleEditEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
			styleEditEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
			styleEditEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
			styleEditEvidenziato.AppearanceFocused.Options.UseFont = true;
			styleEditEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
			styleEditEvidenziato.AppearanceReadOnly.Options.UseFont = true;
			// 
			// styleEdit
			// 
			styleEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
			styleEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
			styleEdit.AppearanceDisabled.Options.UseBackColor = true;
			styleEdit.AppearanceDisabled.Options.UseForeColor = true;
			styleEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
			styleEdit.AppearanceReadOnly.Options.UseBackColor = true;
			// 
			// styleEtichettaEvidenziata
			// 
			styleEtichettaEvidenziata.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
			styleEtichettaEvidenziata.Appearance.Options.UseFont = true;
			styleEtichettaEvidenziata.Appearance.Options.UseForeColor = true;
			// 
			// styleEditGrassettoGrigio
			// 
			styleEditGrassettoGrigio.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			styleEditGrassettoGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
			styleEditGrassettoGrigio.Appearance.Options.UseFont = true;
			styleEditGrassettoGrigio.Appearance.Options.UseForeColor = true;
			styleEditGrassettoGrigio.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
			styleEditGrassettoGrigio.AppearanceDisabled.Options.UseFont = true;
			styleEditGrassettoGrigio.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
			styleEditGrassettoGrigio.AppearanceDropDown.Options.UseFont = true;
			styleEditGrassettoGrigio.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
			styleEditGrassettoGrigio.AppearanceDropDownHeader.Options.UseFont = true;
			styleEditGrassettoGrigio.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
			styleEditGrassettoGrigio.AppearanceFocused.Options.UseFont = true;
			styleEditGrassettoGrigio.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
			styleEditGrassettoGrigio.AppearanceReadOnly.Options.UseFont = true;
			// 
			// styleEtichettaGrigia
			// 
			styleEtichettaGrigia.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
			styleEtichettaGrigia.Appearance.Options.UseForeColor = true;
			// 
			// styleLink
			// 
			styleLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
			styleLink.Appearance.Options.UseFont = true;
			styleLink.Appearance.Options.UseForeColor = true;
			// 
			// pnlCommittenti
			// 
			pnlCommittenti.AllowDrop = true;
			pnlCommittenti.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
			pnlCommittenti.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			pnlCommittenti.Controls.Add(pnlEditButton);
			pnlCommittenti.Controls.Add(gridCtrlPersonaleCertificato);
			pnlCommittenti.Location = new System.Drawing.Point(8, 8);
			pnlCommittenti.Name = "pnlCommittenti";
			pnlCommittenti.PanelLineStyleController = null;
			pnlCommittenti.Size = new System.Drawing.Size(600, 350);
			pnlCommittenti.TabIndex = 0;
			pnlCommittenti.Title = "Archivio personale certificato";
			pnlCommittenti.TitleStyleController = null;
			pnlCommittenti.UseDefaultStyle = true;
			// 
			// pnlEditButton
			// 
			pnlEditButton.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			pnlEditButton.Controls.Add(btnAddOperatore);
			pnlEditButton.Controls.Add(btnEliminaOperatore);
			pnlEditButton.Controls.Add(btnModificaOperatore);
			pnlEditButton.Location = new System.Drawing.Point(560, 24);
			pnlEditButton.Name = "pnlEditButton";
			pnlEditButton.Size = new System.Drawing.Size(40, 120);
			pnlEditButton.TabIndex = 4;
			// 
			// btnAddOperatore
			// 
			btnAddOperatore.ImageOptions.Image = Properties.Resources.piu;
			btnAddOperatore.Location = new System.Drawing.Point(8, 8);
			btnAddOperatore.Name = "btnAddOperatore";
			btnAddOperatore.Size = new System.Drawing.Size(24, 23);
			styleProvider.SetStyleController(btnAddOperatore, null);
			btnAddOperatore.TabIndex = 1;
			btnAddOperatore.Text = "Aggiungi operatore";
			btnAddOperatore.ToolTip = "Aggiungi operatore";
			btnAddOperatore.Click += new EventHandler(btnAddPersonaleCertificato_Click);
			// 
			// btnEliminaOperatore
			// 
			btnEliminaOperatore.ImageOptions.Image = Properties.Resources.meno;
			btnEliminaOperatore.Location = new System.Drawing.Point(8, 34);
			btnEliminaOperatore.Name = "btnEliminaOperatore";
			btnEliminaOperatore.Size = new System.Drawing.Size(24, 23);
			styleProvider.SetStyleController(btnEliminaOperatore, null);
			btnEliminaOperatore.TabIndex = 2;
			btnEliminaOperatore.Text = "Elmina operatore";
			btnEliminaOperatore.ToolTip = "Elimina operatore";
			btnEliminaOperatore.Click += new EventHandler(btnEliminaPersonaleCertificato_Click);
			// 
			// btnModificaOperatore
			// 
			btnModificaOperatore.ImageOptions.Image = ResSezioneDatiInput.Dettagli;
			btnModificaOperatore.Location = new System.Drawing.Point(8, 60);
			btnModificaOperatore.Name = "btnModificaOperatore";
			btnModificaOperatore.Size = new System.Drawing.Size(24, 23);
			styleProvider.SetStyleController(btnModificaOperatore, null);
			btnModificaOperatore.TabIndex = 3;
			btnModificaOperatore.Text = "Modifica operatore";
			btnModificaOperatore.ToolTip = "Modifica operatore";
			btnModificaOperatore.Click += new EventHandler(btnModificaPersonaleCertificato_Click);
			// 
			// gridCtrlPersonaleCertificato
			// 
			gridCtrlPersonaleCertificato.AllowDrop = true;
			gridCtrlPersonaleCertificato.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
			gridCtrlPersonaleCertificato.Location = new System.Drawing.Point(8, 28);
			gridCtrlPersonaleCertificato.MainView = gridViewPersonaleCertificato;
			gridCtrlPersonaleCertificato.Name = "gridCtrlPersonaleCertificato";
			gridCtrlPersonaleCertificato.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repTesto, repPresenteInRelazioneTipologica, repSezioneMateriale, repCheck });
			gridCtrlPersonaleCertificato.Size = new System.Drawing.Size(552, 314);
			gridCtrlPersonaleCertificato.TabIndex = 0;
			gridCtrlPersonaleCertificato.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewPersonaleCertificato });
			// 
			// gridViewPersonaleCertificato
			// 
			gridViewPersonaleCertificato.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gcCodiceFiscale, gcCertificato, gcCognome, gcNome, gcEstero });
			gridViewPersonaleCertificato.GridControl = gridCtrlPersonaleCertificato;
			gridViewPersonaleCertificato.Name = "gridViewPersonaleCertificato";
			gridViewPersonaleCertificato.OptionsCustomization.AllowColumnMoving = false;
			gridViewPersonaleCertificato.OptionsCustomization.AllowColumnResizing = false;
			gridViewPersonaleCertificato.OptionsCustomization.AllowFilter = false;
			gridViewPersonaleCertificato.OptionsCustomization.AllowGroup = false;
			gridViewPersonaleCertificato.OptionsMenu.EnableColumnMenu = false;
			gridViewPersonaleCertificato.OptionsMenu.EnableFooterMenu = false;
			gridViewPersonaleCertificato.OptionsMenu.EnableGroupPanelMenu = false;
			gridViewPersonaleCertificato.OptionsSelection.EnableAppearanceFocusedCell = false;
			gridViewPersonaleCertificato.OptionsView.ShowGroupPanel = false;
			gridViewPersonaleCertificato.OptionsView.ShowIndicator = false;
			// 
			// repTesto
			// 
			repTesto.AutoHeight = false;
			repTesto.Name = "repTesto";
			// 
			// gcCodiceFiscale
			// 
			gcCodiceFiscale.Caption = "Codice fiscale";
			gcCodiceFiscale.FieldName = "Identificativo";
			gcCodiceFiscale.Name = "gcCodiceFiscale";
			gcCodiceFiscale.Visible = true;
			gcCodiceFiscale.VisibleIndex = 0;
			// 
			// gcCertificato
			// 
			gcCertificato.Caption = "Referente";
			gcCertificato.FieldName = "Certificato";
			gcCertificato.Name = "gcCertificato";
			gcCertificato.Visible = true;
			gcCertificato.VisibleIndex = 1;
			// 
			// gcCognome
			// 
			gcCognome.Caption = "Cognome";
			gcCognome.FieldName = "Cognome";
			gcCognome.Name = "gcCognome";
			gcCognome.Visible = true;
			gcCognome.VisibleIndex = 2;
			// 
			// gcEstero
			// 
			gcEstero.Caption = "Estero";
			gcEstero.ColumnEdit = repCheck;
			gcEstero.FieldName = "PersonaConIdentificativoStraniero";
			gcEstero.Name = "gcEstero";
			gcEstero.Visible = true;
			gcEstero.VisibleIndex = 4;
			// 
			// repCheck
			// 
			repCheck.AutoHeight = false;
			repCheck.Name = "repCheck";
			// 
			// repPresenteInRelazioneTipologica
			// 
			repPresenteInRelazioneTipologica.AutoHeight = false;
			repPresenteInRelazioneTipologica.Name = "repPresenteInRelazioneTipologica";
			// 
			// repSezioneMateriale
			// 
			repSezioneMateriale.AutoHeight = false;
			repSezioneMateriale.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repSezioneMateriale.DropDownRows = 4;
			repSezioneMateriale.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Certificati", 0, -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non certificati", 1, -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Installabili", 2, -1) });
			repSezioneMateriale.Name = "repSezioneMateriale";
			// 
			// gcNome
			// 
			gcNome.Caption = "Nome";
			gcNome.FieldName = "Nome";
			gcNome.Name = "gcNome";
			gcNome.Visible = true;
			gcNome.VisibleIndex = 3;
			// 
			// CtrlArchivioPersonaleCertificato
			// 
			AllowDrop = true;
			Appearance.Font = new System.Drawing.Font("Tahoma", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			Appearance.Options.UseFont = true;
			AutoScaleMode = AutoScaleMode.None;
			AutoScrollMinSize = new System.Drawing.Size(590, 328);
			Name = "CtrlArchivioPersonaleCertificato";
			Size = new System.Drawing.Size(617, 394);
			Titolo = "Archivio personale certificato";
			((System.ComponentModel.ISupportInitialize)pnlMain).EndInit();
			pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)styleTitolo).EndInit();
			((System.ComponentModel.ISupportInitialize)styleEtichetta).EndInit();
			((System.ComponentModel.ISupportInitialize)styleEtichettaNormale).EndInit();
			((System.ComponentModel.ISupportInitialize)styleEditGrassetto).EndInit();
			((System.ComponentModel.ISupportInitialize)styleEditEvidenziato).EndInit();
			((System.ComponentModel.ISupportInitialize)styleEdit).EndInit();
			((System.ComponentModel.ISupportInitialize)styleEtichettaEvidenziata).EndInit();
			((System.ComponentModel.ISupportInitialize)styleEditGrassettoGrigio).EndInit();
			((System.ComponentModel.ISupportInitialize)styleEtichettaGrigia).EndInit();
			((System.ComponentModel.ISupportInitialize)styleLink).EndInit();
			((System.ComponentModel.ISupportInitialize)styleProvider).EndInit();
			((System.ComponentModel.ISupportInitialize)pnlCommittenti).EndInit();
			pnlCommittenti.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)pnlEditButton).EndInit();
			pnlEditButton.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)gridCtrlPersonaleCertificato).EndInit();
			((System.ComponentModel.ISupportInitialize)gridViewPersonaleCertificato).EndInit();
			((System.ComponentModel.ISupportInitialize)repTesto).EndInit();
			((System.ComponentModel.ISupportInitialize)repCheck).EndInit();
			((System.ComponentModel.ISupportInitialize)repPresenteInRelazioneTipologica).EndInit();
			((System.ComponentModel.ISupportInitialize)repSezioneMateriale).EndInit();
			ResumeLayout(false);
		}
	}
}
