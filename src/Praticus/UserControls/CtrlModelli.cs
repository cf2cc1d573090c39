/*
 * Shows the print documents of a plant certification in a read-only DevExpress grid and lets the
 * user open the selected one by raising ModificaStampeEvent. SetData receives the objects from
 * outside: a CertificazioneImpianto triggers LoadData, which binds the grid to its StampeDocumento
 * collection. The open button reads the selected row through GetStampaCorrente and passes the
 * plant, the document and the MostraDocumento action to the event's handlers, or shows an alert
 * when nothing is selected.
 */
namespace Praticus.UserControls
{
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Windows.Forms;
    using Praticus.Biz;
    using Praticus.Common;
    using Praticus.Common.Enums;

    /// <summary>
    /// Controllo realizzato per la gestione dei modelli
    /// </summary>
    public class CtrlModelli : CtrlBasePraticus
    {
        /// <summary>
        /// Set to true by OnModificaStampeEvent just before it raises the event, and only when at
        /// least one handler is attached.
        /// </summary>
        private bool haScatenatoEvento;
        /// <summary>
        /// Set only by SetData; LoadData dereferences it, so it must be assigned before LoadData
        /// runs.
        /// </summary>
        private CertificazioneImpianto impianto = null;

        /// <summary>
        /// Nel costruttore viene impostato il tipo di help della pagina
        /// </summary>
        public CtrlModelli()
        {
            InitializeComponent();
            this.helpFile = Resources.HelpFiles.CtrlModelli;
        }

        #region Eventi e delegate

        /// <summary>
        /// Gestione per il cambio di contesto elaborazione
        /// </summary>
        public event ModificaStampeEventHandler ModificaStampeEvent;

        #endregion

        #region membri ereditati

        /// <summary>
        /// Passo l'oggetto al controllo
        /// </summary>
        /// <param name="obj">Documento da gestire</param>
        public override void SetData(object obj)
        {
            // Any other object type is ignored. A DocManager is stored without reloading the grid.
            if (obj is DocManager)
            {
                docManager = obj as DocManager;
            }
            else if (obj is CertificazioneImpianto)
            {
                // Loading happens here and not in the DocManager branch, because only the plant
                // carries the documents.
                impianto = obj as CertificazioneImpianto;
                this.LoadData();
            }
        }

        /// <summary>
        /// Faccio il load dell'oggetto
        /// </summary>
        public override void LoadData()
        {
            // Binding replaces the previous data source, so a second plant passed to SetData
            // simply swaps the list shown.
            this.gridCtrlStampe.DataSource = impianto.StampeImpianto.StampeDocumento;
        }
        #endregion

        /// <summary>
        /// Gestione per il cambio di contesto elaborazione
        /// </summary>
        public void OnModificaStampeEvent(ModificaStampeEventArg e)
        {
            // With no subscribers the call does nothing and the flag stays unchanged.
            if (ModificaStampeEvent != null)
            {
                this.haScatenatoEvento = true;
                this.ModificaStampeEvent(this, e);
            }
        }

        private void btnApriDocumentoCorrente_Click(object sender, System.EventArgs e)
        {
            StampaDocumento stampa = this.GetStampaCorrente();
            if (stampa != null)
            {
                // The event's handlers, not this control, are what show the document.
                OnModificaStampeEvent(new ModificaStampeEventArg(this.impianto, stampa, TipoAzioneStampe.MostraDocumento, true));
            }
            else
            {
                this.Alert(ResStringhe.AlertSelezionareUnDocumentoAVideo);
            }
        }

