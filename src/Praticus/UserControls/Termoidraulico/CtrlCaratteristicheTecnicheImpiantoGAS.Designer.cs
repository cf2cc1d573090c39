using TitledPanel = App.Panels.TitledPanel;
using StandardLabelStyleController = A.StandardLabelStyleController;

namespace Praticus.UserControls.Termoidraulico
{
	partial class CtrlCaratteristicheTecnicheImpiantoGAS
	{
        private DevExpress.XtraEditors.StyleController styleEditEvidenziato = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelBold = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelEvidenziato = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelGrigio = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelNormale = new DevExpress.XtraEditors.StyleController();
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
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			this.tabControl = new DevExpress.XtraTab.XtraTabControl();
			this.tabImpiantoGas = new DevExpress.XtraTab.XtraTabPage();
			this.btnHelpTipoImpiantoGas = new DevExpress.XtraEditors.SimpleButton();
			this.pnlImpiantoGas = new TitledPanel(this.components);
			this.leApparecchiGas = new DevExpress.XtraEditors.LookUpEdit();
			this.leCollegApparecchi = new DevExpress.XtraEditors.LookUpEdit();
			this.pnlDescrizioneImpiantoGas = new DevExpress.XtraEditors.PanelControl();
			this.rtbDescrizioneImpiantoGas = new DevExpress.XtraRichEdit.RichEditControl();
			this.btnDescrizioneImpiantoGas = new DevExpress.XtraEditors.SimpleButton();
			this.lblDescrizioneImpiantoGas = new DevExpress.XtraEditors.LabelControl();
			this.styleLabelStandard1 = new StandardLabelStyleController();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.lblApparecchiGas = new DevExpress.XtraEditors.LabelControl();
			this.tabCannFumariaCamino = new DevExpress.XtraTab.XtraTabPage();
			this.panelControlEx1 = new TitledPanel(this.components);
			this.leTipoCannaFumaria = new DevExpress.XtraEditors.LookUpEdit();
			this.pnlDescrizioneCannaFumariaCamino = new DevExpress.XtraEditors.PanelControl();
			this.rtbDescrizioneCannaFumariaCamino = new DevExpress.XtraRichEdit.RichEditControl();
			this.btnDescrizioneCannaFum = new DevExpress.XtraEditors.SimpleButton();
			this.lblDescrizioneCannaFum = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.tabAerazioneVentilazione = new DevExpress.XtraTab.XtraTabPage();
			this.panelControlEx2 = new TitledPanel(this.components);
			this.pnlDescrizioneAerazioneVentilazione = new DevExpress.XtraEditors.PanelControl();
			this.rtbDescrizioneAerazioneVentilazione = new DevExpress.XtraRichEdit.RichEditControl();
			this.btnDescrizioneAerazioneVentilazione = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.tabRiepologoComponentiEMateriali = new DevExpress.XtraTab.XtraTabPage();
			this.panelControlEx5 = new TitledPanel(this.components);
			this.lblHelp = new ActionLabel();
			this.btnDettagli = new DevExpress.XtraEditors.SimpleButton();
			this.gridCtrlMaterialiEComponenti = new DevExpress.XtraGrid.GridControl();
			this.gridViewMaterialiEComponenti = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colRiferimento = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcUbicazione = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colModello = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPosa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSezione = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMarchiatura = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQuantita = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.btnIndicazioniCompilazione = new DevExpress.XtraEditors.SimpleButton();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.styleHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleLabelGrigio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleEditBold)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleEditEvidenziato)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleLabelEvidenziato)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleLabelBold)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleLabelNormale)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleLink)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
			this.tabControl.SuspendLayout();
			this.tabImpiantoGas.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlImpiantoGas)).BeginInit();
			this.pnlImpiantoGas.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.leApparecchiGas.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.leCollegApparecchi.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlDescrizioneImpiantoGas)).BeginInit();
			this.pnlDescrizioneImpiantoGas.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard1)).BeginInit();
			this.tabCannFumariaCamino.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).BeginInit();
			this.panelControlEx1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.leTipoCannaFumaria.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlDescrizioneCannaFumariaCamino)).BeginInit();
			this.pnlDescrizioneCannaFumariaCamino.SuspendLayout();
			this.tabAerazioneVentilazione.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlEx2)).BeginInit();
			this.panelControlEx2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlDescrizioneAerazioneVentilazione)).BeginInit();
			this.pnlDescrizioneAerazioneVentilazione.SuspendLayout();
			this.tabRiepologoComponentiEMateriali.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlEx5)).BeginInit();
			this.panelControlEx5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridCtrlMaterialiEComponenti)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewMaterialiEComponenti)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
			this.pnlMain.Appearance.Options.UseBackColor = true;
			this.pnlMain.Controls.Add(this.tabControl);
			this.pnlMain.Size = new System.Drawing.Size(812, 497);
			// 
			// ctrlHeader1
			// 
			this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
			this.ctrlHeader1.Appearance.Options.UseBackColor = true;
			this.ctrlHeader1.Size = new System.Drawing.Size(812, 27);
			this.ctrlHeader1.Titolo = "Relazione tecnico - descrittiva";
			// 
			// styleHeader
			// 
			this.styleHeader.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
			this.styleHeader.Appearance.ForeColor = System.Drawing.Color.Navy;
			this.styleHeader.Appearance.Options.UseBackColor = true;
			this.styleHeader.Appearance.Options.UseForeColor = true;
			// 
			// styleLabel
			// 
			this.styleLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.styleLabel.Appearance.Options.UseFont = true;
			this.styleLabel.Appearance.Options.UseForeColor = true;
			// 
			// styleLabelGrigio
			// 
			this.styleLabelGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.styleLabelGrigio.Appearance.Options.UseForeColor = true;
			// 
			// styleEditBold
			// 
			this.styleEditBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleEditBold.Appearance.Options.UseFont = true;
			this.styleEditBold.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleEditBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleEditBold.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleEditBold.AppearanceDisabled.Options.UseBackColor = true;
			this.styleEditBold.AppearanceDisabled.Options.UseFont = true;
			this.styleEditBold.AppearanceDisabled.Options.UseForeColor = true;
			this.styleEditBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleEditBold.AppearanceDropDown.Options.UseFont = true;
			this.styleEditBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleEditBold.AppearanceDropDownHeader.Options.UseFont = true;
			this.styleEditBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleEditBold.AppearanceFocused.Options.UseFont = true;
			this.styleEditBold.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleEditBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleEditBold.AppearanceReadOnly.Options.UseBackColor = true;
			this.styleEditBold.AppearanceReadOnly.Options.UseFont = true;
			// 
			// styleEditEvidenziato
			// 
			this.styleEditEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
			this.styleEditEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleEditEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
			this.styleEditEvidenziato.Appearance.Options.UseBackColor = true;
			this.styleEditEvidenziato.Appearance.Options.UseFont = true;
			this.styleEditEvidenziato.Appearance.Options.UseForeColor = true;
			this.styleEditEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleEditEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleEditEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleEditEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
			this.styleEditEvidenziato.AppearanceDisabled.Options.UseFont = true;
			this.styleEditEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
			this.styleEditEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleEditEvidenziato.AppearanceDropDown.Options.UseFont = true;
			this.styleEditEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleEditEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
			this.styleEditEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleEditEvidenziato.AppearanceFocused.Options.UseFont = true;
			this.styleEditEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleEditEvidenziato.AppearanceReadOnly.Options.UseFont = true;
			// 
			// styleEdit
			// 
			this.styleEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleEdit.AppearanceDisabled.Options.UseBackColor = true;
			this.styleEdit.AppearanceDisabled.Options.UseForeColor = true;
			this.styleEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleEdit.AppearanceReadOnly.Options.UseBackColor = true;
			// 
			// styleLabelEvidenziato
			// 
			this.styleLabelEvidenziato.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
			this.styleLabelEvidenziato.Appearance.Options.UseFont = true;
			this.styleLabelEvidenziato.Appearance.Options.UseForeColor = true;
			// 
			// styleLabelBold
			// 
			this.styleLabelBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleLabelBold.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.styleLabelBold.Appearance.Options.UseFont = true;
			this.styleLabelBold.Appearance.Options.UseForeColor = true;
			this.styleLabelBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleLabelBold.AppearanceDisabled.Options.UseFont = true;
			this.styleLabelBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleLabelBold.AppearanceDropDown.Options.UseFont = true;
			this.styleLabelBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleLabelBold.AppearanceDropDownHeader.Options.UseFont = true;
			this.styleLabelBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleLabelBold.AppearanceFocused.Options.UseFont = true;
			this.styleLabelBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.styleLabelBold.AppearanceReadOnly.Options.UseFont = true;
			// 
			// styleLabelNormale
			// 
			this.styleLabelNormale.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.styleLabelNormale.Appearance.Options.UseForeColor = true;
			// 
			// styleLink
			// 
			this.styleLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.styleLink.Appearance.Options.UseFont = true;
			this.styleLink.Appearance.Options.UseForeColor = true;
			// 
			// tabControl
			// 
			this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
			this.tabControl.Location = new System.Drawing.Point(0, 0);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedTabPage = this.tabImpiantoGas;
			this.tabControl.Size = new System.Drawing.Size(812, 497);
			this.tabControl.TabIndex = 11;
			this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabImpiantoGas,
            this.tabCannFumariaCamino,
            this.tabAerazioneVentilazione,
            this.tabRiepologoComponentiEMateriali});
			this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControl_SelectedPageChanged);
			// 
			// tabImpiantoGas
			// 
			this.tabImpiantoGas.Controls.Add(this.btnHelpTipoImpiantoGas);
			this.tabImpiantoGas.Controls.Add(this.pnlImpiantoGas);
			this.tabImpiantoGas.Name = "tabImpiantoGas";
			this.tabImpiantoGas.Size = new System.Drawing.Size(806, 469);
			this.tabImpiantoGas.Text = "Impianto gas";
			// 
			// btnHelpTipoImpiantoGas
			// 
			this.btnHelpTipoImpiantoGas.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnHelpTipoImpiantoGas.ImageOptions.Image = global::Praticus.Properties.Resources.Normativa;
			this.btnHelpTipoImpiantoGas.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnHelpTipoImpiantoGas.Location = new System.Drawing.Point(8, 92);
			this.btnHelpTipoImpiantoGas.Name = "btnHelpTipoImpiantoGas";
			this.btnHelpTipoImpiantoGas.Size = new System.Drawing.Size(24, 24);
			toolTipItem1.Text = "Consulta l'Help normativo...";
			superToolTip1.Items.Add(toolTipItem1);
			this.btnHelpTipoImpiantoGas.SuperTip = superToolTip1;
			this.btnHelpTipoImpiantoGas.TabIndex = 3;
			this.btnHelpTipoImpiantoGas.Click += new System.EventHandler(this.btnHelpTipoImpiantoGas_Click);
			// 
			// pnlImpiantoGas
			// 
			this.pnlImpiantoGas.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pnlImpiantoGas.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlImpiantoGas.Controls.Add(this.leApparecchiGas);
			this.pnlImpiantoGas.Controls.Add(this.leCollegApparecchi);
			this.pnlImpiantoGas.Controls.Add(this.pnlDescrizioneImpiantoGas);
			this.pnlImpiantoGas.Controls.Add(this.btnDescrizioneImpiantoGas);
			this.pnlImpiantoGas.Controls.Add(this.lblDescrizioneImpiantoGas);
			this.pnlImpiantoGas.Controls.Add(this.labelControl1);
			this.pnlImpiantoGas.Controls.Add(this.lblApparecchiGas);
			this.pnlImpiantoGas.Location = new System.Drawing.Point(40, 92);
			this.pnlImpiantoGas.Name = "pnlImpiantoGas";
			this.pnlImpiantoGas.PanelLineStyleController = null;
			this.pnlImpiantoGas.Size = new System.Drawing.Size(760, 284);
			this.pnlImpiantoGas.TabIndex = 2;
			this.pnlImpiantoGas.Title = "Impianto gas";
			this.pnlImpiantoGas.TitleStyleController = null;
			this.pnlImpiantoGas.UseDefaultStyle = true;
			// 
			// leApparecchiGas
			// 
			this.leApparecchiGas.Location = new System.Drawing.Point(192, 28);
			this.leApparecchiGas.Name = "leApparecchiGas";
			this.leApparecchiGas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.leApparecchiGas.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descrizione", "Descrizione", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.leApparecchiGas.Properties.DisplayMember = "Descrizione";
			this.leApparecchiGas.Properties.DropDownRows = 2;
			this.leApparecchiGas.Properties.NullText = "";
			this.leApparecchiGas.Properties.PopupWidth = 300;
			this.leApparecchiGas.Properties.ShowFooter = false;
			this.leApparecchiGas.Properties.ShowHeader = false;
			this.leApparecchiGas.Properties.ValueMember = "ID";
			this.leApparecchiGas.Size = new System.Drawing.Size(192, 20);
			this.leApparecchiGas.StyleController = this.styleEdit;
			this.leApparecchiGas.TabIndex = 79;
			this.leApparecchiGas.ToolTip = "Tipo apparecchi gas fino a 4,2 kW";
			this.leApparecchiGas.EditValueChanged += new System.EventHandler(this.leApparecchiGas_EditValueChanged);
			// 
			// leCollegApparecchi
			// 
			this.leCollegApparecchi.Location = new System.Drawing.Point(192, 52);
			this.leCollegApparecchi.Name = "leCollegApparecchi";
			this.leCollegApparecchi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.leCollegApparecchi.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descrizione", "Descrizione", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.leCollegApparecchi.Properties.DisplayMember = "Descrizione";
			this.leCollegApparecchi.Properties.DropDownRows = 2;
			this.leCollegApparecchi.Properties.NullText = "";
			this.leCollegApparecchi.Properties.PopupWidth = 300;
			this.leCollegApparecchi.Properties.ShowFooter = false;
			this.leCollegApparecchi.Properties.ShowHeader = false;
			this.leCollegApparecchi.Properties.ValueMember = "ID";
			this.leCollegApparecchi.Size = new System.Drawing.Size(192, 20);
			this.leCollegApparecchi.StyleController = this.styleEdit;
			this.leCollegApparecchi.TabIndex = 78;
			this.leCollegApparecchi.ToolTip = "Tipo di collegamento di apparecchi fino a 4,2 kW";
			this.leCollegApparecchi.EditValueChanged += new System.EventHandler(this.leCollegApparecchi_EditValueChanged);
			// 
			// pnlDescrizioneImpiantoGas
			// 
			this.pnlDescrizioneImpiantoGas.AllowDrop = true;
			this.pnlDescrizioneImpiantoGas.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.pnlDescrizioneImpiantoGas.Controls.Add(this.rtbDescrizioneImpiantoGas);
			this.pnlDescrizioneImpiantoGas.Location = new System.Drawing.Point(192, 76);
			this.pnlDescrizioneImpiantoGas.Name = "pnlDescrizioneImpiantoGas";
			this.pnlDescrizioneImpiantoGas.Size = new System.Drawing.Size(528, 188);
			this.pnlDescrizioneImpiantoGas.TabIndex = 74;
			// 
			// rtbDescrizioneImpiantoGas
			// 
			this.rtbDescrizioneImpiantoGas.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
			this.rtbDescrizioneImpiantoGas.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.rtbDescrizioneImpiantoGas.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rtbDescrizioneImpiantoGas.Location = new System.Drawing.Point(2, 2);
			this.rtbDescrizioneImpiantoGas.Name = "rtbDescrizioneImpiantoGas";
			this.rtbDescrizioneImpiantoGas.ReadOnly = true;
			this.rtbDescrizioneImpiantoGas.ShowCaretInReadOnly = false;
			this.rtbDescrizioneImpiantoGas.Size = new System.Drawing.Size(524, 184);
			this.rtbDescrizioneImpiantoGas.TabIndex = 28;
			this.rtbDescrizioneImpiantoGas.Views.SimpleView.Padding = new DevExpress.Portable.PortablePadding(20, 10, 10, 0);
			this.rtbDescrizioneImpiantoGas.Views.SimpleView.ZoomFactor = 0.75F;
			// 
			// btnDescrizioneImpiantoGas
			// 
			this.btnDescrizioneImpiantoGas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDescrizioneImpiantoGas.ImageOptions.Image = ResSezioneDatiInput.ModificaRTF;
			this.btnDescrizioneImpiantoGas.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnDescrizioneImpiantoGas.Location = new System.Drawing.Point(728, 76);
			this.btnDescrizioneImpiantoGas.Name = "btnDescrizioneImpiantoGas";
			this.btnDescrizioneImpiantoGas.Size = new System.Drawing.Size(24, 24);
			this.btnDescrizioneImpiantoGas.TabIndex = 27;
			this.btnDescrizioneImpiantoGas.ToolTip = "Modifica descrizione";
			this.btnDescrizioneImpiantoGas.Click += new System.EventHandler(this.btnDescrizioneImpiantoGas_Click);
			// 
			// lblDescrizioneImpiantoGas
			// 
			this.lblDescrizioneImpiantoGas.Appearance.Options.UseTextOptions = true;
			this.lblDescrizioneImpiantoGas.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblDescrizioneImpiantoGas.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblDescrizioneImpiantoGas.Location = new System.Drawing.Point(8, 76);
			this.lblDescrizioneImpiantoGas.Name = "lblDescrizioneImpiantoGas";
			this.lblDescrizioneImpiantoGas.Size = new System.Drawing.Size(176, 20);
			this.lblDescrizioneImpiantoGas.StyleController = this.styleLabelStandard1;
			this.lblDescrizioneImpiantoGas.TabIndex = 24;
			this.lblDescrizioneImpiantoGas.Text = "Descrizione";
			// 
			// styleLabelStandard1
			// 
			this.styleLabelStandard1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.styleLabelStandard1.Appearance.Options.UseForeColor = true;
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Options.UseTextOptions = true;
			this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl1.Location = new System.Drawing.Point(8, 52);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(176, 20);
			this.labelControl1.StyleController = this.styleLabelStandard1;
			this.labelControl1.TabIndex = 22;
			this.labelControl1.Text = "Tipo colleg. apparecchi fino a 4,2 kW";
			// 
			// lblApparecchiGas
			// 
			this.lblApparecchiGas.Appearance.Options.UseTextOptions = true;
			this.lblApparecchiGas.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblApparecchiGas.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblApparecchiGas.Location = new System.Drawing.Point(40, 28);
			this.lblApparecchiGas.Name = "lblApparecchiGas";
			this.lblApparecchiGas.Size = new System.Drawing.Size(144, 20);
			this.lblApparecchiGas.StyleController = this.styleLabelStandard1;
			this.lblApparecchiGas.TabIndex = 20;
			this.lblApparecchiGas.Text = "Apparecchi gas fino a 4,2 kW";
			// 
			// tabCannFumariaCamino
			// 
			this.tabCannFumariaCamino.Appearance.PageClient.BackColor = System.Drawing.Color.White;
			this.tabCannFumariaCamino.Appearance.PageClient.Options.UseBackColor = true;
			this.tabCannFumariaCamino.Controls.Add(this.panelControlEx1);
			this.tabCannFumariaCamino.Name = "tabCannFumariaCamino";
			this.tabCannFumariaCamino.Size = new System.Drawing.Size(806, 469);
			this.tabCannFumariaCamino.Text = "Canna fum./camino";
			// 
			// panelControlEx1
			// 
			this.panelControlEx1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.panelControlEx1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlEx1.Controls.Add(this.leTipoCannaFumaria);
			this.panelControlEx1.Controls.Add(this.pnlDescrizioneCannaFumariaCamino);
			this.panelControlEx1.Controls.Add(this.btnDescrizioneCannaFum);
			this.panelControlEx1.Controls.Add(this.lblDescrizioneCannaFum);
			this.panelControlEx1.Controls.Add(this.labelControl5);
			this.panelControlEx1.Location = new System.Drawing.Point(40, 92);
			this.panelControlEx1.Name = "panelControlEx1";
			this.panelControlEx1.PanelLineStyleController = null;
			this.panelControlEx1.Size = new System.Drawing.Size(760, 284);
			this.panelControlEx1.TabIndex = 3;
			this.panelControlEx1.Title = "Canna fumaria e camino";
			this.panelControlEx1.TitleStyleController = null;
			this.panelControlEx1.UseDefaultStyle = true;
			// 
			// leTipoCannaFumaria
			// 
			this.leTipoCannaFumaria.Location = new System.Drawing.Point(192, 28);
			this.leTipoCannaFumaria.Name = "leTipoCannaFumaria";
			this.leTipoCannaFumaria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.leTipoCannaFumaria.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descrizione", "Descrizione", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.leTipoCannaFumaria.Properties.DisplayMember = "Descrizione";
			this.leTipoCannaFumaria.Properties.DropDownRows = 4;
			this.leTipoCannaFumaria.Properties.NullText = "";
			this.leTipoCannaFumaria.Properties.PopupWidth = 300;
			this.leTipoCannaFumaria.Properties.ShowFooter = false;
			this.leTipoCannaFumaria.Properties.ShowHeader = false;
			this.leTipoCannaFumaria.Properties.ValueMember = "ID";
			this.leTipoCannaFumaria.Size = new System.Drawing.Size(192, 20);
			this.leTipoCannaFumaria.StyleController = this.styleEdit;
			this.leTipoCannaFumaria.TabIndex = 78;
			this.leTipoCannaFumaria.ToolTip = "Tipo canna fumaria";
			this.leTipoCannaFumaria.EditValueChanged += new System.EventHandler(this.leTipoCannaFumaria_EditValueChanged);
			// 
			// pnlDescrizioneCannaFumariaCamino
			// 
			this.pnlDescrizioneCannaFumariaCamino.AllowDrop = true;
			this.pnlDescrizioneCannaFumariaCamino.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.pnlDescrizioneCannaFumariaCamino.Controls.Add(this.rtbDescrizioneCannaFumariaCamino);
			this.pnlDescrizioneCannaFumariaCamino.Location = new System.Drawing.Point(192, 52);
			this.pnlDescrizioneCannaFumariaCamino.Name = "pnlDescrizioneCannaFumariaCamino";
			this.pnlDescrizioneCannaFumariaCamino.Size = new System.Drawing.Size(528, 188);
			this.pnlDescrizioneCannaFumariaCamino.TabIndex = 75;
			// 
			// rtbDescrizioneCannaFumariaCamino
			// 
			this.rtbDescrizioneCannaFumariaCamino.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
			this.rtbDescrizioneCannaFumariaCamino.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.rtbDescrizioneCannaFumariaCamino.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rtbDescrizioneCannaFumariaCamino.Location = new System.Drawing.Point(2, 2);
			this.rtbDescrizioneCannaFumariaCamino.Name = "rtbDescrizioneCannaFumariaCamino";
			this.rtbDescrizioneCannaFumariaCamino.ReadOnly = true;
			this.rtbDescrizioneCannaFumariaCamino.ShowCaretInReadOnly = false;
			this.rtbDescrizioneCannaFumariaCamino.Size = new System.Drawing.Size(524, 184);
			this.rtbDescrizioneCannaFumariaCamino.TabIndex = 28;
			this.rtbDescrizioneCannaFumariaCamino.Views.SimpleView.Padding = new DevExpress.Portable.PortablePadding(20, 10, 10, 0);
			this.rtbDescrizioneCannaFumariaCamino.Views.SimpleView.ZoomFactor = 0.75F;
			// 
			// btnDescrizioneCannaFum
			// 
			this.btnDescrizioneCannaFum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDescrizioneCannaFum.ImageOptions.Image = ResSezioneDatiInput.ModificaRTF;
			this.btnDescrizioneCannaFum.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnDescrizioneCannaFum.Location = new System.Drawing.Point(728, 52);
			this.btnDescrizioneCannaFum.Name = "btnDescrizioneCannaFum";
			this.btnDescrizioneCannaFum.Size = new System.Drawing.Size(24, 24);
			this.btnDescrizioneCannaFum.TabIndex = 27;
			this.btnDescrizioneCannaFum.ToolTip = "Modifica descrizione";
			this.btnDescrizioneCannaFum.Click += new System.EventHandler(this.btnDescrizioneCannaFum_Click);
			// 
			// lblDescrizioneCannaFum
			// 
			this.lblDescrizioneCannaFum.Appearance.Options.UseTextOptions = true;
			this.lblDescrizioneCannaFum.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblDescrizioneCannaFum.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblDescrizioneCannaFum.Location = new System.Drawing.Point(8, 52);
			this.lblDescrizioneCannaFum.Name = "lblDescrizioneCannaFum";
			this.lblDescrizioneCannaFum.Size = new System.Drawing.Size(176, 20);
			this.lblDescrizioneCannaFum.StyleController = this.styleLabelStandard1;
			this.lblDescrizioneCannaFum.TabIndex = 24;
			this.lblDescrizioneCannaFum.Text = "Descrizione";
			// 
			// labelControl5
			// 
			this.labelControl5.Appearance.Options.UseTextOptions = true;
			this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl5.Location = new System.Drawing.Point(40, 28);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(144, 20);
			this.labelControl5.StyleController = this.styleLabelStandard1;
			this.labelControl5.TabIndex = 0;
			this.labelControl5.Text = "Tipo canna fumaria";
			// 
			// tabAerazioneVentilazione
			// 
			this.tabAerazioneVentilazione.Controls.Add(this.panelControlEx2);
			this.tabAerazioneVentilazione.Name = "tabAerazioneVentilazione";
			this.tabAerazioneVentilazione.Size = new System.Drawing.Size(806, 469);
			this.tabAerazioneVentilazione.Text = "Aerazione e ventilazione";
			// 
			// panelControlEx2
			// 
			this.panelControlEx2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.panelControlEx2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlEx2.Controls.Add(this.pnlDescrizioneAerazioneVentilazione);
			this.panelControlEx2.Controls.Add(this.btnDescrizioneAerazioneVentilazione);
			this.panelControlEx2.Controls.Add(this.labelControl3);
			this.panelControlEx2.Location = new System.Drawing.Point(40, 94);
			this.panelControlEx2.Name = "panelControlEx2";
			this.panelControlEx2.PanelLineStyleController = null;
			this.panelControlEx2.Size = new System.Drawing.Size(760, 284);
			this.panelControlEx2.TabIndex = 4;
			this.panelControlEx2.Title = "Aerazione e ventilazione";
			this.panelControlEx2.TitleStyleController = null;
			this.panelControlEx2.UseDefaultStyle = true;
			// 
			// pnlDescrizioneAerazioneVentilazione
			// 
			this.pnlDescrizioneAerazioneVentilazione.AllowDrop = true;
			this.pnlDescrizioneAerazioneVentilazione.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.pnlDescrizioneAerazioneVentilazione.Controls.Add(this.rtbDescrizioneAerazioneVentilazione);
			this.pnlDescrizioneAerazioneVentilazione.Location = new System.Drawing.Point(192, 28);
			this.pnlDescrizioneAerazioneVentilazione.Name = "pnlDescrizioneAerazioneVentilazione";
			this.pnlDescrizioneAerazioneVentilazione.Size = new System.Drawing.Size(528, 188);
			this.pnlDescrizioneAerazioneVentilazione.TabIndex = 76;
			// 
			// rtbDescrizioneAerazioneVentilazione
			// 
			this.rtbDescrizioneAerazioneVentilazione.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
			this.rtbDescrizioneAerazioneVentilazione.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.rtbDescrizioneAerazioneVentilazione.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rtbDescrizioneAerazioneVentilazione.Location = new System.Drawing.Point(2, 2);
			this.rtbDescrizioneAerazioneVentilazione.Name = "rtbDescrizioneAerazioneVentilazione";
			this.rtbDescrizioneAerazioneVentilazione.ReadOnly = true;
			this.rtbDescrizioneAerazioneVentilazione.ShowCaretInReadOnly = false;
			this.rtbDescrizioneAerazioneVentilazione.Size = new System.Drawing.Size(524, 184);
			this.rtbDescrizioneAerazioneVentilazione.TabIndex = 28;
			this.rtbDescrizioneAerazioneVentilazione.Views.SimpleView.Padding = new DevExpress.Portable.PortablePadding(20, 10, 10, 0);
			this.rtbDescrizioneAerazioneVentilazione.Views.SimpleView.ZoomFactor = 0.75F;
			// 
			// btnDescrizioneAerazioneVentilazione
			// 
			this.btnDescrizioneAerazioneVentilazione.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDescrizioneAerazioneVentilazione.ImageOptions.Image = ResSezioneDatiInput.ModificaRTF;
			this.btnDescrizioneAerazioneVentilazione.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnDescrizioneAerazioneVentilazione.Location = new System.Drawing.Point(727, 28);
			this.btnDescrizioneAerazioneVentilazione.Name = "btnDescrizioneAerazioneVentilazione";
			this.btnDescrizioneAerazioneVentilazione.Size = new System.Drawing.Size(24, 24);
			this.btnDescrizioneAerazioneVentilazione.TabIndex = 27;
			this.btnDescrizioneAerazioneVentilazione.ToolTip = "Modifica descrizione";
			this.btnDescrizioneAerazioneVentilazione.Click += new System.EventHandler(this.btnDescrizioneAerazioneVentilazione_Click);
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.Options.UseTextOptions = true;
			this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl3.Location = new System.Drawing.Point(8, 28);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(176, 20);
			this.labelControl3.StyleController = this.styleLabelStandard1;
			this.labelControl3.TabIndex = 24;
			this.labelControl3.Text = "Descrizione";
			// 
			// tabRiepologoComponentiEMateriali
			// 
			this.tabRiepologoComponentiEMateriali.Controls.Add(this.panelControlEx5);
			this.tabRiepologoComponentiEMateriali.Name = "tabRiepologoComponentiEMateriali";
			this.tabRiepologoComponentiEMateriali.Size = new System.Drawing.Size(806, 469);
			this.tabRiepologoComponentiEMateriali.Text = "Riepilogo materiali e componenti";
			// 
			// panelControlEx5
			// 
			this.panelControlEx5.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.panelControlEx5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlEx5.Controls.Add(this.lblHelp);
			this.panelControlEx5.Controls.Add(this.btnDettagli);
			this.panelControlEx5.Controls.Add(this.gridCtrlMaterialiEComponenti);
			this.panelControlEx5.Location = new System.Drawing.Point(0, 0);
			this.panelControlEx5.Name = "panelControlEx5";
			this.panelControlEx5.PanelLineStyleController = null;
			this.panelControlEx5.Size = new System.Drawing.Size(806, 469);
			this.panelControlEx5.TabIndex = 5;
			this.panelControlEx5.Title = "Riepilogo degli apparecchi e componenti";
			this.panelControlEx5.TitleStyleController = null;
			this.panelControlEx5.UseDefaultStyle = true;
			// 
			// lblHelp
			// 
			this.lblHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblHelp.Appearance.FontSizeDelta = 2;
			this.lblHelp.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(95)))), ((int)(((byte)(200)))));
			this.lblHelp.Appearance.Options.UseFont = true;
			this.lblHelp.Appearance.Options.UseForeColor = true;
			this.lblHelp.Appearance.Options.UseTextOptions = true;
			this.lblHelp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblHelp.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblHelp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.lblHelp.GruppoAssociato = null;
			this.lblHelp.InputAssociato = null;
			this.lblHelp.Location = new System.Drawing.Point(778, 32);
			this.lblHelp.Name = "lblHelp";
			this.lblHelp.Size = new System.Drawing.Size(20, 20);
			this.lblHelp.TabIndex = 24;
			this.lblHelp.Text = "[?]";
			this.lblHelp.ToolTip = "Consulta l'help...";
			this.lblHelp.Click += new System.EventHandler(this.lblHelp_Click);
			// 
			// btnDettagli
			// 
			this.btnDettagli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDettagli.ImageOptions.Image = global::Praticus.Properties.Resources.SalvaXls;
			this.btnDettagli.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnDettagli.Location = new System.Drawing.Point(776, 56);
			this.btnDettagli.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.btnDettagli.Name = "btnDettagli";
			this.btnDettagli.Size = new System.Drawing.Size(24, 24);
			this.btnDettagli.TabIndex = 21;
			this.btnDettagli.Click += new System.EventHandler(this.btnExportXLS_Click);
			// 
			// gridCtrlMaterialiEComponenti
			// 
			this.gridCtrlMaterialiEComponenti.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.gridCtrlMaterialiEComponenti.Location = new System.Drawing.Point(16, 32);
			this.gridCtrlMaterialiEComponenti.MainView = this.gridViewMaterialiEComponenti;
			this.gridCtrlMaterialiEComponenti.Margin = new System.Windows.Forms.Padding(0);
			this.gridCtrlMaterialiEComponenti.Name = "gridCtrlMaterialiEComponenti";
			this.gridCtrlMaterialiEComponenti.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox3});
			this.gridCtrlMaterialiEComponenti.Size = new System.Drawing.Size(752, 428);
			this.gridCtrlMaterialiEComponenti.TabIndex = 2;
			this.gridCtrlMaterialiEComponenti.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMaterialiEComponenti});
			// 
			// gridViewMaterialiEComponenti
			// 
			this.gridViewMaterialiEComponenti.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gridViewMaterialiEComponenti.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridViewMaterialiEComponenti.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRiferimento,
            this.gcUbicazione,
            this.colDescrizione,
            this.colMarca,
            this.colModello,
            this.colPosa,
            this.colSezione,
            this.colMarchiatura,
            this.colQuantita});
			this.gridViewMaterialiEComponenti.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
			this.gridViewMaterialiEComponenti.GridControl = this.gridCtrlMaterialiEComponenti;
			this.gridViewMaterialiEComponenti.Name = "gridViewMaterialiEComponenti";
			this.gridViewMaterialiEComponenti.OptionsBehavior.Editable = false;
			this.gridViewMaterialiEComponenti.OptionsCustomization.AllowGroup = false;
			this.gridViewMaterialiEComponenti.OptionsDetail.EnableMasterViewMode = false;
			this.gridViewMaterialiEComponenti.OptionsView.ShowDetailButtons = false;
			this.gridViewMaterialiEComponenti.OptionsView.ShowGroupPanel = false;
			this.gridViewMaterialiEComponenti.OptionsView.ShowIndicator = false;
			// 
			// colRiferimento
			// 
			this.colRiferimento.Caption = "Riferimento";
			this.colRiferimento.FieldName = "Riferimento";
			this.colRiferimento.Name = "colRiferimento";
			this.colRiferimento.ToolTip = "Riferimento";
			this.colRiferimento.Visible = true;
			this.colRiferimento.VisibleIndex = 0;
			this.colRiferimento.Width = 68;
			// 
			// gcUbicazione
			// 
			this.gcUbicazione.Caption = "Ubicazione";
			this.gcUbicazione.FieldName = "Ubicazione";
			this.gcUbicazione.Name = "gcUbicazione";
			this.gcUbicazione.Visible = true;
			this.gcUbicazione.VisibleIndex = 1;
			this.gcUbicazione.Width = 73;
			// 
			// colDescrizione
			// 
			this.colDescrizione.Caption = "Descrizione";
			this.colDescrizione.FieldName = "Descrizione";
			this.colDescrizione.Name = "colDescrizione";
			this.colDescrizione.ToolTip = "Descrizione";
			this.colDescrizione.Visible = true;
			this.colDescrizione.VisibleIndex = 2;
			this.colDescrizione.Width = 113;
			// 
			// colMarca
			// 
			this.colMarca.Caption = "Marca";
			this.colMarca.FieldName = "Marca";
			this.colMarca.Name = "colMarca";
			this.colMarca.ToolTip = "Marca";
			this.colMarca.Visible = true;
			this.colMarca.VisibleIndex = 3;
			this.colMarca.Width = 58;
			// 
			// colModello
			// 
			this.colModello.Caption = "Modello";
			this.colModello.FieldName = "Modello";
			this.colModello.Name = "colModello";
			this.colModello.ToolTip = "Modello";
			this.colModello.Visible = true;
			this.colModello.VisibleIndex = 4;
			this.colModello.Width = 60;
			// 
			// colPosa
			// 
			this.colPosa.Caption = "Posa";
			this.colPosa.FieldName = "TipoPosa";
			this.colPosa.Name = "colPosa";
			this.colPosa.ToolTip = "Posa";
			this.colPosa.Visible = true;
			this.colPosa.VisibleIndex = 5;
			this.colPosa.Width = 84;
			// 
			// colSezione
			// 
			this.colSezione.Caption = "Sezione";
			this.colSezione.FieldName = "SezioneTxt";
			this.colSezione.Name = "colSezione";
			this.colSezione.ToolTip = "Sezione";
			this.colSezione.Visible = true;
			this.colSezione.VisibleIndex = 6;
			this.colSezione.Width = 124;
			// 
			// colMarchiatura
			// 
			this.colMarchiatura.Caption = "Marchiatura";
			this.colMarchiatura.FieldName = "Marchiatura";
			this.colMarchiatura.Name = "colMarchiatura";
			this.colMarchiatura.ToolTip = "Marchiatura";
			this.colMarchiatura.Visible = true;
			this.colMarchiatura.VisibleIndex = 7;
			this.colMarchiatura.Width = 110;
			// 
			// colQuantita
			// 
			this.colQuantita.AppearanceCell.Options.UseTextOptions = true;
			this.colQuantita.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colQuantita.Caption = "Q.tà";
			this.colQuantita.FieldName = "QuantitaUMTxt";
			this.colQuantita.Name = "colQuantita";
			this.colQuantita.ToolTip = "Quantità";
			this.colQuantita.Visible = true;
			this.colQuantita.VisibleIndex = 8;
			this.colQuantita.Width = 60;
			// 
			// repositoryItemImageComboBox3
			// 
			this.repositoryItemImageComboBox3.AutoHeight = false;
			this.repositoryItemImageComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemImageComboBox3.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Certificati", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non certificati", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Installabili", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non indicata", 3, -1)});
			this.repositoryItemImageComboBox3.Name = "repositoryItemImageComboBox3";
			// 
			// btnIndicazioniCompilazione
			// 
			this.btnIndicazioniCompilazione.AllowFocus = false;
			this.btnIndicazioniCompilazione.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(230)))));
			this.btnIndicazioniCompilazione.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.btnIndicazioniCompilazione.Appearance.Options.UseBackColor = true;
			this.btnIndicazioniCompilazione.Appearance.Options.UseFont = true;
			this.btnIndicazioniCompilazione.ImageOptions.Image = global::Praticus.Properties.Resources.GuidaCompilazione;
			this.btnIndicazioniCompilazione.Location = new System.Drawing.Point(0, 0);
			this.btnIndicazioniCompilazione.Name = "btnIndicazioniCompilazione";
			this.btnIndicazioniCompilazione.Size = new System.Drawing.Size(180, 24);
			this.btnIndicazioniCompilazione.TabIndex = 12;
			this.btnIndicazioniCompilazione.TabStop = false;
			this.btnIndicazioniCompilazione.Text = "Guida alla compilazione...";
			this.btnIndicazioniCompilazione.ToolTip = "Guida alla compilazione";
			this.btnIndicazioniCompilazione.Click += new System.EventHandler(this.btnIndicazioniCompilazione_Click);
			// 
			// CtrlCaratteristicheTecnicheImpiantoGAS
			// 
			this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Appearance.Options.UseFont = true;
			this.AutoScrollMinSize = new System.Drawing.Size(800, 520);
			this.Controls.Add(this.btnIndicazioniCompilazione);
			this.Name = "CtrlCaratteristicheTecnicheImpiantoGAS";
			this.Size = new System.Drawing.Size(812, 524);
			this.Titolo = "Relazione tecnico - descrittiva";
			this.Controls.SetChildIndex(this.ctrlHeader1, 0);
			this.Controls.SetChildIndex(this.btnIndicazioniCompilazione, 0);
			this.Controls.SetChildIndex(this.pnlMain, 0);
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
			this.pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.styleHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleLabelGrigio)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleEditBold)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleEditEvidenziato)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleLabelEvidenziato)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleLabelBold)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleLabelNormale)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleLink)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.tabImpiantoGas.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlImpiantoGas)).EndInit();
			this.pnlImpiantoGas.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.leApparecchiGas.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.leCollegApparecchi.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlDescrizioneImpiantoGas)).EndInit();
			this.pnlDescrizioneImpiantoGas.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard1)).EndInit();
			this.tabCannFumariaCamino.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).EndInit();
			this.panelControlEx1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.leTipoCannaFumaria.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlDescrizioneCannaFumariaCamino)).EndInit();
			this.pnlDescrizioneCannaFumariaCamino.ResumeLayout(false);
			this.tabAerazioneVentilazione.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControlEx2)).EndInit();
			this.panelControlEx2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlDescrizioneAerazioneVentilazione)).EndInit();
			this.pnlDescrizioneAerazioneVentilazione.ResumeLayout(false);
			this.tabRiepologoComponentiEMateriali.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControlEx5)).EndInit();
			this.panelControlEx5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridCtrlMaterialiEComponenti)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewMaterialiEComponenti)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraTab.XtraTabControl tabControl;
		private DevExpress.XtraTab.XtraTabPage tabImpiantoGas;
		private DevExpress.XtraTab.XtraTabPage tabCannFumariaCamino;
		private DevExpress.XtraTab.XtraTabPage tabAerazioneVentilazione;
		private TitledPanel pnlImpiantoGas;
		private DevExpress.XtraEditors.LabelControl lblDescrizioneImpiantoGas;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl lblApparecchiGas;
		private DevExpress.XtraEditors.SimpleButton btnDescrizioneImpiantoGas;
		private TitledPanel panelControlEx1;
		private DevExpress.XtraEditors.SimpleButton btnDescrizioneCannaFum;
		private DevExpress.XtraEditors.LabelControl lblDescrizioneCannaFum;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private TitledPanel panelControlEx2;
		private DevExpress.XtraEditors.SimpleButton btnDescrizioneAerazioneVentilazione;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.SimpleButton btnIndicazioniCompilazione;
		private DevExpress.XtraRichEdit.RichEditControl rtbDescrizioneImpiantoGas;
		private DevExpress.XtraEditors.PanelControl pnlDescrizioneImpiantoGas;
		private DevExpress.XtraEditors.PanelControl pnlDescrizioneCannaFumariaCamino;
		private DevExpress.XtraRichEdit.RichEditControl rtbDescrizioneCannaFumariaCamino;
		private DevExpress.XtraEditors.PanelControl pnlDescrizioneAerazioneVentilazione;
		private DevExpress.XtraRichEdit.RichEditControl rtbDescrizioneAerazioneVentilazione;
		private DevExpress.XtraEditors.LookUpEdit leCollegApparecchi;
		private DevExpress.XtraEditors.LookUpEdit leApparecchiGas;
		private DevExpress.XtraEditors.LookUpEdit leTipoCannaFumaria;
		private StandardLabelStyleController styleLabelStandard1;
		private DevExpress.XtraEditors.SimpleButton btnHelpTipoImpiantoGas;
		private DevExpress.XtraTab.XtraTabPage tabRiepologoComponentiEMateriali;
		private TitledPanel panelControlEx5;
		private DevExpress.XtraGrid.GridControl gridCtrlMaterialiEComponenti;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewMaterialiEComponenti;
		private DevExpress.XtraGrid.Columns.GridColumn colRiferimento;
		private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
		private DevExpress.XtraGrid.Columns.GridColumn colMarca;
		private DevExpress.XtraGrid.Columns.GridColumn colModello;
		private DevExpress.XtraGrid.Columns.GridColumn colPosa;
		private DevExpress.XtraGrid.Columns.GridColumn colMarchiatura;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
		private DevExpress.XtraGrid.Columns.GridColumn colQuantita;
		private DevExpress.XtraEditors.SimpleButton btnDettagli;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private DevExpress.XtraGrid.Columns.GridColumn colSezione;
		private ActionLabel lblHelp;
		private DevExpress.XtraGrid.Columns.GridColumn gcUbicazione;
	}
}
