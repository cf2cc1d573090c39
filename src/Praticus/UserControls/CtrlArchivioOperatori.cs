/*
 * Shows a caller-supplied list of Operatore objects in a DevExpress grid and lets the user add,
 * edit and delete entries through a modal dialog that hosts a CtrlOperatore. SetData stores the
 * list and LoadData binds it. Each button handler changes that same list, or a row in it, and then
 * calls SetData again to redraw the grid. GetSelectedData reads the focused row and is used by
 * ValidateData and by the delete handler. AddOperatoreArchivio is separate: it writes to the
 * shared archive in DataStoreManager rather than to the grid's list.
 */
using static Praticus.Biz.DataStoreManager;
using Praticus.Resources;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Praticus.FGas.Common;
using Praticus.Biz;

namespace Praticus.UserControls
{
    public class CtrlArchivioOperatori : CtrlBasePraticus
    {
        /// <summary>
        /// These style controllers get their colours and bold font deltas in InitializeComponent,
        /// between the BeginInit and EndInit calls made there.
        /// </summary>
        private DevExpress.XtraEditors.StyleController SBaseGrid = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController SBaseLink = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController STesto = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController Sbase = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController SbaseBoldGray = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController SbaseCombo = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController SbaseDate = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController SbaseGray = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController SfontBold = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController SsimpleBold = new DevExpress.XtraEditors.StyleController();

        /// <summary>
        /// Stays null until SetData receives a list. The add and delete handlers call Add and
        /// Remove on it, so SetData must run before those buttons are used.
        /// </summary>
        private List<Operatore> operatori;

        public CtrlArchivioOperatori()
        {
            InitializeComponent();
            helpFile = HelpFiles.CtrlArchivioCommittenti;

        }

        /// <summary>
        /// Anything that is not a List&lt;Operatore&gt;, null included, is ignored and the grid
        /// keeps its previous data. The list is kept by reference, so the add and delete buttons
        /// change the caller's list directly.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is List<Operatore>)
            {
                this.operatori = obj as List<Operatore>;
                
                LoadData();
            }
        }

        public override void LoadData()
        {
            // The same list instance is often rebound after an add or remove. RefreshDataSource
            // makes the grid re-read it, because a plain List raises no change notifications.
            this.gridCtrlOperatori.DataSource = this.operatori;
            this.gridCtrlOperatori.RefreshDataSource();
        }

        /// <summary>
        /// Returns null when no row is focused or the focused row is not an Operatore.
        /// </summary>
        public Operatore GetSelectedData()
        {
            return this.gridViewOperatori.GetRow(this.gridViewOperatori.FocusedRowHandle) as Operatore;
        }

        /// <summary>
        /// Adds to the shared archive only when no entry there has the same CodiceFiscale (compared
        /// with ==, so case and spacing count). Returns false on a duplicate and leaves the archive
        /// unchanged. This control's own list is never touched here.
        /// </summary>
        public bool AddOperatoreArchivio(Operatore operatore)
        {
            // TEST esistenza codice fiscale
            if(!DataStoreManager.ArchivioOperatoriFGasManager.ListaOperatori.Exists(x => x.CodiceFiscale == operatore.CodiceFiscale))
            {
                // Example: if the archive already holds an entry with CodiceFiscale "ABC", a new
                // operatore with "ABC" makes Exists true and the method returns false. One with
                // "abc" is treated as new and is added.
                DataStoreManager.ArchivioOperatoriFGasManager.ListaOperatori.Add(operatore);
                return true;
            }
            return false;
        }

        /// <summary>
        /// The control is valid only while a row is selected; an empty grid always fails.
        /// </summary>
        public override bool ValidateData()
        {
            // A null from GetSelectedData covers both an empty grid and a focused row that is not
            // an Operatore.
            if (this.GetSelectedData() == null) { return false; }

            return true;
        }

        /// <summary>
        /// Hiding this panel removes add, delete and edit together, leaving the grid as a pick-only
        /// list.
        /// </summary>
        public void SetButtonEdit(bool visible)
        {
            this.pnlEditButton.Visible = visible;
        }

        #region GESTIONE BOTTONI INTERNI

