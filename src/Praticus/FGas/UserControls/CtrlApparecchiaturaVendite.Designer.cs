using Praticus.UserControls;
using TitledPanel = App.Panels.TitledPanel;

namespace Praticus.FGas.UserControls
{
    partial class CtrlApparecchiaturaVendite
    {
        private Praticus.UserControls.StyleControllerManager styleExtender = new Praticus.UserControls.StyleControllerManager();
        private DevExpress.XtraEditors.StyleController styleControllerEvidenziato = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabelBold = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabelGrigio = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabelNormale = new DevExpress.XtraEditors.StyleController();
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlDatiIdentificativi = new TitledPanel(this.components);
            this.btnApriArchivio = new DevExpress.XtraEditors.SimpleButton();
            this.txtMatricola = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cmbTipoApparecchiatura = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblNomeCommittente = new DevExpress.XtraEditors.LabelControl();
            this.lblCognomeCommittente = new DevExpress.XtraEditors.LabelControl();
            this.seNumeroCircuiti = new DevExpress.XtraEditors.SpinEdit();
            this.pnlDatiUtente = new TitledPanel(this.components);
            this.txtCodiceEAN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtCodiceProdotto = new DevExpress.XtraEditors.TextEdit();
            this.txtNomeCommerciale = new DevExpress.XtraEditors.TextEdit();
            this.panelControlEx1 = new TitledPanel(this.components);
            this.btnModificaFGas = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddFGas = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminaFGas = new DevExpress.XtraEditors.SimpleButton();
            this.gridCtrlFGas = new DevExpress.XtraGrid.GridControl();
            this.gridViewFGas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcQuantita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGwp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelNormale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerAvviso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleExtender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiIdentificativi)).BeginInit();
            this.pnlDatiIdentificativi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMatricola.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoApparecchiatura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroCircuiti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiUtente)).BeginInit();
            this.pnlDatiUtente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceEAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceProdotto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeCommerciale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).BeginInit();
            this.panelControlEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlFGas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFGas)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.panelControlEx1);
            this.pnlMain.Controls.Add(this.pnlDatiUtente);
            this.pnlMain.Controls.Add(this.pnlDatiIdentificativi);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(784, 302);
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            // 
            // styleControllerEvidenziato
            // 
            this.styleControllerEvidenziato.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleControllerEvidenziato.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleControllerEvidenziato.Appearance.Options.UseBackColor = true;
            this.styleControllerEvidenziato.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLabel
            // 
            this.styleControllerLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerLabel.Appearance.Options.UseFont = true;
            this.styleControllerLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLabelNormale
            // 
            this.styleControllerLabelNormale.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerLabelNormale.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEditBold
            // 
            this.styleControllerEditBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.Appearance.Options.UseFont = true;
            this.styleControllerEditBold.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditBold.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEditBold.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEditBold.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEditBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEditBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEditBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEditBold.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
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
            this.styleControllerEditEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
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
            this.styleControllerEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEdit.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerAvviso
            // 
            this.styleControllerAvviso.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleControllerAvviso.Appearance.Options.UseFont = true;
            this.styleControllerAvviso.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLabelBold
            // 
            this.styleControllerLabelBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLabelBold.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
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
            // styleControllerLabelGrigio
            // 
            this.styleControllerLabelGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerLabelGrigio.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLink
            // 
            this.styleControllerLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleControllerLink.Appearance.Options.UseFont = true;
            this.styleControllerLink.Appearance.Options.UseForeColor = true;
            // 
            // pnlDatiIdentificativi
            // 
            this.pnlDatiIdentificativi.AllowDrop = true;
            this.pnlDatiIdentificativi.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDatiIdentificativi.Controls.Add(this.btnApriArchivio);
            this.pnlDatiIdentificativi.Controls.Add(this.txtMatricola);
            this.pnlDatiIdentificativi.Controls.Add(this.labelControl6);
            this.pnlDatiIdentificativi.Controls.Add(this.cmbTipoApparecchiatura);
            this.pnlDatiIdentificativi.Controls.Add(this.lblNomeCommittente);
            this.pnlDatiIdentificativi.Controls.Add(this.lblCognomeCommittente);
            this.pnlDatiIdentificativi.Controls.Add(this.seNumeroCircuiti);
            this.pnlDatiIdentificativi.Location = new System.Drawing.Point(8, 8);
            this.pnlDatiIdentificativi.Name = "pnlDatiIdentificativi";
            this.pnlDatiIdentificativi.PanelLineStyleController = null;
            this.pnlDatiIdentificativi.Size = new System.Drawing.Size(768, 80);
            this.pnlDatiIdentificativi.TabIndex = 0;
            this.pnlDatiIdentificativi.Title = "Apparecchiatura";
            this.pnlDatiIdentificativi.TitleStyleController = null;
            this.pnlDatiIdentificativi.UseDefaultStyle = true;
            // 
            // btnApriArchivio
            // 
            this.btnApriArchivio.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnApriArchivio.ImageOptions.Image = ResVarie.ArchivioApparecchiature16;
            this.btnApriArchivio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnApriArchivio.Location = new System.Drawing.Point(736, 32);
            this.btnApriArchivio.Name = "btnApriArchivio";
            this.btnApriArchivio.Size = new System.Drawing.Size(24, 24);
            this.styleExtender.SetStyleController(this.btnApriArchivio, null);
            this.btnApriArchivio.TabIndex = 78;
            this.btnApriArchivio.ToolTip = "Importa apparecchiatura da archivio";
            this.btnApriArchivio.Click += new System.EventHandler(this.btnApriArchivio_Click);
            // 
            // txtMatricola
            // 
            this.txtMatricola.Location = new System.Drawing.Point(128, 56);
            this.txtMatricola.Name = "txtMatricola";
            this.txtMatricola.Size = new System.Drawing.Size(240, 20);
            this.styleExtender.SetStyleController(this.txtMatricola, null);
            this.txtMatricola.TabIndex = 2;
            this.txtMatricola.ToolTip = "Numero di matricola dell’apparecchiatura";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(8, 56);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(112, 20);
            this.styleExtender.SetStyleController(this.labelControl6, null);
            this.labelControl6.TabIndex = 76;
            this.labelControl6.Text = "Numero di matricola";
            this.labelControl6.ToolTip = "Matricola o numero di serie della macchina così come previsti dalla normativa CE";
            // 
            // cmbTipoApparecchiatura
            // 
            this.cmbTipoApparecchiatura.Location = new System.Drawing.Point(128, 32);
            this.cmbTipoApparecchiatura.Name = "cmbTipoApparecchiatura";
            this.cmbTipoApparecchiatura.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoApparecchiatura.Properties.Items.AddRange(new object[] {
            "Apparecchiature fisse di refrigerazione",
            "Apparecchiature fisse di condizionamento d'aria",
            "Pompe di calore fisse",
            "Apparecchiature fisse di protezione antincendio",
            "Celle frigorifero di autocarri e rimorchi frigorifero",
            "Commutatori elettrici"});
            this.cmbTipoApparecchiatura.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTipoApparecchiatura.Size = new System.Drawing.Size(240, 20);
            this.styleExtender.SetStyleController(this.cmbTipoApparecchiatura, null);
            this.cmbTipoApparecchiatura.TabIndex = 0;
            this.cmbTipoApparecchiatura.ToolTip = "Tipo di apparecchiatura tra quelle indicate dall’articolo 4 c.2 del Regolamento 517";
            // 
            // lblNomeCommittente
            // 
            this.lblNomeCommittente.Appearance.Options.UseTextOptions = true;
            this.lblNomeCommittente.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNomeCommittente.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblNomeCommittente.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNomeCommittente.Location = new System.Drawing.Point(8, 32);
            this.lblNomeCommittente.Name = "lblNomeCommittente";
            this.lblNomeCommittente.Size = new System.Drawing.Size(112, 20);
            this.styleExtender.SetStyleController(this.lblNomeCommittente, null);
            this.lblNomeCommittente.TabIndex = 43;
            this.lblNomeCommittente.Text = "Apparecchiatura";
            this.lblNomeCommittente.ToolTip = "Elementi per classificare l’apparecchiatura";
            // 
            // lblCognomeCommittente
            // 
            this.lblCognomeCommittente.Appearance.Options.UseTextOptions = true;
            this.lblCognomeCommittente.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCognomeCommittente.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCognomeCommittente.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCognomeCommittente.Location = new System.Drawing.Point(408, 32);
            this.lblCognomeCommittente.Name = "lblCognomeCommittente";
            this.lblCognomeCommittente.Size = new System.Drawing.Size(72, 20);
            this.styleExtender.SetStyleController(this.lblCognomeCommittente, null);
            this.lblCognomeCommittente.TabIndex = 45;
            this.lblCognomeCommittente.Text = "Numero circuiti";
            this.lblCognomeCommittente.ToolTip = "Codice fiscale o VAT number (per soggetti esteri)";
            // 
            // seNumeroCircuiti
            // 
            this.seNumeroCircuiti.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seNumeroCircuiti.Location = new System.Drawing.Point(488, 32);
            this.seNumeroCircuiti.Name = "seNumeroCircuiti";
            this.seNumeroCircuiti.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seNumeroCircuiti.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seNumeroCircuiti.Properties.Mask.EditMask = "n0";
            this.seNumeroCircuiti.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.seNumeroCircuiti.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.seNumeroCircuiti.Size = new System.Drawing.Size(240, 20);
            this.styleExtender.SetStyleController(this.seNumeroCircuiti, null);
            this.seNumeroCircuiti.TabIndex = 1;
            this.seNumeroCircuiti.ToolTip = "Indicare il numero di circuiti presenti nell’apparecchiatura";
            // 
            // pnlDatiUtente
            // 
            this.pnlDatiUtente.AllowDrop = true;
            this.pnlDatiUtente.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDatiUtente.Controls.Add(this.txtCodiceEAN);
            this.pnlDatiUtente.Controls.Add(this.labelControl7);
            this.pnlDatiUtente.Controls.Add(this.labelControl8);
            this.pnlDatiUtente.Controls.Add(this.labelControl9);
            this.pnlDatiUtente.Controls.Add(this.txtCodiceProdotto);
            this.pnlDatiUtente.Controls.Add(this.txtNomeCommerciale);
            this.pnlDatiUtente.Location = new System.Drawing.Point(8, 96);
            this.pnlDatiUtente.Name = "pnlDatiUtente";
            this.pnlDatiUtente.PanelLineStyleController = null;
            this.pnlDatiUtente.Size = new System.Drawing.Size(768, 80);
            this.pnlDatiUtente.TabIndex = 1;
            this.pnlDatiUtente.Title = "Dati ad uso interno del venditore";
            this.pnlDatiUtente.TitleStyleController = null;
            this.pnlDatiUtente.UseDefaultStyle = true;
            // 
            // txtCodiceEAN
            // 
            this.txtCodiceEAN.Location = new System.Drawing.Point(488, 32);
            this.txtCodiceEAN.Name = "txtCodiceEAN";
            this.txtCodiceEAN.Size = new System.Drawing.Size(240, 20);
            this.styleExtender.SetStyleController(this.txtCodiceEAN, null);
            this.txtCodiceEAN.TabIndex = 1;
            this.txtCodiceEAN.ToolTip = "Codice usato per la marcatura dei prodotti destinati alla vendita al dettaglio";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(408, 32);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(72, 20);
            this.styleExtender.SetStyleController(this.labelControl7, null);
            this.labelControl7.TabIndex = 76;
            this.labelControl7.Text = "Codice EAN";
            this.labelControl7.ToolTip = "Matricola o numero di serie della macchina così come previsti dalla normativa CE";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(32, 32);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(88, 20);
            this.styleExtender.SetStyleController(this.labelControl8, null);
            this.labelControl8.TabIndex = 74;
            this.labelControl8.Text = "Codice prodotto";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(-16, 56);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(136, 20);
            this.styleExtender.SetStyleController(this.labelControl9, null);
            this.labelControl9.TabIndex = 43;
            this.labelControl9.Text = "Nome commerciale";
            this.labelControl9.ToolTip = "Inserire, se ritenuto utile per identificare l’apparecchiatura, l’eventuale numero attribuito dal catasto regionale degli impianti termici (non obbligatorio)";
            // 
            // txtCodiceProdotto
            // 
            this.txtCodiceProdotto.Location = new System.Drawing.Point(128, 32);
            this.txtCodiceProdotto.Name = "txtCodiceProdotto";
            this.txtCodiceProdotto.Size = new System.Drawing.Size(240, 20);
            this.styleExtender.SetStyleController(this.txtCodiceProdotto, null);
            this.txtCodiceProdotto.TabIndex = 0;
            this.txtCodiceProdotto.ToolTip = "Codice del prodotto";
            // 
            // txtNomeCommerciale
            // 
            this.txtNomeCommerciale.Location = new System.Drawing.Point(128, 56);
            this.txtNomeCommerciale.Name = "txtNomeCommerciale";
            this.txtNomeCommerciale.Size = new System.Drawing.Size(240, 20);
            this.styleExtender.SetStyleController(this.txtNomeCommerciale, null);
            this.txtNomeCommerciale.TabIndex = 2;
            this.txtNomeCommerciale.ToolTip = "Nome commerciale del prodotto";
            // 
            // panelControlEx1
            // 
            this.panelControlEx1.AllowDrop = true;
            this.panelControlEx1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx1.Controls.Add(this.btnModificaFGas);
            this.panelControlEx1.Controls.Add(this.btnAddFGas);
            this.panelControlEx1.Controls.Add(this.btnEliminaFGas);
            this.panelControlEx1.Controls.Add(this.gridCtrlFGas);
            this.panelControlEx1.Location = new System.Drawing.Point(8, 184);
            this.panelControlEx1.Name = "panelControlEx1";
            this.panelControlEx1.PanelLineStyleController = null;
            this.panelControlEx1.Size = new System.Drawing.Size(768, 112);
            this.panelControlEx1.TabIndex = 2;
            this.panelControlEx1.Title = "FGas o miscela";
            this.panelControlEx1.TitleStyleController = null;
            this.panelControlEx1.UseDefaultStyle = true;
            // 
            // btnModificaFGas
            // 
            this.btnModificaFGas.ImageOptions.Image = ResSezioneDatiInput.Dettagli;
            this.btnModificaFGas.Location = new System.Drawing.Point(736, 84);
            this.btnModificaFGas.Name = "btnModificaFGas";
            this.btnModificaFGas.Size = new System.Drawing.Size(24, 23);
            this.styleExtender.SetStyleController(this.btnModificaFGas, null);
            this.btnModificaFGas.TabIndex = 2;
            this.btnModificaFGas.Text = "Modifica carico massimo apparecchiatura";
            this.btnModificaFGas.ToolTip = "Modifica carico massimo apparecchiatura";
            this.btnModificaFGas.Click += new System.EventHandler(this.btnModificaFGas_Click);
            // 
            // btnAddFGas
            // 
            this.btnAddFGas.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnAddFGas.Location = new System.Drawing.Point(736, 32);
            this.btnAddFGas.Name = "btnAddFGas";
            this.btnAddFGas.Size = new System.Drawing.Size(24, 23);
            this.styleExtender.SetStyleController(this.btnAddFGas, null);
            this.btnAddFGas.TabIndex = 0;
            this.btnAddFGas.Text = "Aggiungi carico massimo apparecchiatura";
            this.btnAddFGas.ToolTip = "Aggiungi carico massimo apparecchiatura";
            this.btnAddFGas.Click += new System.EventHandler(this.btnAddFGas_Click);
            // 
            // btnEliminaFGas
            // 
            this.btnEliminaFGas.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnEliminaFGas.Location = new System.Drawing.Point(736, 58);
            this.btnEliminaFGas.Name = "btnEliminaFGas";
            this.btnEliminaFGas.Size = new System.Drawing.Size(24, 23);
            this.styleExtender.SetStyleController(this.btnEliminaFGas, null);
            this.btnEliminaFGas.TabIndex = 1;
            this.btnEliminaFGas.Text = "Elmina carico massimo apparecchiatura";
            this.btnEliminaFGas.ToolTip = "Elmina carico massimo apparecchiatura";
            this.btnEliminaFGas.Click += new System.EventHandler(this.btnEliminaFGas_Click);
            // 
            // gridCtrlFGas
            // 
            this.gridCtrlFGas.AllowDrop = true;
            this.gridCtrlFGas.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gridCtrlFGas.Location = new System.Drawing.Point(152, 32);
            this.gridCtrlFGas.MainView = this.gridViewFGas;
            this.gridCtrlFGas.Name = "gridCtrlFGas";
            this.gridCtrlFGas.Size = new System.Drawing.Size(576, 72);
            this.gridCtrlFGas.TabIndex = 4;
            this.gridCtrlFGas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFGas});
            // 
            // gridViewFGas
            // 
            this.gridViewFGas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcDescrizione,
            this.gcQuantita,
            this.gcGwp,
            this.gcCo2});
            this.gridViewFGas.GridControl = this.gridCtrlFGas;
            this.gridViewFGas.Name = "gridViewFGas";
            this.gridViewFGas.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewFGas.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewFGas.OptionsCustomization.AllowFilter = false;
            this.gridViewFGas.OptionsCustomization.AllowGroup = false;
            this.gridViewFGas.OptionsMenu.EnableColumnMenu = false;
            this.gridViewFGas.OptionsMenu.EnableFooterMenu = false;
            this.gridViewFGas.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewFGas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewFGas.OptionsView.ShowGroupPanel = false;
            this.gridViewFGas.OptionsView.ShowIndicator = false;
            // 
            // gcDescrizione
            // 
            this.gcDescrizione.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDescrizione.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDescrizione.Caption = "Sigla";
            this.gcDescrizione.FieldName = "Sigla";
            this.gcDescrizione.Name = "gcDescrizione";
            this.gcDescrizione.Visible = true;
            this.gcDescrizione.VisibleIndex = 0;
            this.gcDescrizione.Width = 91;
            // 
            // gcQuantita
            // 
            this.gcQuantita.Caption = "Quantità";
            this.gcQuantita.FieldName = "Qtakg";
            this.gcQuantita.Name = "gcQuantita";
            this.gcQuantita.Visible = true;
            this.gcQuantita.VisibleIndex = 1;
            // 
            // gcGwp
            // 
            this.gcGwp.Caption = "Gwp";
            this.gcGwp.FieldName = "Gwp";
            this.gcGwp.Name = "gcGwp";
            this.gcGwp.Visible = true;
            this.gcGwp.VisibleIndex = 2;
            // 
            // gcCo2
            // 
            this.gcCo2.Caption = "CO2 equiv. in t";
            this.gcCo2.FieldName = "Qtaco2";
            this.gcCo2.Name = "gcCo2";
            this.gcCo2.Visible = true;
            this.gcCo2.VisibleIndex = 3;
            // 
            // CtrlApparecchiaturaVendite
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.HeaderVisible = false;
            this.Name = "CtrlApparecchiaturaVendite";
            this.Size = new System.Drawing.Size(784, 302);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelNormale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerAvviso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleExtender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiIdentificativi)).EndInit();
            this.pnlDatiIdentificativi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMatricola.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoApparecchiatura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroCircuiti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiUtente)).EndInit();
            this.pnlDatiUtente.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceEAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceProdotto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeCommerciale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).EndInit();
            this.panelControlEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlFGas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFGas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TitledPanel pnlDatiIdentificativi;
        private DevExpress.XtraEditors.LabelControl lblNomeCommittente;
        private DevExpress.XtraEditors.LabelControl lblCognomeCommittente;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTipoApparecchiatura;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtMatricola;
        private TitledPanel pnlDatiUtente;
        private DevExpress.XtraEditors.TextEdit txtCodiceEAN;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtCodiceProdotto;
        private DevExpress.XtraEditors.TextEdit txtNomeCommerciale;
        private DevExpress.XtraEditors.SpinEdit seNumeroCircuiti;
        private TitledPanel panelControlEx1;
        private DevExpress.XtraEditors.SimpleButton btnModificaFGas;
        private DevExpress.XtraEditors.SimpleButton btnAddFGas;
        private DevExpress.XtraEditors.SimpleButton btnEliminaFGas;
        private DevExpress.XtraGrid.GridControl gridCtrlFGas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFGas;
        private DevExpress.XtraGrid.Columns.GridColumn gcDescrizione;
        private DevExpress.XtraGrid.Columns.GridColumn gcQuantita;
        private DevExpress.XtraGrid.Columns.GridColumn gcGwp;
        private DevExpress.XtraGrid.Columns.GridColumn gcCo2;
        private DevExpress.XtraEditors.SimpleButton btnApriArchivio;
    }
}
