using System;
using System.Collections.Generic;

namespace Praticus.UserControls.Elettrico
{
    public class CtrlDispesoreDiTerra : Praticus.UserControls.CtrlBasePraticus
    {
        private Praticus.Common.Elettrico.DispersoreDiTerra dispersore;
        private Praticus.Common.Elettrico.DispersoreDiTerra dispersoreCloned;
        private DevExpress.XtraEditors.TextEdit txtCordaDiRame;
        private DevExpress.XtraEditors.LabelControl lbldescrizione;
        private DevExpress.XtraEditors.TextEdit txtPicchetto;
        private DevExpress.XtraEditors.LabelControl lblNome;
        private DevExpress.XtraEditors.LabelControl lblMateriale;
        private List<Common.MaterialePratica> materialiInConduttori;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookupMateriali;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;


        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CtrlDispesoreDiTerra()
        {
            InitializeComponent();
        }

        public override void SetData(object obj)
        {
            if (obj as Common.CertificazioneImpianto != null)
            {
                certificazione = obj as Common.CertificazioneImpianto;
                materialiInConduttori = certificazione.MaterialiUtilizzati.FindAll(x => x.TipoImpiegoMateriale == Common.Enums.TipoImpiegoMateriale.DISPERSORE_TERRA);

                this.gridLookupMateriali.Properties.DataSource = materialiInConduttori;
            }
            else if (obj as Common.Elettrico.DispersoreDiTerra != null)
            {
                dispersore = obj as Common.Elettrico.DispersoreDiTerra;
                dispersoreCloned = dispersore.Clone();
                LoadData();
            }
        }

        public override void LoadData()
        {
            this.txtPicchetto.Text = dispersoreCloned.Picchetto;
            this.txtCordaDiRame.Text = dispersoreCloned.CordaDiRame;
            if (dispersoreCloned.Materiale != null)
                this.gridLookupMateriali.EditValue = materialiInConduttori.Find(x => x.Id == dispersoreCloned.Materiale.Id);
            else
                this.gridLookupMateriali.EditValue = null;

        }

        public override void Commit()
        {
            dispersore.Copy(dispersoreCloned);
        }

        public override bool ValidateData()
        {
            if (string.IsNullOrEmpty(dispersoreCloned.Picchetto))
            {
                Praticus.Global.Core.ManageMessage.Warning("Inserire una descrizione del picchetto.", false);
                return false;
            }

            return true;
        }

        private void txtPicchetto_EditValueChanged(object sender, EventArgs e)
        {
            dispersoreCloned.Picchetto = this.txtPicchetto.Text;
        }

        private void txtCordaDiRame_EditValueChanged(object sender, EventArgs e)
        {
            dispersoreCloned.CordaDiRame = this.txtCordaDiRame.Text;
        }

        private void gridLookupMateriali_EditValueChanged(object sender, EventArgs e)
        {
            dispersoreCloned.Materiale = this.gridLookupMateriali.EditValue as Common.MaterialePratica;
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
            this.txtPicchetto = new DevExpress.XtraEditors.TextEdit();
            this.lblNome = new DevExpress.XtraEditors.LabelControl();
            this.txtCordaDiRame = new DevExpress.XtraEditors.TextEdit();
            this.lbldescrizione = new DevExpress.XtraEditors.LabelControl();
            this.lblMateriale = new DevExpress.XtraEditors.LabelControl();
            this.gridLookupMateriali = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPicchetto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCordaDiRame.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookupMateriali.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.gridLookupMateriali);
            this.pnlMain.Controls.Add(this.lblMateriale);
            this.pnlMain.Controls.Add(this.txtCordaDiRame);
            this.pnlMain.Controls.Add(this.lbldescrizione);
            this.pnlMain.Controls.Add(this.txtPicchetto);
            this.pnlMain.Controls.Add(this.lblNome);
            this.pnlMain.Size = new System.Drawing.Size(451, 83);
            // 
            // txtPicchetto
            // 
            this.txtPicchetto.Location = new System.Drawing.Point(144, 8);
            this.txtPicchetto.Name = "txtNomeZona";
            this.txtPicchetto.Size = new System.Drawing.Size(146, 20);
            this.txtPicchetto.TabIndex = 96;
            this.txtPicchetto.ToolTip = "Picchetto";
            this.txtPicchetto.EditValueChanged += new System.EventHandler(this.txtPicchetto_EditValueChanged);
            // 
            // lblNome
            // 
            this.lblNome.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblNome.Appearance.Options.UseForeColor = true;
            this.lblNome.Appearance.Options.UseTextOptions = true;
            this.lblNome.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNome.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNome.Location = new System.Drawing.Point(29, 8);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(104, 20);
            this.lblNome.TabIndex = 95;
            this.lblNome.Text = "Picchetto";
            // 
            // txtCordaDiRame
            // 
            this.txtCordaDiRame.Location = new System.Drawing.Point(144, 32);
            this.txtCordaDiRame.Name = "txtSigla";
            this.txtCordaDiRame.Size = new System.Drawing.Size(146, 20);
            this.txtCordaDiRame.TabIndex = 98;
            this.txtCordaDiRame.ToolTip = "Corda di rame";
            this.txtCordaDiRame.EditValueChanged += new System.EventHandler(this.txtCordaDiRame_EditValueChanged);
            // 
            // lbldescrizione
            // 
            this.lbldescrizione.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lbldescrizione.Appearance.Options.UseForeColor = true;
            this.lbldescrizione.Appearance.Options.UseTextOptions = true;
            this.lbldescrizione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbldescrizione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbldescrizione.Location = new System.Drawing.Point(29, 32);
            this.lbldescrizione.Name = "lbldescrizione";
            this.lbldescrizione.Size = new System.Drawing.Size(104, 20);
            this.lbldescrizione.TabIndex = 97;
            this.lbldescrizione.Text = "Corda di rame";
            // 
            // lblMateriale
            // 
            this.lblMateriale.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblMateriale.Appearance.Options.UseForeColor = true;
            this.lblMateriale.Appearance.Options.UseTextOptions = true;
            this.lblMateriale.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMateriale.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMateriale.Location = new System.Drawing.Point(29, 56);
            this.lblMateriale.Name = "lblMateriale";
            this.lblMateriale.Size = new System.Drawing.Size(104, 20);
            this.lblMateriale.TabIndex = 99;
            this.lblMateriale.Text = "Materiale";
            // 
            // gridLookupMateriali
            // 
            this.gridLookupMateriali.EditValue = "";
            this.gridLookupMateriali.Location = new System.Drawing.Point(144, 56);
            this.gridLookupMateriali.Name = "gridLookupMateriali";
            this.gridLookupMateriali.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.gridLookupMateriali.Properties.Appearance.Options.UseForeColor = true;
            this.gridLookupMateriali.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookupMateriali.Properties.NullText = "da selezionare...";
            this.gridLookupMateriali.Properties.PopupView = this.gridLookUpEdit1View;
            this.gridLookupMateriali.Size = new System.Drawing.Size(272, 20);
            this.gridLookupMateriali.TabIndex = 101;
            this.gridLookupMateriali.ToolTip = "Materiale conduttore";
            this.gridLookupMateriali.EditValueChanged += new System.EventHandler(this.gridLookupMateriali_EditValueChanged);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // CtrlDispesoreDiTerra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.Name = "CtrlDispesoreDiTerra";
            this.Size = new System.Drawing.Size(451, 110);
            this.Titolo = "Dispersore di terra";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPicchetto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCordaDiRame.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookupMateriali.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion


    }
}
