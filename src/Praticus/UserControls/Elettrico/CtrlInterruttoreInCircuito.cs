/*
 * Lets the user edit the description, location, tag and material of one InterruttoreInCircuito,
 * inside the pnlMain panel inherited from CtrlBasePraticus. SetData is called twice: a
 * CertificazioneImpianto fills the material lookup with the job's materials of the constructor's
 * usage type, then the switch is cloned and its values shown. Each editor's EditValueChanged
 * handler writes straight into the clone, which is the state every method shares. The host should
 * call ValidateData before Commit, which is the only step that alters the original switch.
 */
using Praticus.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Praticus.Common.Enums;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.XtraEditors.Drawing;

namespace Praticus.UserControls.Elettrico
{
    /// <summary>
    /// Edits one switch or fuse within a circuit, working on a copy until Commit.
    /// </summary>
    public class CtrlInterruttoreInCircuito : CtrlBasePraticus
    {
        /// <summary>
        /// The caller's object; nothing here writes to it except Commit.
        /// </summary>
        Praticus.Common.Elettrico.InterruttoreInCircuito interruttore = null;
        /// <summary>
        /// Working copy that LoadData reads, every change handler writes and ValidateData checks.
        /// </summary>
        Praticus.Common.Elettrico.InterruttoreInCircuito interruttoreCloned = null;

        /// <summary>
        /// Filtered subset of the certification's materials; it is both the lookup's data source
        /// and the list LoadData searches by Id.
        /// </summary>
        List<MaterialePratica> materialiInConduttori = null;

        /// <summary>
        /// Usage type fixed at construction and used as the sole filter key when the certification
        /// arrives.
        /// </summary>
        TipoImpiegoMateriale tipoImpiego;

        private TextEdit txtSigla;
        private DevExpress.XtraEditors.LabelControl lblSigla;

        private TextEdit txtDescrizione;
        private DevExpress.XtraEditors.LabelControl lblDescrizione;

        private DevExpress.XtraEditors.LabelControl lblMateriale;
        private GridLookUpEdit gridLookupMateriali;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colCodice;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colModello;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private DevExpress.XtraEditors.TextEdit txtUbicazione;
        private DevExpress.XtraEditors.LabelControl lblUbicazione;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// The usage type cannot change later, so a new control is needed to edit elements of
        /// another material kind.
        /// </summary>
        public CtrlInterruttoreInCircuito(TipoImpiegoMateriale tipoImpiego)
        {
            InitializeComponent();

            this.tipoImpiego = tipoImpiego;
        }

        public override void SetData(object obj)
        {
            // Expects two calls: the certification first, to fill the material list, then the
            // switch, whose LoadData needs that list.
            if (obj is CertificazioneImpianto)
            {
                certificazione = obj as CertificazioneImpianto;
                // Only materials whose usage type equals the one given to the constructor are
                // offered. An empty list leaves the lookup with nothing to pick, so ValidateData
                // will then refuse to save.
                materialiInConduttori = certificazione.MaterialiUtilizzati.FindAll(x => x.TipoImpiegoMateriale == tipoImpiego);
                // Rebinding replaces any earlier list, so a later certification call refilters
                // from scratch.
                this.gridLookupMateriali.Properties.DataSource = materialiInConduttori;
            }
            else if (obj is Common.Elettrico.InterruttoreInCircuito)
            {
                interruttore = obj as Common.Elettrico.InterruttoreInCircuito;
                // Edits go to this clone; the original is only touched in Commit, so abandoning
                // the panel leaves it unchanged.
                interruttoreCloned = interruttore.Clone();
                // LoadData runs right after cloning so the editors show the clone, not values left
                // from a previous switch.
                LoadData();
            }

        }

        public override void LoadData()
        {
            // Assigning an editor a new value fires its EditValueChanged handler, which writes the
            // value back into the clone; for the material, a missing Id match sets the lookup to
            // null and so also clears the clone's Materiale.
            txtDescrizione.Text = interruttoreCloned.Descrizione;
            txtSigla.Text = interruttoreCloned.Sigla;
            txtUbicazione.Text = interruttoreCloned.Ubicazione;
            // Materials are matched by Id against this job's list, not by reference, so the lookup
            // shows the instance from the data source. If SetData has not yet received the
            // certification, materialiInConduttori is null and this Find throws; if no material
            // matches, the lookup is cleared.
            if (interruttoreCloned.Materiale != null)
                gridLookupMateriali.EditValue = this.materialiInConduttori.Find(x => x.Id == interruttoreCloned.Materiale.Id);
            else
                gridLookupMateriali.EditValue = null;
            

        }

