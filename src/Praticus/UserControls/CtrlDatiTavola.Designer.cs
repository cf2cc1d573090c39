namespace Praticus.UserControls
{
    partial class CtrlDatiTavola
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

        private DevExpress.XtraEditors.StyleController styleControllerEdit = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerEditBold = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerEditEvidenziato = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerHeader = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabel = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabelBold = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLink = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerMessaggio = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerNote = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerTesto = new DevExpress.XtraEditors.StyleController();

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtRevisione = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.data = new DevExpress.XtraEditors.DateEdit();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.txtElaborato = new DevExpress.XtraEditors.TextEdit();
            this.txtDescrizione = new DevExpress.XtraEditors.TextEdit();
            this.pnlMainCentrale = new DevExpress.XtraEditors.PanelControl();
            this.pnlContent = new App.Panels.TitledPanel(this.components);
            this.toolTipErroreValore = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMessaggio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRevisione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.data.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.data.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtElaborato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMainCentrale)).BeginInit();
            this.pnlMainCentrale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContent)).BeginInit();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlMainCentrale);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(574, 326);
            // 
            // styleControllerHeader
            // 
            this.styleControllerHeader.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleControllerHeader.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleControllerHeader.Appearance.Options.UseBackColor = true;
            this.styleControllerHeader.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerTesto
            // 
            this.styleControllerTesto.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerTesto.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerNote
            // 
            this.styleControllerNote.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerNote.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEditBold
            // 
            this.styleControllerEditBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.Appearance.Options.UseFont = true;
            this.styleControllerEditBold.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEditBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEditBold.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEditBold.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEditBold.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEditBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEditBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEditBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEditBold.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEditBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleControllerEditBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerEditEvidenziato
            // 
            this.styleControllerEditEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
            this.styleControllerEditEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleControllerEditEvidenziato.Appearance.Options.UseBackColor = true;
            this.styleControllerEditEvidenziato.Appearance.Options.UseFont = true;
            this.styleControllerEditEvidenziato.Appearance.Options.UseForeColor = true;
            this.styleControllerEditEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEditEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEditEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEditEvidenziato.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEditEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEditEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEditEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEditEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEditEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerEdit
            // 
            this.styleControllerEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerEdit.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerMessaggio
            // 
            this.styleControllerMessaggio.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            this.styleControllerMessaggio.Appearance.Options.UseFont = true;
            this.styleControllerMessaggio.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLabelBold
            // 
            this.styleControllerLabelBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLabelBold.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerLabelBold.Appearance.Options.UseFont = true;
            this.styleControllerLabelBold.Appearance.Options.UseForeColor = true;
            this.styleControllerLabelBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLabelBold.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerLabelBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLabelBold.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerLabelBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLabelBold.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerLabelBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLabelBold.AppearanceFocused.Options.UseFont = true;
            this.styleControllerLabelBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLabelBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerLabel
            // 
            this.styleControllerLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLink
            // 
            this.styleControllerLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleControllerLink.Appearance.Options.UseFont = true;
            this.styleControllerLink.Appearance.Options.UseForeColor = true;
            // 
            // txtRevisione
            // 
            this.txtRevisione.Location = new System.Drawing.Point(104, 80);
            this.txtRevisione.Name = "txtRevisione";
            this.txtRevisione.Size = new System.Drawing.Size(320, 20);
            this.txtRevisione.StyleController = this.styleControllerEdit;
            this.txtRevisione.TabIndex = 4;
            this.txtRevisione.EditValueChanged += new System.EventHandler(this.txtRevisione_EditValueChanged);
            this.txtRevisione.Enter += new System.EventHandler(this.txtDescrizione_Enter);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(24, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 20);
            this.labelControl1.StyleController = this.styleControllerLabel;
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "Descrizione";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(24, 56);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(72, 20);
            this.labelControl2.StyleController = this.styleControllerLabel;
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "Elaborato";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(24, 80);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(72, 20);
            this.labelControl4.StyleController = this.styleControllerLabel;
            this.labelControl4.TabIndex = 12;
            this.labelControl4.Text = "Revisione";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(24, 104);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(72, 20);
            this.labelControl8.StyleController = this.styleControllerLabel;
            this.labelControl8.TabIndex = 16;
            this.labelControl8.Text = "Data";
            // 
            // data
            // 
            this.data.EditValue = null;
            this.data.Location = new System.Drawing.Point(104, 104);
            this.data.Name = "data";
            this.data.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.data.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.data.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.data.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.data.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.data.Size = new System.Drawing.Size(120, 20);
            this.data.StyleController = this.styleControllerEdit;
            this.data.TabIndex = 7;
            this.data.EditValueChanged += new System.EventHandler(this.data_EditValueChanged);
            this.data.Enter += new System.EventHandler(this.txtDescrizione_Enter);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "file_cad";
            this.openFileDialog.Filter = "Tutti i file CAD (*.dxf,*.dwg)|*.dxf;*.dwg|File DWG (*.dwg)|*.dwg|File DXF (*.dxf)|*.dxf";
            this.openFileDialog.Title = "Seleziona il file CAD per la tavola";
            // 
            // txtElaborato
            // 
            this.txtElaborato.Location = new System.Drawing.Point(104, 56);
            this.txtElaborato.Name = "txtElaborato";
            this.txtElaborato.Size = new System.Drawing.Size(320, 20);
            this.txtElaborato.StyleController = this.styleControllerEdit;
            this.txtElaborato.TabIndex = 2;
            this.txtElaborato.EditValueChanged += new System.EventHandler(this.txtElaborato_EditValueChanged);
            this.txtElaborato.Enter += new System.EventHandler(this.txtDescrizione_Enter);
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.Location = new System.Drawing.Point(104, 32);
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Size = new System.Drawing.Size(320, 20);
            this.txtDescrizione.StyleController = this.styleControllerEdit;
            this.txtDescrizione.TabIndex = 1;
            this.txtDescrizione.EditValueChanged += new System.EventHandler(this.txtDescrizione_EditValueChanged);
            this.txtDescrizione.Enter += new System.EventHandler(this.txtDescrizione_Enter);
            // 
            // pnlMainCentrale
            // 
            this.pnlMainCentrale.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMainCentrale.Controls.Add(this.pnlContent);
            this.pnlMainCentrale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMainCentrale.Location = new System.Drawing.Point(0, 0);
            this.pnlMainCentrale.Name = "pnlMainCentrale";
            this.pnlMainCentrale.Size = new System.Drawing.Size(574, 326);
            this.pnlMainCentrale.TabIndex = 0;
            this.pnlMainCentrale.Click += new System.EventHandler(this.panelControl1_Click);
            // 
            // pnlContent
            // 
            this.pnlContent.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlContent.Controls.Add(this.txtDescrizione);
            this.pnlContent.Controls.Add(this.labelControl1);
            this.pnlContent.Controls.Add(this.labelControl4);
            this.pnlContent.Controls.Add(this.txtRevisione);
            this.pnlContent.Controls.Add(this.txtElaborato);
            this.pnlContent.Controls.Add(this.labelControl8);
            this.pnlContent.Controls.Add(this.labelControl2);
            this.pnlContent.Controls.Add(this.data);
            this.pnlContent.Location = new System.Drawing.Point(71, 97);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.PanelLineStyleController = null;
            this.pnlContent.Size = new System.Drawing.Size(432, 133);
            this.pnlContent.TabIndex = 17;
            this.pnlContent.Title = "Dati della tavola";
            this.pnlContent.TitleStyleController = null;
            this.pnlContent.UseDefaultStyle = true;
            // 
            // toolTipErroreValore
            // 
            this.toolTipErroreValore.Appearance.BackColor = System.Drawing.Color.White;
            this.toolTipErroreValore.Appearance.BackColor2 = System.Drawing.SystemColors.Info;
            this.toolTipErroreValore.Appearance.ForeColor = System.Drawing.Color.Red;
            this.toolTipErroreValore.Appearance.Options.UseBackColor = true;
            this.toolTipErroreValore.Appearance.Options.UseForeColor = true;
            this.toolTipErroreValore.AutoPopDelay = 300000;
            this.toolTipErroreValore.Rounded = true;
            this.toolTipErroreValore.RoundRadius = 5;
            this.toolTipErroreValore.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // CtrlDatiTavola
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScrollMinSize = new System.Drawing.Size(490, 258);
            this.HeaderVisible = false;
            this.Name = "CtrlDatiTavola";
            this.Size = new System.Drawing.Size(574, 326);
            this.Leave += new System.EventHandler(this.CtrlTavolaDati_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMessaggio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRevisione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.data.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.data.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtElaborato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMainCentrale)).EndInit();
            this.pnlMainCentrale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContent)).EndInit();
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TextEdit txtRevisione;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit data;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private DevExpress.XtraEditors.TextEdit txtElaborato;
        private DevExpress.XtraEditors.TextEdit txtDescrizione;
        private DevExpress.XtraEditors.PanelControl pnlMainCentrale;
        private DevExpress.Utils.ToolTipController toolTipErroreValore;
        private App.Panels.TitledPanel pnlContent;
    }
}