        private void btnEliminaOperatore_Click(object sender, EventArgs e)
        {
            // The focused row is read once for this check and again below; both calls see the same
            // row, since nothing changes focus in between.
            if (this.GetSelectedData() != null)
            {
                var operatore = this.GetSelectedData();
                // Nothing is removed unless the user answers Yes.
                if (MessageHelper.ShowQuestion("Eliminare l'Operatore " + operatore.Denominazione + "?", false) == DialogResult.Yes)
                {
                    // Remove deletes only the first element equal to the selected row. Its result
                    // is not checked, so if nothing matches, the list is unchanged and the grid is
                    // still rebound.
                    bool ret = this.operatori.Remove(operatore);
                    // Rebinding refreshes the grid after the removal.
                    this.SetData(this.operatori);
                }
            }
        }

        private void btnAddOperatore_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog after ShowDialog returns, whatever the user
            // chose.
            using (Praticus.Forms.FrmBase frm = new Praticus.Forms.FrmBase())
            {
                // The new entry joins the list only on OK; on any other result it is discarded.
                var operatore = new Operatore();
                // The editor has to be added to the dialog before ShowDialog, so it is already in
                // place when the form opens.
                EditOperatore(operatore, frm);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Unlike AddOperatoreArchivio, this path adds to the grid's list without any
                    // CodiceFiscale duplicate check.
                    this.operatori.Add(operatore);
                    this.SetData(this.operatori);
                }
            }
        }

        private void btnModificaOperatore_Click(object sender, EventArgs e)
        {
            // Reads the focused row directly, which gives the same result as GetSelectedData.
            var operatore = this.gridViewOperatori.GetRow(this.gridViewOperatori.FocusedRowHandle) as Operatore;
            if (operatore != null)
            {
                using (Praticus.Forms.FrmBase frm = new Praticus.Forms.FrmBase())
                {
                    // The dialog is handed the row object itself, not a copy.
                    EditOperatore(operatore, frm);


                    // On OK the list is rebound so the grid shows the edited values; any other
                    // result skips the refresh here.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        this.SetData(this.operatori);
                    }
                }
            }
            else
            {
                // Reached only when no Operatore row is focused, for example when the grid is
                // empty.
                MessageHelper.ShowWarning("Selezionare un Operatore nell'elenco a video.", false);
            }
        }

        /// <summary>
        /// Sets up the dialog with the user and archive sections turned off, so only the operator's
        /// own fields are shown.
        /// </summary>
        private static void EditOperatore(Operatore c, Praticus.Forms.FrmBase frm)
        {
            var ctrl = new Praticus.FGas.UserControls.CtrlOperatore();
            ctrl.SetData(c);
            ctrl.SetPnlUtilizzatore(false);

            // The editor is put into the dialog between the SetPnlUtilizzatore call and the two
            // remaining settings; the dialog caption is set last.
            frm.AddControl(ctrl);
            ctrl.SetBtnArchivioOperatore(false);
            ctrl.MostraUtilizzatore = false;
            frm.Text = "Operatore";
        }

        #endregion



        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the container created in InitializeComponent, so disposing it
            // releases the items built with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlCommittenti = new App.Panels.TitledPanel(this.components);
            this.btnModificaOperatore = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddOperatore = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminaOperatore = new DevExpress.XtraEditors.SimpleButton();
            this.gridCtrlOperatori = new DevExpress.XtraGrid.GridControl();
            this.gridViewOperatori = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTesto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcProfilo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCodiceFiscale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcReferente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEstero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repPresenteInRelazioneTipologica = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repSezioneMateriale = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.pnlEditButton = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Sbase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.STesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SbaseDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SfontBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SsimpleBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SbaseCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SBaseGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SbaseBoldGray)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SbaseGray)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SBaseLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCommittenti)).BeginInit();
            this.pnlCommittenti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlOperatori)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOperatori)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPresenteInRelazioneTipologica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSezioneMateriale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEditButton)).BeginInit();
            this.pnlEditButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.AllowDrop = true;
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlCommittenti);
            this.pnlMain.Size = new System.Drawing.Size(617, 367);
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            this.ctrlHeader1.Size = new System.Drawing.Size(617, 27);
            this.ctrlHeader1.Titolo = "Archivio Operatori";
            // 
            // Sbase
            // 
            this.Sbase.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Sbase.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.Sbase.Appearance.Options.UseBackColor = true;
            this.Sbase.Appearance.Options.UseForeColor = true;
            // 
            // STesto
            // 
            this.STesto.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.STesto.Appearance.Options.UseFont = true;
            this.STesto.Appearance.Options.UseForeColor = true;
            // 
            // SbaseDate
            // 
            this.SbaseDate.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.SbaseDate.Appearance.Options.UseForeColor = true;
            // 
            // SfontBold
            // 
            this.SfontBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.SfontBold.Appearance.Options.UseFont = true;
            this.SfontBold.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.SfontBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.SfontBold.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.SfontBold.AppearanceDisabled.Options.UseBackColor = true;
            this.SfontBold.AppearanceDisabled.Options.UseFont = true;
            this.SfontBold.AppearanceDisabled.Options.UseForeColor = true;
            this.SfontBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.SfontBold.AppearanceDropDown.Options.UseFont = true;
            this.SfontBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.SfontBold.AppearanceDropDownHeader.Options.UseFont = true;
            this.SfontBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.SfontBold.AppearanceFocused.Options.UseFont = true;
            this.SfontBold.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.SfontBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.SfontBold.AppearanceReadOnly.Options.UseBackColor = true;
            this.SfontBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // SsimpleBold
            // 
            this.SsimpleBold.Appearance.BackColor = System.Drawing.Color.White;
            this.SsimpleBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.SsimpleBold.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.SsimpleBold.Appearance.Options.UseBackColor = true;
            this.SsimpleBold.Appearance.Options.UseFont = true;
            this.SsimpleBold.Appearance.Options.UseForeColor = true;
            this.SsimpleBold.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.SsimpleBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.SsimpleBold.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.SsimpleBold.AppearanceDisabled.Options.UseBackColor = true;
            this.SsimpleBold.AppearanceDisabled.Options.UseFont = true;
            this.SsimpleBold.AppearanceDisabled.Options.UseForeColor = true;
            this.SsimpleBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.SsimpleBold.AppearanceDropDown.Options.UseFont = true;
            this.SsimpleBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.SsimpleBold.AppearanceDropDownHeader.Options.UseFont = true;
            this.SsimpleBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.SsimpleBold.AppearanceFocused.Options.UseFont = true;
            this.SsimpleBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.SsimpleBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // SbaseCombo
            // 
            this.SbaseCombo.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.SbaseCombo.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.SbaseCombo.AppearanceDisabled.Options.UseBackColor = true;
            this.SbaseCombo.AppearanceDisabled.Options.UseForeColor = true;
            this.SbaseCombo.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.SbaseCombo.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // SBaseGrid
            // 
            this.SBaseGrid.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.SBaseGrid.Appearance.Options.UseFont = true;
            this.SBaseGrid.Appearance.Options.UseForeColor = true;
            // 
            // SbaseBoldGray
            // 
            this.SbaseBoldGray.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.SbaseBoldGray.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.SbaseBoldGray.Appearance.Options.UseFont = true;
            this.SbaseBoldGray.Appearance.Options.UseForeColor = true;
            this.SbaseBoldGray.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.SbaseBoldGray.AppearanceDisabled.Options.UseFont = true;
            this.SbaseBoldGray.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.SbaseBoldGray.AppearanceDropDown.Options.UseFont = true;
            this.SbaseBoldGray.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.SbaseBoldGray.AppearanceDropDownHeader.Options.UseFont = true;
            this.SbaseBoldGray.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.SbaseBoldGray.AppearanceFocused.Options.UseFont = true;
            this.SbaseBoldGray.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.SbaseBoldGray.AppearanceReadOnly.Options.UseFont = true;
            // 
            // SbaseGray
            // 
            this.SbaseGray.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.SbaseGray.Appearance.Options.UseForeColor = true;
            // 
            // SBaseLink
            // 
            this.SBaseLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.SBaseLink.Appearance.Options.UseFont = true;
            this.SBaseLink.Appearance.Options.UseForeColor = true;
            // 
            // pnlCommittenti
            // 
            this.pnlCommittenti.AllowDrop = true;
            this.pnlCommittenti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pnlCommittenti.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCommittenti.Controls.Add(this.pnlEditButton);
            this.pnlCommittenti.Controls.Add(this.gridCtrlOperatori);
            this.pnlCommittenti.Location = new System.Drawing.Point(8, 8);
            this.pnlCommittenti.Name = "pnlCommittenti";
            this.pnlCommittenti.PanelLineStyleController = null;
            this.pnlCommittenti.Size = new System.Drawing.Size(600, 350);
            this.pnlCommittenti.TabIndex = 0;
            this.pnlCommittenti.Title = "Archivio operatori";
            this.pnlCommittenti.TitleStyleController = null;
            this.pnlCommittenti.UseDefaultStyle = true;
            // 
            // btnModificaOperatore
            // 
            this.btnModificaOperatore.ImageOptions.Image = ResSezioneDatiInput.Dettagli;
            this.btnModificaOperatore.Location = new System.Drawing.Point(8, 60);
            this.btnModificaOperatore.Name = "btnModificaOperatore";
            this.btnModificaOperatore.Size = new System.Drawing.Size(24, 23);
            this.btnModificaOperatore.TabIndex = 3;
            this.btnModificaOperatore.Text = "Modifica operatore";
            this.btnModificaOperatore.ToolTip = "Modifica operatore";
            this.btnModificaOperatore.Click += new System.EventHandler(this.btnModificaOperatore_Click);
            // 
            // btnAddOperatore
            // 
            this.btnAddOperatore.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnAddOperatore.Location = new System.Drawing.Point(8, 8);
            this.btnAddOperatore.Name = "btnAddOperatore";
            this.btnAddOperatore.Size = new System.Drawing.Size(24, 23);
            this.btnAddOperatore.TabIndex = 1;
            this.btnAddOperatore.Text = "Aggiungi operatore";
            this.btnAddOperatore.ToolTip = "Aggiungi operatore";
            this.btnAddOperatore.Click += new System.EventHandler(this.btnAddOperatore_Click);
            // 
            // btnEliminaOperatore
            // 
            this.btnEliminaOperatore.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnEliminaOperatore.Location = new System.Drawing.Point(8, 34);
            this.btnEliminaOperatore.Name = "btnEliminaOperatore";
            this.btnEliminaOperatore.Size = new System.Drawing.Size(24, 23);
            this.btnEliminaOperatore.TabIndex = 2;
            this.btnEliminaOperatore.Text = "Elmina operatore";
            this.btnEliminaOperatore.ToolTip = "Elimina operatore";
            this.btnEliminaOperatore.Click += new System.EventHandler(this.btnEliminaOperatore_Click);
            // 
            // gridCtrlOperatori
            // 
            this.gridCtrlOperatori.AllowDrop = true;
            this.gridCtrlOperatori.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top)));
            this.gridCtrlOperatori.Location = new System.Drawing.Point(8, 28);
            this.gridCtrlOperatori.MainView = this.gridViewOperatori;
            this.gridCtrlOperatori.Name = "gridCtrlOperatori";
            this.gridCtrlOperatori.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repTesto,
            this.repPresenteInRelazioneTipologica,
            this.repSezioneMateriale,
            this.repCheck});
            this.gridCtrlOperatori.Size = new System.Drawing.Size(552, 314);
            this.gridCtrlOperatori.TabIndex = 0;
            this.gridCtrlOperatori.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOperatori});
            // 
            // gridViewOperatori
            // 
            this.gridViewOperatori.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcDescrizione,
            this.gcProfilo,
            this.gcCodiceFiscale,
            this.gcReferente,
            this.gcEmail,
            this.gcEstero});
            this.gridViewOperatori.GridControl = this.gridCtrlOperatori;
            this.gridViewOperatori.Name = "gridViewOperatori";
            this.gridViewOperatori.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewOperatori.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewOperatori.OptionsCustomization.AllowFilter = false;
            this.gridViewOperatori.OptionsCustomization.AllowGroup = false;
            this.gridViewOperatori.OptionsMenu.EnableColumnMenu = false;
            this.gridViewOperatori.OptionsMenu.EnableFooterMenu = false;
            this.gridViewOperatori.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewOperatori.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewOperatori.OptionsView.ShowGroupPanel = false;
            this.gridViewOperatori.OptionsView.ShowIndicator = false;
            // 
            // gcDescrizione
            // 
            this.gcDescrizione.Caption = "Denominazione";
            this.gcDescrizione.ColumnEdit = this.repTesto;
            this.gcDescrizione.FieldName = "Denominazione";
            this.gcDescrizione.Name = "gcDescrizione";
            this.gcDescrizione.Visible = true;
            this.gcDescrizione.VisibleIndex = 0;
            this.gcDescrizione.Width = 91;
            // 
            // repTesto
            // 
            this.repTesto.AutoHeight = false;
            this.repTesto.Name = "repTesto";
            // 
            // gcProfilo
            // 
            this.gcProfilo.Caption = "Profilo";
            this.gcProfilo.FieldName = "Profilo";
            this.gcProfilo.Name = "gcProfilo";
            this.gcProfilo.Visible = true;
            this.gcProfilo.VisibleIndex = 1;
            // 
            // gcCodiceFiscale
            // 
            this.gcCodiceFiscale.Caption = "Codice fiscale";
            this.gcCodiceFiscale.FieldName = "CodiceFiscale";
            this.gcCodiceFiscale.Name = "gcCodiceFiscale";
            this.gcCodiceFiscale.Visible = true;
            this.gcCodiceFiscale.VisibleIndex = 2;
            // 
            // gcReferente
            // 
            this.gcReferente.Caption = "Referente";
            this.gcReferente.FieldName = "Referente";
            this.gcReferente.Name = "gcReferente";
            this.gcReferente.Visible = true;
            this.gcReferente.VisibleIndex = 3;
            // 
            // gcEmail
            // 
            this.gcEmail.Caption = "Email";
            this.gcEmail.FieldName = "Email";
            this.gcEmail.Name = "gcEmail";
            this.gcEmail.Visible = true;
            this.gcEmail.VisibleIndex = 4;
            // 
            // gcEstero
            // 
            this.gcEstero.Caption = "Estero";
            this.gcEstero.ColumnEdit = this.repCheck;
            this.gcEstero.FieldName = "Estero";
            this.gcEstero.Name = "gcEstero";
            this.gcEstero.Visible = true;
            this.gcEstero.VisibleIndex = 5;
            // 
            // repCheck
            // 
            this.repCheck.AutoHeight = false;
            this.repCheck.Name = "repCheck";
            // 
            // repPresenteInRelazioneTipologica
            // 
            this.repPresenteInRelazioneTipologica.AutoHeight = false;
            this.repPresenteInRelazioneTipologica.Name = "repPresenteInRelazioneTipologica";
            // 
            // repSezioneMateriale
            // 
            this.repSezioneMateriale.AutoHeight = false;
            this.repSezioneMateriale.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repSezioneMateriale.DropDownRows = 4;
            this.repSezioneMateriale.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Certificati", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non certificati", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Installabili", 2, -1)});
            this.repSezioneMateriale.Name = "repSezioneMateriale";
            // 
            // pnlEditButton
            // 
            this.pnlEditButton.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlEditButton.Controls.Add(this.btnAddOperatore);
            this.pnlEditButton.Controls.Add(this.btnEliminaOperatore);
            this.pnlEditButton.Controls.Add(this.btnModificaOperatore);
            this.pnlEditButton.Location = new System.Drawing.Point(560, 24);
            this.pnlEditButton.Name = "pnlEditButton";
            this.pnlEditButton.Size = new System.Drawing.Size(40, 120);
            this.pnlEditButton.TabIndex = 4;
            // 
            // CtrlArchivioOperatori
            // 
            this.AllowDrop = true;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(590, 328);
            this.Name = "CtrlArchivioOperatori";
            this.Size = new System.Drawing.Size(617, 394);
            this.Titolo = "Archivio Operatori";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Sbase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.STesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SbaseDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SfontBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SsimpleBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SbaseCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SBaseGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SbaseBoldGray)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SbaseGray)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SBaseLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCommittenti)).EndInit();
            this.pnlCommittenti.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlOperatori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOperatori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPresenteInRelazioneTipologica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSezioneMateriale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEditButton)).EndInit();
            this.pnlEditButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Contains both the grid and the button panel, and is anchored top and bottom so it
        /// stretches vertically with the control.
        /// </summary>
        private App.Panels.TitledPanel pnlCommittenti;
        private DevExpress.XtraGrid.GridControl gridCtrlOperatori;
        /// <summary>
        /// Column moving, resizing, filtering, grouping and the menus are all turned off, so the
        /// six designed columns keep their order and widths.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOperatori;
        /// <summary>
        /// Used as the editor of the Denominazione column.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTesto;
        private DevExpress.XtraGrid.Columns.GridColumn gcDescrizione;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repPresenteInRelazioneTipologica;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repSezioneMateriale;
        private DevExpress.XtraEditors.SimpleButton btnEliminaOperatore;
        private DevExpress.XtraEditors.SimpleButton btnAddOperatore;
        private DevExpress.XtraEditors.SimpleButton btnModificaOperatore;
        private DevExpress.XtraGrid.Columns.GridColumn gcProfilo;
        private DevExpress.XtraGrid.Columns.GridColumn gcCodiceFiscale;
        private DevExpress.XtraGrid.Columns.GridColumn gcReferente;
        private DevExpress.XtraGrid.Columns.GridColumn gcEmail;
        private DevExpress.XtraGrid.Columns.GridColumn gcEstero;
        /// <summary>
        /// Shows the Estero column as a check box.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repCheck;
        /// <summary>
        /// Placed at x 560, which is the grid's left edge 8 plus its width 552, so the three
        /// buttons sit right beside the grid.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlEditButton;
        /// <summary>
        /// Created at the start of InitializeComponent and disposed in Dispose only when disposing
        /// is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
