namespace Praticus.FGas.UserControls
{
    partial class CtrlRiparazione
    {
        private DevExpress.XtraEditors.StyleController styleControllerEtichettaObbligatoria = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLineaPannello = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerSelezione = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerTitoloPannello = new DevExpress.XtraEditors.StyleController();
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
            this.panelControlEx5 = new App.Panels.TitledPanel(this.components);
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
            this.btnEditFGas = new DevExpress.XtraEditors.SimpleButton();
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
            this.ctrlElencoPersonaleCertificato1 = new CtrlElencoPersonaleCertificato();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSelezione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichetta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerInputBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerInputEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichettaObbligatoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichettaBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLineaPannello)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitoloPannello)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx5)).BeginInit();
            this.panelControlEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFGasRecuperati.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFGasPresenti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFgasTrattati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFGasTrattati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOsservazioni.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.ctrlElencoPersonaleCertificato1);
            this.pnlMain.Controls.Add(this.labelControl5);
            this.pnlMain.Controls.Add(this.panelControlEx5);
            this.pnlMain.Controls.Add(this.txtOsservazioni);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(760, 386);
            this.pnlMain.TabIndex = 0;
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            // 
            // styleControllerSelezione
            // 
            this.styleControllerSelezione.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleControllerSelezione.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleControllerSelezione.Appearance.Options.UseBackColor = true;
            this.styleControllerSelezione.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEtichetta
            // 
            this.styleControllerEtichetta.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerEtichetta.Appearance.Options.UseFont = true;
            this.styleControllerEtichetta.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerTesto
            // 
            this.styleControllerTesto.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerTesto.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerInputBold
            // 
            this.styleControllerInputBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerInputBold.Appearance.Options.UseFont = true;
            this.styleControllerInputBold.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerInputBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerInputBold.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerInputBold.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerInputBold.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerInputBold.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerInputBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerInputBold.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerInputBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerInputBold.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerInputBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerInputBold.AppearanceFocused.Options.UseFont = true;
            this.styleControllerInputBold.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerInputBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerInputBold.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleControllerInputBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerInputEvidenziato
            // 
            this.styleControllerInputEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
            this.styleControllerInputEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerInputEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleControllerInputEvidenziato.Appearance.Options.UseBackColor = true;
            this.styleControllerInputEvidenziato.Appearance.Options.UseFont = true;
            this.styleControllerInputEvidenziato.Appearance.Options.UseForeColor = true;
            this.styleControllerInputEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerInputEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerInputEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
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
            // 
            // styleControllerInput
            // 
            this.styleControllerInput.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerInput.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerInput.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerInput.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerInput.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerInput.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerEtichettaObbligatoria
            // 
            this.styleControllerEtichettaObbligatoria.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleControllerEtichettaObbligatoria.Appearance.Options.UseFont = true;
            this.styleControllerEtichettaObbligatoria.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEtichettaBold
            // 
            this.styleControllerEtichettaBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEtichettaBold.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerEtichettaBold.Appearance.Options.UseFont = true;
            this.styleControllerEtichettaBold.Appearance.Options.UseForeColor = true;
            this.styleControllerEtichettaBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEtichettaBold.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEtichettaBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEtichettaBold.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEtichettaBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEtichettaBold.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEtichettaBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEtichettaBold.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEtichettaBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEtichettaBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerLineaPannello
            // 
            this.styleControllerLineaPannello.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerLineaPannello.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerTitoloPannello
            // 
            this.styleControllerTitoloPannello.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleControllerTitoloPannello.Appearance.Options.UseFont = true;
            this.styleControllerTitoloPannello.Appearance.Options.UseForeColor = true;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(8, 265);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(128, 20);
            this.skinStyleController.SetSkinStyle(this.labelControl5);
            this.labelControl5.TabIndex = 83;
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
            this.panelControlEx5.Controls.Add(this.btnEditFGas);
            this.panelControlEx5.Controls.Add(this.btnAddFGas);
            this.panelControlEx5.Controls.Add(this.btnRemoveFGas);
            this.panelControlEx5.Controls.Add(this.gridFgasTrattati);
            this.panelControlEx5.Location = new System.Drawing.Point(0, 105);
            this.panelControlEx5.Name = "panelControlEx5";
            this.panelControlEx5.PanelLineStyleController = null;
            this.panelControlEx5.Size = new System.Drawing.Size(760, 152);
            this.panelControlEx5.TabIndex = 1;
            this.panelControlEx5.Title = "F-Gas trattati ";
            this.panelControlEx5.TitleStyleController = null;
            this.panelControlEx5.UseDefaultStyle = true;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(16, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(120, 20);
            this.skinStyleController.SetSkinStyle(this.labelControl3);
            this.labelControl3.TabIndex = 85;
            this.labelControl3.Text = "FGas aggiunti";
            // 
            // btnModificaGasPresenti
            // 
            this.btnModificaGasPresenti.ImageOptions.Image = ResSezioneDatiInput.Dettagli;
            this.btnModificaGasPresenti.Location = new System.Drawing.Point(728, 32);
            this.btnModificaGasPresenti.Name = "btnModificaGasPresenti";
            this.btnModificaGasPresenti.Size = new System.Drawing.Size(24, 23);
            this.skinStyleController.SetSkinStyle(this.btnModificaGasPresenti);
            this.btnModificaGasPresenti.TabIndex = 5;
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
            this.skinStyleController.SetSkinStyle(this.btnModificaGasRecuperati);
            this.btnModificaGasRecuperati.TabIndex = 8;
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
            this.skinStyleController.SetSkinStyle(this.btnRemoveFGasRecuperati);
            this.btnRemoveFGasRecuperati.TabIndex = 7;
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
            this.skinStyleController.SetSkinStyle(this.btnFGasRecuperati);
            this.btnFGasRecuperati.TabIndex = 6;
            this.btnFGasRecuperati.Text = "Aggiungi indicazione FGas recuperato";
            this.btnFGasRecuperati.ToolTip = "Aggiungi indicazione FGas recuperato";
            this.btnFGasRecuperati.Click += new System.EventHandler(this.btnFGasRecuperati_Click);
            // 
            // btnRemoveFGasPresenti
            // 
            this.btnRemoveFGasPresenti.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnRemoveFGasPresenti.Location = new System.Drawing.Point(696, 32);
            this.btnRemoveFGasPresenti.Name = "btnRemoveFGasPresenti";
            this.btnRemoveFGasPresenti.Size = new System.Drawing.Size(24, 23);
            this.skinStyleController.SetSkinStyle(this.btnRemoveFGasPresenti);
            this.btnRemoveFGasPresenti.TabIndex = 4;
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
            this.skinStyleController.SetSkinStyle(this.btnFGasPresenti);
            this.btnFGasPresenti.TabIndex = 3;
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
            this.labelControl2.Location = new System.Drawing.Point(304, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(120, 20);
            this.skinStyleController.SetSkinStyle(this.labelControl2);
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
            this.labelControl1.Location = new System.Drawing.Point(304, -16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(120, 20);
            this.skinStyleController.SetSkinStyle(this.labelControl1);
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
            this.skinStyleController.SetSkinStyle(this.txtFGasRecuperati);
            this.txtFGasRecuperati.TabIndex = 2;
            this.txtFGasRecuperati.ToolTip = "FGas recuperati";
            // 
            // txtFGasPresenti
            // 
            this.txtFGasPresenti.Enabled = false;
            this.txtFGasPresenti.Location = new System.Drawing.Point(448, 32);
            this.txtFGasPresenti.Name = "txtFGasPresenti";
            this.txtFGasPresenti.Size = new System.Drawing.Size(208, 20);
            this.skinStyleController.SetSkinStyle(this.txtFGasPresenti);
            this.txtFGasPresenti.TabIndex = 1;
            this.txtFGasPresenti.ToolTip = "FGas presenti";
            // 
            // btnEditFGas
            // 
            this.btnEditFGas.ImageOptions.Image = ResSezioneDatiInput.Dettagli;
            this.btnEditFGas.Location = new System.Drawing.Point(728, 80);
            this.btnEditFGas.Name = "btnEditFGas";
            this.btnEditFGas.Size = new System.Drawing.Size(24, 23);
            this.skinStyleController.SetSkinStyle(this.btnEditFGas);
            this.btnEditFGas.TabIndex = 7;
            this.btnEditFGas.Text = "Modifica indicazione FGas aggiunto";
            this.btnEditFGas.ToolTip = "Modifica indicazione FGas aggiunto";
            this.btnEditFGas.Click += new System.EventHandler(this.btnModificaFGas_Click);
            // 
            // btnAddFGas
            // 
            this.btnAddFGas.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnAddFGas.Location = new System.Drawing.Point(664, 80);
            this.btnAddFGas.Name = "btnAddFGas";
            this.btnAddFGas.Size = new System.Drawing.Size(24, 23);
            this.skinStyleController.SetSkinStyle(this.btnAddFGas);
            this.btnAddFGas.TabIndex = 5;
            this.btnAddFGas.Text = "Aggiungi indicazione FGas aggiunto";
            this.btnAddFGas.ToolTip = "Aggiungi indicazione FGas aggiunto";
            this.btnAddFGas.Click += new System.EventHandler(this.btnAddFGas_Click);
            // 
            // btnRemoveFGas
            // 
            this.btnRemoveFGas.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnRemoveFGas.Location = new System.Drawing.Point(696, 80);
            this.btnRemoveFGas.Name = "btnRemoveFGas";
            this.btnRemoveFGas.Size = new System.Drawing.Size(24, 23);
            this.skinStyleController.SetSkinStyle(this.btnRemoveFGas);
            this.btnRemoveFGas.TabIndex = 6;
            this.btnRemoveFGas.Text = "Rimuovi indicazione FGas aggiunto";
            this.btnRemoveFGas.ToolTip = "Rimuovi indicazione FGas aggiunto";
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
            this.txtOsservazioni.Location = new System.Drawing.Point(144, 265);
            this.txtOsservazioni.Name = "txtOsservazioni";
            this.txtOsservazioni.Size = new System.Drawing.Size(512, 87);
            this.skinStyleController.SetSkinStyle(this.txtOsservazioni);
            this.txtOsservazioni.TabIndex = 1;
            this.txtOsservazioni.ToolTip = "Osservazioni";
            // 
            // ctrlElencoPersonaleCertificato1
            // 
            this.ctrlElencoPersonaleCertificato1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlElencoPersonaleCertificato1.Appearance.Options.UseFont = true;
            this.ctrlElencoPersonaleCertificato1.AutoScroll = true;
            this.ctrlElencoPersonaleCertificato1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlElencoPersonaleCertificato1.HeaderVisible = false;
            this.ctrlElencoPersonaleCertificato1.Location = new System.Drawing.Point(0, 0);
            this.ctrlElencoPersonaleCertificato1.Name = "ctrlElencoPersonaleCertificato1";
            this.ctrlElencoPersonaleCertificato1.ReadOnly = false;
            this.ctrlElencoPersonaleCertificato1.Size = new System.Drawing.Size(760, 97);
            this.ctrlElencoPersonaleCertificato1.TabIndex = 84;
            this.ctrlElencoPersonaleCertificato1.Titolo = "Empty";
            // 
            // CtrlRiparazione
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.HeaderVisible = false;
            this.Name = "CtrlRiparazione";
            this.Size = new System.Drawing.Size(760, 386);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSelezione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichetta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerInputBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerInputEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichettaObbligatoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichettaBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLineaPannello)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitoloPannello)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx5)).EndInit();
            this.panelControlEx5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFGasRecuperati.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFGasPresenti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFgasTrattati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFGasTrattati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOsservazioni.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl5;
        private App.Panels.TitledPanel panelControlEx5;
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
        private DevExpress.XtraEditors.SimpleButton btnEditFGas;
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
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private CtrlElencoPersonaleCertificato ctrlElencoPersonaleCertificato1;
    }
}
