namespace Praticus.FGas.UserControls
{
    partial class CtrlComunicazioneIntervento
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ture se le risorse gestite devono essere eliminate; false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        private DevExpress.XtraEditors.StyleController styleEditor = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleEditorEvidenziato = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleEditorGrassetto = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleEditorGrassettoGrigio = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabel = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelEvidenziata = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelGrigia = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelSecondaria = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLink = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleTitolo = new DevExpress.XtraEditors.StyleController();

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pageApparecchiatura = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlApparecchiatura = new Praticus.FGas.UserControls.CtrlApparecchiatura();
            this.pageInterventoBase = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlIntervento = new Praticus.FGas.UserControls.CtrlIntervento();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleTitolo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelGrigia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditorGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditorEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelEvidenziata)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditorGrassettoGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelSecondaria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pageApparecchiatura.SuspendLayout();
            this.pageInterventoBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.xtraTabControl1);
            this.pnlMain.Size = new System.Drawing.Size(808, 521);
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            this.ctrlHeader1.Size = new System.Drawing.Size(808, 27);
            this.ctrlHeader1.Titolo = "Interventi F-Gas";
            // 
            // styleTitolo
            // 
            this.styleTitolo.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleTitolo.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleTitolo.Appearance.Options.UseBackColor = true;
            this.styleTitolo.Appearance.Options.UseForeColor = true;
            // 
            // styleLabel
            // 
            this.styleLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabel.Appearance.Options.UseFont = true;
            this.styleLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelGrigia
            // 
            this.styleLabelGrigia.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabelGrigia.Appearance.Options.UseForeColor = true;
            // 
            // styleEditorGrassetto
            // 
            this.styleEditorGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrassetto.Appearance.Options.UseFont = true;
            this.styleEditorGrassetto.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditorGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrassetto.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditorGrassetto.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditorGrassetto.AppearanceDisabled.Options.UseFont = true;
            this.styleEditorGrassetto.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditorGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrassetto.AppearanceDropDown.Options.UseFont = true;
            this.styleEditorGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditorGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrassetto.AppearanceFocused.Options.UseFont = true;
            this.styleEditorGrassetto.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditorGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrassetto.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleEditorGrassetto.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleEditorEvidenziato
            // 
            this.styleEditorEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
            this.styleEditorEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleEditorEvidenziato.Appearance.Options.UseBackColor = true;
            this.styleEditorEvidenziato.Appearance.Options.UseFont = true;
            this.styleEditorEvidenziato.Appearance.Options.UseForeColor = true;
            this.styleEditorEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditorEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditorEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditorEvidenziato.AppearanceDisabled.Options.UseFont = true;
            this.styleEditorEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditorEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorEvidenziato.AppearanceDropDown.Options.UseFont = true;
            this.styleEditorEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditorEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorEvidenziato.AppearanceFocused.Options.UseFont = true;
            this.styleEditorEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorEvidenziato.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleEditor
            // 
            this.styleEditor.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditor.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditor.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditor.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditor.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditor.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelEvidenziata
            // 
            this.styleLabelEvidenziata.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleLabelEvidenziata.Appearance.Options.UseFont = true;
            this.styleLabelEvidenziata.Appearance.Options.UseForeColor = true;
            // 
            // styleEditorGrassettoGrigio
            // 
            this.styleEditorGrassettoGrigio.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrassettoGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleEditorGrassettoGrigio.Appearance.Options.UseFont = true;
            this.styleEditorGrassettoGrigio.Appearance.Options.UseForeColor = true;
            this.styleEditorGrassettoGrigio.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrassettoGrigio.AppearanceDisabled.Options.UseFont = true;
            this.styleEditorGrassettoGrigio.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrassettoGrigio.AppearanceDropDown.Options.UseFont = true;
            this.styleEditorGrassettoGrigio.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrassettoGrigio.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditorGrassettoGrigio.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrassettoGrigio.AppearanceFocused.Options.UseFont = true;
            this.styleEditorGrassettoGrigio.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditorGrassettoGrigio.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleLabelSecondaria
            // 
            this.styleLabelSecondaria.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabelSecondaria.Appearance.Options.UseForeColor = true;
            // 
            // styleLink
            // 
            this.styleLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleLink.Appearance.Options.UseFont = true;
            this.styleLink.Appearance.Options.UseForeColor = true;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(8, 8);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pageApparecchiatura;
            this.xtraTabControl1.Size = new System.Drawing.Size(800, 512);
            this.xtraTabControl1.TabIndex = 79;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageApparecchiatura,
            this.pageInterventoBase});
            // 
            // pageApparecchiatura
            // 
            this.pageApparecchiatura.Controls.Add(this.ctrlApparecchiatura);
            this.pageApparecchiatura.Name = "pageApparecchiatura";
            this.pageApparecchiatura.Size = new System.Drawing.Size(794, 484);
            this.pageApparecchiatura.Text = "Apparecchiatura";
            // 
            // ctrlApparecchiatura
            // 
            this.ctrlApparecchiatura.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlApparecchiatura.Appearance.Options.UseFont = true;
            this.ctrlApparecchiatura.AutoScroll = true;
            this.ctrlApparecchiatura.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlApparecchiatura.HeaderVisible = false;
            this.ctrlApparecchiatura.Location = new System.Drawing.Point(8, 8);
            this.ctrlApparecchiatura.Name = "ctrlApparecchiatura";
            this.ctrlApparecchiatura.ReadOnly = false;
            this.ctrlApparecchiatura.Size = new System.Drawing.Size(784, 472);
            this.ctrlApparecchiatura.TabIndex = 0;
            this.ctrlApparecchiatura.Titolo = "Empty";
            // 
            // pageInterventoBase
            // 
            this.pageInterventoBase.Controls.Add(this.ctrlIntervento);
            this.pageInterventoBase.Name = "pageInterventoBase";
            this.pageInterventoBase.Size = new System.Drawing.Size(794, 484);
            this.pageInterventoBase.Text = "Intervento";
            // 
            // ctrlIntervento
            // 
            this.ctrlIntervento.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlIntervento.Appearance.Options.UseFont = true;
            this.ctrlIntervento.AutoScroll = true;
            this.ctrlIntervento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlIntervento.HeaderVisible = false;
            this.ctrlIntervento.Location = new System.Drawing.Point(8, 8);
            this.ctrlIntervento.Name = "ctrlIntervento";
            this.ctrlIntervento.ReadOnly = false;
            this.ctrlIntervento.Size = new System.Drawing.Size(776, 472);
            this.ctrlIntervento.TabIndex = 0;
            this.ctrlIntervento.Titolo = "Intervento F-Gas";
            // 
            // CtrlComunicazioneIntervento
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.Name = "CtrlComunicazioneIntervento";
            this.Size = new System.Drawing.Size(808, 548);
            this.Titolo = "Interventi F-Gas";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleTitolo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelGrigia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditorGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditorEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelEvidenziata)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditorGrassettoGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelSecondaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pageApparecchiatura.ResumeLayout(false);
            this.pageInterventoBase.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private global::DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private global::DevExpress.XtraTab.XtraTabPage pageApparecchiatura;
        private global::Praticus.FGas.UserControls.CtrlApparecchiatura ctrlApparecchiatura;
        private global::DevExpress.XtraTab.XtraTabPage pageInterventoBase;
        private global::Praticus.FGas.UserControls.CtrlIntervento ctrlIntervento;
    }
}
