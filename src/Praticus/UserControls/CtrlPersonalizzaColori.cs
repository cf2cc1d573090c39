/*
 * Lets the user set a colour for each drawing layer. SetData takes either a Tavola, whose
 * LayerManager.Colori list is bound to a two-column grid (read-only layer name, colour editable
 * with a colour picker), or a vdDocument, which is kept for drawing. Edits in the grid go into the
 * bound list items. Commit then hands the document and the layer manager to
 * DrawManager.UpldateLayer. Commit reads tavola.LayerManager, so a Tavola must be set first, or it
 * throws a NullReferenceException.
 */
using Praticus.Biz;
using Praticus.Common;
using Praticus.Resources;
using VectorDraw.Professional.vdObjects;

namespace Praticus.UserControls
{
    public class CtrlPersonalizzaColori : CtrlBasePraticus
    {
        /// <summary>
        /// Drawing that Commit updates; only a SetData call with a vdDocument assigns it, and it
        /// stays null until then.
        /// </summary>
        private vdDocument activeDocument = null;
        private DevExpress.XtraGrid.GridControl gridCtrlLayers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLayers;
        private DevExpress.XtraGrid.Columns.GridColumn colLayerName;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repColore;
        private DevExpress.XtraGrid.Columns.GridColumn colColore;
        private Tavola tavola = null;
        private System.ComponentModel.IContainer components = null;

        public CtrlPersonalizzaColori()
        {
            InitializeComponent();

            HelpFile = HelpFiles.CtrlLayers;
        }

        /// <summary>
        /// Each call handles one object type, so the host calls it once with the Tavola and once
        /// with the document; any other object is ignored.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is Tavola)
            {
                tavola = obj as Tavola;

                // The columns bind to LayerName and LayerColor on each item, so colour picks in
                // the grid are written to those items, which belong to the layer manager that
                // Commit passes on.
                gridCtrlLayers.DataSource = tavola.LayerManager.Colori;
                // Makes the grid re-read the list, which matters when the same collection instance
                // is assigned again.
                gridCtrlLayers.RefreshDataSource();

            } else if (obj is vdDocument)
            {
                activeDocument = obj as vdDocument;
            }
        }

        public override void Commit()
        {
            DrawManager.UpldateLayer(activeDocument, tavola.LayerManager);
        }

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
            this.gridCtrlLayers = new DevExpress.XtraGrid.GridControl();
            this.gridViewLayers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLayerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repColore = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlLayers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLayers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repColore)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.Titolo = "Personalizza colori elementi";
            this.pnlMain.Controls.Add(this.gridCtrlLayers);
            this.pnlMain.Size = new System.Drawing.Size(368, 362);
            // 
            // gridCtrlLayers
            // 
            this.gridCtrlLayers.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
            | System.Windows.Forms.AnchorStyles.Left
            | System.Windows.Forms.AnchorStyles.Right;
            this.gridCtrlLayers.Location = new System.Drawing.Point(8, 8);
            this.gridCtrlLayers.MainView = this.gridViewLayers;
            this.gridCtrlLayers.Name = "gridCtrlLayers";
            this.gridCtrlLayers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repColore });
            this.gridCtrlLayers.Size = new System.Drawing.Size(352, 352);
            this.gridCtrlLayers.TabIndex = 1;
            this.gridCtrlLayers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewLayers });
            // 
            // gridViewLayers
            // 
            this.gridViewLayers.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewLayers.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewLayers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLayerName,
            this.colColore});
            this.gridViewLayers.GridControl = this.gridCtrlLayers;
            this.gridViewLayers.Name = "gridViewLayers";
            this.gridViewLayers.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewLayers.OptionsCustomization.AllowFilter = false;
            this.gridViewLayers.OptionsMenu.EnableColumnMenu = false;
            this.gridViewLayers.OptionsMenu.EnableFooterMenu = false;
            this.gridViewLayers.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewLayers.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewLayers.OptionsView.ShowGroupPanel = false;
            this.gridViewLayers.OptionsView.ShowIndicator = false;

            // 
            // colLayerName
            // 
            this.colLayerName.Caption = "Layer";
            this.colLayerName.FieldName = "LayerName";
            this.colLayerName.Name = "colLayerName";
            this.colLayerName.OptionsColumn.AllowEdit = false;
            this.colLayerName.Visible = true;
            this.colLayerName.VisibleIndex = 0;
            this.colLayerName.Width = 232;
            // 
            // colColore
            // 
            this.colColore.Caption = "Colore";
            this.colColore.ColumnEdit = this.repColore;
            this.colColore.FieldName = "LayerColor";
            this.colColore.Name = "colColore";
            this.colColore.Visible = true;
            this.colColore.VisibleIndex = 1;
            // 
            // repColore
            // 
            this.repColore.AutoHeight = false;
            this.repColore.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repColore.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repColore.Name = "repColore";
            // 
            // CtrlPersonalizzaColori
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.Titolo = "Personalizza colori elementi";
            this.Name = "CtrlPersonalizzaColori";
            this.Size = new System.Drawing.Size(368, 389);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlLayers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLayers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repColore)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
