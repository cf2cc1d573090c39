using TitledPanel = App.Panels.TitledPanel;
namespace Praticus.FGas.UserControls
{
    partial class CtrlManutenzione
    {
        private DevExpress.XtraEditors.StyleController styleControllerGriglia = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController jLabelStyleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController2 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController3 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerAbilitato = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerCampoBianco = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerNormale = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerTextGrigioScuro = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerTextRosso = new DevExpress.XtraEditors.StyleController();
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.panelControlEx5 = new TitledPanel(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnModificaGasPresenti = new DevExpress.XtraEditors.SimpleButton();
            this.btnModificaGasRecuperati = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveFGasRecuperati = new DevExpress.XtraEditors.SimpleButton();
            this.btnFGasRecuperati = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveFGasPresenti = new DevExpress.XtraEditors.SimpleButton();
            this.btnFGasPresenti = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtFGasRecuperati = new DevExpress.XtraEditors.TextEdit();
            this.txtFGasPresenti = new DevExpress.XtraEditors.TextEdit();
            this.btnEditFGasAggiunti = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddFGas = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveFGas = new DevExpress.XtraEditors.SimpleButton();
            this.gridFgasTrattati = new DevExpress.XtraGrid.GridControl();
            this.gridViewFGasTrattati = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtOsservazioni = new DevExpress.XtraEditors.MemoEdit();
            this.panelControlEx3 = new TitledPanel(this.components);
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbTipoData = new DevExpress.XtraEditors.ComboBoxEdit();
            this.deData = new DevExpress.XtraEditors.DateEdit();
            this.cmbDataIndicativa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.seAnno = new DevExpress.XtraEditors.SpinEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ctrlElencoPersonaleCertificato1 = new Praticus.FGas.UserControls.CtrlElencoPersonaleCertificato();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jLabelStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTextGrigioScuro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerAbilitato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCampoBianco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTextRosso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerGriglia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx5)).BeginInit();
            this.panelControlEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFGasRecuperati.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFGasPresenti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFgasTrattati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFGasTrattati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOsservazioni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx3)).BeginInit();
            this.panelControlEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDataIndicativa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAnno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.ctrlElencoPersonaleCertificato1);
            this.pnlMain.Controls.Add(this.panelControlEx3);
            this.pnlMain.Controls.Add(this.panelControlEx5);
            this.pnlMain.Controls.Add(this.panelControl1);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(760, 386);
            this.pnlMain.TabIndex = 0;
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            // 
            // styleController3
            // 
            this.styleController3.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleController3.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleController3.Appearance.Options.UseBackColor = true;
            this.styleController3.Appearance.Options.UseForeColor = true;
            // 
            // styleController2
            // 
            this.styleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleController2.Appearance.Options.UseFont = true;
            this.styleController2.Appearance.Options.UseForeColor = true;
            // 
            // styleController1
            // 
            this.styleController1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleController1.Appearance.Options.UseForeColor = true;
            // 
            // jLabelStyleController
            // 
            this.jLabelStyleController.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.jLabelStyleController.Appearance.Options.UseFont = true;
            this.jLabelStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.jLabelStyleController.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.jLabelStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.jLabelStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.jLabelStyleController.AppearanceDisabled.Options.UseFont = true;
            this.jLabelStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.jLabelStyleController.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.jLabelStyleController.AppearanceDropDown.Options.UseFont = true;
            this.jLabelStyleController.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.jLabelStyleController.AppearanceDropDownHeader.Options.UseFont = true;
            this.jLabelStyleController.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.jLabelStyleController.AppearanceFocused.Options.UseFont = true;
            this.jLabelStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.jLabelStyleController.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.jLabelStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.jLabelStyleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerTextGrigioScuro
            // 
            this.styleControllerTextGrigioScuro.Appearance.BackColor = System.Drawing.Color.White;
            this.styleControllerTextGrigioScuro.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerTextGrigioScuro.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleControllerTextGrigioScuro.Appearance.Options.UseBackColor = true;
            this.styleControllerTextGrigioScuro.Appearance.Options.UseFont = true;
            this.styleControllerTextGrigioScuro.Appearance.Options.UseForeColor = true;
            this.styleControllerTextGrigioScuro.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerTextGrigioScuro.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerTextGrigioScuro.AppearanceDisabled.ForeColor = System.Drawing.Color.Maroon;
            this.styleControllerTextGrigioScuro.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerTextGrigioScuro.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerTextGrigioScuro.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerTextGrigioScuro.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerTextGrigioScuro.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerTextGrigioScuro.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerTextGrigioScuro.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerTextGrigioScuro.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerTextGrigioScuro.AppearanceFocused.Options.UseFont = true;
            this.styleControllerTextGrigioScuro.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerTextGrigioScuro.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerNormale
            // 
            this.styleControllerNormale.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerNormale.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerNormale.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerNormale.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerNormale.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerNormale.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerAbilitato
            // 
            this.styleControllerAbilitato.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleControllerAbilitato.Appearance.Options.UseFont = true;
            this.styleControllerAbilitato.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerCampoBianco
            // 
            this.styleControllerCampoBianco.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoBianco.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerCampoBianco.Appearance.Options.UseFont = true;
            this.styleControllerCampoBianco.Appearance.Options.UseForeColor = true;
            this.styleControllerCampoBianco.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoBianco.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerCampoBianco.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoBianco.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerCampoBianco.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoBianco.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerCampoBianco.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoBianco.AppearanceFocused.Options.UseFont = true;
            this.styleControllerCampoBianco.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoBianco.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerBold
            // 
            this.styleControllerBold.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerBold.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerTextRosso
            // 
            this.styleControllerTextRosso.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleControllerTextRosso.Appearance.Options.UseFont = true;
            this.styleControllerTextRosso.Appearance.Options.UseForeColor = true;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(0, 0);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(128, 20);
            this.labelControl5.StyleController = this.jLabelStyleController;
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Osservazioni";
            this.labelControl5.ToolTip = "Osservazioni";
            // 
            // panelControlEx5
            // 
            this.panelControlEx5.AllowDrop = true;
            this.panelControlEx5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx5.Controls.Add(this.labelControl3);
            this.panelControlEx5.Controls.Add(this.btnModificaGasPresenti);
            this.panelControlEx5.Controls.Add(this.btnModificaGasRecuperati);
            this.panelControlEx5.Controls.Add(this.btnRemoveFGasRecuperati);
            this.panelControlEx5.Controls.Add(this.btnFGasRecuperati);
            this.panelControlEx5.Controls.Add(this.btnRemoveFGasPresenti);
            this.panelControlEx5.Controls.Add(this.btnFGasPresenti);
            this.panelControlEx5.Controls.Add(this.labelControl2);
            this.panelControlEx5.Controls.Add(this.labelControl1);
            this.panelControlEx5.Controls.Add(this.txtFGasRecuperati);
            this.panelControlEx5.Controls.Add(this.txtFGasPresenti);
            this.panelControlEx5.Controls.Add(this.btnEditFGasAggiunti);
            this.panelControlEx5.Controls.Add(this.btnAddFGas);
            this.panelControlEx5.Controls.Add(this.btnRemoveFGas);
            this.panelControlEx5.Controls.Add(this.gridFgasTrattati);
            this.panelControlEx5.Location = new System.Drawing.Point(0, 192);
            this.panelControlEx5.Name = "panelControlEx5";
            this.panelControlEx5.PanelLineStyleController = null;
            this.panelControlEx5.Size = new System.Drawing.Size(760, 144);
            this.panelControlEx5.TabIndex = 2;
            this.panelControlEx5.Title = "F-Gas trattati";
            this.panelControlEx5.TitleStyleController = null;
            this.panelControlEx5.UseDefaultStyle = true;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(16, 80);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(120, 20);
            this.labelControl3.StyleController = this.jLabelStyleController;
            this.labelControl3.TabIndex = 85;
            this.labelControl3.Text = "FGas aggiunti";
            // 
            // btnModificaGasPresenti
            // 
            this.btnModificaGasPresenti.ImageOptions.Image = ResSezioneDatiInput.Dettagli;
            this.btnModificaGasPresenti.Location = new System.Drawing.Point(728, 32);
            this.btnModificaGasPresenti.Name = "btnModificaGasPresenti";
            this.btnModificaGasPresenti.Size = new System.Drawing.Size(24, 23);
            this.btnModificaGasPresenti.StyleController = this.styleControllerNormale;
            this.btnModificaGasPresenti.TabIndex = 8;
            this.btnModificaGasPresenti.Text = "Modifica indicazione FGas presenti";
            this.btnModificaGasPresenti.ToolTip = "Modifica indicazione FGas presenti";
            this.btnModificaGasPresenti.Click += new System.EventHandler(this.btnModificaGasPresenti_Click);
            // 
            // btnModificaGasRecuperati
            // 
            this.btnModificaGasRecuperati.ImageOptions.Image = ResSezioneDatiInput.Dettagli;
            this.btnModificaGasRecuperati.Location = new System.Drawing.Point(728, 56);
            this.btnModificaGasRecuperati.Name = "btnModificaGasRecuperati";
            this.btnModificaGasRecuperati.Size = new System.Drawing.Size(24, 23);
            this.btnModificaGasRecuperati.StyleController = this.styleControllerNormale;
            this.btnModificaGasRecuperati.TabIndex = 12;
            this.btnModificaGasRecuperati.Text = "Modifica indicazione FGas recuperati";
            this.btnModificaGasRecuperati.ToolTip = "Modifica indicazione FGas recuperati";
            this.btnModificaGasRecuperati.Click += new System.EventHandler(this.btnModificaGasRecuperati_Click);
            // 
            // btnRemoveFGasRecuperati
            // 
            this.btnRemoveFGasRecuperati.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnRemoveFGasRecuperati.Location = new System.Drawing.Point(696, 56);
            this.btnRemoveFGasRecuperati.Name = "btnRemoveFGasRecuperati";
            this.btnRemoveFGasRecuperati.Size = new System.Drawing.Size(24, 23);
            this.btnRemoveFGasRecuperati.StyleController = this.styleControllerNormale;
            this.btnRemoveFGasRecuperati.TabIndex = 11;
            this.btnRemoveFGasRecuperati.Text = "Rimuovi indicazione FGas recuperati";
            this.btnRemoveFGasRecuperati.ToolTip = "Rimuovi indicazione FGas recuperati";
            this.btnRemoveFGasRecuperati.Click += new System.EventHandler(this.btnRemoveFGasRecuperati_Click);
            // 
            // btnFGasRecuperati
            // 
            this.btnFGasRecuperati.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnFGasRecuperati.Location = new System.Drawing.Point(664, 56);
            this.btnFGasRecuperati.Name = "btnFGasRecuperati";
            this.btnFGasRecuperati.Size = new System.Drawing.Size(24, 23);
            this.btnFGasRecuperati.StyleController = this.styleControllerNormale;
            this.btnFGasRecuperati.TabIndex = 10;
            this.btnFGasRecuperati.Text = "Aggiungi indicazione FGas recuperati";
            this.btnFGasRecuperati.ToolTip = "Aggiungi indicazione FGas recuperati";
            this.btnFGasRecuperati.Click += new System.EventHandler(this.btnFGasRecuperati_Click);
            // 
            // btnRemoveFGasPresenti
            // 
            this.btnRemoveFGasPresenti.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnRemoveFGasPresenti.Location = new System.Drawing.Point(696, 32);
            this.btnRemoveFGasPresenti.Name = "btnRemoveFGasPresenti";
            this.btnRemoveFGasPresenti.Size = new System.Drawing.Size(24, 23);
            this.btnRemoveFGasPresenti.StyleController = this.styleControllerNormale;
            this.btnRemoveFGasPresenti.TabIndex = 7;
            this.btnRemoveFGasPresenti.Text = "Rimuovi indicazione FGas presenti";
            this.btnRemoveFGasPresenti.ToolTip = "Rimuovi indicazione FGas presenti";
            this.btnRemoveFGasPresenti.Click += new System.EventHandler(this.btnRemoveFGasPresenti_Click);
            // 
            // btnFGasPresenti
            // 
            this.btnFGasPresenti.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnFGasPresenti.Location = new System.Drawing.Point(664, 32);
            this.btnFGasPresenti.Name = "btnFGasPresenti";
            this.btnFGasPresenti.Size = new System.Drawing.Size(24, 23);
            this.btnFGasPresenti.StyleController = this.styleControllerNormale;
            this.btnFGasPresenti.TabIndex = 6;
            this.btnFGasPresenti.Text = "Aggiungi indicazione FGas presenti";
            this.btnFGasPresenti.ToolTip = "Aggiungi indicazione FGas presenti";
            this.btnFGasPresenti.Click += new System.EventHandler(this.btnFGasPresenti_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(320, 56);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(120, 20);
            this.labelControl2.StyleController = this.jLabelStyleController;
            this.labelControl2.TabIndex = 78;
            this.labelControl2.Text = "FGas recuperati";
            this.labelControl2.ToolTip = "FGas recuperati";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(320, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(120, 20);
            this.labelControl1.StyleController = this.jLabelStyleController;
            this.labelControl1.TabIndex = 77;
            this.labelControl1.Text = "FGas presenti";
            this.labelControl1.ToolTip = "FGas presenti";
            // 
            // txtFGasRecuperati
            // 
            this.txtFGasRecuperati.Enabled = false;
            this.txtFGasRecuperati.Location = new System.Drawing.Point(448, 56);
            this.txtFGasRecuperati.Name = "txtFGasRecuperati";
            this.txtFGasRecuperati.Size = new System.Drawing.Size(208, 20);
            this.txtFGasRecuperati.StyleController = this.styleControllerTextGrigioScuro;
            this.txtFGasRecuperati.TabIndex = 9;
            this.txtFGasRecuperati.ToolTip = "FGas recuperati";
            // 
            // txtFGasPresenti
            // 
            this.txtFGasPresenti.Enabled = false;
            this.txtFGasPresenti.Location = new System.Drawing.Point(448, 32);
            this.txtFGasPresenti.Name = "txtFGasPresenti";
            this.txtFGasPresenti.Size = new System.Drawing.Size(208, 20);
            this.txtFGasPresenti.StyleController = this.styleControllerTextGrigioScuro;
            this.txtFGasPresenti.TabIndex = 4;
            this.txtFGasPresenti.ToolTip = "FGas presenti";
            // 
            // btnEditFGasAggiunti
            // 
            this.btnEditFGasAggiunti.ImageOptions.Image = ResSezioneDatiInput.Dettagli;
            this.btnEditFGasAggiunti.Location = new System.Drawing.Point(728, 80);
            this.btnEditFGasAggiunti.Name = "btnEditFGasAggiunti";
            this.btnEditFGasAggiunti.Size = new System.Drawing.Size(24, 23);
            this.btnEditFGasAggiunti.StyleController = this.styleControllerNormale;
            this.btnEditFGasAggiunti.TabIndex = 3;
            this.btnEditFGasAggiunti.Text = "Modifica indicazione FGas aggiunti";
            this.btnEditFGasAggiunti.ToolTip = "Modifica indicazione FGas aggiunti";
            this.btnEditFGasAggiunti.Click += new System.EventHandler(this.btnModificaFGas_Click);
            // 
            // btnAddFGas
            // 
            this.btnAddFGas.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnAddFGas.Location = new System.Drawing.Point(664, 80);
            this.btnAddFGas.Name = "btnAddFGas";
            this.btnAddFGas.Size = new System.Drawing.Size(24, 23);
            this.btnAddFGas.StyleController = this.styleControllerNormale;
            this.btnAddFGas.TabIndex = 1;
            this.btnAddFGas.Text = "Aggiungi indicazione FGas aggiunti";
            this.btnAddFGas.ToolTip = "Aggiungi indicazione FGas aggiunti";
            this.btnAddFGas.Click += new System.EventHandler(this.btnAddFGas_Click);
            // 
            // btnRemoveFGas
            // 
            this.btnRemoveFGas.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnRemoveFGas.Location = new System.Drawing.Point(696, 80);
            this.btnRemoveFGas.Name = "btnRemoveFGas";
            this.btnRemoveFGas.Size = new System.Drawing.Size(24, 23);
            this.btnRemoveFGas.StyleController = this.styleControllerNormale;
            this.btnRemoveFGas.TabIndex = 2;
            this.btnRemoveFGas.Text = "Rimuovi indicazione FGas aggiunti";
            this.btnRemoveFGas.ToolTip = "Rimuovi indicazione FGas aggiunti";
            this.btnRemoveFGas.Click += new System.EventHandler(this.btnEliminaFGas_Click);
            // 
            // gridFgasTrattati
            // 
            this.gridFgasTrattati.AllowDrop = true;
            this.gridFgasTrattati.Location = new System.Drawing.Point(144, 80);
            this.gridFgasTrattati.MainView = this.gridViewFGasTrattati;
            this.gridFgasTrattati.Name = "gridFgasTrattati";
            this.gridFgasTrattati.Size = new System.Drawing.Size(512, 60);
            this.gridFgasTrattati.TabIndex = 0;
            this.gridFgasTrattati.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFGasTrattati,
            this.gridView3});
            // 
            // gridViewFGasTrattati
            // 
            this.gridViewFGasTrattati.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.gridViewFGasTrattati.GridControl = this.gridFgasTrattati;
            this.gridViewFGasTrattati.Name = "gridViewFGasTrattati";
            this.gridViewFGasTrattati.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridViewFGasTrattati.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewFGasTrattati.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewFGasTrattati.OptionsCustomization.AllowFilter = false;
            this.gridViewFGasTrattati.OptionsCustomization.AllowGroup = false;
            this.gridViewFGasTrattati.OptionsMenu.EnableColumnMenu = false;
            this.gridViewFGasTrattati.OptionsMenu.EnableFooterMenu = false;
            this.gridViewFGasTrattati.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewFGasTrattati.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewFGasTrattati.OptionsView.ShowGroupPanel = false;
            this.gridViewFGasTrattati.OptionsView.ShowIndicator = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "Sigla";
            this.gridColumn1.FieldName = "Sigla";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 91;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Quantità";
            this.gridColumn2.FieldName = "Qtakg";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Gwp";
            this.gridColumn3.FieldName = "Gwp";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "CO2 equiv. in t";
            this.gridColumn4.FieldName = "Qtaco2";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.gridFgasTrattati;
            this.gridView3.Name = "gridView3";
            // 
            // txtOsservazioni
            // 
            this.txtOsservazioni.Location = new System.Drawing.Point(136, 0);
            this.txtOsservazioni.Name = "txtOsservazioni";
            this.txtOsservazioni.Size = new System.Drawing.Size(512, 31);
            this.txtOsservazioni.StyleController = this.styleControllerNormale;
            this.txtOsservazioni.TabIndex = 1;
            this.txtOsservazioni.ToolTip = "Osservazioni";
            // 
            // panelControlEx3
            // 
            this.panelControlEx3.AllowDrop = true;
            this.panelControlEx3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx3.Controls.Add(this.labelControl4);
            this.panelControlEx3.Controls.Add(this.cmbTipoData);
            this.panelControlEx3.Controls.Add(this.deData);
            this.panelControlEx3.Controls.Add(this.cmbDataIndicativa);
            this.panelControlEx3.Controls.Add(this.seAnno);
            this.panelControlEx3.Location = new System.Drawing.Point(0, 0);
            this.panelControlEx3.Name = "panelControlEx3";
            this.panelControlEx3.PanelLineStyleController = null;
            this.panelControlEx3.Size = new System.Drawing.Size(760, 80);
            this.panelControlEx3.TabIndex = 0;
            this.panelControlEx3.Title = "Dati installazione";
            this.panelControlEx3.TitleStyleController = null;
            this.panelControlEx3.UseDefaultStyle = true;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(48, 32);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(88, 20);
            this.labelControl4.StyleController = this.jLabelStyleController;
            this.labelControl4.TabIndex = 74;
            this.labelControl4.Text = "Tipo data";
            // 
            // cmbTipoData
            // 
            this.cmbTipoData.Location = new System.Drawing.Point(144, 32);
            this.cmbTipoData.Name = "cmbTipoData";
            this.cmbTipoData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoData.Properties.DisplayFormat.FormatString = "d";
            this.cmbTipoData.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cmbTipoData.Properties.EditFormat.FormatString = "d";
            this.cmbTipoData.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cmbTipoData.Properties.Items.AddRange(new object[] {
            "indicativa",
            "anno",
            "data"});
            this.cmbTipoData.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTipoData.Size = new System.Drawing.Size(176, 20);
            this.cmbTipoData.StyleController = this.styleController1;
            this.cmbTipoData.TabIndex = 0;
            this.cmbTipoData.ToolTip = "Data nella quale è stato svolto l’intervento";
            this.cmbTipoData.SelectedIndexChanged += new System.EventHandler(this.cmbTipoData_SelectedIndexChanged);
            // 
            // deData
            // 
            this.deData.EditValue = null;
            this.deData.Location = new System.Drawing.Point(144, 56);
            this.deData.Name = "deData";
            this.deData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deData.Properties.MaskSettings.Set("mask", "");
            this.deData.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.deData.Size = new System.Drawing.Size(176, 20);
            this.deData.StyleController = this.styleController1;
            this.deData.TabIndex = 1;
            this.deData.ToolTip = "Data";
            // 
            // cmbDataIndicativa
            // 
            this.cmbDataIndicativa.Location = new System.Drawing.Point(144, 56);
            this.cmbDataIndicativa.Name = "cmbDataIndicativa";
            this.cmbDataIndicativa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDataIndicativa.Properties.DisplayFormat.FormatString = "d";
            this.cmbDataIndicativa.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cmbDataIndicativa.Properties.EditFormat.FormatString = "d";
            this.cmbDataIndicativa.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cmbDataIndicativa.Properties.Items.AddRange(new object[] {
            "prima del 2000",
            "2000-2010",
            "2010-2015"});
            this.cmbDataIndicativa.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDataIndicativa.Size = new System.Drawing.Size(176, 20);
            this.cmbDataIndicativa.StyleController = this.styleController1;
            this.cmbDataIndicativa.TabIndex = 1;
            this.cmbDataIndicativa.ToolTip = "Data indicativa";
            // 
            // seAnno
            // 
            this.seAnno.EditValue = new decimal(new int[] {
            2016,
            0,
            0,
            0});
            this.seAnno.Location = new System.Drawing.Point(144, 56);
            this.seAnno.Name = "seAnno";
            this.seAnno.Properties.DisplayFormat.FormatString = "d";
            this.seAnno.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.seAnno.Properties.EditFormat.FormatString = "d";
            this.seAnno.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.seAnno.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seAnno.Properties.MaskSettings.Set("mask", "####");
            this.seAnno.Properties.MaxValue = new decimal(new int[] {
            2100,
            0,
            0,
            0});
            this.seAnno.Properties.MinValue = new decimal(new int[] {
            2016,
            0,
            0,
            0});
            this.seAnno.Properties.NullText = "2016";
            this.seAnno.Size = new System.Drawing.Size(176, 20);
            this.seAnno.StyleController = this.styleController1;
            this.seAnno.TabIndex = 79;
            this.seAnno.ToolTip = "Anno";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txtOsservazioni);
            this.panelControl1.Location = new System.Drawing.Point(8, 336);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(752, 40);
            this.panelControl1.TabIndex = 3;
            // 
            // ctrlElencoPersonaleCertificato1
            // 
            this.ctrlElencoPersonaleCertificato1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlElencoPersonaleCertificato1.Appearance.Options.UseFont = true;
            this.ctrlElencoPersonaleCertificato1.AutoScroll = true;
            this.ctrlElencoPersonaleCertificato1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlElencoPersonaleCertificato1.HeaderVisible = false;
            this.ctrlElencoPersonaleCertificato1.Location = new System.Drawing.Point(0, 88);
            this.ctrlElencoPersonaleCertificato1.Name = "ctrlElencoPersonaleCertificato1";
            this.ctrlElencoPersonaleCertificato1.ReadOnly = false;
            this.ctrlElencoPersonaleCertificato1.Size = new System.Drawing.Size(752, 97);
            this.ctrlElencoPersonaleCertificato1.TabIndex = 4;
            this.ctrlElencoPersonaleCertificato1.Titolo = "Empty";
            // 
            // CtrlManutenzione
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.HeaderVisible = false;
            this.Name = "CtrlManutenzione";
            this.Size = new System.Drawing.Size(760, 386);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleController3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jLabelStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTextGrigioScuro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerAbilitato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCampoBianco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTextRosso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerGriglia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx5)).EndInit();
            this.panelControlEx5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFGasRecuperati.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFGasPresenti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFgasTrattati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFGasTrattati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOsservazioni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx3)).EndInit();
            this.panelControlEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDataIndicativa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAnno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl5;
        private TitledPanel panelControlEx5;
        private DevExpress.XtraEditors.SimpleButton btnModificaGasPresenti;
        private DevExpress.XtraEditors.SimpleButton btnModificaGasRecuperati;
        private DevExpress.XtraEditors.SimpleButton btnRemoveFGasRecuperati;
        private DevExpress.XtraEditors.SimpleButton btnFGasRecuperati;
        private DevExpress.XtraEditors.SimpleButton btnRemoveFGasPresenti;
        private DevExpress.XtraEditors.SimpleButton btnFGasPresenti;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtFGasRecuperati;
        private DevExpress.XtraEditors.TextEdit txtFGasPresenti;
        private DevExpress.XtraEditors.SimpleButton btnEditFGasAggiunti;
        private DevExpress.XtraEditors.SimpleButton btnAddFGas;
        private DevExpress.XtraEditors.SimpleButton btnRemoveFGas;
        private DevExpress.XtraGrid.GridControl gridFgasTrattati;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFGasTrattati;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.MemoEdit txtOsservazioni;
        private TitledPanel panelControlEx3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDataIndicativa;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTipoData;
        private DevExpress.XtraEditors.SpinEdit seAnno;
        private DevExpress.XtraEditors.DateEdit deData;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private CtrlElencoPersonaleCertificato ctrlElencoPersonaleCertificato1;
    }
}
