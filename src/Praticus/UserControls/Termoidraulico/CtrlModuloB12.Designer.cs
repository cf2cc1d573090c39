namespace Praticus.UserControls.Termoidraulico
{
    partial class CtrlModuloB12
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageDati = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlDatiModuloB12 = new Praticus.UserControls.Termoidraulico.CtrlDatiModuloB12();
            this.tabPageRelazione = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlStampaDocumento1 = new Praticus.UserControls.CtrlStampaDocumento();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPageDati.SuspendLayout();
            this.tabPageRelazione.SuspendLayout();
            this.SuspendLayout();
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
            this.tabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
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
            this.tabPageDati.Controls.Add(this.ctrlDatiModuloB12);
            this.tabPageDati.Name = "tabPageDati";
            this.tabPageDati.Size = new System.Drawing.Size(809, 503);
            this.tabPageDati.Text = "Dati";
            // 
            // ctrlDatiModuloB12
            // 
            this.ctrlDatiModuloB12.AutoScroll = true;
            this.ctrlDatiModuloB12.AutoScrollMinSize = new System.Drawing.Size(490, 258);
            this.ctrlDatiModuloB12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlDatiModuloB12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlDatiModuloB12.HeaderVisible = false;
            this.ctrlDatiModuloB12.Location = new System.Drawing.Point(0, 0);
            this.ctrlDatiModuloB12.Name = "ctrlDatiModuloB12";
            this.ctrlDatiModuloB12.ReadOnly = false;
            this.ctrlDatiModuloB12.Size = new System.Drawing.Size(809, 503);
            this.ctrlDatiModuloB12.TabIndex = 0;
            this.ctrlDatiModuloB12.Titolo = "Empty";
            // 
            // tabPageRelazione
            // 
            this.tabPageRelazione.Controls.Add(this.ctrlStampaDocumento1);
            this.tabPageRelazione.Name = "tabPageRelazione";
            this.tabPageRelazione.Size = new System.Drawing.Size(809, 503);
            this.tabPageRelazione.Text = "Stampa del documento";
            // 
            // ctrlStampaDocumento1
            // 
            this.ctrlStampaDocumento1.AutoScroll = true;
            this.ctrlStampaDocumento1.AutoScrollMinSize = new System.Drawing.Size(400, 208);
            this.ctrlStampaDocumento1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlStampaDocumento1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlStampaDocumento1.HeaderVisible = false;
            this.ctrlStampaDocumento1.Location = new System.Drawing.Point(0, 0);
            this.ctrlStampaDocumento1.Name = "ctrlStampaDocumento1";
            this.ctrlStampaDocumento1.ReadOnly = false;
            this.ctrlStampaDocumento1.ShowMessaggioPerditaDatiPresentiComposizione = true;
            this.ctrlStampaDocumento1.ShowProgressComposizione = true;
            this.ctrlStampaDocumento1.Size = new System.Drawing.Size(809, 503);
            this.ctrlStampaDocumento1.StampaDocumento = null;
            this.ctrlStampaDocumento1.TabIndex = 0;
            this.ctrlStampaDocumento1.Titolo = "Empty";
            // 
            // CtrlModuloB12
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(796, 540);
            this.Name = "CtrlModuloB12";
            this.Size = new System.Drawing.Size(815, 558);
            this.Titolo = "Modulo B/12 - Linee Guida CIG";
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
        private Praticus.UserControls.Termoidraulico.CtrlDatiModuloB12 ctrlDatiModuloB12;
        private Praticus.UserControls.CtrlStampaDocumento ctrlStampaDocumento1;

    }
}
