using TitledPanel = App.Panels.TitledPanel;
using Praticus.Resources;

namespace Praticus.Archivi.UserControls
{
    partial class CtrlGestioneArchivi
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlGestioneArchivi));
            this.pnlGestioneArchivi = new TitledPanel(this.components);
            this.btnEditArchivio = new DevExpress.XtraEditors.SimpleButton();
            this.btnAggiornaArchivio = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddArchivio = new DevExpress.XtraEditors.SimpleButton();
            this.btnDuplicaArchivio = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteArchivio = new DevExpress.XtraEditors.SimpleButton();
            this.gridCtrlArchivio = new DevExpress.XtraGrid.GridControl();
            this.gridViewArchivio = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTipoDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTipoDocumento = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imagesArchivi = new DevExpress.Utils.ImageCollection(this.components);
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSettore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCmb = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colVersione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRevisione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repOk = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imagesOk = new DevExpress.Utils.ImageCollection(this.components);
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.pnlParametriRicerca = new TitledPanel(this.components);
            this.btnAzzeraParametri = new DevExpress.XtraEditors.SimpleButton();
            this.lblCerca = new DevExpress.XtraEditors.LabelControl();
            this.txtCercaArchivio = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleTestoGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditObbligatorio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelEvidenziata)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditGrassettoGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelGrigia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGestioneArchivi)).BeginInit();
            this.pnlGestioneArchivi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlArchivio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewArchivio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTipoDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imagesArchivi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imagesOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlParametriRicerca)).BeginInit();
            this.pnlParametriRicerca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCercaArchivio.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleEvidenziato
            // 
            this.styleEvidenziato.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleEvidenziato.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleEvidenziato.Appearance.Options.UseBackColor = true;
            this.styleEvidenziato.Appearance.Options.UseForeColor = true;
            // 
            // styleTestoGrigio
            // 
            this.styleTestoGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleTestoGrigio.Appearance.Options.UseFont = true;
            this.styleTestoGrigio.Appearance.Options.UseForeColor = true;
            // 
            // styleLabel
            // 
            this.styleLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleEditGrassetto
            // 
            this.styleEditGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassetto.Appearance.Options.UseFont = true;
            this.styleEditGrassetto.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEditGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassetto.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEditGrassetto.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditGrassetto.AppearanceDisabled.Options.UseFont = true;
            this.styleEditGrassetto.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassetto.AppearanceDropDown.Options.UseFont = true;
            this.styleEditGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassetto.AppearanceFocused.Options.UseFont = true;
            this.styleEditGrassetto.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEditGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassetto.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleEditGrassetto.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleEditObbligatorio
            // 
            this.styleEditObbligatorio.Appearance.BackColor = System.Drawing.Color.White;
            this.styleEditObbligatorio.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditObbligatorio.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleEditObbligatorio.Appearance.Options.UseBackColor = true;
            this.styleEditObbligatorio.Appearance.Options.UseFont = true;
            this.styleEditObbligatorio.Appearance.Options.UseForeColor = true;
            this.styleEditObbligatorio.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEditObbligatorio.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditObbligatorio.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEditObbligatorio.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditObbligatorio.AppearanceDisabled.Options.UseFont = true;
            this.styleEditObbligatorio.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditObbligatorio.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditObbligatorio.AppearanceDropDown.Options.UseFont = true;
            this.styleEditObbligatorio.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditObbligatorio.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditObbligatorio.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditObbligatorio.AppearanceFocused.Options.UseFont = true;
            this.styleEditObbligatorio.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditObbligatorio.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleEdit
            // 
            this.styleEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEdit.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelEvidenziata
            // 
            this.styleLabelEvidenziata.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            this.styleLabelEvidenziata.Appearance.Options.UseFont = true;
            this.styleLabelEvidenziata.Appearance.Options.UseForeColor = true;
            // 
            // styleEditGrassettoGrigio
            // 
            this.styleEditGrassettoGrigio.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassettoGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleEditGrassettoGrigio.Appearance.Options.UseFont = true;
            this.styleEditGrassettoGrigio.Appearance.Options.UseForeColor = true;
            this.styleEditGrassettoGrigio.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassettoGrigio.AppearanceDisabled.Options.UseFont = true;
            this.styleEditGrassettoGrigio.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassettoGrigio.AppearanceDropDown.Options.UseFont = true;
            this.styleEditGrassettoGrigio.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassettoGrigio.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditGrassettoGrigio.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassettoGrigio.AppearanceFocused.Options.UseFont = true;
            this.styleEditGrassettoGrigio.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassettoGrigio.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleLabelGrigia
            // 
            this.styleLabelGrigia.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleLabelGrigia.Appearance.Options.UseForeColor = true;
            // 
            // styleLink
            // 
            this.styleLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleLink.Appearance.Options.UseFont = true;
            this.styleLink.Appearance.Options.UseForeColor = true;
            // 
            // pnlGestioneArchivi
            // 
            this.pnlGestioneArchivi.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlGestioneArchivi.Controls.Add(this.btnEditArchivio);
            this.pnlGestioneArchivi.Controls.Add(this.btnAggiornaArchivio);
            this.pnlGestioneArchivi.Controls.Add(this.btnAddArchivio);
            this.pnlGestioneArchivi.Controls.Add(this.btnDuplicaArchivio);
            this.pnlGestioneArchivi.Controls.Add(this.btnDeleteArchivio);
            this.pnlGestioneArchivi.Controls.Add(this.gridCtrlArchivio);
            this.pnlGestioneArchivi.Location = new System.Drawing.Point(8, 72);
            this.pnlGestioneArchivi.Name = "pnlGestioneArchivi";
            this.pnlGestioneArchivi.PanelLineStyleController = null;
            this.pnlGestioneArchivi.Size = new System.Drawing.Size(944, 456);
            this.pnlGestioneArchivi.TabIndex = 63;
            this.pnlGestioneArchivi.Title = "Gestione archivi";
            this.pnlGestioneArchivi.TitleStyleController = null;
            this.pnlGestioneArchivi.UseDefaultStyle = true;
            // 
            // btnEditArchivio
            // 
            this.btnEditArchivio.ImageOptions.Image = Praticus.Properties.Resources.Dettagli;
            this.btnEditArchivio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEditArchivio.Location = new System.Drawing.Point(912, 88);
            this.btnEditArchivio.Name = "btnEditArchivio";
            this.btnEditArchivio.Size = new System.Drawing.Size(24, 24);
            this.styleProvider.SetStyleController(this.btnEditArchivio, null);
            this.btnEditArchivio.TabIndex = 71;
            this.btnEditArchivio.Text = "Modifica";
            this.btnEditArchivio.ToolTip = "Modifica dati archivio (nome, descrizione, versione e revisione)";
            // 
            // btnAggiornaArchivio
            // 
            this.btnAggiornaArchivio.ImageOptions.Image = ResVarie.Aggiorna;
            this.btnAggiornaArchivio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAggiornaArchivio.Location = new System.Drawing.Point(912, 152);
            this.btnAggiornaArchivio.Name = "btnAggiornaArchivio";
            this.btnAggiornaArchivio.Size = new System.Drawing.Size(24, 24);
            this.styleProvider.SetStyleController(this.btnAggiornaArchivio, null);
            this.btnAggiornaArchivio.TabIndex = 70;
            this.btnAggiornaArchivio.Text = "Aggiorna";
            this.btnAggiornaArchivio.ToolTip = "Aggiorna archivi";
            this.btnAggiornaArchivio.Visible = false;
            // 
            // btnAddArchivio
            // 
            this.btnAddArchivio.ImageOptions.Image = Praticus.Properties.Resources.piu;
            this.btnAddArchivio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddArchivio.Location = new System.Drawing.Point(912, 24);
            this.btnAddArchivio.Name = "btnAddArchivio";
            this.btnAddArchivio.Size = new System.Drawing.Size(24, 24);
            this.styleProvider.SetStyleController(this.btnAddArchivio, null);
            this.btnAddArchivio.TabIndex = 69;
            this.btnAddArchivio.Text = "Aggiungi";
            this.btnAddArchivio.ToolTip = "Aggiungi archivio";
            // 
            // btnDuplicaArchivio
            // 
            this.btnDuplicaArchivio.ImageOptions.Image = Praticus.Properties.Resources.DuplicaNodo;
            this.btnDuplicaArchivio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDuplicaArchivio.Location = new System.Drawing.Point(912, 120);
            this.btnDuplicaArchivio.Name = "btnDuplicaArchivio";
            this.btnDuplicaArchivio.Size = new System.Drawing.Size(24, 24);
            this.styleProvider.SetStyleController(this.btnDuplicaArchivio, null);
            this.btnDuplicaArchivio.TabIndex = 68;
            this.btnDuplicaArchivio.Text = "Duplica";
            this.btnDuplicaArchivio.ToolTip = "Duplica archivio";
            // 
            // btnDeleteArchivio
            // 
            this.btnDeleteArchivio.ImageOptions.Image = Praticus.Properties.Resources.meno;
            this.btnDeleteArchivio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDeleteArchivio.Location = new System.Drawing.Point(912, 56);
            this.btnDeleteArchivio.Name = "btnDeleteArchivio";
            this.btnDeleteArchivio.Size = new System.Drawing.Size(24, 24);
            this.styleProvider.SetStyleController(this.btnDeleteArchivio, null);
            this.btnDeleteArchivio.TabIndex = 67;
            this.btnDeleteArchivio.Text = "Elimina";
            this.btnDeleteArchivio.ToolTip = "Elimina archivio";
            // 
            // gridCtrlArchivio
            // 
            this.gridCtrlArchivio.Location = new System.Drawing.Point(8, 24);
            this.gridCtrlArchivio.MainView = this.gridViewArchivio;
            this.gridCtrlArchivio.Name = "gridCtrlArchivio";
            this.gridCtrlArchivio.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repTipoDocumento,
            this.repOk,
            this.repCmb});
            this.gridCtrlArchivio.Size = new System.Drawing.Size(896, 423);
            this.gridCtrlArchivio.TabIndex = 66;
            this.gridCtrlArchivio.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewArchivio});
            // 
            // gridViewArchivio
            // 
            this.gridViewArchivio.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewArchivio.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridViewArchivio.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewArchivio.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridViewArchivio.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewArchivio.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridViewArchivio.Appearance.DetailTip.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewArchivio.Appearance.DetailTip.Options.UseFont = true;
            this.gridViewArchivio.Appearance.Empty.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewArchivio.Appearance.Empty.Options.UseFont = true;
            this.gridViewArchivio.Appearance.EvenRow.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewArchivio.Appearance.EvenRow.Options.UseFont = true;
            this.gridViewArchivio.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewArchivio.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridViewArchivio.Appearance.FilterPanel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewArchivio.Appearance.FilterPanel.Options.UseFont = true;
            this.gridViewArchivio.Appearance.FixedLine.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewArchivio.Appearance.FixedLine.Options.UseFont = true;
            this.gridViewArchivio.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewArchivio.Appearance.FocusedCell.Options.UseFont = true;
            this.gridViewArchivio.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewArchivio.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewArchivio.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewArchivio.Appearance.FooterPanel.Options.UseFont = true;
            this.gridViewArchivio.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewArchivio.Appearance.GroupButton.Options.UseFont = true;
            this.gridViewArchivio.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewArchivio.Appearance.GroupFooter.Options.UseFont = true;
            this.gridViewArchivio.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewArchivio.Appearance.GroupPanel.Options.UseFont = true;
            this.gridViewArchivio.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewArchivio.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewArchivio.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewArchivio.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewArchivio.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewArchivio.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewArchivio.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewArchivio.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewArchivio.Appearance.HorzLine.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewArchivio.Appearance.HorzLine.Options.UseFont = true;
            this.gridViewArchivio.Appearance.OddRow.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewArchivio.Appearance.OddRow.Options.UseFont = true;
            this.gridViewArchivio.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewArchivio.Appearance.Preview.Options.UseFont = true;
            this.gridViewArchivio.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewArchivio.Appearance.Row.Options.UseFont = true;
            this.gridViewArchivio.Appearance.RowSeparator.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewArchivio.Appearance.RowSeparator.Options.UseFont = true;
            this.gridViewArchivio.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewArchivio.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewArchivio.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewArchivio.Appearance.TopNewRow.Options.UseFont = true;
            this.gridViewArchivio.Appearance.VertLine.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewArchivio.Appearance.VertLine.Options.UseFont = true;
            this.gridViewArchivio.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewArchivio.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewArchivio.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTipoDocumento,
            this.colNome,
            this.colDescrizione,
            this.colSettore,
            this.colVersione,
            this.colRevisione});
            this.gridViewArchivio.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewArchivio.GridControl = this.gridCtrlArchivio;
            this.gridViewArchivio.Name = "gridViewArchivio";
            this.gridViewArchivio.OptionsBehavior.Editable = false;
            this.gridViewArchivio.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewArchivio.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewArchivio.OptionsView.ShowGroupPanel = false;
            this.gridViewArchivio.OptionsView.ShowIndicator = false;
            // 
            // colTipoDocumento
            // 
            this.colTipoDocumento.Caption = " ";
            this.colTipoDocumento.ColumnEdit = this.repTipoDocumento;
            this.colTipoDocumento.FieldName = "TipoDocumentoInt";
            this.colTipoDocumento.MaxWidth = 30;
            this.colTipoDocumento.MinWidth = 30;
            this.colTipoDocumento.Name = "colTipoDocumento";
            this.colTipoDocumento.OptionsFilter.AllowFilter = false;
            this.colTipoDocumento.Visible = true;
            this.colTipoDocumento.VisibleIndex = 0;
            this.colTipoDocumento.Width = 30;
            // 
            // repTipoDocumento
            // 
            this.repTipoDocumento.AutoHeight = false;
            this.repTipoDocumento.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repTipoDocumento.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, 1)});
            this.repTipoDocumento.Name = "repTipoDocumento";
            this.repTipoDocumento.SmallImages = this.imagesArchivi;
            // 
            // imagesArchivi
            // 
            this.imagesArchivi.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imagesArchivi.ImageStream")));
            // 
            // colNome
            // 
            this.colNome.Caption = "Nome";
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.OptionsFilter.AllowFilter = false;
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 1;
            this.colNome.Width = 207;
            // 
            // colDescrizione
            // 
            this.colDescrizione.Caption = "Descrizione";
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.OptionsFilter.AllowFilter = false;
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 2;
            this.colDescrizione.Width = 186;
            // 
            // colSettore
            // 
            this.colSettore.Caption = "Settore";
            this.colSettore.ColumnEdit = this.repCmb;
            this.colSettore.FieldName = "SettoreArchivioProduttore";
            this.colSettore.Name = "colSettore";
            this.colSettore.Visible = true;
            this.colSettore.VisibleIndex = 3;
            // 
            // repCmb
            // 
            this.repCmb.AutoHeight = false;
            this.repCmb.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmb.Name = "repCmb";
            // 
            // colVersione
            // 
            this.colVersione.Caption = "Versione";
            this.colVersione.FieldName = "Versione";
            this.colVersione.Name = "colVersione";
            this.colVersione.Visible = true;
            this.colVersione.VisibleIndex = 4;
            this.colVersione.Width = 65;
            // 
            // colRevisione
            // 
            this.colRevisione.Caption = "Revisione";
            this.colRevisione.FieldName = "Revisione";
            this.colRevisione.Name = "colRevisione";
            this.colRevisione.Visible = true;
            this.colRevisione.VisibleIndex = 5;
            this.colRevisione.Width = 64;
            // 
            // repOk
            // 
            this.repOk.AutoHeight = false;
            this.repOk.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repOk.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repOk.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", true, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", false, -1)});
            this.repOk.Name = "repOk";
            this.repOk.SmallImages = this.imagesOk;
            // 
            // imagesOk
            // 
            this.imagesOk.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imagesOk.ImageStream")));
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Controls.Add(this.pnlParametriRicerca);
            this.pnlMain.Controls.Add(this.pnlGestioneArchivi);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(960, 536);
            this.pnlMain.TabIndex = 65;
            // 
            // pnlParametriRicerca
            // 
            this.pnlParametriRicerca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlParametriRicerca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlParametriRicerca.Controls.Add(this.btnAzzeraParametri);
            this.pnlParametriRicerca.Controls.Add(this.lblCerca);
            this.pnlParametriRicerca.Controls.Add(this.txtCercaArchivio);
            this.pnlParametriRicerca.Location = new System.Drawing.Point(8, 8);
            this.pnlParametriRicerca.Name = "pnlParametriRicerca";
            this.pnlParametriRicerca.PanelLineStyleController = null;
            this.pnlParametriRicerca.Size = new System.Drawing.Size(944, 56);
            this.pnlParametriRicerca.TabIndex = 64;
            this.pnlParametriRicerca.Title = "Parametri ricerca";
            this.pnlParametriRicerca.TitleStyleController = null;
            this.pnlParametriRicerca.UseDefaultStyle = true;
            // 
            // btnAzzeraParametri
            // 
            this.btnAzzeraParametri.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAzzeraParametri.ImageOptions.Image = ResVarie.AzzeraParametri;
            this.btnAzzeraParametri.Location = new System.Drawing.Point(400, 26);
            this.btnAzzeraParametri.Name = "btnAzzeraParametri";
            this.btnAzzeraParametri.Size = new System.Drawing.Size(80, 24);
            this.styleProvider.SetStyleController(this.btnAzzeraParametri, null);
            this.btnAzzeraParametri.TabIndex = 72;
            this.btnAzzeraParametri.Text = "A&zzera";
            this.btnAzzeraParametri.ToolTip = "Azzera i parametri di ricerca e i risultati della stessa";
            // 
            // lblCerca
            // 
            this.lblCerca.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCerca.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.lblCerca.Appearance.Options.UseForeColor = true;
            this.lblCerca.Appearance.Options.UseTextOptions = true;
            this.lblCerca.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCerca.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCerca.Location = new System.Drawing.Point(20, 28);
            this.lblCerca.Name = "lblCerca";
            this.lblCerca.Size = new System.Drawing.Size(80, 20);
            this.lblCerca.StyleController = this.styleLabelGrigia;
            this.styleProvider.SetStyleController(this.lblCerca, this.styleLabelGrigia);
            this.lblCerca.TabIndex = 0;
            this.lblCerca.Text = "Cerca";
            // 
            // txtCercaArchivio
            // 
            this.txtCercaArchivio.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCercaArchivio.EditValue = "";
            this.txtCercaArchivio.Location = new System.Drawing.Point(108, 28);
            this.txtCercaArchivio.Name = "txtCercaArchivio";
            this.txtCercaArchivio.Size = new System.Drawing.Size(288, 20);
            this.styleProvider.SetStyleController(this.txtCercaArchivio, null);
            this.txtCercaArchivio.TabIndex = 1;
            this.txtCercaArchivio.ToolTip = "Cerca archivio";
            // 
            // CtrlGestioneArchivi
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "CtrlGestioneArchivi";
            ((System.ComponentModel.ISupportInitialize)(this.styleEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleTestoGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditObbligatorio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelEvidenziata)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditGrassettoGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelGrigia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGestioneArchivi)).EndInit();
            this.pnlGestioneArchivi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlArchivio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewArchivio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTipoDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imagesArchivi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imagesOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlParametriRicerca)).EndInit();
            this.pnlParametriRicerca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCercaArchivio.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private TitledPanel pnlGestioneArchivi;
        private DevExpress.Utils.ImageCollection imagesArchivi;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraGrid.GridControl gridCtrlArchivio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewArchivio;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraEditors.SimpleButton btnDuplicaArchivio;
        private DevExpress.XtraEditors.SimpleButton btnDeleteArchivio;
        private DevExpress.XtraEditors.SimpleButton btnAggiornaArchivio;
        private DevExpress.XtraEditors.SimpleButton btnAddArchivio;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repTipoDocumento;
        private DevExpress.Utils.ImageCollection imagesOk;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repOk;
        private DevExpress.XtraEditors.SimpleButton btnEditArchivio;
        private DevExpress.XtraGrid.Columns.GridColumn colVersione;
        private DevExpress.XtraGrid.Columns.GridColumn colRevisione;
        private TitledPanel pnlParametriRicerca;
        private DevExpress.XtraEditors.LabelControl lblCerca;
        private DevExpress.XtraEditors.TextEdit txtCercaArchivio;
        private DevExpress.XtraEditors.SimpleButton btnAzzeraParametri;
        private DevExpress.XtraGrid.Columns.GridColumn colSettore;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repCmb;
    }
}
