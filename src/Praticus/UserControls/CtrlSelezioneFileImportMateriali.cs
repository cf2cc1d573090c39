/*
 * A WinForms control, derived from CtrlBasePraticus, that lets the user pick one import file by
 * typing a path or by browsing, then checks that choice when ValidateData is called. The browse
 * handler writes the picked name into the same text box that FilePath reads, so both routes share
 * one state. ValidateData checks, in order, that the path is not blank, that the file exists and
 * that its extension is allowed.
 */
using System;
using System.Windows.Forms;

namespace Praticus.UserControls
{
    public class CtrlSelezioneFileImportMateriali : CtrlBasePraticus
    {
        /// <summary>
        /// Created at field initialisation, so they already exist when InitializeComponent calls
        /// BeginInit on them.
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleControllerEditGrassettoGrigio = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerEtichettaColorata = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerSelezione = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerTestoGrigio = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.LabelControl lblInfo;
        private DevExpress.XtraEditors.LabelControl lblFile;
        private System.Windows.Forms.Button btnSfoglia;
        private System.Windows.Forms.TextBox txtFilePath;

        private System.ComponentModel.IContainer components = null;

        public CtrlSelezioneFileImportMateriali()
        {
            // Must run first, since FilePath and the browse handler use the controls it creates.
            this.InitializeComponent();
            this.Titolo = "Seleziona file importazione";
        }

        /// <summary>
        /// Reads the text box directly, so typed and browsed paths are validated alike.
        /// </summary>
        public string FilePath { get => txtFilePath.Text; set => txtFilePath.Text = value; }

        /// <summary>
        /// Each failed check shows one error and returns false, so only the first problem is
        /// reported.
        /// </summary>
        public override bool ValidateData()
        {
            if (string.IsNullOrWhiteSpace(this.FilePath))
            {
                Praticus.Global.Core.ManageMessage.Warning("Selezionare un file da importare.", false);
                return false;
            }

            // Runs after the blank check, so an empty box gets its own message.
            if (!System.IO.File.Exists(this.FilePath))
            {
                Praticus.Global.Core.ManageMessage.Warning("Il file selezionato non esiste.", false);
                return false;
            }

            // Reached only for an existing file, so the path is well formed. ToLower lets ".XLSX"
            // pass.
            string extension = System.IO.Path.GetExtension(this.FilePath).ToLower();
            // For example "Lista.XLSX" gives ".xlsx" and passes, while "note.txt" gives ".txt" and
            // is rejected.
            if (extension != ".csv" && extension != ".xlsx" && extension != ".xls")
            {
                Praticus.Global.Core.ManageMessage.Warning("Formato file non supportato. Utilizzare file .xlsx o .csv", false);
                return false;
            }

            return true;
        }

        private void btnSfoglia_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                // "All files" allows any pick; ValidateData rejects other extensions later.
                ofd.Filter = "File Excel (*.xlsx)|*.xlsx|File CSV (*.csv)|*.csv|Tutti i file (*.*)|*.*";
                ofd.Title = "Seleziona il file da importare";
                // With one selection, FileName holds a single full path.
                ofd.Multiselect = false;

                // On cancel the previous path stays.
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    this.FilePath = ofd.FileName;
                }
            }
        }
        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit and SuspendLayout calls are matched by the EndInit and ResumeLayout calls
        /// at the end, so the settings between them are applied together.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlSelezioneFileImportMateriali));
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.lblFile = new DevExpress.XtraEditors.LabelControl();
            this.btnSfoglia = new System.Windows.Forms.Button();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSelezione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichetta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTestoGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichettaColorata)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditGrassettoGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerDescrizione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.txtFilePath);
            this.pnlMain.Controls.Add(this.btnSfoglia);
            this.pnlMain.Controls.Add(this.lblFile);
            this.pnlMain.Controls.Add(this.lblInfo);
            this.pnlMain.Size = new System.Drawing.Size(760, 125);
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            this.ctrlHeader1.Size = new System.Drawing.Size(760, 27);
            this.ctrlHeader1.Titolo = "Seleziona file importazione";
            // 
            // styleControllerSelezione
            // 
            this.styleControllerSelezione.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleControllerSelezione.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleControllerSelezione.Appearance.Options.UseBackColor = true;
            this.styleControllerSelezione.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEtichetta
            // 
            this.styleControllerEtichetta.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerEtichetta.Appearance.Options.UseFont = true;
            this.styleControllerEtichetta.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerTestoGrigio
            // 
            this.styleControllerTestoGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerTestoGrigio.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEditGrassetto
            // 
            this.styleControllerEditGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassetto.Appearance.Options.UseFont = true;
            this.styleControllerEditGrassetto.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassetto.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditGrassetto.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEditGrassetto.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEditGrassetto.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEditGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassetto.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEditGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEditGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassetto.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEditGrassetto.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassetto.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleControllerEditGrassetto.AppearanceReadOnly.Options.UseFont = true;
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
            // styleControllerEtichettaColorata
            // 
            this.styleControllerEtichettaColorata.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleControllerEtichettaColorata.Appearance.Options.UseFont = true;
            this.styleControllerEtichettaColorata.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEditGrassettoGrigio
            // 
            this.styleControllerEditGrassettoGrigio.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassettoGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerEditGrassettoGrigio.Appearance.Options.UseFont = true;
            this.styleControllerEditGrassettoGrigio.Appearance.Options.UseForeColor = true;
            this.styleControllerEditGrassettoGrigio.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassettoGrigio.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEditGrassettoGrigio.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassettoGrigio.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEditGrassettoGrigio.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassettoGrigio.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEditGrassettoGrigio.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassettoGrigio.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEditGrassettoGrigio.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditGrassettoGrigio.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerDescrizione
            // 
            this.styleControllerDescrizione.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerDescrizione.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLink
            // 
            this.styleControllerLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleControllerLink.Appearance.Options.UseFont = true;
            this.styleControllerLink.Appearance.Options.UseForeColor = true;
            // 
            // lblInfo
            // 
            this.lblInfo.Appearance.Options.UseTextOptions = true;
            this.lblInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblInfo.Location = new System.Drawing.Point(8, 7);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(744, 36);
            this.styleControllerProvider.SetStyleController(this.lblInfo, null);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = resources.GetString("lblInfo.Text");
            // 
            // lblFile
            // 
            this.lblFile.Location = new System.Drawing.Point(8, 56);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(27, 13);
            this.styleControllerProvider.SetStyleController(this.lblFile, null);
            this.lblFile.TabIndex = 1;
            this.lblFile.Text = "Nome";
            // 
            // btnSfoglia
            // 
            this.btnSfoglia.Location = new System.Drawing.Point(723, 52);
            this.btnSfoglia.Name = "btnSfoglia";
            this.btnSfoglia.Size = new System.Drawing.Size(29, 22);
            this.btnSfoglia.TabIndex = 3;
            this.btnSfoglia.Text = "...";
            this.btnSfoglia.UseVisualStyleBackColor = true;
            this.btnSfoglia.Click += new System.EventHandler(this.btnSfoglia_Click);
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new System.Drawing.Point(48, 52);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(672, 21);
            this.txtFilePath.TabIndex = 4;
            // 
            // CtrlSelezioneFileImportMateriali
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.Name = "CtrlSelezioneFileImportMateriali";
            this.Size = new System.Drawing.Size(760, 152);
            this.Titolo = "Seleziona file importazione";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSelezione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichetta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTestoGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichettaColorata)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditGrassettoGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerDescrizione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerProvider)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
