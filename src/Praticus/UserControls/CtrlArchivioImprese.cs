/*
 * Shows a list of companies (Common.Impresa) in a grid and lets the user add, delete and edit
 * them. The list arrives through SetData and is bound to the grid as is, so every change the
 * buttons make lands in the caller's own List instance. Add and edit open a modal FrmContenitore
 * hosting a CtrlImpresaArchivio. After a confirmed dialog or a confirmed delete, the handler calls
 * SetData again with the same list, which rebinds the grid and recomputes whether the delete
 * button is enabled. The list field stays null until SetData receives a list, and both LoadData
 * and the add handler dereference it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Praticus.UserControls
{
  public class CtrlArchivioImprese : CtrlBasePraticus
  {
    private DevExpress.XtraEditors.StyleController styleCollegamento = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController styleDescrizione = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController styleEditor = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController styleEditorEvidenziato = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController styleEditorGrassetto = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController styleEtichettaSecondaria = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController styleNota = new DevExpress.XtraEditors.StyleController();
    private DevExpress.XtraEditors.StyleController styleTitolo = new DevExpress.XtraEditors.StyleController();
    #region Variabili di classe
    /// <summary>
    /// Null until SetData receives a list. After that it is the very instance the caller passed, so
    /// additions and removals made here change the caller's data.
    /// </summary>
    private List<Common.Impresa> imprese;
    private App.Panels.TitledPanel pnlCommittenti;
    private DevExpress.XtraGrid.GridControl gridCtrlImprese;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewImprese;
    private DevExpress.XtraEditors.SimpleButton btnEliminaImpresa;
    private DevExpress.XtraEditors.SimpleButton btnAddCommittente;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTesto;
    private DevExpress.XtraGrid.Columns.GridColumn gcDescrizione;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repPresenteInRelazioneTipologica;
    private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repSezioneMateriale;
    /// <summary>
    /// Designer container that Dispose releases. The titled panel is created with it in
    /// InitializeComponent.
    /// </summary>
    private IContainer components = null;
    private DevExpress.XtraEditors.SimpleButton btnModificaCommittente;
    #endregion

    #region Costruttore

    public CtrlArchivioImprese()
    {
      // InitializeComponent must run first, because it creates the grid and buttons that SetData,
      // LoadData and the click handlers use.
      this.InitializeComponent();
      
      this.HelpFile = Resources.HelpFiles.CtrlArchivioImprese;
    }

    #endregion

    #region Gestione dati
    /// <summary>
    /// Carica qualunque dato inserito nel pannello
    /// </summary>
    public override void SetData(object obj)
    {
      // Any argument that is not a company list is ignored, and the previous list and grid stay as
      // they were.
      if (obj is List<Common.Impresa>)
      {
        imprese = obj as List<Common.Impresa>;
        LoadData();        
      }
    }

    public override void LoadData()
    {
      // List<T> raises no change notifications, so after binding, the grid is told to reread the
      // list to show additions and removals.
      gridCtrlImprese.DataSource = imprese;
      gridCtrlImprese.RefreshDataSource();    
      // The delete button is enabled only while at least one company exists. This line needs
      // imprese to be set, so SetData must have received a list first.
      btnEliminaImpresa.Enabled = (imprese.Count > 0);      
    }

    /// <summary>
    /// Ritorna la classe che contiene i dati all'interno del grid
    /// </summary>
    public Common.Impresa GetSelectedData()
    {
      Common.Impresa impresa;
      // When no data row has focus, GetRow returns no Impresa and this method returns null.
      // Callers check for that.
      int selectedRowHandle = gridViewImprese.FocusedRowHandle;
      impresa = this.gridViewImprese.GetRow(selectedRowHandle) as Common.Impresa;
      return impresa;
    }    

    /// <summary>
    /// Esegue la validazione di tutti i dati nel pannello
    /// </summary>
    public override bool ValidateData()
    {
      // The panel counts as valid only when a company row is selected.
      return GetSelectedData() != null;
    }
    #endregion                    

    #region Elimina committente
    /// <summary>
    /// Deletes the focused company after a Yes answer. With no row focused it does nothing and
    /// shows no message, unlike the edit handler.
    /// </summary>
    private void btnEliminaImpresa_Click(object sender, EventArgs e)
    {
      Common.Impresa eliminaImpresa = GetSelectedData();
      if (eliminaImpresa != null)
      {
        DialogResult result = MB.ShowMessageBox("Eliminare l'impresa selezionata?", false);
        if (result == DialogResult.Yes)
        {
          // The removal and the refresh work on the same list that is bound to the grid, so
          // SetData rebinds it and also disables the delete button once the list becomes empty.
          imprese.Remove(eliminaImpresa);
          SetData(imprese);
        }

      }
    }

    #endregion
    #region Aggiungi impresa
    /// <summary>
    /// Creates a blank Impresa, lets CtrlImpresaArchivio edit it in a modal dialog, and on OK adds
    /// that same instance to the list. Nothing is read back from the control, so the grid shows
    /// whatever the control stored in the instance.
    /// </summary>
    private void btnAddImpresa_Click(object sender, EventArgs e)
    {
      // The using block disposes the dialog form and its hosted control after it closes.
      using (FrmContenitore f = new FrmContenitore(FrmContenitore.TipoFinestra.Dialogo))
      {
        Common.Impresa impresa = new Common.Impresa();
        CtrlImpresaArchivio ctrl = new CtrlImpresaArchivio();
        ctrl.SetData(impresa);
        f.AddControl(ctrl, null, FormBorderStyle.FixedSingle, false);
        f.Text = "Impresa";
        var result = f.ShowDialog();
        if (result == DialogResult.OK)
        {
          // The new company joins the list only when the dialog is confirmed. On cancel it is
          // dropped.
          imprese.Add(impresa);
          SetData(imprese);
        }
      }
    }
    #endregion
    #region Modifica impresa
    /// <summary>
    /// Repeats the focused-row lookup that GetSelectedData does. With a row it opens the same
    /// dialog as the add handler, and otherwise it shows an info box asking the user to pick a
    /// company.
    /// </summary>
    private void btnModificaImpresa_Click(object sender, EventArgs e)
    {
      Common.Impresa impresa;
      int selectedRowHandle = gridViewImprese.FocusedRowHandle;
      impresa = this.gridViewImprese.GetRow(selectedRowHandle) as Common.Impresa;
      if (impresa != null)
      {

        using (FrmContenitore f = new FrmContenitore(FrmContenitore.TipoFinestra.Dialogo))
        {
          CtrlImpresaArchivio ctrl = new CtrlImpresaArchivio();
          // The dialog receives the same instance that the grid shows, so confirming only needs a
          // refresh, not a re-add.
          ctrl.SetData(impresa);
          f.AddControl(ctrl, null, FormBorderStyle.FixedSingle, false);
          f.Text = "Impresa";
          var result = f.ShowDialog();
          // On cancel the grid is not rebound.
          if (result == DialogResult.OK)
            SetData(imprese);

        }
      }
      else
      {
        MB.ShowInfoBox("Selezionare una impresa nell'elenco a video.", false);
      }
    }
    #endregion

    /// <summary>
    /// The designer container is released only on an explicit dispose. The base control then
    /// releases the rest.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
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
      this.btnModificaCommittente = new DevExpress.XtraEditors.SimpleButton();
      this.btnAddCommittente = new DevExpress.XtraEditors.SimpleButton();
      this.btnEliminaImpresa = new DevExpress.XtraEditors.SimpleButton();
      this.gridCtrlImprese = new DevExpress.XtraGrid.GridControl();
      this.gridViewImprese = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gcDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repTesto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.repPresenteInRelazioneTipologica = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.repSezioneMateriale = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
      ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
      this.pnlMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.styleTitolo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleEtichetta)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleEtichettaSecondaria)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleEditorGrassetto)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleEditorEvidenziato)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleNota)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleEtichettaGrassetto)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleDescrizione)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleCollegamento)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlCommittenti)).BeginInit();
      this.pnlCommittenti.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridCtrlImprese)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewImprese)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repTesto)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repPresenteInRelazioneTipologica)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repSezioneMateriale)).BeginInit();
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
      // styleTitolo
      // 
      this.styleTitolo.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
      this.styleTitolo.Appearance.ForeColor = System.Drawing.Color.Navy;
      this.styleTitolo.Appearance.Options.UseBackColor = true;
      this.styleTitolo.Appearance.Options.UseForeColor = true;
      // 
      // styleEtichetta
      // 
      this.styleEtichetta.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
      this.styleEtichetta.Appearance.Options.UseForeColor = true;
      // 
      // styleEtichettaSecondaria
      // 
      this.styleEtichettaSecondaria.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
      this.styleEtichettaSecondaria.Appearance.Options.UseForeColor = true;
      // 
      // styleEditorGrassetto
      // 
      this.styleEditorGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleEditorGrassetto.Appearance.Options.UseFont = true;
      this.styleEditorGrassetto.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
      this.styleEditorGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleEditorGrassetto.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
      this.styleEditorGrassetto.AppearanceDisabled.Options.UseBackColor = true;
      this.styleEditorGrassetto.AppearanceDisabled.Options.UseFont = true;
      this.styleEditorGrassetto.AppearanceDisabled.Options.UseForeColor = true;
      this.styleEditorGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleEditorGrassetto.AppearanceDropDown.Options.UseFont = true;
      this.styleEditorGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleEditorGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
      this.styleEditorGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleEditorGrassetto.AppearanceFocused.Options.UseFont = true;
      this.styleEditorGrassetto.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
      this.styleEditorGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleEditorGrassetto.AppearanceReadOnly.Options.UseBackColor = true;
      this.styleEditorGrassetto.AppearanceReadOnly.Options.UseFont = true;
      // 
      // styleEditorEvidenziato
      // 
      this.styleEditorEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
      this.styleEditorEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleEditorEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
      this.styleEditorEvidenziato.Appearance.Options.UseBackColor = true;
      this.styleEditorEvidenziato.Appearance.Options.UseFont = true;
      this.styleEditorEvidenziato.Appearance.Options.UseForeColor = true;
      this.styleEditorEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
      this.styleEditorEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleEditorEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
      this.styleEditorEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
      this.styleEditorEvidenziato.AppearanceDisabled.Options.UseFont = true;
      this.styleEditorEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
      this.styleEditorEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleEditorEvidenziato.AppearanceDropDown.Options.UseFont = true;
      this.styleEditorEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleEditorEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
      this.styleEditorEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleEditorEvidenziato.AppearanceFocused.Options.UseFont = true;
      this.styleEditorEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleEditorEvidenziato.AppearanceReadOnly.Options.UseFont = true;
      // 
      // styleEditor
      // 
      this.styleEditor.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
      this.styleEditor.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
      this.styleEditor.AppearanceDisabled.Options.UseBackColor = true;
      this.styleEditor.AppearanceDisabled.Options.UseForeColor = true;
      this.styleEditor.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
      this.styleEditor.AppearanceReadOnly.Options.UseBackColor = true;
      // 
      // styleNota
      // 
      this.styleNota.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
      this.styleNota.Appearance.Options.UseFont = true;
      this.styleNota.Appearance.Options.UseForeColor = true;
      // 
      // styleEtichettaGrassetto
      // 
      this.styleEtichettaGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleEtichettaGrassetto.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
      this.styleEtichettaGrassetto.Appearance.Options.UseFont = true;
      this.styleEtichettaGrassetto.Appearance.Options.UseForeColor = true;
      this.styleEtichettaGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleEtichettaGrassetto.AppearanceDisabled.Options.UseFont = true;
      this.styleEtichettaGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleEtichettaGrassetto.AppearanceDropDown.Options.UseFont = true;
      this.styleEtichettaGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleEtichettaGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
      this.styleEtichettaGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleEtichettaGrassetto.AppearanceFocused.Options.UseFont = true;
      this.styleEtichettaGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.styleEtichettaGrassetto.AppearanceReadOnly.Options.UseFont = true;
      // 
      // styleDescrizione
      // 
      this.styleDescrizione.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
      this.styleDescrizione.Appearance.Options.UseForeColor = true;
      // 
      // styleCollegamento
      // 
      this.styleCollegamento.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
      this.styleCollegamento.Appearance.Options.UseFont = true;
      this.styleCollegamento.Appearance.Options.UseForeColor = true;
      // 
      // pnlCommittenti
      // 
      this.pnlCommittenti.AllowDrop = true;
      this.pnlCommittenti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
      this.pnlCommittenti.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pnlCommittenti.Controls.Add(this.btnModificaCommittente);
      this.pnlCommittenti.Controls.Add(this.btnAddCommittente);
      this.pnlCommittenti.Controls.Add(this.btnEliminaImpresa);
      this.pnlCommittenti.Controls.Add(this.gridCtrlImprese);
      this.pnlCommittenti.Location = new System.Drawing.Point(8, 8);
      this.pnlCommittenti.Name = "pnlCommittenti";
      this.pnlCommittenti.PanelLineStyleController = null;
      this.pnlCommittenti.Size = new System.Drawing.Size(600, 350);
      this.pnlCommittenti.TabIndex = 0;
      this.pnlCommittenti.Title = "Archivio imprese";
      this.pnlCommittenti.TitleStyleController = null;
      this.pnlCommittenti.UseDefaultStyle = true;
      // 
      // btnModificaCommittente
      // 
      this.btnModificaCommittente.ImageOptions.Image = ResSezioneDatiInput.Dettagli;
      this.btnModificaCommittente.Location = new System.Drawing.Point(568, 80);
      this.btnModificaCommittente.Name = "btnModificaCommittente";
      this.btnModificaCommittente.Size = new System.Drawing.Size(24, 23);
      this.btnModificaCommittente.TabIndex = 3;
      this.btnModificaCommittente.Text = "Modifica impresa";
      this.btnModificaCommittente.ToolTip = "Modifica impresa";
      this.btnModificaCommittente.Click += new System.EventHandler(this.btnModificaImpresa_Click);
      // 
      // btnAddCommittente
      // 
      this.btnAddCommittente.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
      this.btnAddCommittente.Location = new System.Drawing.Point(568, 28);
      this.btnAddCommittente.Name = "btnAddCommittente";
      this.btnAddCommittente.Size = new System.Drawing.Size(24, 23);
      this.btnAddCommittente.TabIndex = 1;
      this.btnAddCommittente.Text = "Aggiungi impresa";
      this.btnAddCommittente.ToolTip = "Aggiungi impresa";
      this.btnAddCommittente.Click += new System.EventHandler(this.btnAddImpresa_Click);
      // 
      // btnEliminaImpresa
      // 
      this.btnEliminaImpresa.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
      this.btnEliminaImpresa.Location = new System.Drawing.Point(568, 54);
      this.btnEliminaImpresa.Name = "btnEliminaImpresa";
      this.btnEliminaImpresa.Size = new System.Drawing.Size(24, 23);
      this.btnEliminaImpresa.TabIndex = 2;
      this.btnEliminaImpresa.Text = "Elmina impresa";
      this.btnEliminaImpresa.ToolTip = "Elimina impresa";
      this.btnEliminaImpresa.Click += new System.EventHandler(this.btnEliminaImpresa_Click);
      // 
      // gridCtrlImprese
      // 
      this.gridCtrlImprese.AllowDrop = true;
      this.gridCtrlImprese.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
      this.gridCtrlImprese.Location = new System.Drawing.Point(8, 28);
      this.gridCtrlImprese.MainView = this.gridViewImprese;
      this.gridCtrlImprese.Name = "gridCtrlImprese";
      this.gridCtrlImprese.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repTesto,
            this.repPresenteInRelazioneTipologica,
            this.repSezioneMateriale});
      this.gridCtrlImprese.Size = new System.Drawing.Size(552, 314);
      this.gridCtrlImprese.TabIndex = 0;
      this.gridCtrlImprese.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewImprese});
            // 
            // gridViewImprese
            // 
            this.gridViewImprese.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcDescrizione});
      this.gridViewImprese.GridControl = this.gridCtrlImprese;
      this.gridViewImprese.Name = "gridViewImprese";
      this.gridViewImprese.OptionsCustomization.AllowColumnMoving = false;
      this.gridViewImprese.OptionsCustomization.AllowColumnResizing = false;
      this.gridViewImprese.OptionsCustomization.AllowFilter = false;
      this.gridViewImprese.OptionsCustomization.AllowGroup = false;
      this.gridViewImprese.OptionsMenu.EnableColumnMenu = false;
      this.gridViewImprese.OptionsMenu.EnableFooterMenu = false;
      this.gridViewImprese.OptionsMenu.EnableGroupPanelMenu = false;
      this.gridViewImprese.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridViewImprese.OptionsView.ShowDetailButtons = false;
      this.gridViewImprese.OptionsView.ShowGroupPanel = false;
      this.gridViewImprese.OptionsView.ShowIndicator = false;
      // 
      // gcDescrizione
      // 
      this.gcDescrizione.AppearanceHeader.Options.UseTextOptions = true;
      this.gcDescrizione.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gcDescrizione.Caption = "Descrizione";
      this.gcDescrizione.ColumnEdit = this.repTesto;
      this.gcDescrizione.FieldName = "DescrizioneEstesa";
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
            // CtrlArchivioImprese
            // 
            this.AllowDrop = true;
      this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
      this.Appearance.Options.UseFont = true;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.AutoScrollMinSize = new System.Drawing.Size(590, 328);
      this.Name = "CtrlArchivioImprese";
      this.Size = new System.Drawing.Size(617, 394);
      this.Titolo = "Archivio Imprese";
      ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
      this.pnlMain.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.styleTitolo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleEtichetta)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleEtichettaSecondaria)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleEditorGrassetto)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleEditorEvidenziato)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleNota)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleEtichettaGrassetto)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleDescrizione)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleCollegamento)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlCommittenti)).EndInit();
      this.pnlCommittenti.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridCtrlImprese)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewImprese)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repTesto)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repPresenteInRelazioneTipologica)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repSezioneMateriale)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
