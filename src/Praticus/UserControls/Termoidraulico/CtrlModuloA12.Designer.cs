namespace Praticus.UserControls.Termoidraulico
{
    partial class CtrlModuloA12
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false per rilasciare solo le risorse native.</param>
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
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageDati = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlDatiModuloA121 = new Praticus.UserControls.Termoidraulico.CtrlDatiModuloA12();
            this.tabPageRelazione = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlStampaDocumento1 = new CtrlStampaDocumento();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPageDati.SuspendLayout();
            this.tabPageRelazione.SuspendLayout();
            this.SuspendLayout();
            // 
            // Titolo
            // 
            this.Titolo = "Modulo A/12 - Linee Guida CIG";
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.tabControl);
            this.pnlMain.Size = new System.Drawing.Size(815, 531);
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabPageDati;
            this.tabControl.Size = new System.Drawing.Size(815, 531);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageDati,
            this.tabPageRelazione});
            this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControl_SelectedPageChanged);
            // 
            // tabPageDati
            // 
            this.tabPageDati.Controls.Add(this.ctrlDatiModuloA121);
            this.tabPageDati.Name = "tabPageDati";
            this.tabPageDati.Size = new System.Drawing.Size(813, 504);
            this.tabPageDati.Text = "Dati";
            // 
            // ctrlDatiModuloA121
            // 
            this.ctrlDatiModuloA121.AutoScroll = true;
            this.ctrlDatiModuloA121.AutoScrollMinSize = new System.Drawing.Size(490, 258);
            this.ctrlDatiModuloA121.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlDatiModuloA121.Titolo = "Empty";
            this.ctrlDatiModuloA121.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlDatiModuloA121.HeaderVisible = false;
            this.ctrlDatiModuloA121.Location = new System.Drawing.Point(0, 0);
            this.ctrlDatiModuloA121.Name = "ctrlDatiModuloA121";
            this.ctrlDatiModuloA121.ReadOnly = false;
            this.ctrlDatiModuloA121.Size = new System.Drawing.Size(813, 504);
            this.ctrlDatiModuloA121.TabIndex = 0;
            // 
            // tabPageRelazione
            // 
            this.tabPageRelazione.Controls.Add(this.ctrlStampaDocumento1);
            this.tabPageRelazione.Name = "tabPageRelazione";
            this.tabPageRelazione.Size = new System.Drawing.Size(798, 554);
            this.tabPageRelazione.Text = "Stampa del documento";
            // 
            // ctrlStampaDocumento1
            // 
            this.ctrlStampaDocumento1.AutoScroll = true;
            this.ctrlStampaDocumento1.AutoScrollMinSize = new System.Drawing.Size(400, 208);
            this.ctrlStampaDocumento1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlStampaDocumento1.Titolo = "Empty";
            this.ctrlStampaDocumento1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlStampaDocumento1.HeaderVisible = false;
            this.ctrlStampaDocumento1.Location = new System.Drawing.Point(0, 0);
            this.ctrlStampaDocumento1.Name = "ctrlStampaDocumento1";
            this.ctrlStampaDocumento1.ReadOnly = false;
            this.ctrlStampaDocumento1.Size = new System.Drawing.Size(798, 554);
            this.ctrlStampaDocumento1.StampaDocumento = null;
            this.ctrlStampaDocumento1.TabIndex = 0;
            // 
            // CtrlModuloA12
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(796, 540);
            this.Titolo = "Modulo A/12 - Linee Guida CIG";
            this.Name = "CtrlModuloA12";
            this.Size = new System.Drawing.Size(815, 558);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPageDati.ResumeLayout(false);
            this.tabPageRelazione.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabPageDati;
        private DevExpress.XtraTab.XtraTabPage tabPageRelazione;
        private CtrlDatiModuloA12 ctrlDatiModuloA121;
        private CtrlStampaDocumento ctrlStampaDocumento1;


    }
}