        /// <summary>
        /// Recupero la linea della tabella stampa corrente
        /// </summary>
        private StampaDocumento GetStampaCorrente()
        {
            // Holds row handles. With handles {3, 5} selected, only handle 3 is used.
            int[] vet = this.gridViewStampe.GetSelectedRows();

            if (vet != null && vet.Length > 0)
            {
                // The "as" cast gives null when the row is not a StampaDocumento, which the caller
                // treats as no selection.
                StampaDocumento retVal = this.gridViewStampe.GetRow(vet[0]) as StampaDocumento;

                return retVal;
            }
            else
                return null;
        }
        #region Codice generato dalla finestra di progettazione

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">Se è true, occorre eliminare le risorse gestite; in caso contrario, sono false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the panel, button and grid. The only column on the view shows the Descrizione
        /// field.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlContenitore = new App.Panels.TitledPanel(this.components);
            this.btnApriDocumentoCorrente = new DevExpress.XtraEditors.SimpleButton();
            this.gridCtrlStampe = new DevExpress.XtraGrid.GridControl();
            this.gridViewStampe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDescrizioneDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repIsGenerata = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcGenerata = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContenitore)).BeginInit();
            this.pnlContenitore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlStampe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStampe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repIsGenerata)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlContenitore);
            this.pnlMain.Size = new System.Drawing.Size(831, 554);
            // 
            // pnlContenitore
            // 
            this.pnlContenitore.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlContenitore.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlContenitore.Controls.Add(this.btnApriDocumentoCorrente);
            this.pnlContenitore.Controls.Add(this.gridCtrlStampe);
            this.pnlContenitore.Location = new System.Drawing.Point(160, 160);
            this.pnlContenitore.Name = "pnlContenitore";
            this.pnlContenitore.PanelLineStyleController = null;
            this.pnlContenitore.Size = new System.Drawing.Size(504, 248);
            this.pnlContenitore.TabIndex = 67;
            this.pnlContenitore.Title = "Elenco dei modelli";
            this.pnlContenitore.TitleStyleController = null;
            this.pnlContenitore.UseDefaultStyle = true;
            // 
            // btnApriDocumentoCorrente
            // 
            this.btnApriDocumentoCorrente.ImageOptions.Image = global::Praticus.Properties.Resources.Dettagli;
            this.btnApriDocumentoCorrente.Location = new System.Drawing.Point(472, 32);
            this.btnApriDocumentoCorrente.Name = "btnApriDocumentoCorrente";
            this.btnApriDocumentoCorrente.Size = new System.Drawing.Size(24, 23);
            this.btnApriDocumentoCorrente.TabIndex = 68;
            this.btnApriDocumentoCorrente.Text = "Apri il modello corrente";
            this.btnApriDocumentoCorrente.ToolTip = "Apri il modello corrente";
            this.btnApriDocumentoCorrente.Click += new System.EventHandler(this.btnApriDocumentoCorrente_Click);
            // 
            // gridCtrlStampe
            // 
            this.gridCtrlStampe.Location = new System.Drawing.Point(8, 32);
            this.gridCtrlStampe.MainView = this.gridViewStampe;
            this.gridCtrlStampe.Name = "gridCtrlStampe";
            this.gridCtrlStampe.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repIsGenerata});
            this.gridCtrlStampe.Size = new System.Drawing.Size(456, 213);
            this.gridCtrlStampe.TabIndex = 66;
            this.gridCtrlStampe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewStampe});
            // 
            // gridViewStampe
            // 
            this.gridViewStampe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcDescrizioneDocumento});
            this.gridViewStampe.GridControl = this.gridCtrlStampe;
            this.gridViewStampe.Name = "gridViewStampe";
            this.gridViewStampe.OptionsBehavior.Editable = false;
            this.gridViewStampe.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewStampe.OptionsCustomization.AllowGroup = false;
            this.gridViewStampe.OptionsCustomization.AllowSort = false;
            this.gridViewStampe.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewStampe.OptionsView.ShowGroupPanel = false;
            this.gridViewStampe.OptionsView.ShowIndicator = false;
            // 
            // gcDescrizioneDocumento
            // 
            this.gcDescrizioneDocumento.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDescrizioneDocumento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDescrizioneDocumento.Caption = "Modello del documento";
            this.gcDescrizioneDocumento.FieldName = "Descrizione";
            this.gcDescrizioneDocumento.Name = "gcDescrizioneDocumento";
            this.gcDescrizioneDocumento.Visible = true;
            this.gcDescrizioneDocumento.VisibleIndex = 0;
            this.gcDescrizioneDocumento.Width = 424;
            // 
            // repIsGenerata
            // 
            this.repIsGenerata.AutoHeight = false;
            this.repIsGenerata.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style5;
            this.repIsGenerata.Name = "repIsGenerata";
            this.repIsGenerata.PictureChecked = global::Praticus.Properties.Resources.Selezionato;
            this.repIsGenerata.PictureUnchecked = ResToolbar.NonPresente;
            // 
            // gcGenerata
            // 
            this.gcGenerata.Caption = " ";
            this.gcGenerata.ColumnEdit = this.repIsGenerata;
            this.gcGenerata.FieldName = "IsGenerata";
            this.gcGenerata.Name = "gcGenerata";
            this.gcGenerata.Visible = true;
            this.gcGenerata.VisibleIndex = 0;
            this.gcGenerata.Width = 30;
            // 
            // CtrlModelli
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.Name = "CtrlModelli";
            this.Size = new System.Drawing.Size(831, 581);
            this.Titolo = "Modelli";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContenitore)).EndInit();
            this.pnlContenitore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlStampe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStampe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repIsGenerata)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Gestione degli elementi da generare
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private App.Panels.TitledPanel pnlContenitore;

        private DevExpress.XtraEditors.SimpleButton btnApriDocumentoCorrente;

        private DevExpress.XtraGrid.GridControl gridCtrlStampe;

        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStampe;

        private DevExpress.XtraGrid.Columns.GridColumn gcDescrizioneDocumento;

        /// <summary>
        /// Shows the IsGenerata value as a picture: one image when checked, another when unchecked.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repIsGenerata;

        private DevExpress.XtraGrid.Columns.GridColumn gcGenerata;
    }
}
