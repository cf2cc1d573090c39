/*
 * Lists the layers of a VectorDraw document in an editable grid where each layer's colour and its
 * Frozen flag can be changed. Passing a vdLayers to SetData wraps every layer except a fixed set
 * of names in a VDLayerWrapper, binds the grid, selects the first row and starts an empty list of
 * modified layers. Passing a vdDocument stores the drawing that is redrawn after each edit. Colour
 * edits are also recorded in that list, which GetLayersModificati hands out for printing. When the
 * focused row changes, the colour column is locked or unlocked from the wrapper's ColoreReadOnly.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Praticus.Common;
using Praticus.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Praticus.UserControls
{
    /// <summary>
    /// Controllo per la gestione dei layer del documento elettronico.
    /// </summary>
    public class CtrlLayers : CtrlBasePraticus
    {
        #region Controlli winforms
        private DevExpress.XtraGrid.GridControl gridCtrlLayers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLayers;
        private DevExpress.XtraGrid.Columns.GridColumn colLayerName;
        private DevExpress.XtraGrid.Columns.GridColumn colFrozen;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repFrozen;
        private DevExpress.XtraGrid.Columns.GridColumn colColore;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repColore;
        #endregion

        #region Campi
        private vdLayers layers = null;
        /// <summary>
        /// This is the grid's data source; each vdLayers passed to SetData replaces it with a new
        /// list.
        /// </summary>
        private List<VDLayerWrapper> layersWrapped = new List<VDLayerWrapper>();
        /// <summary>
        /// Stays null until a vdDocument is passed to SetData; until then edits update the wrappers
        /// without redrawing.
        /// </summary>
        private vdDocument activeDocument = null;

        // layer modificati, usati per la stampa
        private List<VDLayerWrapper> layersModificati = null;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Costruttore
        /// <summary>
        /// Costruttore.
        /// </summary>
        public CtrlLayers()
        {
            InitializeComponent();
            HelpFile = HelpFiles.CtrlLayers;
        }
        #endregion

        #region Override
        /// <summary>
        /// Legge i dati della View.
        /// </summary>
        /// <param name="obj">Dati da leggere.</param>
        public override void SetData(object obj)
        {
            if (obj is vdLayers)
            {
                layers = (obj as vdLayers);

                layersWrapped = new List<VDLayerWrapper>();

                // Layer "0", "Cartigli", "LIVELLO_1" and the names taken from the resource strings
                // are skipped, so they never appear in the grid and cannot be edited here.
                foreach (vdLayer lay in layers)
                {
                    // I layer da non prendere in considerazione vengono esclusi tutti qui in modo tale da poi 
                    // non passarli nell'oggetto VDLayerWrapper al ctrl che mostra i layer
                    if (lay.Name.Equals("0") || lay.Name.Equals(Language.StringheLayer.LayerDisegnoQuadro) ||
                        lay.Name.Equals(Language.StringheLayer.LayerSfondoCut) || lay.Name.Equals(Stampa.ResStampa.LayerFormato) ||
                       lay.Name.Equals(Stampa.ResStampa.LayerCartiglio) || lay.Name.Equals("Cartigli") ||
                       lay.Name.Equals(Stampa.ResStampa.LayerLegenda) || lay.Name.Equals("LIVELLO_1"))
                    {
                        continue;
                    }

                    VDLayerWrapper layerWr = new VDLayerWrapper(lay);
                    layersWrapped.Add(layerWr);
                }
                // Both the control and the view are refreshed so the grid shows the newly built
                // list.
                gridCtrlLayers.DataSource = layersWrapped;
                gridCtrlLayers.RefreshDataSource();
                gridViewLayers.RefreshData();

                // Seleziono il primo elemento, se esiste
                if (layersWrapped != null && layersWrapped.Count > 0)
                {
                    // Row handle 0 is the first visible row.
                    gridViewLayers.SelectRow(0);
                }

                // A new list each time, so changes recorded for an earlier set of layers are
                // dropped.
                layersModificati = new List<VDLayerWrapper>();
            }
            else if (obj is vdDocument)
            {
                activeDocument = (obj as vdDocument);
            }
        }

        // layer modificati, usati per la stampa
        public List<VDLayerWrapper> GetLayersModificati()
        {
            // Returns the live list; the same wrapper appears once for every colour edit, so
            // changing one layer's colour twice yields two entries.
            return layersModificati;
        }

        private void repColore_EditValueChanged(object sender, System.EventArgs e)
        {
            // PostEditor writes the in-cell value to the bound wrapper at once instead of when the
            // cell loses focus, so the redraw below already uses the new colour.
            bool success = gridViewLayers.PostEditor();

            gridCtrlLayers.RefreshDataSource();
            if (activeDocument != null)
                activeDocument.Redraw(true);

            // memorizzo il layer modificato per la stampa
            VDLayerWrapper layerWr = gridViewLayers.GetFocusedRow() as VDLayerWrapper;
            // The focused row is the row whose colour cell was just edited.
            layersModificati.Add(layerWr);
        }

        private void repFrozen_EditValueChanged(object sender, System.EventArgs e)
        {
            // Same posting and redraw as for colour. The check images are reversed, so a frozen
            // layer shows LampadinaOff under the "Visibile" header.
            bool success = gridViewLayers.PostEditor();

            gridCtrlLayers.RefreshDataSource();
            if (activeDocument != null)
                activeDocument.Redraw(true);
        }

        /// <summary>
        /// Per i layer il cui colore è in sola lettura viene
        /// disabilitato il colore editabile sulla cella corrispondente
        /// </summary>
        private void gridViewLayers_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // When no wrapper is focused, for example with an empty grid, the column keeps its
            // previous AllowEdit setting.
            VDLayerWrapper layerWr = gridViewLayers.GetRow(gridViewLayers.FocusedRowHandle) as VDLayerWrapper;
            if (layerWr != null && layerWr.ColoreReadOnly)
            {
                colColore.OptionsColumn.AllowEdit = false;
            }
            else if (layerWr != null)
            {
                colColore.OptionsColumn.AllowEdit = true;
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
        /// Only the colour and Frozen columns can be edited, with repColore and repFrozen as their
        /// editors. Those editors' EditValueChanged events and the view's FocusedRowChanged are
        /// wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            // Controlli
            this.gridCtrlLayers = new DevExpress.XtraGrid.GridControl();
            this.gridViewLayers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLayerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repColore = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.colFrozen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repFrozen = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            // Utility
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlLayers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLayers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repColore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repFrozen)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.gridCtrlLayers);
            this.pnlMain.Size = new System.Drawing.Size(368, 362);
            // 
            // gridCtrlLayers
            // 
            this.gridCtrlLayers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCtrlLayers.Location = new System.Drawing.Point(8, 8);
            this.gridCtrlLayers.MainView = this.gridViewLayers;
            this.gridCtrlLayers.Name = "gridCtrlLayers";
            this.gridCtrlLayers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repFrozen,
            this.repColore});
            this.gridCtrlLayers.Size = new System.Drawing.Size(352, 346);
            this.gridCtrlLayers.TabIndex = 1;
            this.gridCtrlLayers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                                                                                           this.gridViewLayers});
            // 
            // gridViewLayers
            // 
            this.gridViewLayers.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewLayers.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewLayers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                                                                  this.colLayerName,
                                                                                                  this.colColore,
                                                                                                  this.colFrozen});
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
            this.gridViewLayers.FocusedRowChanged += new FocusedRowChangedEventHandler(gridViewLayers_FocusedRowChanged);
            // 
            // colLayerName
            // 
            this.colLayerName.Caption = "Layer";
            this.colLayerName.FieldName = "Name";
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
            this.colColore.FieldName = "ColoreLayer";
            this.colColore.Name = "colColore";
            this.colColore.Visible = true;
            this.colColore.VisibleIndex = 1;
            // 
            // repColore
            // 
            this.repColore.AutoHeight = false;
            this.repColore.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repColore.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repColore.Name = "repColore";
            this.repColore.EditValueChanged += new System.EventHandler(this.repColore_EditValueChanged);
            // 
            // colFrozen
            // 
            this.colFrozen.Caption = "Visibile";
            this.colFrozen.ColumnEdit = this.repFrozen;
            this.colFrozen.FieldName = "Frozen";
            this.colFrozen.Name = "colFrozen";
            this.colFrozen.Visible = true;
            this.colFrozen.VisibleIndex = 2;
            this.colFrozen.Width = 80;
            // 
            // repFrozen
            // 
            this.repFrozen.AutoHeight = false;
            this.repFrozen.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style14;
            this.repFrozen.ImageOptions.ImageChecked = ResCAD.LampadinaOff;
            this.repFrozen.ImageOptions.ImageUnchecked = ResCAD.LampadinaOn;
            this.repFrozen.Name = "repFrozen";
            this.repFrozen.EditValueChanged += new System.EventHandler(this.repFrozen_EditValueChanged);
            // 
            // CtrlLayers
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.Name = "CtrlLayers";
            this.Size = new System.Drawing.Size(368, 389);
            Titolo = "Layers";
            // Utility
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlLayers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLayers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repColore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repFrozen)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion // Component Designer generated code 

        #endregion // Componenti eliminabili
    }
}