        public override void Commit()
        {
            // Copies every edited field back onto the original switch; call only after
            // ValidateData returns true.
            interruttore.Copy(interruttoreCloned);
        }


        public override bool ValidateData()
        {
            // Description and material are required; location and tag may stay empty.
            if (string.IsNullOrEmpty(interruttoreCloned.Descrizione))
            {
                Praticus.Global.Core.ManageMessage.Warning("Inserire una descrizione per l'elemento.", false);
                // Returning at the first failure means only one warning shows even when both
                // fields are missing.
                return false;
            }

            if (this.interruttoreCloned.Materiale == null)
            {
                Praticus.Global.Core.ManageMessage.Warning("Assegnare un materiale all'elemento.", false);
                return false;
            }

            return true;

        }

        private void txtDescrizione_EditValueChanged(object sender, EventArgs e)
        {
            // The text is copied as typed, with no trimming, so a description of only spaces
            // passes the IsNullOrEmpty check in ValidateData.
            interruttoreCloned.Descrizione = txtDescrizione.Text;
        }

        private void txtSigla_EditValueChanged(object sender, EventArgs e)
        {
            interruttoreCloned.Sigla = txtSigla.Text;
        }

        private void gridLookupMateriali_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared lookup, or any value that is not a MaterialePratica, sets the material to
            // null, which fails validation.
            interruttoreCloned.Materiale = this.gridLookupMateriali.EditValue as MaterialePratica;
        }

