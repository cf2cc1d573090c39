/*
 * Options dialog that loads general settings and the static protocol number into editors, lets the
 * user change them, and writes them back only when OK is pressed. The caller must call SetData
 * before showing the form. SetData stores the settings object and LoadData fills the controls from
 * it. The OK click runs SaveData before the form closes. The backup checkbox enables or disables
 * the backup detail panel, and the backup folder can be chosen only through the folder browser.
 */
using DevExpress.XtraEditors;
using static Praticus.Biz.DataStoreManager;
using Praticus.Common;
using static Praticus.Global.Core;
using Praticus.Resources;
using System;
using System.Windows.Forms;
using TitledPanel = App.Panels.TitledPanel;
using HeaderControl = App.Forms.HeaderControl;

namespace Praticus.Forms
{
    public class FrmOpzioni : FrmPraticusApriChiudi
    {
        private SimpleButton btnOK;
        private SimpleButton btnAnnulla;
        private TitledPanel pnlBackup;
        private DevExpress.XtraEditors.CheckEdit chkBackup;
        private DevExpress.XtraEditors.TextEdit txtBackupFolder;
        private DevExpress.XtraEditors.SimpleButton btnBrowseBackupFolder;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// Number of backups to keep, capped at 10 by the designer and stored as an integer with no
        /// decimals.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit seNumBackup;
        /// <summary>
        /// Maximum number of open documents, limited to 5 through 20, so a setting outside that
        /// range cannot be entered here.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit seNumDocumenti;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private TitledPanel pnlGenerale;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lbl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PanelControl pnlDatiBackup;
        /// <summary>
        /// Last protocol number, limited to 1 through 999999999. It is read from and written to
        /// ProtocolloHelper, not parametriGenerali.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit seNumeroUltimoProtocollo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private HeaderControl ctrlHeader;
        private DevExpress.XtraEditors.SpinEdit seMaxNumeroSimboliRecenti;
        private DevExpress.XtraEditors.LabelControl lblNumeroSimboliRecenti;
        private DevExpress.XtraEditors.PanelControl pnlBottom;
        /// <summary>
        /// Settings object received by SetData. LoadData reads it and SaveData writes into it, so
        /// it must be set before either runs; it stays null until then.
        /// </summary>
        private ParametriGenerali parametriGenerali;
        /// <summary>
        /// Container that owns the two TitledPanel instances created with it, so they are released
        /// when Dispose runs with disposing true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Finestra opzioni
        /// </summary>
        public FrmOpzioni()
        {
            InitializeComponent();
            HelpFileName = HelpFiles.FrmOpzioni;

            // This must follow InitializeComponent, which creates openFileDialog1.
            openFileDialog1.Filter = ApplicationInfo.FileTypeFilterString;
            openFileDialog1.DefaultExt = ApplicationInfo.FileExtensionSimple;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose; a finalizer call, with
            // disposing false, skips them.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs in both cases so the base form can release its own resources.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOpzioni));
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnnulla = new DevExpress.XtraEditors.SimpleButton();
            this.pnlBackup = new TitledPanel(this.components);
            this.pnlDatiBackup = new DevExpress.XtraEditors.PanelControl();
            this.txtBackupFolder = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnBrowseBackupFolder = new DevExpress.XtraEditors.SimpleButton();
            this.lbl1 = new DevExpress.XtraEditors.LabelControl();
            this.seNumBackup = new DevExpress.XtraEditors.SpinEdit();
            this.chkBackup = new DevExpress.XtraEditors.CheckEdit();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.seNumDocumenti = new DevExpress.XtraEditors.SpinEdit();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.pnlGenerale = new TitledPanel(this.components);
            this.seMaxNumeroSimboliRecenti = new DevExpress.XtraEditors.SpinEdit();
            this.lblNumeroSimboliRecenti = new DevExpress.XtraEditors.LabelControl();
            this.seNumeroUltimoProtocollo = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctrlHeader = new HeaderControl();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBackup)).BeginInit();
            this.pnlBackup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiBackup)).BeginInit();
            this.pnlDatiBackup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumBackup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBackup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumDocumenti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGenerale)).BeginInit();
            this.pnlGenerale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seMaxNumeroSimboliRecenti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroUltimoProtocollo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(287, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.StyleController = this.editStyleController;
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnnulla.Location = new System.Drawing.Point(204, 6);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(75, 25);
            this.btnAnnulla.StyleController = this.editStyleController;
            this.btnAnnulla.TabIndex = 0;
            this.btnAnnulla.Text = "&Annulla";
            // 
            // pnlBackup
            // 
            this.pnlBackup.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlBackup.Appearance.Options.UseBackColor = true;
            this.pnlBackup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBackup.Controls.Add(this.pnlDatiBackup);
            this.pnlBackup.Controls.Add(this.chkBackup);
            this.pnlBackup.Location = new System.Drawing.Point(8, 104);
            this.pnlBackup.Name = "pnlBackup";
            this.pnlBackup.PanelLineStyleController = null;
            this.pnlBackup.Size = new System.Drawing.Size(552, 112);
            this.pnlBackup.TabIndex = 5;
            this.pnlBackup.Title = "Salvataggio documenti";
            this.pnlBackup.TitleStyleController = null;
            this.pnlBackup.UseDefaultStyle = true;
            // 
            // pnlDatiBackup
            // 
            this.pnlDatiBackup.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlDatiBackup.Appearance.Options.UseBackColor = true;
            this.pnlDatiBackup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDatiBackup.Controls.Add(this.txtBackupFolder);
            this.pnlDatiBackup.Controls.Add(this.labelControl1);
            this.pnlDatiBackup.Controls.Add(this.btnBrowseBackupFolder);
            this.pnlDatiBackup.Controls.Add(this.lbl1);
            this.pnlDatiBackup.Controls.Add(this.seNumBackup);
            this.pnlDatiBackup.Location = new System.Drawing.Point(8, 56);
            this.pnlDatiBackup.Name = "pnlDatiBackup";
            this.pnlDatiBackup.Size = new System.Drawing.Size(536, 56);
            this.pnlDatiBackup.TabIndex = 9;
            // 
            // txtBackupFolder
            // 
            this.txtBackupFolder.Location = new System.Drawing.Point(192, 8);
            this.txtBackupFolder.Name = "txtBackupFolder";
            this.txtBackupFolder.Properties.ReadOnly = true;
            this.txtBackupFolder.Size = new System.Drawing.Size(312, 20);
            this.txtBackupFolder.StyleController = this.editStyleController;
            this.txtBackupFolder.TabIndex = 1;
            this.txtBackupFolder.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(22, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(162, 20);
            this.labelControl1.StyleController = this.labelStyleController;
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Cartella di backup";
            // 
            // btnBrowseBackupFolder
            // 
            this.btnBrowseBackupFolder.Location = new System.Drawing.Point(510, 8);
            this.btnBrowseBackupFolder.Name = "btnBrowseBackupFolder";
            this.btnBrowseBackupFolder.Size = new System.Drawing.Size(24, 20);
            this.btnBrowseBackupFolder.StyleController = this.editStyleController;
            toolTipItem5.Text = "Seleziona la cartella di backup";
            superToolTip5.Items.Add(toolTipItem5);
            this.btnBrowseBackupFolder.SuperTip = superToolTip5;
            this.btnBrowseBackupFolder.TabIndex = 2;
            this.btnBrowseBackupFolder.Text = "...";
            this.btnBrowseBackupFolder.Click += new System.EventHandler(this.btnBrowseBackupFolder_Click);
            // 
            // lbl1
            // 
            this.lbl1.Appearance.Options.UseTextOptions = true;
            this.lbl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl1.Location = new System.Drawing.Point(22, 32);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(162, 20);
            this.lbl1.StyleController = this.labelStyleController;
            this.lbl1.TabIndex = 5;
            this.lbl1.Text = "n° storico backup";
            // 
            // seNumBackup
            // 
            this.seNumBackup.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seNumBackup.Location = new System.Drawing.Point(192, 32);
            this.seNumBackup.Name = "seNumBackup";
            this.seNumBackup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumBackup.Properties.IsFloatValue = false;
            this.seNumBackup.Properties.Mask.EditMask = "#0";
            this.seNumBackup.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNumBackup.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.seNumBackup.Size = new System.Drawing.Size(48, 20);
            this.seNumBackup.StyleController = this.editStyleController;
            this.seNumBackup.TabIndex = 4;
            // 
            // chkBackup
            // 
            this.chkBackup.EditValue = true;
            this.chkBackup.Location = new System.Drawing.Point(48, 32);
            this.chkBackup.Name = "chkBackup";
            this.chkBackup.Properties.Appearance.Options.UseTextOptions = true;
            this.chkBackup.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkBackup.Properties.Caption = "Backup ad ogni salvataggio  ";
            this.chkBackup.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkBackup.Size = new System.Drawing.Size(168, 19);
            this.chkBackup.StyleController = this.labelStyleController;
            this.chkBackup.TabIndex = 0;
            this.chkBackup.CheckedChanged += new System.EventHandler(this.chkBackup_CheckedChanged);
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.Description = "SCELTA CARTELLA Copia Backup";
            this.folderBrowserDialog1.SelectedPath = "C:\\";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Title = "SCELTA File Archivio Programma";
            // 
            // seNumDocumenti
            // 
            this.seNumDocumenti.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.seNumDocumenti.Location = new System.Drawing.Point(200, 56);
            this.seNumDocumenti.Name = "seNumDocumenti";
            this.seNumDocumenti.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumDocumenti.Properties.Mask.EditMask = "#0";
            this.seNumDocumenti.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNumDocumenti.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.seNumDocumenti.Properties.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.seNumDocumenti.Size = new System.Drawing.Size(48, 20);
            this.seNumDocumenti.StyleController = this.editStyleController;
            this.seNumDocumenti.TabIndex = 3;
            this.seNumDocumenti.ToolTip = "Numero massimo di documenti aperti contemporaneamente";
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Controls.Add(this.pnlGenerale);
            this.pnlMain.Controls.Add(this.pnlBackup);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 27);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(567, 225);
            this.pnlMain.TabIndex = 1;
            // 
            // pnlGenerale
            // 
            this.pnlGenerale.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlGenerale.Appearance.Options.UseBackColor = true;
            this.pnlGenerale.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlGenerale.Controls.Add(this.seMaxNumeroSimboliRecenti);
            this.pnlGenerale.Controls.Add(this.lblNumeroSimboliRecenti);
            this.pnlGenerale.Controls.Add(this.seNumeroUltimoProtocollo);
            this.pnlGenerale.Controls.Add(this.labelControl3);
            this.pnlGenerale.Controls.Add(this.labelControl2);
            this.pnlGenerale.Controls.Add(this.seNumDocumenti);
            this.pnlGenerale.Location = new System.Drawing.Point(9, 8);
            this.pnlGenerale.Name = "pnlGenerale";
            this.pnlGenerale.PanelLineStyleController = null;
            this.pnlGenerale.Size = new System.Drawing.Size(551, 88);
            this.pnlGenerale.TabIndex = 4;
            this.pnlGenerale.Title = "Generale";
            this.pnlGenerale.TitleStyleController = null;
            this.pnlGenerale.UseDefaultStyle = true;
            // 
            // seMaxNumeroSimboliRecenti
            // 
            this.seMaxNumeroSimboliRecenti.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seMaxNumeroSimboliRecenti.Location = new System.Drawing.Point(464, 32);
            this.seMaxNumeroSimboliRecenti.Name = "seMaxNumeroSimboliRecenti";
            this.seMaxNumeroSimboliRecenti.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seMaxNumeroSimboliRecenti.Properties.IsFloatValue = false;
            this.seMaxNumeroSimboliRecenti.Properties.Mask.EditMask = "N0";
            this.seMaxNumeroSimboliRecenti.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seMaxNumeroSimboliRecenti.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.seMaxNumeroSimboliRecenti.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seMaxNumeroSimboliRecenti.Size = new System.Drawing.Size(48, 20);
            this.seMaxNumeroSimboliRecenti.StyleController = this.editStyleController;
            this.seMaxNumeroSimboliRecenti.TabIndex = 5;
            this.seMaxNumeroSimboliRecenti.ToolTip = "Numero massimo di simboli recenti";
            // 
            // lblNumeroSimboliRecenti
            // 
            this.lblNumeroSimboliRecenti.Appearance.Options.UseTextOptions = true;
            this.lblNumeroSimboliRecenti.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNumeroSimboliRecenti.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblNumeroSimboliRecenti.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblNumeroSimboliRecenti.Location = new System.Drawing.Point(288, 32);
            this.lblNumeroSimboliRecenti.Name = "lblNumeroSimboliRecenti";
            this.lblNumeroSimboliRecenti.Size = new System.Drawing.Size(168, 20);
            this.lblNumeroSimboliRecenti.StyleController = this.labelStyleController;
            this.lblNumeroSimboliRecenti.TabIndex = 4;
            this.lblNumeroSimboliRecenti.Text = "Numero massimo simboli recenti";
            // 
            // seNumeroUltimoProtocollo
            // 
            this.seNumeroUltimoProtocollo.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seNumeroUltimoProtocollo.Location = new System.Drawing.Point(200, 32);
            this.seNumeroUltimoProtocollo.Name = "seNumeroUltimoProtocollo";
            this.seNumeroUltimoProtocollo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumeroUltimoProtocollo.Properties.IsFloatValue = false;
            this.seNumeroUltimoProtocollo.Properties.Mask.EditMask = "N0";
            this.seNumeroUltimoProtocollo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNumeroUltimoProtocollo.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.seNumeroUltimoProtocollo.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seNumeroUltimoProtocollo.Size = new System.Drawing.Size(48, 20);
            this.seNumeroUltimoProtocollo.StyleController = this.editStyleController;
            this.seNumeroUltimoProtocollo.TabIndex = 1;
            this.seNumeroUltimoProtocollo.ToolTip = "Numero ultimo protocollo";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(24, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(168, 20);
            this.labelControl3.StyleController = this.labelStyleController;
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Numero ultimo protocollo";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(29, 56);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(162, 20);
            this.labelControl2.StyleController = this.labelStyleController;
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Numero documenti aperti";
            // 
            // ctrlHeader
            // 
            this.ctrlHeader.AutoScroll = true;
            this.ctrlHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
            this.ctrlHeader.Name = "ctrlHeader";
            this.ctrlHeader.Size = new System.Drawing.Size(567, 27);
            this.ctrlHeader.TabIndex = 0;
            this.ctrlHeader.Titolo = "Opzioni";
            // 
            // pnlBottom
            // 
            this.pnlBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBottom.Controls.Add(this.btnAnnulla);
            this.pnlBottom.Controls.Add(this.btnOK);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 252);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(567, 37);
            this.pnlBottom.TabIndex = 2;
            // 
            // FrmOpzioni
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(567, 289);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.ctrlHeader);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmOpzioni";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Opzioni PROGRAMMA";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBackup)).EndInit();
            this.pnlBackup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiBackup)).EndInit();
            this.pnlDatiBackup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumBackup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBackup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumDocumenti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGenerale)).EndInit();
            this.pnlGenerale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seMaxNumeroSimboliRecenti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroUltimoProtocollo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Public
        /// <summary>
        /// Set data
        /// </summary>
        /// <param name="parametri"></param>
        internal void SetData(ParametriGenerali parametri)
        {
            // This must be called before the form is shown. LoadData dereferences
            // parametriGenerali, so a null argument throws here.
            parametriGenerali = parametri;
            // Runs immediately, so the controls reflect the object as it is at this call; later
            // changes to the object are not picked up.
            LoadData();
        }
        #endregion
       
        #region Private

        #region Methods
        /// <summary>
        /// Load Data into window form controls
        /// </summary>
        private void LoadData()
        {
            // Editors hold decimals, so each int setting is widened here and narrowed back with a
            // cast in SaveData.
            seNumDocumenti.Value = parametriGenerali.MaxOpenDocumentNumber;
            // Assigning Checked raises chkBackup_CheckedChanged only when the value differs from
            // the designer default of true. That keeps pnlDatiBackup's enabled state in step with
            // the loaded setting.
            chkBackup.Checked = parametriGenerali.Backup;
            txtBackupFolder.Text = parametriGenerali.FolderBackup;
            // This editor is inside pnlDatiBackup, so it may be disabled while still showing the
            // loaded count.
            seNumBackup.Value = parametriGenerali.NumBackup;
            // Goes into an editor whose minimum is 1, so a stored zero is not a value the user
            // could enter here.
            seMaxNumeroSimboliRecenti.Value = parametriGenerali.MaxSimboliRecentiNumber;
            // The protocol number comes from ProtocolloHelper rather than from the parameters
            // object, matching where SaveData writes it.
            seNumeroUltimoProtocollo.Value = ProtocolloHelper.NumeroProtocollo;
        }

        /// <summary>
        /// Commit data to source object
        /// </summary>
        private void SaveData()
        {
            // The decimal-to-int casts cannot overflow: the spin editors cap at 20, 10 and
            // 999999999, all within int range.
            parametriGenerali.MaxOpenDocumentNumber = (int)seNumDocumenti.Value;
            // The folder and backup count are saved even when this is false, as set in
            // chkBackup_CheckedChanged.
            parametriGenerali.Backup = chkBackup.Checked;
            // Holds whatever the folder browser last returned, or the loaded value if the user
            // never browsed.
            parametriGenerali.FolderBackup = txtBackupFolder.Text;
            parametriGenerali.NumBackup = (int)seNumBackup.Value;
            parametriGenerali.MaxSimboliRecentiNumber = (int)seMaxNumeroSimboliRecenti.Value;
            // This writes the static ProtocolloHelper directly rather than going through
            // parametriGenerali, so it takes effect as soon as OK is pressed.
            ProtocolloHelper.NumeroProtocollo = (int)seNumeroUltimoProtocollo.Value;
        }
        #endregion

        #region Control Events
        /// <summary>
        /// btnOK has DialogResult OK, so the form closes after this handler returns. Saving happens
        /// only here, so Cancel or closing the window leaves parametriGenerali and the protocol
        /// number untouched.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Values are written without extra checks, relying on the ranges enforced by the spin
            // editors.
            SaveData();
        }
        /// <summary>
        /// txtBackupFolder is read-only, so this dialog is the only way to change the folder. If
        /// the dialog is cancelled, the previous path is kept.
        /// </summary>
        private void btnBrowseBackupFolder_Click(object sender, System.EventArgs e)
        {
            // Only an OK result replaces the text. The dialog starts from its SelectedPath, which
            // is initially C:\ and afterwards the last folder chosen.
            if (DialogResult.OK == folderBrowserDialog1.ShowDialog())
                txtBackupFolder.Text = folderBrowserDialog1.SelectedPath;
        }
        #endregion

        #region Control event
        #region Checkedit
        /// <summary>
        /// Event chkBACKUP
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkBackup_CheckedChanged(object sender, EventArgs e)
        {
            // This disables the backup folder and count while backups are off, but their values
            // are still saved.
            pnlDatiBackup.Enabled = chkBackup.Checked;
        }
        #endregion
        #endregion
        #endregion
    }
}
