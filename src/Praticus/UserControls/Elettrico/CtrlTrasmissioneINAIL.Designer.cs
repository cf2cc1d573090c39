using Praticus.Event;

namespace Praticus.UserControls.Elettrico
{
    public class CtrlTrasmissioneINAIL : Praticus.UserControls.CtrlBasePraticus
    {
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabPageDati;
        private DevExpress.XtraTab.XtraTabPage tabPageRelazione;
        private CtrlDatiTrasmissioneINAIL ctrlDatiTrasmissione;
        private CtrlStampaDocumento ctrlStampaDocumento;
        private Common.Elettrico.TrasmissioneINAIL462 trasmissioneINAIL = null;

        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        public CtrlTrasmissioneINAIL()
        {
            InitializeComponent();
            HelpFile = Praticus.Resources.HelpFiles.TrasmissioniInail;

            ctrlStampaDocumento.StampaDocumentoEvent += CtrlStampaDocumento1_StampaDocumentoEvent;
        }

        public event StampaDocumentoEventHandler StampaDocumentoEvent;

        public void OnStampaDocumentEvent(StampaDocumentoEventArgs e)
        {
            StampaDocumentoEvent?.Invoke(this, e);
        }

        public override void SetData(object obj)
        {
            if (obj as Biz.DocManager != null)
            {
                docManager = obj as Biz.DocManager;
                po = docManager.Documento;

                ctrlStampaDocumento.SetData(docManager);
                ctrlDatiTrasmissione.SetData(docManager);
            }
            else if (obj as Common.Documento != null)
            {
                po = obj as Common.Documento;

                ctrlDatiTrasmissione.SetData(po);
                ctrlStampaDocumento.SetData(po);
            }
            else if (obj as Common.Elettrico.TrasmissioneINAIL462 != null)
            {
                trasmissioneINAIL = obj as Common.Elettrico.TrasmissioneINAIL462;

                ctrlDatiTrasmissione.SetData(trasmissioneINAIL);
                ctrlStampaDocumento.SetData(trasmissioneINAIL);
            }
            else if (obj as Common.StampaDocumento != null)
            {
                trasmissioneINAIL.StampaDocumento = obj as Common.StampaDocumento;
                ctrlStampaDocumento.StampaDocumento = trasmissioneINAIL.StampaDocumento;
            }
            else if (obj as Solrozo.Stampa.RTF.RTFManagerBase != null)
            {
                ctrlStampaDocumento.RTFManager = obj as Solrozo.Stampa.RTF.RTFManagerBase;
                ctrlStampaDocumento.CaricaMostraFile(trasmissioneINAIL.StampaDocumento.FullFileName);
            }
        }

        public override void Commit()
        {
            if (ValidateData())
            {
                ctrlDatiTrasmissione.Commit();
                ctrlStampaDocumento.Commit();
            }
        }

        public override bool ValidateData()
        {
            return ctrlDatiTrasmissione.ValidateData();
        }

        private void CtrlStampaDocumento1_StampaDocumentoEvent(object sender, StampaDocumentoEventArgs e)
        {
            ctrlStampaDocumento.Componi();
        }

        private void tabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.PrevPage == tabPageDati)
            {
                if (ctrlDatiTrasmissione.IsModified)
                {
                    Commit();

                    if (trasmissioneINAIL != null)
                    {
                        ctrlStampaDocumento.SetData(trasmissioneINAIL);

                        if (trasmissioneINAIL.StampaDocumento.IsGenerata)
                            ctrlStampaDocumento.ShowWarning(ctrlDatiTrasmissione.IsModified);
                    }
                }
            }
        }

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
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageDati = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlDatiTrasmissione = new Praticus.UserControls.Elettrico.CtrlDatiTrasmissioneINAIL();
            this.tabPageRelazione = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlStampaDocumento = new Praticus.UserControls.CtrlStampaDocumento();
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
            this.pnlMain.Size = new System.Drawing.Size(707, 471);
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabPageDati;
            this.tabControl.Size = new System.Drawing.Size(707, 471);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageDati,
            this.tabPageRelazione});
            this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControl_SelectedPageChanged);
            // 
            // tabPageDati
            // 
            this.tabPageDati.Controls.Add(this.ctrlDatiTrasmissione);
            this.tabPageDati.Name = "tabPageDati";
            this.tabPageDati.Size = new System.Drawing.Size(705, 446);
            this.tabPageDati.Text = "Dati";
            // 
            // ctrlDatiTrasmissione
            // 
            this.ctrlDatiTrasmissione.AutoScroll = true;
            this.ctrlDatiTrasmissione.AutoScrollMinSize = new System.Drawing.Size(490, 258);
            this.ctrlDatiTrasmissione.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlDatiTrasmissione.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlDatiTrasmissione.HeaderVisible = false;
            this.ctrlDatiTrasmissione.Location = new System.Drawing.Point(0, 0);
            this.ctrlDatiTrasmissione.Name = "ctrlDatiTrasmissione";
            this.ctrlDatiTrasmissione.ReadOnly = false;
            this.ctrlDatiTrasmissione.Size = new System.Drawing.Size(705, 446);
            this.ctrlDatiTrasmissione.TabIndex = 0;
            this.ctrlDatiTrasmissione.Titolo = "Empty";
            // 
            // tabPageRelazione
            // 
            this.tabPageRelazione.Controls.Add(this.ctrlStampaDocumento);
            this.tabPageRelazione.Name = "tabPageRelazione";
            this.tabPageRelazione.Size = new System.Drawing.Size(705, 446);
            this.tabPageRelazione.Text = "Stampa del documento";
            // 
            // ctrlStampaDocumento
            // 
            this.ctrlStampaDocumento.AutoScroll = true;
            this.ctrlStampaDocumento.AutoScrollMinSize = new System.Drawing.Size(400, 208);
            this.ctrlStampaDocumento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlStampaDocumento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlStampaDocumento.HeaderVisible = false;
            this.ctrlStampaDocumento.Location = new System.Drawing.Point(0, 0);
            this.ctrlStampaDocumento.Name = "ctrlStampaDocumento1";
            this.ctrlStampaDocumento.ReadOnly = false;
            this.ctrlStampaDocumento.Size = new System.Drawing.Size(705, 446);
            this.ctrlStampaDocumento.StampaDocumento = null;
            this.ctrlStampaDocumento.TabIndex = 0;
            this.ctrlStampaDocumento.Titolo = "Empty";
            // 
            // CtrlTrasmissioneINAIL
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(700, 490);
            this.Name = "CtrlTrasmissioneINAIL";
            this.Size = new System.Drawing.Size(707, 498);
            this.Titolo = "Trasmssione INAIL";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPageDati.ResumeLayout(false);
            this.tabPageRelazione.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