        private void txtUbicazione_EditValueChanged(object sender, EventArgs e)
        {
            interruttoreCloned.Ubicazione = this.txtUbicazione.Text;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not from a
            // finalizer; base.Dispose then releases the inherited panel and its child editors.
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
            this.txtDescrizione = new DevExpress.XtraEditors.TextEdit();
            this.lblDescrizione = new DevExpress.XtraEditors.LabelControl();
            this.txtSigla = new DevExpress.XtraEditors.TextEdit();
            this.lblSigla = new DevExpress.XtraEditors.LabelControl();
            this.lblMateriale = new DevExpress.XtraEditors.LabelControl();
            this.gridLookupMateriali = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModello = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtUbicazione = new DevExpress.XtraEditors.TextEdit();
            this.lblUbicazione = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSigla.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookupMateriali.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUbicazione.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.txtUbicazione);
            this.pnlMain.Controls.Add(this.lblUbicazione);
            this.pnlMain.Controls.Add(this.gridLookupMateriali);
            this.pnlMain.Controls.Add(this.lblMateriale);
            this.pnlMain.Controls.Add(this.txtSigla);
            this.pnlMain.Controls.Add(this.lblSigla);
            this.pnlMain.Controls.Add(this.txtDescrizione);
            this.pnlMain.Controls.Add(this.lblDescrizione);
            this.pnlMain.Size = new System.Drawing.Size(451, 107);
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.Location = new System.Drawing.Point(144, 8);
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Size = new System.Drawing.Size(146, 20);
            this.txtDescrizione.TabIndex = 0;
            this.txtDescrizione.ToolTip = "Tipo rivelat";
            this.txtDescrizione.EditValueChanged += new System.EventHandler(this.txtDescrizione_EditValueChanged);
            // 
            // lblDescrizione
            // 
            this.lblDescrizione.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblDescrizione.Appearance.Options.UseForeColor = true;
            this.lblDescrizione.Appearance.Options.UseTextOptions = true;
            this.lblDescrizione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDescrizione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDescrizione.Location = new System.Drawing.Point(29, 8);
            this.lblDescrizione.Name = "lblDescrizione";
            this.lblDescrizione.Size = new System.Drawing.Size(104, 20);
            this.lblDescrizione.TabIndex = 95;
            this.lblDescrizione.Text = "Descrizione";
            // 
            // txtSigla
            // 
            this.txtSigla.Location = new System.Drawing.Point(144, 56);
            this.txtSigla.Name = "txtSigla";
            this.txtSigla.Size = new System.Drawing.Size(146, 20);
            this.txtSigla.TabIndex = 2;
            this.txtSigla.ToolTip = "Sigla";
            this.txtSigla.EditValueChanged += new System.EventHandler(this.txtSigla_EditValueChanged);
            // 
            // lblSigla
            // 
            this.lblSigla.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblSigla.Appearance.Options.UseForeColor = true;
            this.lblSigla.Appearance.Options.UseTextOptions = true;
            this.lblSigla.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSigla.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSigla.Location = new System.Drawing.Point(29, 56);
            this.lblSigla.Name = "lblSigla";
            this.lblSigla.Size = new System.Drawing.Size(104, 20);
            this.lblSigla.TabIndex = 97;
            this.lblSigla.Text = "Sigla";
            // 
            // lblMateriale
            // 
            this.lblMateriale.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblMateriale.Appearance.Options.UseForeColor = true;
            this.lblMateriale.Appearance.Options.UseTextOptions = true;
            this.lblMateriale.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMateriale.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblMateriale.Location = new System.Drawing.Point(29, 80);
            this.lblMateriale.Name = "lblMateriale";
            this.lblMateriale.Size = new System.Drawing.Size(104, 20);
            this.lblMateriale.TabIndex = 99;
            this.lblMateriale.Text = "Tipo di conduttore";
            // 
            // gridLookupMateriali
            // 
            this.gridLookupMateriali.EditValue = "";
            this.gridLookupMateriali.Location = new System.Drawing.Point(144, 80);
            this.gridLookupMateriali.Name = "gridLookupMateriali";
            this.gridLookupMateriali.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.gridLookupMateriali.Properties.Appearance.Options.UseForeColor = true;
            this.gridLookupMateriali.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookupMateriali.Properties.DisplayMember = "Descrizione";
            this.gridLookupMateriali.Properties.NullText = "da selezionare...";
            this.gridLookupMateriali.Properties.PopupView = this.gridLookUpEdit1View;
            this.gridLookupMateriali.Size = new System.Drawing.Size(272, 20);
            this.gridLookupMateriali.TabIndex = 4;
            this.gridLookupMateriali.ToolTip = "Materiale conduttore";
            this.gridLookupMateriali.EditValueChanged += new System.EventHandler(this.gridLookupMateriali_EditValueChanged);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodice,
            this.colMarca,
            this.colModello,
            this.colDescrizione});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colCodice
            // 
            this.colCodice.Caption = "Codice";
            this.colCodice.FieldName = "Codice";
            this.colCodice.Name = "colCodice";
            this.colCodice.Visible = true;
            this.colCodice.VisibleIndex = 0;
            // 
            // colMarca
            // 
            this.colMarca.Caption = "Marca";
            this.colMarca.FieldName = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 1;
            // 
            // colModello
            // 
            this.colModello.Caption = "Modello";
            this.colModello.FieldName = "Modello";
            this.colModello.Name = "colModello";
            this.colModello.Visible = true;
            this.colModello.VisibleIndex = 2;
            // 
            // colDescrizione
            // 
            this.colDescrizione.Caption = "Descrizione";
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 3;
            // 
            // txtUbicazione
            // 
            this.txtUbicazione.Location = new System.Drawing.Point(144, 32);
            this.txtUbicazione.Name = "txtUbicazione";
            this.txtUbicazione.Size = new System.Drawing.Size(146, 20);
            this.txtUbicazione.TabIndex = 1;
            this.txtUbicazione.ToolTip = "Ubicazione";
            this.txtUbicazione.EditValueChanged += new System.EventHandler(this.txtUbicazione_EditValueChanged);
            // 
            // lblUbicazione
            // 
            this.lblUbicazione.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblUbicazione.Appearance.Options.UseForeColor = true;
            this.lblUbicazione.Appearance.Options.UseTextOptions = true;
            this.lblUbicazione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblUbicazione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblUbicazione.Location = new System.Drawing.Point(29, 32);
            this.lblUbicazione.Name = "lblUbicazione";
            this.lblUbicazione.Size = new System.Drawing.Size(104, 20);
            this.lblUbicazione.TabIndex = 102;
            this.lblUbicazione.Text = "Ubicazione";
            // 
            // CtrlInterruttoreInCircuito
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.Name = "CtrlInterruttoreInCircuito";
            this.Size = new System.Drawing.Size(451, 134);
            this.Titolo = "Interruttore/Fusibile in circuito";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSigla.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookupMateriali.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUbicazione.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
