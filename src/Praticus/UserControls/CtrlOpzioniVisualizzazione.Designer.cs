namespace Praticus.UserControls
{
    partial class CtrlOpzioniVisualizzazione
    {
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
            this.lblSiglaRiferimento = new DevExpress.XtraEditors.LabelControl();
            this.lblFormazione = new DevExpress.XtraEditors.LabelControl();
            this.ceFormazione = new DevExpress.XtraEditors.CheckEdit();
            this.ceSiglaRiferimento = new DevExpress.XtraEditors.CheckEdit();
            this.lblLunghezza = new DevExpress.XtraEditors.LabelControl();
            this.ceLunghezza = new DevExpress.XtraEditors.CheckEdit();
            this.lblMateriale = new DevExpress.XtraEditors.LabelControl();
            this.ceMateriale = new DevExpress.XtraEditors.CheckEdit();
            this.ceDN = new DevExpress.XtraEditors.CheckEdit();
            this.cePhi = new DevExpress.XtraEditors.CheckEdit();
            this.lblPhi = new DevExpress.XtraEditors.LabelControl();
            this.lblDN = new DevExpress.XtraEditors.LabelControl();
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceFormazione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSiglaRiferimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceLunghezza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceMateriale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePhi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlCenter);
            this.pnlMain.Controls.Add(this.pnlBottom);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Size = new System.Drawing.Size(256, 177);
            // 
            // lblSiglaRiferimento
            // 
            this.lblSiglaRiferimento.Appearance.Options.UseTextOptions = true;
            this.lblSiglaRiferimento.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSiglaRiferimento.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblSiglaRiferimento.Location = new System.Drawing.Point(32, 8);
            this.lblSiglaRiferimento.Name = "lblSiglaRiferimento";
            this.lblSiglaRiferimento.Size = new System.Drawing.Size(120, 16);
            this.lblSiglaRiferimento.TabIndex = 30;
            this.lblSiglaRiferimento.Text = "Mostra sigla/riferimento";
            // 
            // lblFormazione
            // 
            this.lblFormazione.Appearance.Options.UseTextOptions = true;
            this.lblFormazione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblFormazione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblFormazione.Location = new System.Drawing.Point(24, 0);
            this.lblFormazione.Name = "lblFormazione";
            this.lblFormazione.Size = new System.Drawing.Size(120, 16);
            this.lblFormazione.TabIndex = 36;
            this.lblFormazione.Text = "Mostra formazione";
            // 
            // ceFormazione
            // 
            this.ceFormazione.Location = new System.Drawing.Point(160, 0);
            this.ceFormazione.Name = "ceFormazione";
            this.ceFormazione.Properties.Caption = "";
            this.ceFormazione.Size = new System.Drawing.Size(16, 19);
            this.ceFormazione.TabIndex = 37;
            this.ceFormazione.ToolTip = "Mostra o nascondi l\'etichetta della formazione sulla tavola";
            // 
            // ceSiglaRiferimento
            // 
            this.ceSiglaRiferimento.Location = new System.Drawing.Point(160, 8);
            this.ceSiglaRiferimento.Name = "ceSiglaRiferimento";
            this.ceSiglaRiferimento.Properties.Caption = "";
            this.ceSiglaRiferimento.Size = new System.Drawing.Size(16, 19);
            this.ceSiglaRiferimento.TabIndex = 31;
            this.ceSiglaRiferimento.ToolTip = "Mostra o nascondi l\'etichetta del rifermento sulla tavola";
            // 
            // lblLunghezza
            // 
            this.lblLunghezza.Appearance.Options.UseTextOptions = true;
            this.lblLunghezza.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLunghezza.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblLunghezza.Location = new System.Drawing.Point(24, 32);
            this.lblLunghezza.Name = "lblLunghezza";
            this.lblLunghezza.Size = new System.Drawing.Size(126, 16);
            this.lblLunghezza.TabIndex = 32;
            this.lblLunghezza.Text = "Mostra lunghezza";
            // 
            // ceLunghezza
            // 
            this.ceLunghezza.Location = new System.Drawing.Point(160, 32);
            this.ceLunghezza.Name = "ceLunghezza";
            this.ceLunghezza.Properties.Caption = "";
            this.ceLunghezza.Size = new System.Drawing.Size(16, 19);
            this.ceLunghezza.TabIndex = 33;
            this.ceLunghezza.ToolTip = "Mostra o nascondi l\'etichetta della lunghezza sulla tavola";
            // 
            // lblMateriale
            // 
            this.lblMateriale.Appearance.Options.UseTextOptions = true;
            this.lblMateriale.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblMateriale.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblMateriale.Location = new System.Drawing.Point(24, 0);
            this.lblMateriale.Name = "lblMateriale";
            this.lblMateriale.Size = new System.Drawing.Size(126, 16);
            this.lblMateriale.TabIndex = 20;
            this.lblMateriale.Text = "Mostra materiale";
            // 
            // ceMateriale
            // 
            this.ceMateriale.Location = new System.Drawing.Point(160, 0);
            this.ceMateriale.Name = "ceMateriale";
            this.ceMateriale.Properties.Caption = "";
            this.ceMateriale.Size = new System.Drawing.Size(16, 19);
            this.ceMateriale.TabIndex = 21;
            this.ceMateriale.ToolTip = "Mostra o nascondi l\'etichetta del materiale sulla tavola";
            this.ceMateriale.CheckedChanged += new System.EventHandler(this.ceVisualizzaMateriale_CheckedChanged);
            // 
            // ceDN
            // 
            this.ceDN.Location = new System.Drawing.Point(160, 48);
            this.ceDN.Name = "ceDN";
            this.ceDN.Properties.Caption = "";
            this.ceDN.Size = new System.Drawing.Size(16, 19);
            this.ceDN.TabIndex = 23;
            this.ceDN.ToolTip = "Mostra o nascondi l\'etichetta del DN sulla tavola";
            this.ceDN.CheckedChanged += new System.EventHandler(this.ceVisualizzaDN_CheckedChanged);
            // 
            // cePhi
            // 
            this.cePhi.Location = new System.Drawing.Point(160, 24);
            this.cePhi.Name = "cePhi";
            this.cePhi.Properties.Caption = "";
            this.cePhi.Size = new System.Drawing.Size(16, 19);
            this.cePhi.TabIndex = 25;
            this.cePhi.ToolTip = "Mostra o nascondi l\'etichetta ϕ sulla tavola";
            this.cePhi.CheckedChanged += new System.EventHandler(this.ceVisualizzaPhi_CheckedChanged);
            // 
            // lblPhi
            // 
            this.lblPhi.Appearance.Options.UseTextOptions = true;
            this.lblPhi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblPhi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblPhi.Location = new System.Drawing.Point(24, 24);
            this.lblPhi.Name = "lblPhi";
            this.lblPhi.Size = new System.Drawing.Size(126, 16);
            this.lblPhi.TabIndex = 24;
            this.lblPhi.Text = "Mostra ϕ";
            // 
            // lblDN
            // 
            this.lblDN.Appearance.Options.UseTextOptions = true;
            this.lblDN.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDN.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblDN.Location = new System.Drawing.Point(52, 48);
            this.lblDN.Name = "lblDN";
            this.lblDN.Size = new System.Drawing.Size(98, 16);
            this.lblDN.TabIndex = 22;
            this.lblDN.Text = "Mostra DN";
            // 
            // pnlTop
            // 
            this.pnlTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTop.Controls.Add(this.lblLunghezza);
            this.pnlTop.Controls.Add(this.ceLunghezza);
            this.pnlTop.Controls.Add(this.lblSiglaRiferimento);
            this.pnlTop.Controls.Add(this.ceSiglaRiferimento);
            this.pnlTop.Location = new System.Drawing.Point(8, 8);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(240, 56);
            this.pnlTop.TabIndex = 35;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBottom.Controls.Add(this.lblFormazione);
            this.pnlBottom.Controls.Add(this.ceFormazione);
            this.pnlBottom.Location = new System.Drawing.Point(8, 136);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(240, 24);
            this.pnlBottom.TabIndex = 36;
            this.pnlBottom.Visible = false;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCenter.Controls.Add(this.lblMateriale);
            this.pnlCenter.Controls.Add(this.cePhi);
            this.pnlCenter.Controls.Add(this.lblPhi);
            this.pnlCenter.Controls.Add(this.ceMateriale);
            this.pnlCenter.Controls.Add(this.ceDN);
            this.pnlCenter.Controls.Add(this.lblDN);
            this.pnlCenter.Location = new System.Drawing.Point(8, 64);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(240, 72);
            this.pnlCenter.TabIndex = 37;
            this.pnlCenter.Visible = false;
            // 
            // CtrlOpzioniVisualizzazione
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(225, 110);
            this.Name = "CtrlOpzioniVisualizzazione";
            this.Size = new System.Drawing.Size(256, 204);
            this.Titolo = "Opzioni di visualizzazione";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceFormazione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSiglaRiferimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceLunghezza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceMateriale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePhi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit ceLunghezza;
        private DevExpress.XtraEditors.LabelControl lblSiglaRiferimento;
        private DevExpress.XtraEditors.CheckEdit ceSiglaRiferimento;
        private DevExpress.XtraEditors.LabelControl lblLunghezza;
        private DevExpress.XtraEditors.LabelControl lblMateriale;
        private DevExpress.XtraEditors.CheckEdit ceMateriale;
        private DevExpress.XtraEditors.CheckEdit ceDN;
        private DevExpress.XtraEditors.CheckEdit cePhi;
        private DevExpress.XtraEditors.LabelControl lblPhi;
        private DevExpress.XtraEditors.LabelControl lblDN;
        private DevExpress.XtraEditors.LabelControl lblFormazione;
        private DevExpress.XtraEditors.CheckEdit ceFormazione;
        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private DevExpress.XtraEditors.PanelControl pnlCenter;
    }
}
