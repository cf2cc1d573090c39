/*
 * Edits one ComunicazioneIntervento. An operator panel shows its Operatore, and a grid lists its
 * Interventi. SetData must run first, because it stores the communication in a field that every
 * button handler and Commit later read. Add and modify open a FrmDettaglioSingolo hosting a
 * CtrlComunicazioneIntervento, while duplicate clones the focused row directly; each then calls
 * RefreshDataSource so the grid redraws. ValidateData warns when no grid row is selected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

using Praticus.FGas.Common;
using Praticus.UserControls;

using SkinCEI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Praticus.FGas.UserControls
{
	/// <summary>
	/// Summary description for CtrlOperatoreInterventi.
	/// </summary>
	public class CtrlOperatoreInterventi : CtrlBasePraticus
	{
		/// <summary>
		/// Null until SetData receives a ComunicazioneIntervento. After that it holds both the
		/// Operatore shown in ctrlOperatore and the Interventi list the grid is bound to.
		/// </summary>
		private ComunicazioneIntervento comunicazioneIntervento = null;
		private CtrlOperatore ctrlOperatore;
		private GridControl gridCtrlInterventi;
		private GridView gridViewInterventi;
		private GridColumn gcDataIntervento;
		private GridColumn gcTipoIntervento;
		private RepositoryItemTextEdit repTesto;
		private RepositoryItemCheckEdit repPresenteInRelazioneTipologica;
		private RepositoryItemImageComboBox repSezioneMateriale;
		/// <summary>
		/// Despite their names, these three buttons are wired in InitializeComponent to the modify,
		/// add and delete intervention handlers.
		/// </summary>
		private SimpleButton btnModificaOperatore;
		private SimpleButton btnAddOperatore;
		private SimpleButton btnEliminaOperatore;
		private GridColumn gcCodiceUnivoco;
		private GridColumn gcMatricola;
		private GridColumn gcNumetoCircuiti;
		private SimpleButton btnDuplicaIntervento;
		private GridColumn gcTipoApparecchio;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Builds the layout only; the grid has no data source until SetData supplies one.
		/// </summary>
		public CtrlOperatoreInterventi()
		{
			// Required designer support
			InitializeComponent();
		}

		/// <summary>
		/// Alimenta il controllo
		/// </summary>
		/// <param name="obj"></param>
		public override void SetData(object obj)
		{
			// Any other argument type is ignored and leaves the previous data in place; every
			// handler below dereferences comunicazioneIntervento, so SetData must have received a
			// ComunicazioneIntervento first.
			if (obj is ComunicazioneIntervento)
			{
				comunicazioneIntervento = (obj as ComunicazioneIntervento);

				ctrlOperatore.SetPnlUtilizzatore(true);

				ctrlOperatore.SetData(comunicazioneIntervento.Operatore);
				// The grid is bound to the live Interventi collection, so additions and removals
				// below act on it directly and need RefreshDataSource to show.
				gridCtrlInterventi.DataSource = comunicazioneIntervento.Interventi;
			}
		}

		/// <summary>
		/// Salva i dati 
		/// </summary>
		public override void Commit()
		{
			// Only the operator panel is committed; interventions are already stored in the bound
			// collection as they are edited.
			ctrlOperatore.Commit();
		}

		/// <summary>
		/// Verifica che i dati inseriti nel controllo siano corretti, restituisce false se l'operazione fallisce.
		/// </summary>
		/// <returns></returns>
		public override bool ValidateData()
		{
			// Starts as valid, so the result is false only when the selection check below fails.
			bool result = true;
			// The check counts rows selected in the grid, not interventions in the list: a list
			// with items but no selected row still fails validation.
			if (gridViewInterventi.SelectedRowsCount == 0)
			{
				Praticus.Global.Core.ManageMessage.Warning("Inserire almeno una comunicazione", false);
				result = false;
			}
			return result;
		}

		private void btnAddIntervento_Click(object sender, System.EventArgs e)
		{
			// The form is disposed when the using block exits, after its dialog result has been
			// read.
			using (FrmDettaglioSingolo frm = new FrmDettaglioSingolo())
			{
				// A fresh Intervento is edited in the dialog before it belongs to any list, so the
				// grid cannot show it until the Add below.
				Intervento intervento = new Intervento();
				CtrlComunicazioneIntervento ctrlComunicazioneIntervento = new CtrlComunicazioneIntervento();
				frm.Text = "Intervento F-Gas";
				ctrlComunicazioneIntervento.SetData(intervento);
				frm.SetControl(ctrlComunicazioneIntervento);

				var r = frm.ShowDialog();
				if (r == DialogResult.OK)
				{
					// The intervention is added only on OK; on cancel the new object is discarded
					// and the list is unchanged.
					comunicazioneIntervento.Interventi.Add(intervento);
					gridCtrlInterventi.RefreshDataSource();
				}
			}
		}

		private void btnEliminaIntervento_Click(object sender, System.EventArgs e)
		{
			// No null check here: with no focused row the cast yields null and Remove is called
			// with null.
			var intervento = gridViewInterventi.GetFocusedRow() as Intervento;
			comunicazioneIntervento.Interventi.Remove(intervento);
			gridCtrlInterventi.RefreshDataSource();
		}

		private void btnModificaIntervento_Click(object sender, System.EventArgs e)
		{
			var intervento = gridViewInterventi.GetFocusedRow() as Intervento;
			// The focused row is null when nothing is focused, for example on an empty list; the
			// else branch then warns instead of opening the dialog.
			if (intervento != null)
			{
				using (FrmDettaglioSingolo frm = new FrmDettaglioSingolo())
				{
					CtrlComunicazioneIntervento ctrlComunicazioneIntervento = new CtrlComunicazioneIntervento();
					frm.Text = "Intervento F-Gas";
					// The dialog edits the focused object in place, so changes made before a
					// cancel are not rolled back by this method; only the refresh depends on OK.
					ctrlComunicazioneIntervento.SetData(intervento);
					frm.SetControl(ctrlComunicazioneIntervento);
					var result = frm.ShowDialog();
					// Only OK triggers the refresh that redraws the edited values in the grid.
					if (result == DialogResult.OK)
					{
						gridCtrlInterventi.RefreshDataSource();
					}
				}
			}
			else
			{
				Praticus.Global.Core.ManageMessage.Warning("Selezionare un'intervento nell'elenco a video.", false);
			}
		}

		private void btnDuplicaIntervento_Click(object sender, EventArgs e)
		{
			var intervento = gridViewInterventi.GetFocusedRow() as Intervento;
			// With no focused row the button does nothing and, unlike modify, shows no warning.
			if (intervento == null)
				return;
			// The copy is appended at the end of the list, not next to the source row, and no
			// dialog is shown for it.
			var newIntervento = intervento.Clone();
			// Example: with three interventions and the second one focused, the clone becomes the
			// fourth row.
			comunicazioneIntervento.Interventi.Add(newIntervento);
			gridCtrlInterventi.RefreshDataSource();

		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on an explicit Dispose call, not from a
			// finalizer; the base control is disposed in both cases.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Codice generato da Progettazione componenti
		/// <summary>
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
			ctrlOperatore = new Praticus.FGas.UserControls.CtrlOperatore();
			gridCtrlInterventi = new DevExpress.XtraGrid.GridControl();
			gridViewInterventi = new DevExpress.XtraGrid.Views.Grid.GridView();
			gcDataIntervento = new DevExpress.XtraGrid.Columns.GridColumn();
			gcTipoIntervento = new DevExpress.XtraGrid.Columns.GridColumn();
			gcTipoApparecchio = new DevExpress.XtraGrid.Columns.GridColumn();
			gcCodiceUnivoco = new DevExpress.XtraGrid.Columns.GridColumn();
			gcMatricola = new DevExpress.XtraGrid.Columns.GridColumn();
			gcNumetoCircuiti = new DevExpress.XtraGrid.Columns.GridColumn();
			repTesto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			repPresenteInRelazioneTipologica = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			repSezioneMateriale = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			btnModificaOperatore = new DevExpress.XtraEditors.SimpleButton();
			btnAddOperatore = new DevExpress.XtraEditors.SimpleButton();
			btnEliminaOperatore = new DevExpress.XtraEditors.SimpleButton();
			btnDuplicaIntervento = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(pnlMain)).BeginInit();
			pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(styleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(styLblControlloValorato)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(styleEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(styleEditBold)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(styleEditReadOnly)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(styleEditCampiExtra)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(styleLabelAnticipazione)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(styleLabelCampiExtra)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(styleLabelSoloLettura)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(styLblVariaziones)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(styLblSoloLetturas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gridCtrlInterventi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gridViewInterventi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repTesto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repPresenteInRelazioneTipologica)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repSezioneMateriale)).BeginInit();
			SuspendLayout();
			// 
			// pnlMain
			// 
			pnlMain.Appearance.BackColor = Color.White;
			pnlMain.Appearance.Options.UseBackColor = true;
			pnlMain.Controls.Add(btnDuplicaIntervento);
			pnlMain.Controls.Add(btnModificaOperatore);
			pnlMain.Controls.Add(btnAddOperatore);
			pnlMain.Controls.Add(btnEliminaOperatore);
			pnlMain.Controls.Add(gridCtrlInterventi);
			pnlMain.Controls.Add(ctrlOperatore);
			pnlMain.Location = new System.Drawing.Point(0, 0);
			pnlMain.Size = new System.Drawing.Size(790, 571);
			// 
			// ctrlHeader1
			// 
			ctrlHeader1.Appearance.BackColor = Color.White;
			ctrlHeader1.Appearance.Options.UseBackColor = true;
			// 
			// styleController
			// 
			styleController.Appearance.BackColor = Color.LightSteelBlue;
			styleController.Appearance.ForeColor = Color.Navy;
			styleController.Appearance.Options.UseBackColor = true;
			styleController.Appearance.Options.UseForeColor = true;
			// 
			// styLblControlloValorato
			// 
			styLblControlloValorato.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
			styLblControlloValorato.Appearance.Options.UseFont = true;
			styLblControlloValorato.Appearance.Options.UseForeColor = true;
			// 
			// styleEdit
			// 
			styleEdit.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
			styleEdit.Appearance.Options.UseForeColor = true;
			// 
			// styleEditBold
			// 
			styleEditBold.Appearance.FontStyleDelta = FontStyle.Bold;
			styleEditBold.Appearance.Options.UseFont = true;
			styleEditBold.AppearanceDisabled.BackColor = Color.FromArgb(245, 245, 245);
			styleEditBold.AppearanceDisabled.FontStyleDelta = FontStyle.Bold;
			styleEditBold.AppearanceDisabled.ForeColor = Color.FromArgb(245, 245, 245);
			styleEditBold.AppearanceDisabled.Options.UseBackColor = true;
			styleEditBold.AppearanceDisabled.Options.UseFont = true;
			styleEditBold.AppearanceDisabled.Options.UseForeColor = true;
			styleEditBold.AppearanceDropDown.FontStyleDelta = FontStyle.Bold;
			styleEditBold.AppearanceDropDown.Options.UseFont = true;
			styleEditBold.AppearanceDropDownHeader.FontStyleDelta = FontStyle.Bold;
			styleEditBold.AppearanceDropDownHeader.Options.UseFont = true;
			styleEditBold.AppearanceFocused.FontStyleDelta = FontStyle.Bold;
			styleEditBold.AppearanceFocused.Options.UseFont = true;
			styleEditBold.AppearanceReadOnly.BackColor = Color.FromArgb(245, 245, 245);
			styleEditBold.AppearanceReadOnly.FontStyleDelta = FontStyle.Bold;
			styleEditBold.AppearanceReadOnly.Options.UseBackColor = true;
			styleEditBold.AppearanceReadOnly.Options.UseFont = true;
			// 
			// styleEditReadOnly
			// 
			styleEditReadOnly.Appearance.BackColor = Color.White;
			styleEditReadOnly.Appearance.FontStyleDelta = FontStyle.Bold;
			styleEditReadOnly.Appearance.ForeColor = Color.Maroon;
			styleEditReadOnly.Appearance.Options.UseBackColor = true;
			styleEditReadOnly.Appearance.Options.UseFont = true;
			styleEditReadOnly.Appearance.Options.UseForeColor = true;
			styleEditReadOnly.AppearanceDisabled.BackColor = Color.FromArgb(245, 245, 245);
			styleEditReadOnly.AppearanceDisabled.FontStyleDelta = FontStyle.Bold;
			styleEditReadOnly.AppearanceDisabled.ForeColor = Color.FromArgb(245, 245, 245);
			styleEditReadOnly.AppearanceDisabled.Options.UseBackColor = true;
			styleEditReadOnly.AppearanceDisabled.Options.UseFont = true;
			styleEditReadOnly.AppearanceDisabled.Options.UseForeColor = true;
			styleEditReadOnly.AppearanceDropDown.FontStyleDelta = FontStyle.Bold;
			styleEditReadOnly.AppearanceDropDown.Options.UseFont = true;
			styleEditReadOnly.AppearanceDropDownHeader.FontStyleDelta = FontStyle.Bold;
			styleEditReadOnly.AppearanceDropDownHeader.Options.UseFont = true;
			styleEditReadOnly.AppearanceFocused.FontStyleDelta = FontStyle.Bold;
			styleEditReadOnly.AppearanceFocused.Options.UseFont = true;
			styleEditReadOnly.AppearanceReadOnly.FontStyleDelta = FontStyle.Bold;
			styleEditReadOnly.AppearanceReadOnly.Options.UseFont = true;
			// 
			// styleEditCampiExtra
			// 
			styleEditCampiExtra.AppearanceDisabled.BackColor = Color.FromArgb(245, 245, 245);
			styleEditCampiExtra.AppearanceDisabled.ForeColor = Color.FromArgb(245, 245, 245);
			styleEditCampiExtra.AppearanceDisabled.Options.UseBackColor = true;
			styleEditCampiExtra.AppearanceDisabled.Options.UseForeColor = true;
			styleEditCampiExtra.AppearanceReadOnly.BackColor = Color.FromArgb(245, 245, 245);
			styleEditCampiExtra.AppearanceReadOnly.Options.UseBackColor = true;
			// 
			// styleLabelAnticipazione
			// 
			styleLabelAnticipazione.Appearance.ForeColor = Color.FromArgb(208, 34, 123);
			styleLabelAnticipazione.Appearance.Options.UseFont = true;
			styleLabelAnticipazione.Appearance.Options.UseForeColor = true;
			// 
			// styleLabelCampiExtra
			// 
			styleLabelCampiExtra.Appearance.FontStyleDelta = FontStyle.Bold;
			styleLabelCampiExtra.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
			styleLabelCampiExtra.Appearance.Options.UseFont = true;
			styleLabelCampiExtra.Appearance.Options.UseForeColor = true;
			styleLabelCampiExtra.AppearanceDisabled.FontStyleDelta = FontStyle.Bold;
			styleLabelCampiExtra.AppearanceDisabled.Options.UseFont = true;
			styleLabelCampiExtra.AppearanceDropDown.FontStyleDelta = FontStyle.Bold;
			styleLabelCampiExtra.AppearanceDropDown.Options.UseFont = true;
			styleLabelCampiExtra.AppearanceDropDownHeader.FontStyleDelta = FontStyle.Bold;
			styleLabelCampiExtra.AppearanceDropDownHeader.Options.UseFont = true;
			styleLabelCampiExtra.AppearanceFocused.FontStyleDelta = FontStyle.Bold;
			styleLabelCampiExtra.AppearanceFocused.Options.UseFont = true;
			styleLabelCampiExtra.AppearanceReadOnly.FontStyleDelta = FontStyle.Bold;
			styleLabelCampiExtra.AppearanceReadOnly.Options.UseFont = true;
			// 
			// styleLabelSoloLettura
			// 
			styleLabelSoloLettura.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
			styleLabelSoloLettura.Appearance.Options.UseForeColor = true;
			// 
			// styLblVariaziones
			// 
			styLblVariaziones.Appearance.ForeColor = SystemColors.HotTrack;
			styLblVariaziones.Appearance.Options.UseFont = true;
			styLblVariaziones.Appearance.Options.UseForeColor = true;
			// 
			// ctrlOperatore
			// 
			ctrlOperatore.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			ctrlOperatore.Appearance.Options.UseFont = true;
			ctrlOperatore.AutoScroll = true;
			ctrlOperatore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			ctrlOperatore.HeaderVisible = false;
			ctrlOperatore.Location = new System.Drawing.Point(8, 0);
			ctrlOperatore.MostraUtilizzatore = false;
			ctrlOperatore.Name = "ctrlOperatore";
			ctrlOperatore.ReadOnly = false;
			ctrlOperatore.Size = new System.Drawing.Size(776, 232);
			ctrlOperatore.TabIndex = 0;
			ctrlOperatore.Titolo = "Empty";
			// 
			// gridCtrlInterventi
			// 
			gridCtrlInterventi.AllowDrop = true;
			gridCtrlInterventi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			gridCtrlInterventi.Location = new System.Drawing.Point(8, 232);
			gridCtrlInterventi.MainView = gridViewInterventi;
			gridCtrlInterventi.Name = "gridCtrlInterventi";
			gridCtrlInterventi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repTesto, repPresenteInRelazioneTipologica, repSezioneMateriale });
			gridCtrlInterventi.Size = new System.Drawing.Size(744, 335);
			gridCtrlInterventi.TabIndex = 1;
			gridCtrlInterventi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewInterventi });
			// 
			// gridViewInterventi
			// 
			gridViewInterventi.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gcDataIntervento, gcTipoIntervento, gcTipoApparecchio, gcCodiceUnivoco, gcMatricola, gcNumetoCircuiti });
			gridViewInterventi.GridControl = gridCtrlInterventi;
			gridViewInterventi.Name = "gridViewInterventi";
			gridViewInterventi.OptionsCustomization.AllowColumnMoving = false;
			gridViewInterventi.OptionsCustomization.AllowColumnResizing = false;
			gridViewInterventi.OptionsCustomization.AllowFilter = false;
			gridViewInterventi.OptionsCustomization.AllowGroup = false;
			gridViewInterventi.OptionsDetail.EnableMasterViewMode = false;
			gridViewInterventi.OptionsMenu.EnableColumnMenu = false;
			gridViewInterventi.OptionsMenu.EnableFooterMenu = false;
			gridViewInterventi.OptionsMenu.EnableGroupPanelMenu = false;
			gridViewInterventi.OptionsSelection.EnableAppearanceFocusedCell = false;
			gridViewInterventi.OptionsView.ShowDetailButtons = false;
			gridViewInterventi.OptionsView.ShowGroupPanel = false;
			gridViewInterventi.OptionsView.ShowIndicator = false;
			// 
			// gcDataIntervento
			// 
			gcDataIntervento.Caption = "Data intervento";
			gcDataIntervento.FieldName = "DataIntervento";
			gcDataIntervento.Name = "gcDataIntervento";
			gcDataIntervento.OptionsColumn.AllowEdit = false;
			gcDataIntervento.Visible = true;
			gcDataIntervento.VisibleIndex = 0;
			gcDataIntervento.Width = 104;
			// 
			// gcTipoIntervento
			// 
			gcTipoIntervento.Caption = "Tipo intervento";
			gcTipoIntervento.FieldName = "TipoImpiantoTxt";
			gcTipoIntervento.Name = "gcTipoIntervento";
			gcTipoIntervento.Visible = true;
			gcTipoIntervento.VisibleIndex = 1;
			gcTipoIntervento.Width = 142;
			// 
			// gcTipoApparecchio
			// 
			gcTipoApparecchio.Caption = "Tipo apparecchio";
			gcTipoApparecchio.FieldName = "TipoAppTxt";
			gcTipoApparecchio.Name = "gcTipoApparecchio";
			gcTipoApparecchio.Visible = true;
			gcTipoApparecchio.VisibleIndex = 2;
			gcTipoApparecchio.Width = 218;
			// 
			// gcCodiceUnivoco
			// 
			gcCodiceUnivoco.Caption = "Codice univoco";
			gcCodiceUnivoco.FieldName = "CodiceUnivoco";
			gcCodiceUnivoco.Name = "gcCodiceUnivoco";
			gcCodiceUnivoco.Visible = true;
			gcCodiceUnivoco.VisibleIndex = 3;
			gcCodiceUnivoco.Width = 154;
			// 
			// gcMatricola
			// 
			gcMatricola.Caption = "Matricola";
			gcMatricola.FieldName = "Matricola";
			gcMatricola.Name = "gcMatricola";
			gcMatricola.Visible = true;
			gcMatricola.VisibleIndex = 4;
			gcMatricola.Width = 77;
			// 
			// gcNumetoCircuiti
			// 
			gcNumetoCircuiti.Caption = "Circuiti";
			gcNumetoCircuiti.FieldName = "NumeroCircuiti";
			gcNumetoCircuiti.Name = "gcNumetoCircuiti";
			gcNumetoCircuiti.Visible = true;
			gcNumetoCircuiti.VisibleIndex = 5;
			gcNumetoCircuiti.Width = 47;
			// 
			// repTesto
			// 
			repTesto.AutoHeight = false;
			repTesto.Name = "repTesto";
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
			repSezioneMateriale.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Certificati", 0, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non certificati", 1, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Installabili", 2, -1) });
			repSezioneMateriale.Name = "repSezioneMateriale";
			// 
			// btnModificaOperatore
			// 
			btnModificaOperatore.ImageOptions.Image = ResSezioneDatiInput.Dettagli;
			btnModificaOperatore.Location = new System.Drawing.Point(760, 304);
			btnModificaOperatore.Name = "btnModificaOperatore";
			btnModificaOperatore.Size = new System.Drawing.Size(24, 23);
			styLblSoloLetturas.SetStyleController(btnModificaOperatore, null);
			btnModificaOperatore.TabIndex = 6;
			btnModificaOperatore.Text = "Modifica intervento";
			btnModificaOperatore.ToolTip = "Modifica intervento";
			btnModificaOperatore.Click += new System.EventHandler(btnModificaIntervento_Click);
			// 
			// btnAddOperatore
			// 
			btnAddOperatore.ImageOptions.Image = Praticus.Properties.Resources.piu;
			btnAddOperatore.Location = new System.Drawing.Point(760, 232);
			btnAddOperatore.Name = "btnAddOperatore";
			btnAddOperatore.Size = new System.Drawing.Size(24, 23);
			styLblSoloLetturas.SetStyleController(btnAddOperatore, null);
			btnAddOperatore.TabIndex = 4;
			btnAddOperatore.Text = "Aggiungi intervento";
			btnAddOperatore.ToolTip = "Aggiungi intervento";
			btnAddOperatore.Click += new System.EventHandler(btnAddIntervento_Click);
			// 
			// btnEliminaOperatore
			// 
			btnEliminaOperatore.ImageOptions.Image = Praticus.Properties.Resources.meno;
			btnEliminaOperatore.Location = new System.Drawing.Point(760, 256);
			btnEliminaOperatore.Name = "btnEliminaOperatore";
			btnEliminaOperatore.Size = new System.Drawing.Size(24, 23);
			styLblSoloLetturas.SetStyleController(btnEliminaOperatore, null);
			btnEliminaOperatore.TabIndex = 5;
			btnEliminaOperatore.Text = "Elmina intervento";
			btnEliminaOperatore.ToolTip = "Elimina intervento";
			btnEliminaOperatore.Click += new System.EventHandler(btnEliminaIntervento_Click);
			// 
			// btnDuplicaIntervento
			// 
			btnDuplicaIntervento.ImageOptions.Image = ResVarie.DuplicaNodo;
			btnDuplicaIntervento.Location = new System.Drawing.Point(760, 280);
			btnDuplicaIntervento.Name = "btnDuplicaIntervento";
			btnDuplicaIntervento.Size = new System.Drawing.Size(24, 23);
			styLblSoloLetturas.SetStyleController(btnDuplicaIntervento, null);
			btnDuplicaIntervento.TabIndex = 7;
			btnDuplicaIntervento.Text = "Duplica intervento";
			btnDuplicaIntervento.ToolTip = "Duplica intervento";
			btnDuplicaIntervento.Click += new System.EventHandler(btnDuplicaIntervento_Click);
			// 
			// CtrlOperatoreInterventi
			// 
			Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			Appearance.Options.UseFont = true;
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			AutoScrollMinSize = new System.Drawing.Size(0, 0);
			HeaderVisible = false;
			Name = "CtrlOperatoreInterventi";
			Size = new System.Drawing.Size(790, 571);
			((System.ComponentModel.ISupportInitialize)(pnlMain)).EndInit();
			pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(styleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(styLblControlloValorato)).EndInit();
			((System.ComponentModel.ISupportInitialize)(styleEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(styleEditBold)).EndInit();
			((System.ComponentModel.ISupportInitialize)(styleEditReadOnly)).EndInit();
			((System.ComponentModel.ISupportInitialize)(styleEditCampiExtra)).EndInit();
			((System.ComponentModel.ISupportInitialize)(styleLabelAnticipazione)).EndInit();
			((System.ComponentModel.ISupportInitialize)(styleLabelCampiExtra)).EndInit();
			((System.ComponentModel.ISupportInitialize)(styleLabelSoloLettura)).EndInit();
			((System.ComponentModel.ISupportInitialize)(styLblVariaziones)).EndInit();
			((System.ComponentModel.ISupportInitialize)(styLblSoloLetturas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gridCtrlInterventi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gridViewInterventi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repTesto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repPresenteInRelazioneTipologica)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repSezioneMateriale)).EndInit();
			ResumeLayout(false);

		}
		#endregion
	}
}
