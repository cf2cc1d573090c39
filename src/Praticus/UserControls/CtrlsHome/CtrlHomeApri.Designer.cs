namespace Praticus.UserControls.CtrlsHome
{
    partial class CtrlHomeApri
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

        #region Codice generato da Progettazione componenti

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.pblFill = new DevExpress.XtraEditors.PanelControl();
            this.pnlRight = new DevExpress.XtraEditors.PanelControl();
            this.pnlComputer = new DevExpress.XtraEditors.PanelControl();
            this.pnlCartelleRecenti = new DevExpress.XtraEditors.PanelControl();
            this.pnlSfoglia = new DevExpress.XtraEditors.PanelControl();
            this.lblSfoglia = new DevExpress.XtraEditors.LabelControl();
            this.pnlGrigliaCartelle = new DevExpress.XtraEditors.PanelControl();
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.wizardPage1 = new DevExpress.XtraWizard.WizardPage();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.gridCtrlCartelleRecenti = new DevExpress.XtraGrid.GridControl();
            this.gridViewCartelleRecenti = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcIconaCartella = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riCmbImageCartella = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.gcNomeCartella = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riMemoHtmlCartella = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.lblCartelleRecenti = new DevExpress.XtraEditors.LabelControl();
            this.pnlEsempi = new DevExpress.XtraEditors.PanelControl();
            this.gridCtrlEsempi = new DevExpress.XtraGrid.GridControl();
            this.gridViewEsempi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcIconaEsempi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riCmbImageEsempi = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gcNomeEsempi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riMemoHtmlEsempi = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.pnlDocumentiRecenti = new DevExpress.XtraEditors.PanelControl();
            this.gridDocumentiRecenti = new DevExpress.XtraGrid.GridControl();
            this.gridViewDocumentiRecenti = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcIcona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riCmbImage = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gcNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riMemoHtml = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.lblNessunDocumento = new DevExpress.XtraEditors.LabelControl();
            this.pnlToolbar = new DevExpress.XtraEditors.PanelControl();
            this.lblElenco = new DevExpress.XtraEditors.LabelControl();
            this.pnlLeft = new DevExpress.XtraEditors.PanelControl();
            this.pnlSeparatore = new DevExpress.XtraEditors.PanelControl();
            this.chkBtnSfoglia = new DevExpress.XtraEditors.CheckButton();
            this.chkBtnRecenti = new DevExpress.XtraEditors.CheckButton();
            this.chkBtnEsempi = new DevExpress.XtraEditors.CheckButton();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelGray)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditRequired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerHighlight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditBoldGray)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pblFill)).BeginInit();
            this.pblFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).BeginInit();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlComputer)).BeginInit();
            this.pnlComputer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCartelleRecenti)).BeginInit();
            this.pnlCartelleRecenti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSfoglia)).BeginInit();
            this.pnlSfoglia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrigliaCartelle)).BeginInit();
            this.pnlGrigliaCartelle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlCartelleRecenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCartelleRecenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCmbImageCartella)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riMemoHtmlCartella)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEsempi)).BeginInit();
            this.pnlEsempi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlEsempi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEsempi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCmbImageEsempi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riMemoHtmlEsempi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocumentiRecenti)).BeginInit();
            this.pnlDocumentiRecenti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDocumentiRecenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDocumentiRecenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCmbImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riMemoHtml)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlToolbar)).BeginInit();
            this.pnlToolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).BeginInit();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSeparatore)).BeginInit();
            this.SuspendLayout();
            // 
            // styleControllerHeader
            // 
            this.styleControllerHeader.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleControllerHeader.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleControllerHeader.Appearance.Options.UseBackColor = true;
            this.styleControllerHeader.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLabel
            // 
            this.styleControllerLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerLabel.Appearance.Options.UseFont = true;
            this.styleControllerLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLabelGray
            // 
            this.styleControllerLabelGray.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerLabelGray.Appearance.Options.UseForeColor = true;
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
            // styleControllerEditRequired
            // 
            this.styleControllerEditRequired.Appearance.BackColor = System.Drawing.Color.White;
            this.styleControllerEditRequired.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditRequired.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleControllerEditRequired.Appearance.Options.UseBackColor = true;
            this.styleControllerEditRequired.Appearance.Options.UseFont = true;
            this.styleControllerEditRequired.Appearance.Options.UseForeColor = true;
            this.styleControllerEditRequired.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditRequired.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditRequired.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditRequired.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEditRequired.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEditRequired.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEditRequired.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditRequired.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEditRequired.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditRequired.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEditRequired.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditRequired.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEditRequired.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditRequired.AppearanceReadOnly.Options.UseFont = true;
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
            // styleControllerHighlight
            // 
            this.styleControllerHighlight.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleControllerHighlight.Appearance.Options.UseFont = true;
            this.styleControllerHighlight.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEditBoldGray
            // 
            this.styleControllerEditBoldGray.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBoldGray.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerEditBoldGray.Appearance.Options.UseFont = true;
            this.styleControllerEditBoldGray.Appearance.Options.UseForeColor = true;
            this.styleControllerEditBoldGray.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBoldGray.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEditBoldGray.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBoldGray.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEditBoldGray.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBoldGray.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEditBoldGray.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBoldGray.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEditBoldGray.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBoldGray.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerInfo
            // 
            this.styleControllerInfo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerInfo.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLink
            // 
            this.styleControllerLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleControllerLink.Appearance.Options.UseFont = true;
            this.styleControllerLink.Appearance.Options.UseForeColor = true;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCenter.Controls.Add(this.pblFill);
            this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCenter.Location = new System.Drawing.Point(0, 32);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(800, 568);
            this.pnlCenter.TabIndex = 14;
            // 
            // pblFill
            // 
            this.pblFill.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pblFill.Controls.Add(this.pnlRight);
            this.pblFill.Controls.Add(this.pnlLeft);
            this.pblFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pblFill.Location = new System.Drawing.Point(0, 0);
            this.pblFill.Name = "pblFill";
            this.pblFill.Size = new System.Drawing.Size(800, 568);
            this.pblFill.TabIndex = 25;
            // 
            // pnlRight
            // 
            this.pnlRight.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlRight.Controls.Add(this.pnlComputer);
            this.pnlRight.Controls.Add(this.pnlEsempi);
            this.pnlRight.Controls.Add(this.pnlDocumentiRecenti);
            this.pnlRight.Controls.Add(this.lblNessunDocumento);
            this.pnlRight.Controls.Add(this.pnlToolbar);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRight.Location = new System.Drawing.Point(224, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(576, 568);
            this.pnlRight.TabIndex = 26;
            // 
            // pnlComputer
            // 
            this.pnlComputer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlComputer.Controls.Add(this.pnlCartelleRecenti);
            this.pnlComputer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlComputer.Location = new System.Drawing.Point(0, 56);
            this.pnlComputer.Name = "pnlComputer";
            this.pnlComputer.Size = new System.Drawing.Size(576, 512);
            this.pnlComputer.TabIndex = 27;
            this.pnlComputer.Visible = false;
            this.pnlComputer.SizeChanged += new System.EventHandler(this.pnlComputer_SizeChanged);
            // 
            // pnlCartelleRecenti
            // 
            this.pnlCartelleRecenti.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCartelleRecenti.Controls.Add(this.pnlSfoglia);
            this.pnlCartelleRecenti.Controls.Add(this.pnlGrigliaCartelle);
            this.pnlCartelleRecenti.Controls.Add(this.lblCartelleRecenti);
            this.pnlCartelleRecenti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCartelleRecenti.Location = new System.Drawing.Point(0, 0);
            this.pnlCartelleRecenti.Name = "pnlCartelleRecenti";
            this.pnlCartelleRecenti.Padding = new System.Windows.Forms.Padding(8);
            this.pnlCartelleRecenti.Size = new System.Drawing.Size(576, 512);
            this.pnlCartelleRecenti.TabIndex = 30;
            // 
            // pnlSfoglia
            // 
            this.pnlSfoglia.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSfoglia.Controls.Add(this.lblSfoglia);
            this.pnlSfoglia.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSfoglia.Location = new System.Drawing.Point(8, 152);
            this.pnlSfoglia.Name = "pnlSfoglia";
            this.pnlSfoglia.Size = new System.Drawing.Size(560, 72);
            this.pnlSfoglia.TabIndex = 28;
            // 
            // lblSfoglia
            // 
            this.lblSfoglia.AllowHtmlString = true;
            this.lblSfoglia.Appearance.BackColor = System.Drawing.Color.White;
            this.lblSfoglia.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.lblSfoglia.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSfoglia.Appearance.Image = global::Praticus.Language.ResHomeApri.Apri;
            this.lblSfoglia.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblSfoglia.Appearance.Options.UseBackColor = true;
            this.lblSfoglia.Appearance.Options.UseBorderColor = true;
            this.lblSfoglia.Appearance.Options.UseFont = true;
            this.lblSfoglia.Appearance.Options.UseImage = true;
            this.lblSfoglia.Appearance.Options.UseImageAlign = true;
            this.lblSfoglia.Appearance.Options.UseTextOptions = true;
            this.lblSfoglia.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSfoglia.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.lblSfoglia.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblSfoglia.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSfoglia.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblSfoglia.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.lblSfoglia.Location = new System.Drawing.Point(8, 8);
            this.lblSfoglia.Name = "lblSfoglia";
            this.lblSfoglia.Padding = new System.Windows.Forms.Padding(4, 0, 4, 8);
            this.lblSfoglia.Size = new System.Drawing.Size(75, 64);
            this.styleControllerProvider.SetStyleController(this.lblSfoglia, null);
            this.lblSfoglia.TabIndex = 7;
            this.lblSfoglia.Text = "Sfoglia";
            this.lblSfoglia.Click += new System.EventHandler(this.lblSfoglia_Click);
            this.lblSfoglia.MouseEnter += new System.EventHandler(this.labelControl_MouseEnter);
            this.lblSfoglia.MouseLeave += new System.EventHandler(this.labelControl_MouseLeave);
            // 
            // pnlGrigliaCartelle
            // 
            this.pnlGrigliaCartelle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlGrigliaCartelle.Controls.Add(this.wizardControl1);
            this.pnlGrigliaCartelle.Controls.Add(this.gridCtrlCartelleRecenti);
            this.pnlGrigliaCartelle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGrigliaCartelle.Location = new System.Drawing.Point(8, 32);
            this.pnlGrigliaCartelle.Name = "pnlGrigliaCartelle";
            this.pnlGrigliaCartelle.Size = new System.Drawing.Size(560, 120);
            this.pnlGrigliaCartelle.TabIndex = 29;
            // 
            // wizardControl1
            // 
            this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPage1);
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.wizardPage1,
            this.completionWizardPage1});
            this.wizardControl1.Size = new System.Drawing.Size(560, 100);
            // 
            // welcomeWizardPage1
            // 
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.Size = new System.Drawing.Size(343, 0);
            // 
            // wizardPage1
            // 
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Size = new System.Drawing.Size(528, 0);
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.completionWizardPage1.Size = new System.Drawing.Size(343, 0);
            // 
            // gridCtrlCartelleRecenti
            // 
            this.gridCtrlCartelleRecenti.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridCtrlCartelleRecenti.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridCtrlCartelleRecenti.Location = new System.Drawing.Point(0, 0);
            this.gridCtrlCartelleRecenti.MainView = this.gridViewCartelleRecenti;
            this.gridCtrlCartelleRecenti.Name = "gridCtrlCartelleRecenti";
            this.gridCtrlCartelleRecenti.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.gridCtrlCartelleRecenti.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riCmbImageCartella,
            this.riMemoHtmlCartella});
            this.gridCtrlCartelleRecenti.Size = new System.Drawing.Size(560, 120);
            this.gridCtrlCartelleRecenti.TabIndex = 20;
            this.gridCtrlCartelleRecenti.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCartelleRecenti});
            // 
            // gridViewCartelleRecenti
            // 
            this.gridViewCartelleRecenti.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewCartelleRecenti.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewCartelleRecenti.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewCartelleRecenti.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.DetailTip.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewCartelleRecenti.Appearance.DetailTip.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.Empty.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewCartelleRecenti.Appearance.Empty.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.EvenRow.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewCartelleRecenti.Appearance.EvenRow.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewCartelleRecenti.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.FilterPanel.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewCartelleRecenti.Appearance.FilterPanel.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.FixedLine.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewCartelleRecenti.Appearance.FixedLine.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewCartelleRecenti.Appearance.FocusedCell.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.FocusedRow.BackColor = System.Drawing.Color.White;
            this.gridViewCartelleRecenti.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewCartelleRecenti.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewCartelleRecenti.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewCartelleRecenti.Appearance.FooterPanel.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewCartelleRecenti.Appearance.GroupButton.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewCartelleRecenti.Appearance.GroupFooter.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewCartelleRecenti.Appearance.GroupPanel.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewCartelleRecenti.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewCartelleRecenti.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.gridViewCartelleRecenti.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewCartelleRecenti.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewCartelleRecenti.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.HorzLine.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewCartelleRecenti.Appearance.HorzLine.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.OddRow.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewCartelleRecenti.Appearance.OddRow.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewCartelleRecenti.Appearance.Preview.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewCartelleRecenti.Appearance.Row.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.RowSeparator.BorderColor = System.Drawing.Color.White;
            this.gridViewCartelleRecenti.Appearance.RowSeparator.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewCartelleRecenti.Appearance.RowSeparator.ForeColor = System.Drawing.Color.White;
            this.gridViewCartelleRecenti.Appearance.RowSeparator.Options.UseBorderColor = true;
            this.gridViewCartelleRecenti.Appearance.RowSeparator.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.RowSeparator.Options.UseForeColor = true;
            this.gridViewCartelleRecenti.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewCartelleRecenti.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewCartelleRecenti.Appearance.TopNewRow.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.VertLine.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewCartelleRecenti.Appearance.VertLine.Options.UseFont = true;
            this.gridViewCartelleRecenti.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridViewCartelleRecenti.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewCartelleRecenti.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewCartelleRecenti.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcIconaCartella,
            this.gcNomeCartella});
            this.gridViewCartelleRecenti.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewCartelleRecenti.GridControl = this.gridCtrlCartelleRecenti;
            this.gridViewCartelleRecenti.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "", null, "")});
            this.gridViewCartelleRecenti.Name = "gridViewCartelleRecenti";
            this.gridViewCartelleRecenti.OptionsBehavior.Editable = false;
            this.gridViewCartelleRecenti.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewCartelleRecenti.OptionsNavigation.UseTabKey = false;
            this.gridViewCartelleRecenti.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCartelleRecenti.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewCartelleRecenti.OptionsView.RowAutoHeight = true;
            this.gridViewCartelleRecenti.OptionsView.ShowColumnHeaders = false;
            this.gridViewCartelleRecenti.OptionsView.ShowGroupPanel = false;
            this.gridViewCartelleRecenti.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewCartelleRecenti.OptionsView.ShowIndicator = false;
            this.gridViewCartelleRecenti.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewCartelleRecenti.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewCartelleRecenti_RowClick);
            this.gridViewCartelleRecenti.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewCartelleRecenti_RowCellStyle);
            this.gridViewCartelleRecenti.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridViewCartelleRecenti_MouseMove);
            this.gridViewCartelleRecenti.MouseEnter += new System.EventHandler(this.gridViewCartelleRecenti_MouseEnter);
            this.gridViewCartelleRecenti.MouseLeave += new System.EventHandler(this.gridViewCartelleRecenti_MouseLeave);
            // 
            // gcIconaCartella
            // 
            this.gcIconaCartella.AppearanceCell.Options.UseTextOptions = true;
            this.gcIconaCartella.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcIconaCartella.ColumnEdit = this.riCmbImageCartella;
            this.gcIconaCartella.FieldName = "ImageIndex";
            this.gcIconaCartella.MaxWidth = 50;
            this.gcIconaCartella.MinWidth = 36;
            this.gcIconaCartella.Name = "gcIconaCartella";
            this.gcIconaCartella.Visible = true;
            this.gcIconaCartella.VisibleIndex = 0;
            this.gcIconaCartella.Width = 50;
            // 
            // riCmbImageCartella
            // 
            this.riCmbImageCartella.AutoHeight = false;
            this.riCmbImageCartella.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riCmbImageCartella.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1)});
            this.riCmbImageCartella.LargeImages = this.imageList;
            this.riCmbImageCartella.Name = "riCmbImageCartella";
            this.riCmbImageCartella.SmallImages = this.imageList;
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList.ImageSize = new System.Drawing.Size(32, 32);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // gcNomeCartella
            // 
            this.gcNomeCartella.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gcNomeCartella.AppearanceCell.Options.UseFont = true;
            this.gcNomeCartella.AppearanceCell.Options.UseTextOptions = true;
            this.gcNomeCartella.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcNomeCartella.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gcNomeCartella.AppearanceHeader.Options.UseFont = true;
            this.gcNomeCartella.ColumnEdit = this.riMemoHtmlCartella;
            this.gcNomeCartella.FieldName = "ToHtml";
            this.gcNomeCartella.MinWidth = 300;
            this.gcNomeCartella.Name = "gcNomeCartella";
            this.gcNomeCartella.OptionsColumn.AllowEdit = false;
            this.gcNomeCartella.ToolTip = "Nome";
            this.gcNomeCartella.Visible = true;
            this.gcNomeCartella.VisibleIndex = 1;
            this.gcNomeCartella.Width = 510;
            // 
            // riMemoHtmlCartella
            // 
            this.riMemoHtmlCartella.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.riMemoHtmlCartella.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.riMemoHtmlCartella.Name = "riMemoHtmlCartella";
            this.riMemoHtmlCartella.ShowCaretInReadOnly = false;
            // 
            // lblCartelleRecenti
            // 
            this.lblCartelleRecenti.AllowHtmlString = true;
            this.lblCartelleRecenti.Appearance.BackColor = System.Drawing.Color.White;
            this.lblCartelleRecenti.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblCartelleRecenti.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblCartelleRecenti.Appearance.Options.UseBackColor = true;
            this.lblCartelleRecenti.Appearance.Options.UseFont = true;
            this.lblCartelleRecenti.Appearance.Options.UseImageAlign = true;
            this.lblCartelleRecenti.Appearance.Options.UseTextOptions = true;
            this.lblCartelleRecenti.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblCartelleRecenti.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCartelleRecenti.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblCartelleRecenti.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCartelleRecenti.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.lblCartelleRecenti.Location = new System.Drawing.Point(8, 8);
            this.lblCartelleRecenti.Name = "lblCartelleRecenti";
            this.lblCartelleRecenti.Padding = new System.Windows.Forms.Padding(4, 0, 4, 8);
            this.lblCartelleRecenti.Size = new System.Drawing.Size(560, 24);
            this.styleControllerProvider.SetStyleController(this.lblCartelleRecenti, null);
            this.lblCartelleRecenti.TabIndex = 30;
            this.lblCartelleRecenti.Text = "Cartelle recenti";
            // 
            // pnlEsempi
            // 
            this.pnlEsempi.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlEsempi.Controls.Add(this.gridCtrlEsempi);
            this.pnlEsempi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEsempi.Location = new System.Drawing.Point(0, 56);
            this.pnlEsempi.Name = "pnlEsempi";
            this.pnlEsempi.Padding = new System.Windows.Forms.Padding(8, 8, 8, 0);
            this.pnlEsempi.Size = new System.Drawing.Size(576, 512);
            this.pnlEsempi.TabIndex = 29;
            this.pnlEsempi.Visible = false;
            // 
            // gridCtrlEsempi
            // 
            this.gridCtrlEsempi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCtrlEsempi.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridCtrlEsempi.Location = new System.Drawing.Point(8, 8);
            this.gridCtrlEsempi.MainView = this.gridViewEsempi;
            this.gridCtrlEsempi.Name = "gridCtrlEsempi";
            this.gridCtrlEsempi.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.gridCtrlEsempi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riCmbImageEsempi,
            this.riMemoHtmlEsempi});
            this.gridCtrlEsempi.Size = new System.Drawing.Size(560, 504);
            this.gridCtrlEsempi.TabIndex = 20;
            this.gridCtrlEsempi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEsempi});
            // 
            // gridViewEsempi
            // 
            this.gridViewEsempi.Appearance.ColumnFilterButton.FontSizeDelta = 2;
            this.gridViewEsempi.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridViewEsempi.Appearance.ColumnFilterButtonActive.FontSizeDelta = 2;
            this.gridViewEsempi.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridViewEsempi.Appearance.CustomizationFormHint.FontSizeDelta = 2;
            this.gridViewEsempi.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridViewEsempi.Appearance.DetailTip.FontSizeDelta = 2;
            this.gridViewEsempi.Appearance.DetailTip.Options.UseFont = true;
            this.gridViewEsempi.Appearance.Empty.FontSizeDelta = 2;
            this.gridViewEsempi.Appearance.Empty.Options.UseFont = true;
            this.gridViewEsempi.Appearance.EvenRow.FontSizeDelta = 2;
            this.gridViewEsempi.Appearance.EvenRow.Options.UseFont = true;
            this.gridViewEsempi.Appearance.FilterCloseButton.FontSizeDelta = 2;
            this.gridViewEsempi.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridViewEsempi.Appearance.FilterPanel.FontSizeDelta = 2;
            this.gridViewEsempi.Appearance.FilterPanel.Options.UseFont = true;
            this.gridViewEsempi.Appearance.FixedLine.FontSizeDelta = 2;
            this.gridViewEsempi.Appearance.FixedLine.Options.UseFont = true;
            this.gridViewEsempi.Appearance.FocusedCell.FontSizeDelta = 2;
            this.gridViewEsempi.Appearance.FocusedCell.Options.UseFont = true;
            this.gridViewEsempi.Appearance.FocusedRow.FontSizeDelta = 2;
            this.gridViewEsempi.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewEsempi.Appearance.FooterPanel.FontSizeDelta = 2;
            this.gridViewEsempi.Appearance.FooterPanel.Options.UseFont = true;
            this.gridViewEsempi.Appearance.GroupButton.FontSizeDelta = 2;
            this.gridViewEsempi.Appearance.GroupButton.Options.UseFont = true;
            this.gridViewEsempi.Appearance.GroupFooter.FontSizeDelta = 2;
            this.gridViewEsempi.Appearance.GroupFooter.Options.UseFont = true;
            this.gridViewEsempi.Appearance.GroupPanel.FontSizeDelta = 2;
            this.gridViewEsempi.Appearance.GroupPanel.Options.UseFont = true;
            this.gridViewEsempi.Appearance.GroupRow.FontSizeDelta = 2;
            this.gridViewEsempi.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewEsempi.Appearance.HeaderPanel.FontSizeDelta = 2;
            this.gridViewEsempi.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewEsempi.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewEsempi.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewEsempi.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewEsempi.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewEsempi.Appearance.HideSelectionRow.FontSizeDelta = 2;
            this.gridViewEsempi.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewEsempi.Appearance.HorzLine.FontSizeDelta = 2;
            this.gridViewEsempi.Appearance.HorzLine.Options.UseFont = true;
            this.gridViewEsempi.Appearance.OddRow.FontSizeDelta = 2;
            this.gridViewEsempi.Appearance.OddRow.Options.UseFont = true;
            this.gridViewEsempi.Appearance.Preview.FontSizeDelta = 2;
            this.gridViewEsempi.Appearance.Preview.Options.UseFont = true;
            this.gridViewEsempi.Appearance.Row.FontSizeDelta = 2;
            this.gridViewEsempi.Appearance.Row.Options.UseFont = true;
            this.gridViewEsempi.Appearance.RowSeparator.FontSizeDelta = 2;
            this.gridViewEsempi.Appearance.RowSeparator.Options.UseFont = true;
            this.gridViewEsempi.Appearance.SelectedRow.FontSizeDelta = 2;
            this.gridViewEsempi.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewEsempi.Appearance.TopNewRow.FontSizeDelta = 2;
            this.gridViewEsempi.Appearance.TopNewRow.Options.UseFont = true;
            this.gridViewEsempi.Appearance.VertLine.FontSizeDelta = 2;
            this.gridViewEsempi.Appearance.VertLine.Options.UseFont = true;
            this.gridViewEsempi.Appearance.ViewCaption.FontSizeDelta = 2;
            this.gridViewEsempi.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewEsempi.AppearancePrint.EvenRow.FontSizeDelta = 2;
            this.gridViewEsempi.AppearancePrint.EvenRow.Options.UseFont = true;
            this.gridViewEsempi.AppearancePrint.FilterPanel.FontSizeDelta = 2;
            this.gridViewEsempi.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.gridViewEsempi.AppearancePrint.FooterPanel.FontSizeDelta = 2;
            this.gridViewEsempi.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.gridViewEsempi.AppearancePrint.GroupFooter.FontSizeDelta = 2;
            this.gridViewEsempi.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.gridViewEsempi.AppearancePrint.GroupRow.FontSizeDelta = 2;
            this.gridViewEsempi.AppearancePrint.GroupRow.Options.UseFont = true;
            this.gridViewEsempi.AppearancePrint.HeaderPanel.FontSizeDelta = 2;
            this.gridViewEsempi.AppearancePrint.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewEsempi.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.gridViewEsempi.AppearancePrint.HeaderPanel.Options.UseForeColor = true;
            this.gridViewEsempi.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewEsempi.AppearancePrint.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewEsempi.AppearancePrint.OddRow.FontSizeDelta = 2;
            this.gridViewEsempi.AppearancePrint.OddRow.Options.UseFont = true;
            this.gridViewEsempi.AppearancePrint.Preview.FontSizeDelta = 2;
            this.gridViewEsempi.AppearancePrint.Preview.Options.UseFont = true;
            this.gridViewEsempi.AppearancePrint.Row.FontSizeDelta = 2;
            this.gridViewEsempi.AppearancePrint.Row.Options.UseFont = true;
            this.gridViewEsempi.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewEsempi.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcIconaEsempi,
            this.gcNomeEsempi});
            this.gridViewEsempi.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewEsempi.GridControl = this.gridCtrlEsempi;
            this.gridViewEsempi.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "", null, "")});
            this.gridViewEsempi.Name = "gridViewEsempi";
            this.gridViewEsempi.OptionsBehavior.Editable = false;
            this.gridViewEsempi.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewEsempi.OptionsNavigation.UseTabKey = false;
            this.gridViewEsempi.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewEsempi.OptionsView.RowAutoHeight = true;
            this.gridViewEsempi.OptionsView.ShowColumnHeaders = false;
            this.gridViewEsempi.OptionsView.ShowGroupPanel = false;
            this.gridViewEsempi.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewEsempi.OptionsView.ShowIndicator = false;
            this.gridViewEsempi.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewEsempi.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewFile_RowClick);
            this.gridViewEsempi.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewFile_RowCellStyle);
            this.gridViewEsempi.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridViewFile_MouseMove);
            this.gridViewEsempi.MouseEnter += new System.EventHandler(this.gridViewFile_MouseEnter);
            this.gridViewEsempi.MouseLeave += new System.EventHandler(this.gridViewFile_MouseLeave);
            // 
            // gcIconaEsempi
            // 
            this.gcIconaEsempi.AppearanceCell.Options.UseTextOptions = true;
            this.gcIconaEsempi.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcIconaEsempi.ColumnEdit = this.riCmbImageEsempi;
            this.gcIconaEsempi.FieldName = "ImageIndex";
            this.gcIconaEsempi.MaxWidth = 50;
            this.gcIconaEsempi.MinWidth = 36;
            this.gcIconaEsempi.Name = "gcIconaEsempi";
            this.gcIconaEsempi.Visible = true;
            this.gcIconaEsempi.VisibleIndex = 0;
            this.gcIconaEsempi.Width = 50;
            // 
            // riCmbImageEsempi
            // 
            this.riCmbImageEsempi.AutoHeight = false;
            this.riCmbImageEsempi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riCmbImageEsempi.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0)});
            this.riCmbImageEsempi.LargeImages = this.imageList;
            this.riCmbImageEsempi.Name = "riCmbImageEsempi";
            this.riCmbImageEsempi.SmallImages = this.imageList;
            // 
            // gcNomeEsempi
            // 
            this.gcNomeEsempi.AppearanceCell.Options.UseTextOptions = true;
            this.gcNomeEsempi.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcNomeEsempi.ColumnEdit = this.riMemoHtmlEsempi;
            this.gcNomeEsempi.FieldName = "ToHtml";
            this.gcNomeEsempi.MinWidth = 300;
            this.gcNomeEsempi.Name = "gcNomeEsempi";
            this.gcNomeEsempi.OptionsColumn.AllowEdit = false;
            this.gcNomeEsempi.ToolTip = "Nome";
            this.gcNomeEsempi.Visible = true;
            this.gcNomeEsempi.VisibleIndex = 1;
            this.gcNomeEsempi.Width = 510;
            // 
            // riMemoHtmlEsempi
            // 
            this.riMemoHtmlEsempi.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.riMemoHtmlEsempi.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.riMemoHtmlEsempi.Name = "riMemoHtmlEsempi";
            this.riMemoHtmlEsempi.ShowCaretInReadOnly = false;
            // 
            // pnlDocumentiRecenti
            // 
            this.pnlDocumentiRecenti.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDocumentiRecenti.Controls.Add(this.gridDocumentiRecenti);
            this.pnlDocumentiRecenti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDocumentiRecenti.Location = new System.Drawing.Point(0, 56);
            this.pnlDocumentiRecenti.Name = "pnlDocumentiRecenti";
            this.pnlDocumentiRecenti.Padding = new System.Windows.Forms.Padding(8, 8, 8, 0);
            this.pnlDocumentiRecenti.Size = new System.Drawing.Size(576, 512);
            this.pnlDocumentiRecenti.TabIndex = 28;
            this.pnlDocumentiRecenti.Visible = false;
            // 
            // gridDocumentiRecenti
            // 
            this.gridDocumentiRecenti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDocumentiRecenti.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridDocumentiRecenti.Location = new System.Drawing.Point(8, 8);
            this.gridDocumentiRecenti.MainView = this.gridViewDocumentiRecenti;
            this.gridDocumentiRecenti.Name = "gridDocumentiRecenti";
            this.gridDocumentiRecenti.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.gridDocumentiRecenti.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riCmbImage,
            this.riMemoHtml});
            this.gridDocumentiRecenti.Size = new System.Drawing.Size(560, 504);
            this.gridDocumentiRecenti.TabIndex = 20;
            this.gridDocumentiRecenti.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDocumentiRecenti});
            // 
            // gridViewDocumentiRecenti
            // 
            this.gridViewDocumentiRecenti.Appearance.ColumnFilterButton.FontSizeDelta = 2;
            this.gridViewDocumentiRecenti.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridViewDocumentiRecenti.Appearance.ColumnFilterButtonActive.FontSizeDelta = 2;
            this.gridViewDocumentiRecenti.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridViewDocumentiRecenti.Appearance.CustomizationFormHint.FontSizeDelta = 2;
            this.gridViewDocumentiRecenti.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridViewDocumentiRecenti.Appearance.DetailTip.FontSizeDelta = 2;
            this.gridViewDocumentiRecenti.Appearance.DetailTip.Options.UseFont = true;
            this.gridViewDocumentiRecenti.Appearance.Empty.FontSizeDelta = 2;
            this.gridViewDocumentiRecenti.Appearance.Empty.Options.UseFont = true;
            this.gridViewDocumentiRecenti.Appearance.EvenRow.FontSizeDelta = 2;
            this.gridViewDocumentiRecenti.Appearance.EvenRow.Options.UseFont = true;
            this.gridViewDocumentiRecenti.Appearance.FilterCloseButton.FontSizeDelta = 2;
            this.gridViewDocumentiRecenti.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridViewDocumentiRecenti.Appearance.FilterPanel.FontSizeDelta = 2;
            this.gridViewDocumentiRecenti.Appearance.FilterPanel.Options.UseFont = true;
            this.gridViewDocumentiRecenti.Appearance.FixedLine.FontSizeDelta = 2;
            this.gridViewDocumentiRecenti.Appearance.FixedLine.Options.UseFont = true;
            this.gridViewDocumentiRecenti.Appearance.FocusedCell.FontSizeDelta = 2;
            this.gridViewDocumentiRecenti.Appearance.FocusedCell.Options.UseFont = true;
            this.gridViewDocumentiRecenti.Appearance.FocusedRow.FontSizeDelta = 2;
            this.gridViewDocumentiRecenti.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewDocumentiRecenti.Appearance.FooterPanel.FontSizeDelta = 2;
            this.gridViewDocumentiRecenti.Appearance.FooterPanel.Options.UseFont = true;
            this.gridViewDocumentiRecenti.Appearance.GroupButton.FontSizeDelta = 2;
            this.gridViewDocumentiRecenti.Appearance.GroupButton.Options.UseFont = true;
            this.gridViewDocumentiRecenti.Appearance.GroupFooter.FontSizeDelta = 2;
            this.gridViewDocumentiRecenti.Appearance.GroupFooter.Options.UseFont = true;
            this.gridViewDocumentiRecenti.Appearance.GroupPanel.FontSizeDelta = 2;
            this.gridViewDocumentiRecenti.Appearance.GroupPanel.Options.UseFont = true;
            this.gridViewDocumentiRecenti.Appearance.GroupRow.FontSizeDelta = 2;
            this.gridViewDocumentiRecenti.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewDocumentiRecenti.Appearance.HeaderPanel.FontSizeDelta = 2;
            this.gridViewDocumentiRecenti.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDocumentiRecenti.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewDocumentiRecenti.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewDocumentiRecenti.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewDocumentiRecenti.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewDocumentiRecenti.Appearance.HideSelectionRow.FontSizeDelta = 2;
            this.gridViewDocumentiRecenti.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewDocumentiRecenti.Appearance.HorzLine.FontSizeDelta = 2;
            this.gridViewDocumentiRecenti.Appearance.HorzLine.Options.UseFont = true;
            this.gridViewDocumentiRecenti.Appearance.OddRow.FontSizeDelta = 2;
            this.gridViewDocumentiRecenti.Appearance.OddRow.Options.UseFont = true;
            this.gridViewDocumentiRecenti.Appearance.Preview.FontSizeDelta = 2;
            this.gridViewDocumentiRecenti.Appearance.Preview.Options.UseFont = true;
            this.gridViewDocumentiRecenti.Appearance.Row.FontSizeDelta = 2;
            this.gridViewDocumentiRecenti.Appearance.Row.Options.UseFont = true;
            this.gridViewDocumentiRecenti.Appearance.RowSeparator.FontSizeDelta = 2;
            this.gridViewDocumentiRecenti.Appearance.RowSeparator.Options.UseFont = true;
            this.gridViewDocumentiRecenti.Appearance.SelectedRow.FontSizeDelta = 2;
            this.gridViewDocumentiRecenti.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewDocumentiRecenti.Appearance.TopNewRow.FontSizeDelta = 2;
            this.gridViewDocumentiRecenti.Appearance.TopNewRow.Options.UseFont = true;
            this.gridViewDocumentiRecenti.Appearance.VertLine.FontSizeDelta = 2;
            this.gridViewDocumentiRecenti.Appearance.VertLine.Options.UseFont = true;
            this.gridViewDocumentiRecenti.Appearance.ViewCaption.FontSizeDelta = 2;
            this.gridViewDocumentiRecenti.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewDocumentiRecenti.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewDocumentiRecenti.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcIcona,
            this.gcNome});
            this.gridViewDocumentiRecenti.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewDocumentiRecenti.GridControl = this.gridDocumentiRecenti;
            this.gridViewDocumentiRecenti.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "", null, "")});
            this.gridViewDocumentiRecenti.Name = "gridViewDocumentiRecenti";
            this.gridViewDocumentiRecenti.OptionsBehavior.Editable = false;
            this.gridViewDocumentiRecenti.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewDocumentiRecenti.OptionsNavigation.UseTabKey = false;
            this.gridViewDocumentiRecenti.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDocumentiRecenti.OptionsView.RowAutoHeight = true;
            this.gridViewDocumentiRecenti.OptionsView.ShowColumnHeaders = false;
            this.gridViewDocumentiRecenti.OptionsView.ShowGroupPanel = false;
            this.gridViewDocumentiRecenti.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDocumentiRecenti.OptionsView.ShowIndicator = false;
            this.gridViewDocumentiRecenti.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDocumentiRecenti.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewFile_RowClick);
            this.gridViewDocumentiRecenti.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewFile_RowCellStyle);
            this.gridViewDocumentiRecenti.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridViewFile_MouseMove);
            this.gridViewDocumentiRecenti.MouseEnter += new System.EventHandler(this.gridViewFile_MouseEnter);
            this.gridViewDocumentiRecenti.MouseLeave += new System.EventHandler(this.gridViewFile_MouseLeave);
            // 
            // gcIcona
            // 
            this.gcIcona.AppearanceCell.Options.UseTextOptions = true;
            this.gcIcona.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcIcona.ColumnEdit = this.riCmbImage;
            this.gcIcona.FieldName = "ImageIndex";
            this.gcIcona.MaxWidth = 50;
            this.gcIcona.MinWidth = 36;
            this.gcIcona.Name = "gcIcona";
            this.gcIcona.Visible = true;
            this.gcIcona.VisibleIndex = 0;
            this.gcIcona.Width = 50;
            // 
            // riCmbImage
            // 
            this.riCmbImage.AutoHeight = false;
            this.riCmbImage.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riCmbImage.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0)});
            this.riCmbImage.LargeImages = this.imageList;
            this.riCmbImage.Name = "riCmbImage";
            this.riCmbImage.SmallImages = this.imageList;
            // 
            // gcNome
            // 
            this.gcNome.AppearanceCell.Options.UseTextOptions = true;
            this.gcNome.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcNome.ColumnEdit = this.riMemoHtml;
            this.gcNome.FieldName = "ToHtml";
            this.gcNome.MinWidth = 300;
            this.gcNome.Name = "gcNome";
            this.gcNome.OptionsColumn.AllowEdit = false;
            this.gcNome.ToolTip = "Nome";
            this.gcNome.Visible = true;
            this.gcNome.VisibleIndex = 1;
            this.gcNome.Width = 510;
            // 
            // riMemoHtml
            // 
            this.riMemoHtml.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.riMemoHtml.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.riMemoHtml.Name = "riMemoHtml";
            this.riMemoHtml.ShowCaretInReadOnly = false;
            // 
            // lblNessunDocumento
            // 
            this.lblNessunDocumento.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblNessunDocumento.Appearance.Options.UseFont = true;
            this.lblNessunDocumento.Appearance.Options.UseTextOptions = true;
            this.lblNessunDocumento.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblNessunDocumento.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNessunDocumento.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNessunDocumento.Location = new System.Drawing.Point(0, 32);
            this.lblNessunDocumento.Name = "lblNessunDocumento";
            this.lblNessunDocumento.Padding = new System.Windows.Forms.Padding(10);
            this.lblNessunDocumento.Size = new System.Drawing.Size(576, 24);
            this.styleControllerProvider.SetStyleController(this.lblNessunDocumento, null);
            this.lblNessunDocumento.TabIndex = 26;
            this.lblNessunDocumento.Text = "Nessun documento";
            // 
            // pnlToolbar
            // 
            this.pnlToolbar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlToolbar.Controls.Add(this.lblElenco);
            this.pnlToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlToolbar.Location = new System.Drawing.Point(0, 0);
            this.pnlToolbar.Name = "pnlToolbar";
            this.pnlToolbar.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.pnlToolbar.Size = new System.Drawing.Size(576, 32);
            this.pnlToolbar.TabIndex = 24;
            // 
            // lblElenco
            // 
            this.lblElenco.Appearance.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblElenco.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(111)))), ((int)(((byte)(169)))));
            this.lblElenco.Appearance.Options.UseFont = true;
            this.lblElenco.Appearance.Options.UseForeColor = true;
            this.lblElenco.Appearance.Options.UseTextOptions = true;
            this.lblElenco.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblElenco.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblElenco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblElenco.Location = new System.Drawing.Point(8, 0);
            this.lblElenco.Name = "lblElenco";
            this.lblElenco.Size = new System.Drawing.Size(568, 32);
            this.styleControllerProvider.SetStyleController(this.lblElenco, null);
            this.lblElenco.TabIndex = 15;
            this.lblElenco.Text = "Documenti recenti";
            // 
            // pnlLeft
            // 
            this.pnlLeft.Appearance.Options.UseTextOptions = true;
            this.pnlLeft.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.pnlLeft.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlLeft.Controls.Add(this.pnlSeparatore);
            this.pnlLeft.Controls.Add(this.chkBtnSfoglia);
            this.pnlLeft.Controls.Add(this.chkBtnRecenti);
            this.pnlLeft.Controls.Add(this.chkBtnEsempi);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(224, 568);
            this.pnlLeft.TabIndex = 25;
            // 
            // pnlSeparatore
            // 
            this.pnlSeparatore.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSeparatore.Location = new System.Drawing.Point(223, 0);
            this.pnlSeparatore.Name = "pnlSeparatore";
            this.pnlSeparatore.Size = new System.Drawing.Size(1, 568);
            this.pnlSeparatore.TabIndex = 14;
            // 
            // chkBtnSfoglia
            // 
            this.chkBtnSfoglia.AllowFocus = false;
            this.chkBtnSfoglia.Appearance.BackColor = System.Drawing.Color.White;
            this.chkBtnSfoglia.Appearance.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkBtnSfoglia.Appearance.Options.UseBackColor = true;
            this.chkBtnSfoglia.Appearance.Options.UseFont = true;
            this.chkBtnSfoglia.Appearance.Options.UseTextOptions = true;
            this.chkBtnSfoglia.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.chkBtnSfoglia.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.chkBtnSfoglia.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.chkBtnSfoglia.AppearanceHovered.Options.UseBackColor = true;
            this.chkBtnSfoglia.AppearanceHovered.Options.UseBorderColor = true;
            this.chkBtnSfoglia.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(202)))), ((int)(((byte)(247)))));
            this.chkBtnSfoglia.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.chkBtnSfoglia.AppearancePressed.Options.UseBackColor = true;
            this.chkBtnSfoglia.AppearancePressed.Options.UseBorderColor = true;
            this.chkBtnSfoglia.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.chkBtnSfoglia.GroupIndex = 1;
            this.chkBtnSfoglia.ImageOptions.Image = global::Praticus.Language.ResHomeApri.Ricerca_Browser;
            this.chkBtnSfoglia.Location = new System.Drawing.Point(0, 0);
            this.chkBtnSfoglia.Name = "chkBtnSfoglia";
            this.chkBtnSfoglia.Size = new System.Drawing.Size(208, 40);
            this.styleControllerProvider.SetStyleController(this.chkBtnSfoglia, null);
            this.chkBtnSfoglia.TabIndex = 22;
            this.chkBtnSfoglia.TabStop = false;
            this.chkBtnSfoglia.Text = "Computer";
            this.chkBtnSfoglia.CheckedChanged += new System.EventHandler(this.chkBtnSfoglia_CheckedChanged);
            // 
            // chkBtnRecenti
            // 
            this.chkBtnRecenti.AllowFocus = false;
            this.chkBtnRecenti.Appearance.BackColor = System.Drawing.Color.White;
            this.chkBtnRecenti.Appearance.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkBtnRecenti.Appearance.Options.UseBackColor = true;
            this.chkBtnRecenti.Appearance.Options.UseFont = true;
            this.chkBtnRecenti.Appearance.Options.UseTextOptions = true;
            this.chkBtnRecenti.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.chkBtnRecenti.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.chkBtnRecenti.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.chkBtnRecenti.AppearanceHovered.Options.UseBackColor = true;
            this.chkBtnRecenti.AppearanceHovered.Options.UseBorderColor = true;
            this.chkBtnRecenti.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(202)))), ((int)(((byte)(247)))));
            this.chkBtnRecenti.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.chkBtnRecenti.AppearancePressed.Options.UseBackColor = true;
            this.chkBtnRecenti.AppearancePressed.Options.UseBorderColor = true;
            this.chkBtnRecenti.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.chkBtnRecenti.Checked = true;
            this.chkBtnRecenti.GroupIndex = 1;
            this.chkBtnRecenti.ImageOptions.Image = global::Praticus.Language.ResHomeApri.Recenti;
            this.chkBtnRecenti.Location = new System.Drawing.Point(0, 40);
            this.chkBtnRecenti.Name = "chkBtnRecenti";
            this.chkBtnRecenti.Size = new System.Drawing.Size(208, 40);
            this.styleControllerProvider.SetStyleController(this.chkBtnRecenti, null);
            this.chkBtnRecenti.TabIndex = 23;
            this.chkBtnRecenti.Text = "Documenti recenti";
            this.chkBtnRecenti.CheckedChanged += new System.EventHandler(this.chkBtnRecenti_CheckedChanged);
            // 
            // chkBtnEsempi
            // 
            this.chkBtnEsempi.AllowFocus = false;
            this.chkBtnEsempi.Appearance.BackColor = System.Drawing.Color.White;
            this.chkBtnEsempi.Appearance.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkBtnEsempi.Appearance.Options.UseBackColor = true;
            this.chkBtnEsempi.Appearance.Options.UseFont = true;
            this.chkBtnEsempi.Appearance.Options.UseTextOptions = true;
            this.chkBtnEsempi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.chkBtnEsempi.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.chkBtnEsempi.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.chkBtnEsempi.AppearanceHovered.Options.UseBackColor = true;
            this.chkBtnEsempi.AppearanceHovered.Options.UseBorderColor = true;
            this.chkBtnEsempi.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(202)))), ((int)(((byte)(247)))));
            this.chkBtnEsempi.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.chkBtnEsempi.AppearancePressed.Options.UseBackColor = true;
            this.chkBtnEsempi.AppearancePressed.Options.UseBorderColor = true;
            this.chkBtnEsempi.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.chkBtnEsempi.GroupIndex = 1;
            this.chkBtnEsempi.ImageOptions.Image = global::Praticus.Language.ResHomeApri.Esempi;
            this.chkBtnEsempi.Location = new System.Drawing.Point(0, 80);
            this.chkBtnEsempi.Name = "chkBtnEsempi";
            this.chkBtnEsempi.Size = new System.Drawing.Size(208, 40);
            this.styleControllerProvider.SetStyleController(this.chkBtnEsempi, null);
            this.chkBtnEsempi.TabIndex = 24;
            this.chkBtnEsempi.TabStop = false;
            this.chkBtnEsempi.Text = "Esempi";
            this.chkBtnEsempi.CheckedChanged += new System.EventHandler(this.chkBtnEsempi_CheckedChanged);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Title = "APRI DOCUMENTO";
            // 
            // CtrlHomeApri
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlCenter);
            this.Name = "CtrlHomeApri";
            this.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.Size = new System.Drawing.Size(800, 600);
            this.SizeChanged += new System.EventHandler(this.CtrlHomeApri_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelGray)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditRequired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerHighlight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditBoldGray)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pblFill)).EndInit();
            this.pblFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlComputer)).EndInit();
            this.pnlComputer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCartelleRecenti)).EndInit();
            this.pnlCartelleRecenti.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSfoglia)).EndInit();
            this.pnlSfoglia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrigliaCartelle)).EndInit();
            this.pnlGrigliaCartelle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlCartelleRecenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCartelleRecenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCmbImageCartella)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riMemoHtmlCartella)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEsempi)).EndInit();
            this.pnlEsempi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlEsempi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEsempi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCmbImageEsempi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riMemoHtmlEsempi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocumentiRecenti)).EndInit();
            this.pnlDocumentiRecenti.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDocumentiRecenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDocumentiRecenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCmbImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riMemoHtml)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlToolbar)).EndInit();
            this.pnlToolbar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSeparatore)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlCenter;
        private DevExpress.XtraEditors.PanelControl pnlToolbar;
        private DevExpress.XtraEditors.CheckButton chkBtnRecenti;
        private DevExpress.XtraEditors.CheckButton chkBtnSfoglia;
        private DevExpress.XtraEditors.PanelControl pnlSeparatore;
        private DevExpress.XtraGrid.GridControl gridDocumentiRecenti;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDocumentiRecenti;
        private DevExpress.XtraGrid.Columns.GridColumn gcIcona;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riCmbImage;
        private DevExpress.XtraGrid.Columns.GridColumn gcNome;
        private DevExpress.XtraEditors.LabelControl lblElenco;
        private System.Windows.Forms.ImageList imageList;
        private DevExpress.XtraEditors.PanelControl pblFill;
        private DevExpress.XtraEditors.PanelControl pnlLeft;
        private DevExpress.XtraEditors.PanelControl pnlRight;
        private DevExpress.XtraEditors.LabelControl lblNessunDocumento;
        private DevExpress.XtraEditors.PanelControl pnlComputer;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private DevExpress.XtraEditors.LabelControl lblSfoglia;
        private DevExpress.XtraEditors.PanelControl pnlDocumentiRecenti;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit riMemoHtml;
        private DevExpress.XtraEditors.CheckButton chkBtnEsempi;
        private DevExpress.XtraEditors.PanelControl pnlEsempi;
        private DevExpress.XtraGrid.GridControl gridCtrlEsempi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEsempi;
        private DevExpress.XtraGrid.Columns.GridColumn gcIconaEsempi;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riCmbImageEsempi;
        private DevExpress.XtraGrid.Columns.GridColumn gcNomeEsempi;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit riMemoHtmlEsempi;
        private DevExpress.XtraEditors.PanelControl pnlCartelleRecenti;
        private DevExpress.XtraEditors.PanelControl pnlSfoglia;
        private DevExpress.XtraEditors.PanelControl pnlGrigliaCartelle;
        private DevExpress.XtraEditors.LabelControl lblCartelleRecenti;
        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
        private DevExpress.XtraWizard.WizardPage wizardPage1;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private DevExpress.XtraGrid.GridControl gridCtrlCartelleRecenti;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCartelleRecenti;
        private DevExpress.XtraGrid.Columns.GridColumn gcIconaCartella;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riCmbImageCartella;
        private DevExpress.XtraGrid.Columns.GridColumn gcNomeCartella;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit riMemoHtmlCartella;
    }
}
