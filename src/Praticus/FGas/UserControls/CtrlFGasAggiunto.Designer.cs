using TitledPanel = App.Panels.TitledPanel;
namespace Praticus.FGas.UserControls
{
    partial class CtrlFGasAggiunto
    {
        private TitledPanel pnlDatiImpianto;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtNomeImpianto;
        private DevExpress.XtraEditors.TextEdit txtCertificato;
        private DevExpress.XtraEditors.TextEdit txtIndirizzo;
        private CtrlFGas ctrlFGas;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LookUpEdit leComune;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTipoGas;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit chkFornito;
        private DevExpress.XtraEditors.PanelControl pnlGasAggiunto;
        private DevExpress.XtraEditors.CheckEdit chkDatiImpianto;
        private DevExpress.XtraEditors.LabelControl labelControl5;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pnlDatiImpianto = new TitledPanel(components);
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            leComune = new DevExpress.XtraEditors.LookUpEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            txtNomeImpianto = new DevExpress.XtraEditors.TextEdit();
            txtCertificato = new DevExpress.XtraEditors.TextEdit();
            txtIndirizzo = new DevExpress.XtraEditors.TextEdit();
            ctrlFGas = new CtrlFGas();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            cmbTipoGas = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            chkFornito = new DevExpress.XtraEditors.CheckEdit();
            pnlGasAggiunto = new DevExpress.XtraEditors.PanelControl();
            chkDatiImpianto = new DevExpress.XtraEditors.CheckEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)pnlMain).BeginInit();
            pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)styleControllerIntestazione).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerTestoFont).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerTesto).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerEditGrassetto).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerEditEvidenziato).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerTestoMagenta).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerEditGrigio).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerLabel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerLink).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlDatiImpianto).BeginInit();
            pnlDatiImpianto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)leComune.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNomeImpianto.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCertificato.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtIndirizzo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbTipoGas.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkFornito.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlGasAggiunto).BeginInit();
            pnlGasAggiunto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkDatiImpianto.Properties).BeginInit();
            SuspendLayout();
            // 
            // pnlMain
            // 
            pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            pnlMain.Appearance.Options.UseBackColor = true;
            pnlMain.Controls.Add(chkDatiImpianto);
            pnlMain.Controls.Add(labelControl5);
            pnlMain.Controls.Add(pnlGasAggiunto);
            pnlMain.Controls.Add(ctrlFGas);
            pnlMain.Controls.Add(pnlDatiImpianto);
            pnlMain.Size = new System.Drawing.Size(800, 217);
            pnlMain.TabIndex = 0;
            // 
            // ctrlHeader1
            // 
            ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            ctrlHeader1.Appearance.Options.UseBackColor = true;
            ctrlHeader1.Titolo = "FGas aggiunto";
            // 
            // styleControllerIntestazione
            // 
            styleControllerIntestazione.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            styleControllerIntestazione.Appearance.ForeColor = System.Drawing.Color.Navy;
            styleControllerIntestazione.Appearance.Options.UseBackColor = true;
            styleControllerIntestazione.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerTestoFont
            // 
            styleControllerTestoFont.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            styleControllerTestoFont.Appearance.Options.UseFont = true;
            styleControllerTestoFont.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerTesto
            // 
            styleControllerTesto.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            styleControllerTesto.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEditGrassetto
            // 
            styleControllerEditGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEditGrassetto.Appearance.Options.UseFont = true;
            styleControllerEditGrassetto.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerEditGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEditGrassetto.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerEditGrassetto.AppearanceDisabled.Options.UseBackColor = true;
            styleControllerEditGrassetto.AppearanceDisabled.Options.UseFont = true;
            styleControllerEditGrassetto.AppearanceDisabled.Options.UseForeColor = true;
            styleControllerEditGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEditGrassetto.AppearanceDropDown.Options.UseFont = true;
            styleControllerEditGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEditGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            styleControllerEditGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEditGrassetto.AppearanceFocused.Options.UseFont = true;
            styleControllerEditGrassetto.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerEditGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEditGrassetto.AppearanceReadOnly.Options.UseBackColor = true;
            styleControllerEditGrassetto.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerEditEvidenziato
            // 
            styleControllerEditEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
            styleControllerEditEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEditEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
            styleControllerEditEvidenziato.Appearance.Options.UseBackColor = true;
            styleControllerEditEvidenziato.Appearance.Options.UseFont = true;
            styleControllerEditEvidenziato.Appearance.Options.UseForeColor = true;
            styleControllerEditEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerEditEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEditEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerEditEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
            styleControllerEditEvidenziato.AppearanceDisabled.Options.UseFont = true;
            styleControllerEditEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
            styleControllerEditEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEditEvidenziato.AppearanceDropDown.Options.UseFont = true;
            styleControllerEditEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEditEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
            styleControllerEditEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEditEvidenziato.AppearanceFocused.Options.UseFont = true;
            styleControllerEditEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEditEvidenziato.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerEdit
            // 
            styleControllerEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerEdit.AppearanceDisabled.Options.UseBackColor = true;
            styleControllerEdit.AppearanceDisabled.Options.UseForeColor = true;
            styleControllerEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerEdit.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerTestoMagenta
            // 
            styleControllerTestoMagenta.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            styleControllerTestoMagenta.Appearance.Options.UseFont = true;
            styleControllerTestoMagenta.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEditGrigio
            // 
            styleControllerEditGrigio.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEditGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            styleControllerEditGrigio.Appearance.Options.UseFont = true;
            styleControllerEditGrigio.Appearance.Options.UseForeColor = true;
            styleControllerEditGrigio.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEditGrigio.AppearanceDisabled.Options.UseFont = true;
            styleControllerEditGrigio.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEditGrigio.AppearanceDropDown.Options.UseFont = true;
            styleControllerEditGrigio.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEditGrigio.AppearanceDropDownHeader.Options.UseFont = true;
            styleControllerEditGrigio.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEditGrigio.AppearanceFocused.Options.UseFont = true;
            styleControllerEditGrigio.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEditGrigio.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerLabel
            // 
            styleControllerLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            styleControllerLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLink
            // 
            styleControllerLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            styleControllerLink.Appearance.Options.UseFont = true;
            styleControllerLink.Appearance.Options.UseForeColor = true;
            // 
            // pnlDatiImpianto
            // 
            pnlDatiImpianto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlDatiImpianto.Controls.Add(labelControl4);
            pnlDatiImpianto.Controls.Add(leComune);
            pnlDatiImpianto.Controls.Add(labelControl1);
            pnlDatiImpianto.Controls.Add(labelControl2);
            pnlDatiImpianto.Controls.Add(labelControl7);
            pnlDatiImpianto.Controls.Add(txtNomeImpianto);
            pnlDatiImpianto.Controls.Add(txtCertificato);
            pnlDatiImpianto.Controls.Add(txtIndirizzo);
            pnlDatiImpianto.Enabled = false;
            pnlDatiImpianto.Location = new System.Drawing.Point(8, 136);
            pnlDatiImpianto.Name = "pnlDatiImpianto";
            pnlDatiImpianto.PanelLineStyleController = null;
            pnlDatiImpianto.Size = new System.Drawing.Size(784, 80);
            pnlDatiImpianto.TabIndex = 2;
            pnlDatiImpianto.Title = "Dati impianto";
            pnlDatiImpianto.TitleStyleController = null;
            pnlDatiImpianto.UseDefaultStyle = true;
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Options.UseTextOptions = true;
            labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl4.Location = new System.Drawing.Point(80, 56);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(40, 20);
            labelControl4.StyleController = styleControllerLabel;
            styleControllerManager.SetStyleController(labelControl4, styleControllerLabel);
            labelControl4.TabIndex = 100;
            labelControl4.Text = "Comune";
            // 
            // leComune
            // 
            leComune.Location = new System.Drawing.Point(128, 56);
            leComune.Name = "leComune";
            leComune.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            leComune.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Provincia", "Provincia", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Regione", "Regione", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            leComune.Properties.DisplayMember = "Nome";
            leComune.Properties.NullText = "";
            leComune.Properties.PopupWidth = 300;
            leComune.Properties.ValueMember = "Nome";
            leComune.Size = new System.Drawing.Size(168, 20);
            leComune.StyleController = styleControllerEdit;
            styleControllerManager.SetStyleController(leComune, styleControllerEdit);
            leComune.TabIndex = 2;
            leComune.ToolTip = "Comune";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1.Location = new System.Drawing.Point(416, 56);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(96, 20);
            labelControl1.StyleController = styleControllerLabel;
            styleControllerManager.SetStyleController(labelControl1, styleControllerLabel);
            labelControl1.TabIndex = 98;
            labelControl1.Text = "Indirizzo";
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Options.UseTextOptions = true;
            labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl2.Location = new System.Drawing.Point(40, 32);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(80, 20);
            labelControl2.StyleController = styleControllerLabel;
            styleControllerManager.SetStyleController(labelControl2, styleControllerLabel);
            labelControl2.TabIndex = 97;
            labelControl2.Text = "Nome impianto";
            // 
            // labelControl7
            // 
            labelControl7.Appearance.Options.UseTextOptions = true;
            labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl7.Location = new System.Drawing.Point(448, 32);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(64, 20);
            labelControl7.StyleController = styleControllerLabel;
            styleControllerManager.SetStyleController(labelControl7, styleControllerLabel);
            labelControl7.TabIndex = 95;
            labelControl7.Text = "Certificato";
            // 
            // txtNomeImpianto
            // 
            txtNomeImpianto.Location = new System.Drawing.Point(128, 32);
            txtNomeImpianto.Name = "txtNomeImpianto";
            txtNomeImpianto.Size = new System.Drawing.Size(168, 20);
            styleControllerManager.SetStyleController(txtNomeImpianto, null);
            txtNomeImpianto.TabIndex = 0;
            txtNomeImpianto.ToolTip = "Nome impianto";
            // 
            // txtCertificato
            // 
            txtCertificato.EditValue = "";
            txtCertificato.Location = new System.Drawing.Point(520, 32);
            txtCertificato.Name = "txtCertificato";
            txtCertificato.Size = new System.Drawing.Size(256, 20);
            styleControllerManager.SetStyleController(txtCertificato, null);
            txtCertificato.TabIndex = 1;
            txtCertificato.ToolTip = "Certificato";
            // 
            // txtIndirizzo
            // 
            txtIndirizzo.EditValue = "";
            txtIndirizzo.Location = new System.Drawing.Point(520, 56);
            txtIndirizzo.Name = "txtIndirizzo";
            txtIndirizzo.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            txtIndirizzo.Size = new System.Drawing.Size(256, 20);
            styleControllerManager.SetStyleController(txtIndirizzo, null);
            txtIndirizzo.TabIndex = 3;
            txtIndirizzo.ToolTip = "Indirizzo";
            // 
            // ctrlFGas
            // 
            ctrlFGas.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            ctrlFGas.Appearance.Options.UseFont = true;
            ctrlFGas.AutoScroll = true;
            ctrlFGas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            ctrlFGas.HeaderVisible = false;
            ctrlFGas.Location = new System.Drawing.Point(0, 0);
            ctrlFGas.Name = "ctrlFGas";
            ctrlFGas.ReadOnly = false;
            ctrlFGas.Size = new System.Drawing.Size(800, 88);
            ctrlFGas.TabIndex = 0;
            ctrlFGas.Titolo = "F Gas";
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Options.UseTextOptions = true;
            labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl3.Location = new System.Drawing.Point(-1, 0);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(56, 20);
            labelControl3.StyleController = styleControllerLabel;
            styleControllerManager.SetStyleController(labelControl3, styleControllerLabel);
            labelControl3.TabIndex = 90;
            labelControl3.Text = "Tipo FGas*";
            // 
            // cmbTipoGas
            // 
            cmbTipoGas.Location = new System.Drawing.Point(64, 0);
            cmbTipoGas.Name = "cmbTipoGas";
            cmbTipoGas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmbTipoGas.Properties.DropDownRows = 3;
            cmbTipoGas.Properties.Items.AddRange(new object[] {
            "sostanza vergine",
            "gas rigenerato",
            "gas riciclato"});
            cmbTipoGas.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmbTipoGas.Size = new System.Drawing.Size(168, 20);
            styleControllerManager.SetStyleController(cmbTipoGas, null);
            cmbTipoGas.TabIndex = 0;
            cmbTipoGas.ToolTip = "Per sostanza vergine si intende una sostanza mai utilizzata in precedenza.";
            cmbTipoGas.SelectedIndexChanged += new System.EventHandler(cmbTipoGas_SelectedIndexChanged);
            // 
            // labelControl6
            // 
            labelControl6.Appearance.Options.UseTextOptions = true;
            labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl6.Location = new System.Drawing.Point(376, 0);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(72, 20);
            labelControl6.StyleController = styleControllerLabel;
            styleControllerManager.SetStyleController(labelControl6, styleControllerLabel);
            labelControl6.TabIndex = 92;
            labelControl6.Text = "Fornito";
            labelControl6.ToolTip = "Codice fiscale o VAT number (per soggetti esteri)";
            // 
            // chkFornito
            // 
            chkFornito.Location = new System.Drawing.Point(455, 0);
            chkFornito.Name = "chkFornito";
            chkFornito.Properties.Caption = "";
            chkFornito.Size = new System.Drawing.Size(24, 20);
            styleControllerManager.SetStyleController(chkFornito, null);
            chkFornito.TabIndex = 1;
            chkFornito.ToolTip = "Rispondere SI se il gas aggiunto è fornito dall’operatore oppure dal fabbricante dell’apparecchiatura o comunque da un soggetto diverso dall’impresa che comunica l’intervento.";
            // 
            // pnlGasAggiunto
            // 
            pnlGasAggiunto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlGasAggiunto.Controls.Add(chkFornito);
            pnlGasAggiunto.Controls.Add(cmbTipoGas);
            pnlGasAggiunto.Controls.Add(labelControl6);
            pnlGasAggiunto.Controls.Add(labelControl3);
            pnlGasAggiunto.Location = new System.Drawing.Point(72, 88);
            pnlGasAggiunto.Name = "pnlGasAggiunto";
            pnlGasAggiunto.Size = new System.Drawing.Size(720, 24);
            pnlGasAggiunto.TabIndex = 1;
            // 
            // chkDatiImpianto
            // 
            chkDatiImpianto.Location = new System.Drawing.Point(135, 112);
            chkDatiImpianto.Name = "chkDatiImpianto";
            chkDatiImpianto.Properties.Caption = "";
            chkDatiImpianto.Size = new System.Drawing.Size(24, 20);
            styleControllerManager.SetStyleController(chkDatiImpianto, null);
            chkDatiImpianto.TabIndex = 96;
            chkDatiImpianto.ToolTip = "Aggiungi dati impianto";
            chkDatiImpianto.CheckedChanged += new System.EventHandler(chkDatiImpianto_CheckedChanged);
            // 
            // labelControl5
            // 
            labelControl5.Appearance.Options.UseTextOptions = true;
            labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl5.Location = new System.Drawing.Point(16, 112);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(112, 20);
            labelControl5.StyleController = styleControllerLabel;
            styleControllerManager.SetStyleController(labelControl5, styleControllerLabel);
            labelControl5.TabIndex = 97;
            labelControl5.Text = "Aggiungi dati impianto";
            labelControl5.ToolTip = "Codice fiscale o VAT number (per soggetti esteri)";
            // 
            // CtrlFGasAggiunto
            // 
            Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScrollMinSize = new System.Drawing.Size(0, 0);
            Name = "CtrlFGasAggiunto";
            Size = new System.Drawing.Size(800, 244);
            Titolo = "FGas aggiunto";
            ((System.ComponentModel.ISupportInitialize)pnlMain).EndInit();
            pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)styleControllerIntestazione).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerTestoFont).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerTesto).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerEditGrassetto).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerEditEvidenziato).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerTestoMagenta).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerEditGrigio).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerLabel).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerLink).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlDatiImpianto).EndInit();
            pnlDatiImpianto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)leComune.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNomeImpianto.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCertificato.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtIndirizzo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbTipoGas.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkFornito.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlGasAggiunto).EndInit();
            pnlGasAggiunto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkDatiImpianto.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
