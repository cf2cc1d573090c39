using System;
using System.Windows.Forms;
using Praticus.Forms;
using Praticus.UserControls;

namespace Praticus.FGas.UserControls
{
  public class CtrlElencoPersonaleCertificato : CtrlBaseADFPraticus
  {
        private Praticus.UserControls.StyleControllerManager controlStyleProvider1 = new Praticus.UserControls.StyleControllerManager();
        private DevExpress.XtraEditors.StyleController chk_analitico = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController flatButtonHook1 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController flatLabel1 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController flatLensCasella = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController flatPanelEx1 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController rdo_dataInstallazione = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController rdo_delineato = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController repFlatHyperLinkEditEx1 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController roundCtrlBorder1 = new DevExpress.XtraEditors.StyleController();
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
      this.panelControlEx1 = new App.Panels.TitledPanel(this.components);
      this.btnCopiaInArchivio = new DevExpress.XtraEditors.SimpleButton();
      this.btnApriArchivio = new DevExpress.XtraEditors.SimpleButton();
      this.btnEditTecnico = new DevExpress.XtraEditors.SimpleButton();
      this.btnAddTecnico = new DevExpress.XtraEditors.SimpleButton();
      this.btnRemTecnico = new DevExpress.XtraEditors.SimpleButton();
      this.gridTecnici = new DevExpress.XtraGrid.GridControl();
      this.gridViewTecnici = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gcCodiceFiscale = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcCognome = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcNome = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcCertificato = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcEstero = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
      this.pnlMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.roundCtrlBorder1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.flatButtonHook1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.flatLabel1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.rdo_dataInstallazione)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.flatLensCasella)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.rdo_delineato)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chk_analitico)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.flatPanelEx1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repFlatHyperLinkEditEx1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.controlStyleProvider1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).BeginInit();
      this.panelControlEx1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridTecnici)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewTecnici)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repCheck)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlMain
      // 
      this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
      this.pnlMain.Appearance.Options.UseBackColor = true;
      this.pnlMain.Controls.Add(this.panelControlEx1);
      this.pnlMain.Location = new System.Drawing.Point(0, 0);
      this.pnlMain.Size = new System.Drawing.Size(760, 97);
      // 
      // ctrlHeader1
      // 
      this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
      this.ctrlHeader1.Appearance.Options.UseBackColor = true;
      // 
      // styleController1
      // 
      this.styleController1.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
      this.styleController1.Appearance.ForeColor = System.Drawing.Color.Navy;
      this.styleController1.Appearance.Options.UseBackColor = true;
      this.styleController1.Appearance.Options.UseForeColor = true;
      // 
      // roundCtrlBorder1
      // 
      this.roundCtrlBorder1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
      this.roundCtrlBorder1.Appearance.Options.UseFont = true;
      this.roundCtrlBorder1.Appearance.Options.UseForeColor = true;
      // 
      // flatButtonHook1
      // 
      this.flatButtonHook1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
      this.flatButtonHook1.Appearance.Options.UseForeColor = true;
      // 
      // flatLabel1
      // 
      this.flatLabel1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.flatLabel1.Appearance.Options.UseFont = true;
      this.flatLabel1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      this.flatLabel1.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.flatLabel1.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      this.flatLabel1.AppearanceDisabled.Options.UseBackColor = true;
      this.flatLabel1.AppearanceDisabled.Options.UseFont = true;
      this.flatLabel1.AppearanceDisabled.Options.UseForeColor = true;
      this.flatLabel1.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.flatLabel1.AppearanceDropDown.Options.UseFont = true;
      this.flatLabel1.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.flatLabel1.AppearanceDropDownHeader.Options.UseFont = true;
      this.flatLabel1.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.flatLabel1.AppearanceFocused.Options.UseFont = true;
      this.flatLabel1.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      this.flatLabel1.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.flatLabel1.AppearanceReadOnly.Options.UseBackColor = true;
      this.flatLabel1.AppearanceReadOnly.Options.UseFont = true;
      // 
      // rdo_dataInstallazione
      // 
      this.rdo_dataInstallazione.Appearance.BackColor = System.Drawing.Color.White;
      this.rdo_dataInstallazione.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.rdo_dataInstallazione.Appearance.ForeColor = System.Drawing.Color.Maroon;
      this.rdo_dataInstallazione.Appearance.Options.UseBackColor = true;
      this.rdo_dataInstallazione.Appearance.Options.UseFont = true;
      this.rdo_dataInstallazione.Appearance.Options.UseForeColor = true;
      this.rdo_dataInstallazione.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      this.rdo_dataInstallazione.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.rdo_dataInstallazione.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      this.rdo_dataInstallazione.AppearanceDisabled.Options.UseBackColor = true;
      this.rdo_dataInstallazione.AppearanceDisabled.Options.UseFont = true;
      this.rdo_dataInstallazione.AppearanceDisabled.Options.UseForeColor = true;
      this.rdo_dataInstallazione.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.rdo_dataInstallazione.AppearanceDropDown.Options.UseFont = true;
      this.rdo_dataInstallazione.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.rdo_dataInstallazione.AppearanceDropDownHeader.Options.UseFont = true;
      this.rdo_dataInstallazione.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.rdo_dataInstallazione.AppearanceFocused.Options.UseFont = true;
      this.rdo_dataInstallazione.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.rdo_dataInstallazione.AppearanceReadOnly.Options.UseFont = true;
      // 
      // flatLensCasella
      // 
      this.flatLensCasella.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      this.flatLensCasella.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      this.flatLensCasella.AppearanceDisabled.Options.UseBackColor = true;
      this.flatLensCasella.AppearanceDisabled.Options.UseForeColor = true;
      this.flatLensCasella.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
      this.flatLensCasella.AppearanceReadOnly.Options.UseBackColor = true;
      // 
      // rdo_delineato
      // 
      this.rdo_delineato.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
      this.rdo_delineato.Appearance.Options.UseFont = true;
      this.rdo_delineato.Appearance.Options.UseForeColor = true;
      // 
      // chk_analitico
      // 
      this.chk_analitico.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.chk_analitico.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
      this.chk_analitico.Appearance.Options.UseFont = true;
      this.chk_analitico.Appearance.Options.UseForeColor = true;
      this.chk_analitico.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.chk_analitico.AppearanceDisabled.Options.UseFont = true;
      this.chk_analitico.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.chk_analitico.AppearanceDropDown.Options.UseFont = true;
      this.chk_analitico.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.chk_analitico.AppearanceDropDownHeader.Options.UseFont = true;
      this.chk_analitico.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.chk_analitico.AppearanceFocused.Options.UseFont = true;
      this.chk_analitico.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.chk_analitico.AppearanceReadOnly.Options.UseFont = true;
      // 
      // flatPanelEx1
      // 
      this.flatPanelEx1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
      this.flatPanelEx1.Appearance.Options.UseForeColor = true;
      // 
      // repFlatHyperLinkEditEx1
      // 
      this.repFlatHyperLinkEditEx1.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
      this.repFlatHyperLinkEditEx1.Appearance.Options.UseFont = true;
      this.repFlatHyperLinkEditEx1.Appearance.Options.UseForeColor = true;
      // 
      // panelControlEx1
      // 
      this.panelControlEx1.AllowDrop = true;
      this.panelControlEx1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControlEx1.Controls.Add(this.btnCopiaInArchivio);
      this.panelControlEx1.Controls.Add(this.btnApriArchivio);
      this.panelControlEx1.Controls.Add(this.btnEditTecnico);
      this.panelControlEx1.Controls.Add(this.btnAddTecnico);
      this.panelControlEx1.Controls.Add(this.btnRemTecnico);
      this.panelControlEx1.Controls.Add(this.gridTecnici);
      this.panelControlEx1.Location = new System.Drawing.Point(8, 0);
      this.panelControlEx1.Name = "panelControlEx1";
      this.panelControlEx1.PanelLineStyleController = null;
      this.panelControlEx1.Size = new System.Drawing.Size(744, 96);
      this.panelControlEx1.TabIndex = 2;
      this.panelControlEx1.Title = "Personale certificato che ha effettuato l\'intervento";
      this.panelControlEx1.TitleStyleController = null;
      this.panelControlEx1.UseDefaultStyle = true;
      // 
      // btnCopiaInArchivio
      // 
      this.btnCopiaInArchivio.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.btnCopiaInArchivio.ImageOptions.Image = global::Praticus.ResArchivi.CopiaInArchivio;
      this.btnCopiaInArchivio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnCopiaInArchivio.Location = new System.Drawing.Point(712, 56);
      this.btnCopiaInArchivio.Name = "btnCopiaInArchivio";
      this.btnCopiaInArchivio.Size = new System.Drawing.Size(24, 24);
      this.controlStyleProvider1.SetStyleController(this.btnCopiaInArchivio, null);
      this.btnCopiaInArchivio.TabIndex = 83;
      this.btnCopiaInArchivio.Text = "0";
      this.btnCopiaInArchivio.ToolTip = "Copia in archivio personale certificato";
      this.btnCopiaInArchivio.Click += new System.EventHandler(this.btnCopiaInArchivio_Click);
      // 
      // btnApriArchivio
      // 
      this.btnApriArchivio.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.btnApriArchivio.ImageOptions.Image = global::Praticus.ResVarie.ArchivioOperatori16;
      this.btnApriArchivio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnApriArchivio.Location = new System.Drawing.Point(680, 56);
      this.btnApriArchivio.Name = "btnApriArchivio";
      this.btnApriArchivio.Size = new System.Drawing.Size(24, 24);
      this.controlStyleProvider1.SetStyleController(this.btnApriArchivio, null);
      this.btnApriArchivio.TabIndex = 82;
      this.btnApriArchivio.ToolTip = "Importa personale certificato da archivio";
      this.btnApriArchivio.Click += new System.EventHandler(this.btnApriArchivio_Click);
      // 
      // btnEditTecnico
      // 
      this.btnEditTecnico.ImageOptions.Image = global::Praticus.ResSezioneDatiInput.Dettagli;
      this.btnEditTecnico.Location = new System.Drawing.Point(712, 32);
      this.btnEditTecnico.Name = "btnEditTecnico";
      this.btnEditTecnico.Size = new System.Drawing.Size(24, 23);
      this.controlStyleProvider1.SetStyleController(this.btnEditTecnico, null);
      this.btnEditTecnico.TabIndex = 3;
      this.btnEditTecnico.Text = "Modifica personale certificat";
      this.btnEditTecnico.ToolTip = "Modifica personale certificato che ha effettuato l\'intervento";
      this.btnEditTecnico.Click += new System.EventHandler(this.btnEditTecnico_Click);
      // 
      // btnAddTecnico
      // 
      this.btnAddTecnico.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
      this.btnAddTecnico.Location = new System.Drawing.Point(648, 32);
      this.btnAddTecnico.Name = "btnAddTecnico";
      this.btnAddTecnico.Size = new System.Drawing.Size(24, 23);
      this.controlStyleProvider1.SetStyleController(this.btnAddTecnico, null);
      this.btnAddTecnico.TabIndex = 1;
      this.btnAddTecnico.Text = "Aggiungi personale certificato";
      this.btnAddTecnico.ToolTip = "Aggiungi personale certificato che ha effettuato l\'intervento";
      this.btnAddTecnico.Click += new System.EventHandler(this.btnAddTecnico_Click);
      // 
      // btnRemTecnico
      // 
      this.btnRemTecnico.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
      this.btnRemTecnico.Location = new System.Drawing.Point(680, 32);
      this.btnRemTecnico.Name = "btnRemTecnico";
      this.btnRemTecnico.Size = new System.Drawing.Size(24, 23);
      this.controlStyleProvider1.SetStyleController(this.btnRemTecnico, null);
      this.btnRemTecnico.TabIndex = 2;
      this.btnRemTecnico.Text = "Rimuovi personale certificato";
      this.btnRemTecnico.ToolTip = "Rimuovi personale certificato che ha effettuato l\'intervento";
      this.btnRemTecnico.Click += new System.EventHandler(this.btnRemTecnico_Click);
      // 
      // gridTecnici
      // 
      this.gridTecnici.AllowDrop = true;
      this.gridTecnici.Location = new System.Drawing.Point(132, 32);
      this.gridTecnici.MainView = this.gridViewTecnici;
      this.gridTecnici.Name = "gridTecnici";
      this.gridTecnici.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repCheck});
      this.gridTecnici.Size = new System.Drawing.Size(512, 60);
      this.gridTecnici.TabIndex = 0;
      this.gridTecnici.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTecnici});
      // 
      // gridViewTecnici
      // 
      this.gridViewTecnici.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcCodiceFiscale,
            this.gcCognome,
            this.gcNome,
            this.gcCertificato,
            this.gcEstero});
      this.gridViewTecnici.GridControl = this.gridTecnici;
      this.gridViewTecnici.Name = "gridViewTecnici";
      this.gridViewTecnici.OptionsBehavior.FocusLeaveOnTab = true;
      this.gridViewTecnici.OptionsCustomization.AllowColumnMoving = false;
      this.gridViewTecnici.OptionsCustomization.AllowColumnResizing = false;
      this.gridViewTecnici.OptionsCustomization.AllowFilter = false;
      this.gridViewTecnici.OptionsCustomization.AllowGroup = false;
      this.gridViewTecnici.OptionsMenu.EnableColumnMenu = false;
      this.gridViewTecnici.OptionsMenu.EnableFooterMenu = false;
      this.gridViewTecnici.OptionsMenu.EnableGroupPanelMenu = false;
      this.gridViewTecnici.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridViewTecnici.OptionsView.ShowGroupPanel = false;
      this.gridViewTecnici.OptionsView.ShowIndicator = false;
      // 
      // gcCodiceFiscale
      // 
      this.gcCodiceFiscale.AppearanceHeader.Options.UseTextOptions = true;
      this.gcCodiceFiscale.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gcCodiceFiscale.Caption = "Codice fiscale";
      this.gcCodiceFiscale.FieldName = "Identificativo";
      this.gcCodiceFiscale.Name = "gcCodiceFiscale";
      this.gcCodiceFiscale.Visible = true;
      this.gcCodiceFiscale.VisibleIndex = 0;
      this.gcCodiceFiscale.Width = 91;
      // 
      // gcCognome
      // 
      this.gcCognome.Caption = "Cognome";
      this.gcCognome.FieldName = "Cognome";
      this.gcCognome.Name = "gcCognome";
      this.gcCognome.Visible = true;
      this.gcCognome.VisibleIndex = 1;
      // 
      // gcNome
      // 
      this.gcNome.Caption = "Nome";
      this.gcNome.FieldName = "Nome";
      this.gcNome.Name = "gcNome";
      this.gcNome.Visible = true;
      this.gcNome.VisibleIndex = 2;
      // 
      // gcCertificato
      // 
      this.gcCertificato.Caption = "Certificato";
      this.gcCertificato.FieldName = "Certificato";
      this.gcCertificato.Name = "gcCertificato";
      this.gcCertificato.Visible = true;
      this.gcCertificato.VisibleIndex = 3;
      // 
      // gcEstero
      // 
      this.gcEstero.Caption = "Estero";
      this.gcEstero.ColumnEdit = this.repCheck;
      this.gcEstero.FieldName = "PersonaConIdentificativoStraniero";
      this.gcEstero.Name = "gcEstero";
      this.gcEstero.ToolTip = "Persona con identificativo straniero";
      this.gcEstero.Visible = true;
      this.gcEstero.VisibleIndex = 4;
      // 
      // repCheck
      // 
      this.repCheck.AutoHeight = false;
      this.repCheck.Name = "repCheck";
      // 
      // CtrlElencoPersonaleCertificato
      // 
      this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
      this.Appearance.Options.UseFont = true;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
      this.HeaderVisible = false;
      this.Name = "CtrlElencoPersonaleCertificato";
      this.Size = new System.Drawing.Size(760, 97);
      ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
      this.pnlMain.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.roundCtrlBorder1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.flatButtonHook1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.flatLabel1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.rdo_dataInstallazione)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.flatLensCasella)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.rdo_delineato)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chk_analitico)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.flatPanelEx1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repFlatHyperLinkEditEx1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.controlStyleProvider1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).EndInit();
      this.panelControlEx1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridTecnici)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewTecnici)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repCheck)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private App.Panels.TitledPanel panelControlEx1;
    private DevExpress.XtraEditors.SimpleButton btnEditTecnico;
    private DevExpress.XtraEditors.SimpleButton btnAddTecnico;
    private DevExpress.XtraEditors.SimpleButton btnRemTecnico;
    private DevExpress.XtraGrid.GridControl gridTecnici;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewTecnici;
    private DevExpress.XtraGrid.Columns.GridColumn gcCodiceFiscale;
    private DevExpress.XtraGrid.Columns.GridColumn gcCognome;
    private DevExpress.XtraGrid.Columns.GridColumn gcNome;
    private DevExpress.XtraGrid.Columns.GridColumn gcCertificato;
    private DevExpress.XtraEditors.SimpleButton btnCopiaInArchivio;
    private DevExpress.XtraEditors.SimpleButton btnApriArchivio;
    private Common.InterventoBase interventoBase = null;
    private DevExpress.XtraGrid.Columns.GridColumn gcEstero;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repCheck;

    public CtrlElencoPersonaleCertificato()
    {
      this.InitializeComponent();

    }

    public void SetData(Common.InterventoBase interventoBase)
    {
      this.interventoBase = interventoBase;
      LoadData();
    }

    public void LoadData()
    {
      this.gridTecnici.DataSource = interventoBase.PersonaleCertificato;
      this.gridTecnici.RefreshDataSource();
      this.btnEditTecnico.Enabled = interventoBase.PersonaleCertificato.Count > 0;
    }

    private void btnAddTecnico_Click(object sender, EventArgs e)
    {
      using (Praticus.Forms.FrmBase frm = new Praticus.Forms.FrmBase())
      {
        Common.ElencoPersonale info = new Common.ElencoPersonale();
        CtrlPersonaleCertificato ctrl = new CtrlPersonaleCertificato();
        ctrl.SetData(info);

        frm.AddControl(ctrl, null, FormBorderStyle.FixedSingle, false);
        frm.Text = "Personale certificato";
        DialogResult dialogResult = frm.ShowDialog();
        if (dialogResult == DialogResult.OK)
        {
          interventoBase.PersonaleCertificato.Add(info);
          this.btnEditTecnico.Enabled = interventoBase.PersonaleCertificato.Count > 0;

          gridTecnici.RefreshDataSource();
        }
      }
    }

    private void btnRemTecnico_Click(object sender, EventArgs e)
    {
      Common.ElencoPersonale info = gridViewTecnici.GetFocusedRow() as Common.ElencoPersonale;
      if (Praticus.Global.Core.ManageMessage.Question("Sei sicuro di voler rimuovere il personale certicato?", false) == System.Windows.Forms.DialogResult.Yes)
      {
        bool ret = interventoBase.PersonaleCertificato.Remove(info);
        this.btnEditTecnico.Enabled = interventoBase.PersonaleCertificato.Count > 0;
        gridTecnici.RefreshDataSource();
      }
    }

    private void btnEditTecnico_Click(object sender, EventArgs e)
    {
      using (Praticus.Forms.FrmBase frm = new Praticus.Forms.FrmBase())
      {
        Common.ElencoPersonale info = gridViewTecnici.GetFocusedRow() as Common.ElencoPersonale;
        CtrlPersonaleCertificato ctrl = new CtrlPersonaleCertificato();
        ctrl.SetData(info);

        frm.AddControl(ctrl, null, FormBorderStyle.FixedSingle, false);
        frm.Text = "Personale certificato";
        DialogResult dialogResult = frm.ShowDialog();
        if (dialogResult == DialogResult.OK)
        {
          gridTecnici.RefreshDataSource();
        }
      }
    }

    private void btnApriArchivio_Click(object sender, EventArgs e)
    {
      using (CtrlArchivioPersonaleCertificato ctrl = new CtrlArchivioPersonaleCertificato())
      {
        ctrl.SetData(Biz.DataStoreManager.ArchivioPersonaleCertificatoFGasManager.ListaPersonaleCertificato);

        using (FrmBaseDialogCtrlADFPraticus frm = new FrmBaseDialogCtrlADFPraticus())
        {
          frm.SetCtrl(ctrl);
          frm.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
          ctrl.SetButtonEdit(false);
          frm.Text = "Archivio personale certificato F-Gas";
          DialogResult res = frm.ShowDialog();
          if (res == DialogResult.OK)
          {
            Common.ElencoPersonale info = ctrl.GetSelectedData();
            interventoBase.PersonaleCertificato.Add(info);
            this.btnEditTecnico.Enabled = interventoBase.PersonaleCertificato.Count > 0;
            gridTecnici.DataSource = interventoBase.PersonaleCertificato;
            gridTecnici.RefreshDataSource();
          }
        }
      }
    }

    private void btnCopiaInArchivio_Click(object sender, EventArgs e)
    {
      using (CtrlArchivioPersonaleCertificato ctrl = new CtrlArchivioPersonaleCertificato())
      {
        Common.ElencoPersonale info = gridViewTecnici.GetFocusedRow() as Common.ElencoPersonale;
        if (info != null)
        {
          if (ctrl.AddPersonaleCertificatoArchivio(info))
            Praticus.Global.Core.ManageMessage.Show("Il personale certificato " + info.Cognome + " " + info.Nome + " è stato aggiunto all'archivio.", false);
          else
            Praticus.Global.Core.ManageMessage.Show("Il personale certificato " + info.Cognome + " " + info.Nome + " è già presente nell'archivio.", false);
        }

      }
    }
  }
}
