/*
 * Shows the tavole of a CertificazioneImpianto in a read-only grid, lets the caller read the
 * selected row, and lets the user add a new tavola. SetData must get both a DocManager and a
 * CertificazioneImpianto before the add button is used, because the click handler reads
 * docManager's folder and appends to impianto's list. Adding writes an empty drawing file to disk
 * and then opens FrmTavola. On OK the tavola joins the bound list; on any other result its file is
 * deleted.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Forms;
using Praticus.Resources;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace Praticus.UserControls
{
    /// <summary>
    /// Controllo che mostra l'elenco delle tavole dell'impianto
    /// permettendone la selezione e l'aggiunta di nuove tavole
    /// </summary>
    public class CltrElencoTavolePerSelezione : CtrlBasePraticus
    {
        #region Controlli 
        private DevExpress.XtraGrid.GridControl gridCtrlTavole;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTavole;
        private DevExpress.XtraGrid.Columns.GridColumn gcTavola;
        private DevExpress.XtraEditors.SimpleButton btnAddTavola;
        #endregion

        #region Struttura dati
        /// <summary>
        /// The grid is bound directly to this object's AllegatiETavole.Tavole list, so adding to
        /// that list is how a new row reaches the grid.
        /// </summary>
        CertificazioneImpianto impianto = null;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Costruttore

        public CltrElencoTavolePerSelezione()
        {
            InitializeComponent();
            HelpFile = HelpFiles.CtrlElencoTavolePerSelezione;
        }
        #endregion

        #region Metodi
        /// <summary>
        /// Each call handles one object; types other than DocManager or CertificazioneImpianto are
        /// ignored.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is DocManager)
            {
                docManager = obj as DocManager;
                po = docManager.Documento;
            }
            else if (obj is CertificazioneImpianto)
            {
                impianto = obj as CertificazioneImpianto;
                gridCtrlTavole.DataSource = impianto.AllegatiETavole.Tavole;
            }
        }

        /// <summary>
        /// Restituisce la tavola del grid selezionata
        /// </summary>
        /// <returns></returns>
        public Tavola GetTavolaSelezionata()
        {
            // Only the first selected handle is used even when several rows are selected; with no
            // selection the method returns null.
            int[] indexes = gridViewTavole.GetSelectedRows();
            if (indexes != null && indexes.Length > 0)
                return gridViewTavole.GetRow(indexes[0]) as Tavola;
            else
                return null;
        }
        #endregion

        #region Eventi

        private void btnAddTavola_Click(object sender, EventArgs e)
        {
            // Creo la nuova tavola
            using (FrmTavola frm = new FrmTavola())
            {
                string filePath;
                Tavola tavola = new Tavola()
                {
                    Descrizione = "<Nuova tavola>",
                    Guid = Guid.NewGuid().ToString()
                };
                // The file name comes from the GUID, so "x" becomes "x.vdcl" and each new tavola
                // gets its own file in FolderPathTavole.
                tavola.FileVDCL = tavola.Guid + ".vdcl";

                filePath = Path.Combine(docManager.FolderPathTavole, tavola.FileVDCL);
                // Salvo il file
                using (FrmLoadVD frmVd = new FrmLoadVD())
                {
                    // An empty drawing with the layers from DrawManager is saved before the dialog
                    // opens, so the file already exists while the form is shown.
                    frmVd.CreateEmptyDoc();
                    DrawManager.CreateLayers(frmVd.GetVdDocument());
                    bool result = frmVd.SaveVDCL(filePath, string.Empty,
                        "Aggiunta della tavola in corso...",
                        false, 50);
                }
                // The form gets the document manager, the document, the impianto and finally the
                // new tavola, each through its own SetData call.
                frm.SetData(docManager);
                frm.SetData(po);
                frm.SetData(impianto);                
                frm.SetData(tavola);
                DialogResult result2 = frm.ShowDialog();
                // Only OK marks the document modified and keeps the tavola. RefreshDataSource
                // makes the grid re-read the list so the new row appears.
                if (frm.DialogResult == DialogResult.OK)
                {
                    docManager.Documento.IsModified = true;
                    impianto.AllegatiETavole.Tavole.Add(tavola);
                    gridCtrlTavole.RefreshDataSource();
                }
                else
                {
                    // Cancello il file
                    File.Delete(filePath);
                }
            }
        }
        #endregion

        #region Componenti eliminabili

        /// <summary>
        /// Disposes the designer container, if any, before the base control.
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
            // Controlli
            this.gridCtrlTavole = new DevExpress.XtraGrid.GridControl();
            this.gridViewTavole = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcTavola = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAddTavola = new DevExpress.XtraEditors.SimpleButton();
            // Utility
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlTavole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTavole)).BeginInit();
            this.SuspendLayout();
            Titolo = "Elenco delle tavole dell'impianto";
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.btnAddTavola);
            this.pnlMain.Controls.Add(this.gridCtrlTavole);
            this.pnlMain.Size = new System.Drawing.Size(380, 243);
            // 
            // gridCtrlTavole
            // 
            this.gridCtrlTavole.Location = new System.Drawing.Point(8, 8);
            this.gridCtrlTavole.MainView = this.gridViewTavole;
            this.gridCtrlTavole.Name = "gridCtrlTavole";
            this.gridCtrlTavole.Size = new System.Drawing.Size(336, 216);
            this.gridCtrlTavole.TabIndex = 0;
            this.gridCtrlTavole.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                                                                                          this.gridViewTavole});
            // 
            // gridViewTavole
            // 
            this.gridViewTavole.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                                                                  this.gcTavola});
            this.gridViewTavole.GridControl = this.gridCtrlTavole;
            this.gridViewTavole.Name = "gridViewTavole";
            this.gridViewTavole.OptionsBehavior.Editable = false;
            this.gridViewTavole.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewTavole.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewTavole.OptionsView.ShowGroupPanel = false;
            this.gridViewTavole.OptionsView.ShowIndicator = false;
            // 
            // gcTavola
            // 
            this.gcTavola.Caption = "Tavola";
            this.gcTavola.FieldName = "Descrizione";
            this.gcTavola.Name = "gcTavola";
            this.gcTavola.Visible = true;
            this.gcTavola.VisibleIndex = 0;
            // 
            // btnAddTavola
            // 
            this.btnAddTavola.ImageOptions.Image = ResToolbar.AggiungiTavola;
            this.btnAddTavola.Location = new System.Drawing.Point(352, 8);
            this.btnAddTavola.Name = "btnAddTavola";
            this.btnAddTavola.Size = new System.Drawing.Size(24, 23);
            this.btnAddTavola.TabIndex = 1;
            this.btnAddTavola.Text = "Aggiungi tavola...";
            this.btnAddTavola.ToolTipTitle = "Aggiungi tavola";
            this.btnAddTavola.Click += new System.EventHandler(this.btnAddTavola_Click);
            // 
            // CltrElencoTavolePerSelezione
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            Titolo = "Elenco delle tavole dell'impianto";
            this.Name = "CltrElencoTavolePerSelezione";
            this.Size = new System.Drawing.Size(380, 270);
            // Utility
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlTavole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTavole)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion // Component Designer generated code 

        #endregion // Componenti eliminabili
    }
}
