/*
 * A DevExpress user control for editing an OpzioneModello: its description is shown in a read-only
 * text box and its Proprieta list in a grid where only the Valore column can be edited. SetData
 * stores the model and makes a clone, and LoadData binds both controls to that clone. ValidateData
 * checks the clone's description, and Commit copies the clone back onto the stored model. SetData
 * must first receive an OpzioneModello, because LoadData, ValidateData and Commit all read fields
 * that start out null.
 */
using Praticus.Common.Termoidraulico;
using System.Collections.Generic;
using System.ComponentModel;
using StandardLabelStyleController = A.StandardLabelStyleController;

namespace Praticus.UserControls.Termoidraulico
{
    public class CtrlProprietaOpzione : CtrlBasePraticus
    {
        private DevExpress.XtraEditors.TextEdit txtDescrizione;
        private DevExpress.XtraEditors.LabelControl lblDescrizione;
        private DevExpress.XtraGrid.GridControl gridProprieta;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProprieta;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private DevExpress.XtraGrid.Columns.GridColumn colValore;
        private DevExpress.XtraEditors.LabelControl lblProprieta;
        private StandardLabelStyleController styleLabelStandard1;
        /// <summary>
        /// The model passed to SetData, which Commit writes into. It stays null until SetData
        /// receives an OpzioneModello.
        /// </summary>
        private OpzioneModello apparecchio = null;
        /// <summary>
        /// The working copy the controls are bound to. Each SetData call replaces it, so edits that
        /// were never committed are dropped.
        /// </summary>
        private OpzioneModello apparecchioClone = null;

        /// <summary>
        /// La variabile di progettazione richiesta dal designer di componenti.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public CtrlProprietaOpzione()
        {
            // Creates the controls and binds the grid columns to the Descrizione and Valore
            // fields. Editing is turned off for Descrizione.
            InitializeComponent();
        }

        public override void SetData(object obj)
        {
            // Any other type is ignored, and the previous data stays loaded.
            if (obj is OpzioneModello)
            {
                this.apparecchio = obj as OpzioneModello;
                // Grid edits go to this clone, so the original model stays untouched until Commit
                // copies the clone back.
                apparecchioClone = this.apparecchio.Clone() as OpzioneModello;
                LoadData();
            }
        }
        public override void LoadData()
        {
            // The grid is bound to the clone's list, so values edited in the grid change only the
            // clone.
            gridProprieta.DataSource = apparecchioClone.Proprieta;
            this.txtDescrizione.Text = apparecchioClone.Descrizione;
        }

        public override void Commit()
        {
            // Overwrites the original with the edited clone. SetData must already have received an
            // OpzioneModello.
            this.apparecchio.Copy(apparecchioClone);
        }


        public override bool ValidateData()
        {
            // Checks the clone, the object that Commit will copy. A null or empty description is
            // refused. The text box is read-only, so the description cannot be entered here.
            if (string.IsNullOrEmpty(this.apparecchioClone.Descrizione))
            {
                Praticus.Global.Core.ManageMessage.Warning(ResStringhe.AlertIndicareDescrizione, false);
                // Returning false after the warning reports the control's data as not valid.
                return false;
            }
            return true;
        }


        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this branch is skipped unless
            // something else sets it. The base Dispose runs either way.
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
            this.txtDescrizione = new DevExpress.XtraEditors.TextEdit();
            this.lblDescrizione = new DevExpress.XtraEditors.LabelControl();
            this.styleLabelStandard1 = new StandardLabelStyleController();
            this.gridProprieta = new DevExpress.XtraGrid.GridControl();
            this.gridViewProprieta = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblProprieta = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProprieta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProprieta)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lblProprieta);
            this.pnlMain.Controls.Add(this.gridProprieta);
            this.pnlMain.Controls.Add(this.txtDescrizione);
            this.pnlMain.Controls.Add(this.lblDescrizione);
            this.pnlMain.Size = new System.Drawing.Size(440, 158);
            // 
            // Titolo
            // 
            this.Titolo = "Proprietà opzione";
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.Location = new System.Drawing.Point(144, 24);
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Properties.ReadOnly = true;
            this.txtDescrizione.Size = new System.Drawing.Size(232, 22);
            this.txtDescrizione.TabIndex = 1;
            // 
            // lblDescrizione
            // 
            this.lblDescrizione.Appearance.Options.UseTextOptions = true;
            this.lblDescrizione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDescrizione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDescrizione.Location = new System.Drawing.Point(8, 24);
            this.lblDescrizione.Name = "lblDescrizione";
            this.lblDescrizione.Size = new System.Drawing.Size(128, 24);
            this.lblDescrizione.StyleController = this.styleLabelStandard1;
            this.lblDescrizione.TabIndex = 2;
            this.lblDescrizione.Text = "Descrizione";
            // 
            // styleLabelStandard1
            // 
            this.styleLabelStandard1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.styleLabelStandard1.Appearance.Options.UseForeColor = true;
            // 
            // gridProprieta
            // 
            this.gridProprieta.Location = new System.Drawing.Point(144, 48);
            this.gridProprieta.MainView = this.gridViewProprieta;
            this.gridProprieta.Name = "gridProprieta";
            this.gridProprieta.Size = new System.Drawing.Size(232, 79);
            this.gridProprieta.TabIndex = 3;
            this.gridProprieta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProprieta});
            // 
            // gridViewProprieta
            // 
            this.gridViewProprieta.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewProprieta.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewProprieta.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescrizione,
            this.colValore});
            this.gridViewProprieta.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewProprieta.GridControl = this.gridProprieta;
            this.gridViewProprieta.Name = "gridViewProprieta";
            this.gridViewProprieta.OptionsCustomization.AllowGroup = false;
            this.gridViewProprieta.OptionsView.ShowGroupPanel = false;
            this.gridViewProprieta.OptionsView.ShowIndicator = false;
            // 
            // colDescrizione
            // 
            this.colDescrizione.Caption = "Descrizione";
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.OptionsColumn.AllowEdit = false;
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 0;
            this.colDescrizione.Width = 144;
            // 
            // colValore
            // 
            this.colValore.Caption = "Valore";
            this.colValore.FieldName = "Valore";
            this.colValore.Name = "colValore";
            this.colValore.Visible = true;
            this.colValore.VisibleIndex = 1;
            this.colValore.Width = 86;
            // 
            // lblProprieta
            // 
            this.lblProprieta.Appearance.Options.UseTextOptions = true;
            this.lblProprieta.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblProprieta.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblProprieta.Location = new System.Drawing.Point(8, 48);
            this.lblProprieta.Name = "lblProprieta";
            this.lblProprieta.Size = new System.Drawing.Size(128, 24);
            this.lblProprieta.StyleController = this.styleLabelStandard1;
            this.lblProprieta.TabIndex = 4;
            this.lblProprieta.Text = "Proprietà";
            // 
            // CtrlProprietaOpzione
            // 
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.Titolo = "Proprietà opzione";
            this.Name = "CtrlProprietaOpzione";
            this.Size = new System.Drawing.Size(440, 185);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProprieta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProprieta)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
