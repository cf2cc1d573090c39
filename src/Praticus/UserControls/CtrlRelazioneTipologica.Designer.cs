using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Praticus.Resources;

namespace Praticus.UserControls
{
    partial class CtrlRelazioneTipologica
    {
        private DevExpress.XtraEditors.StyleController styleComboGrassetto = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleInput = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelAccento = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelGrigio = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleTitolo = new DevExpress.XtraEditors.StyleController();
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                this.components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            this.lblElencaApparecchi = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pnlCentrale = new App.Panels.TitledPanel(this.components);
            this.txtAltraMarchiatura = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.chkMaterialiIdonei = new DevExpress.XtraEditors.CheckEdit();
            this.lblMaterialiIdonei = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chkAltraMarchiatura = new DevExpress.XtraEditors.CheckEdit();
            this.chkMarchiaturaIMQ = new DevExpress.XtraEditors.CheckEdit();
            this.chkMaterialiCE = new DevExpress.XtraEditors.CheckEdit();
            this.chkElencaApparecchi = new DevExpress.XtraEditors.CheckEdit();
            this.chkInterventoCompatibile = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblResponsabileTecnicoPratica = new DevExpress.XtraEditors.LabelControl();
            this.pnlGrigliaMateriali = new App.Panels.TitledPanel(this.components);
            this.imgTipoRiepilogo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblGeneraRelazionePer = new DevExpress.XtraEditors.LabelControl();
            this.btnExportXLS = new DevExpress.XtraEditors.SimpleButton();
            this.lblHelp = new Praticus.UserControls.ActionLabel();
            this.gridCtrlMaterialiEComponenti = new DevExpress.XtraGrid.GridControl();
            this.gridViewMaterialiEComponenti = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRiferimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodiceArticolo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModello = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSezioneRelazioneTipologica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repSezioneRelazioneTipologica = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleTitolo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleInputGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleInputEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelAccento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleComboGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCentrale)).BeginInit();
            this.pnlCentrale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAltraMarchiatura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMaterialiIdonei.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAltraMarchiatura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMarchiaturaIMQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMaterialiCE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkElencaApparecchi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInterventoCompatibile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrigliaMateriali)).BeginInit();
            this.pnlGrigliaMateriali.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTipoRiepilogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlMaterialiEComponenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMaterialiEComponenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSezioneRelazioneTipologica)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlGrigliaMateriali);
            this.pnlMain.Controls.Add(this.pnlCentrale);
            this.pnlMain.Size = new System.Drawing.Size(651, 483);
            this.pnlMain.TabIndex = 1;
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            this.ctrlHeader1.Size = new System.Drawing.Size(651, 27);
            this.ctrlHeader1.Titolo = "Relazione tipologica";
            // 
            // styleTitolo
            // 
            this.styleTitolo.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleTitolo.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleTitolo.Appearance.Options.UseBackColor = true;
            this.styleTitolo.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelFont
            // 
            this.styleLabelFont.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabelFont.Appearance.Options.UseFont = true;
            this.styleLabelFont.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelGrigio
            // 
            this.styleLabelGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabelGrigio.Appearance.Options.UseForeColor = true;
            // 
            // styleInputGrassetto
            // 
            this.styleInputGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleInputGrassetto.Appearance.Options.UseFont = true;
            this.styleInputGrassetto.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleInputGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleInputGrassetto.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleInputGrassetto.AppearanceDisabled.Options.UseBackColor = true;
            this.styleInputGrassetto.AppearanceDisabled.Options.UseFont = true;
            this.styleInputGrassetto.AppearanceDisabled.Options.UseForeColor = true;
            this.styleInputGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleInputGrassetto.AppearanceDropDown.Options.UseFont = true;
            this.styleInputGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleInputGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleInputGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleInputGrassetto.AppearanceFocused.Options.UseFont = true;
            this.styleInputGrassetto.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleInputGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleInputGrassetto.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleInputGrassetto.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleInputEvidenziato
            // 
            this.styleInputEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
            this.styleInputEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleInputEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleInputEvidenziato.Appearance.Options.UseBackColor = true;
            this.styleInputEvidenziato.Appearance.Options.UseFont = true;
            this.styleInputEvidenziato.Appearance.Options.UseForeColor = true;
            this.styleInputEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleInputEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleInputEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleInputEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
            this.styleInputEvidenziato.AppearanceDisabled.Options.UseFont = true;
            this.styleInputEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
            this.styleInputEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleInputEvidenziato.AppearanceDropDown.Options.UseFont = true;
            this.styleInputEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleInputEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleInputEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleInputEvidenziato.AppearanceFocused.Options.UseFont = true;
            this.styleInputEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleInputEvidenziato.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleInput
            // 
            this.styleInput.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleInput.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleInput.AppearanceDisabled.Options.UseBackColor = true;
            this.styleInput.AppearanceDisabled.Options.UseForeColor = true;
            this.styleInput.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleInput.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelAccento
            // 
            this.styleLabelAccento.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleLabelAccento.Appearance.Options.UseFont = true;
            this.styleLabelAccento.Appearance.Options.UseForeColor = true;
            // 
            // styleComboGrassetto
            // 
            this.styleComboGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleComboGrassetto.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleComboGrassetto.Appearance.Options.UseFont = true;
            this.styleComboGrassetto.Appearance.Options.UseForeColor = true;
            this.styleComboGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleComboGrassetto.AppearanceDisabled.Options.UseFont = true;
            this.styleComboGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleComboGrassetto.AppearanceDropDown.Options.UseFont = true;
            this.styleComboGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleComboGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleComboGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleComboGrassetto.AppearanceFocused.Options.UseFont = true;
            this.styleComboGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleComboGrassetto.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleLabel
            // 
            this.styleLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleLink
            // 
            this.styleLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleLink.Appearance.Options.UseFont = true;
            this.styleLink.Appearance.Options.UseForeColor = true;
            // 
            // lblElencaApparecchi
            // 
            this.lblElencaApparecchi.Appearance.Options.UseTextOptions = true;
            this.lblElencaApparecchi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblElencaApparecchi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblElencaApparecchi.Location = new System.Drawing.Point(64, 32);
            this.lblElencaApparecchi.Name = "lblElencaApparecchi";
            this.lblElencaApparecchi.Size = new System.Drawing.Size(160, 20);
            this.lblElencaApparecchi.StyleController = this.styleLabel;
            this.lblElencaApparecchi.TabIndex = 0;
            this.lblElencaApparecchi.Text = "Elenca apparecchi/componenti";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(64, 56);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(160, 20);
            this.labelControl1.StyleController = this.styleLabel;
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Apparecchi con marchiatura CE";
            // 
            // pnlCentrale
            // 
            this.pnlCentrale.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlCentrale.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCentrale.Controls.Add(this.txtAltraMarchiatura);
            this.pnlCentrale.Controls.Add(this.labelControl3);
            this.pnlCentrale.Controls.Add(this.chkMaterialiIdonei);
            this.pnlCentrale.Controls.Add(this.lblMaterialiIdonei);
            this.pnlCentrale.Controls.Add(this.labelControl2);
            this.pnlCentrale.Controls.Add(this.chkAltraMarchiatura);
            this.pnlCentrale.Controls.Add(this.chkMarchiaturaIMQ);
            this.pnlCentrale.Controls.Add(this.chkMaterialiCE);
            this.pnlCentrale.Controls.Add(this.chkElencaApparecchi);
            this.pnlCentrale.Controls.Add(this.chkInterventoCompatibile);
            this.pnlCentrale.Controls.Add(this.labelControl4);
            this.pnlCentrale.Controls.Add(this.lblResponsabileTecnicoPratica);
            this.pnlCentrale.Controls.Add(this.lblElencaApparecchi);
            this.pnlCentrale.Controls.Add(this.labelControl1);
            this.pnlCentrale.Location = new System.Drawing.Point(5, 8);
            this.pnlCentrale.Name = "pnlCentrale";
            this.pnlCentrale.PanelLineStyleController = null;
            this.pnlCentrale.Size = new System.Drawing.Size(640, 136);
            this.pnlCentrale.TabIndex = 0;
            this.pnlCentrale.Title = "Dati Relazione Tipologica";
            this.pnlCentrale.TitleStyleController = null;
            this.pnlCentrale.UseDefaultStyle = true;
            // 
            // txtAltraMarchiatura
            // 
            this.txtAltraMarchiatura.Location = new System.Drawing.Point(496, 80);
            this.txtAltraMarchiatura.Name = "txtAltraMarchiatura";
            this.txtAltraMarchiatura.Size = new System.Drawing.Size(100, 20);
            this.txtAltraMarchiatura.StyleController = this.styleInput;
            this.txtAltraMarchiatura.TabIndex = 19;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(392, 80);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(96, 20);
            this.labelControl3.StyleController = this.styleLabel;
            this.labelControl3.TabIndex = 18;
            this.labelControl3.Text = "Altra marchiatura";
            // 
            // chkMaterialiIdonei
            // 
            this.chkMaterialiIdonei.Location = new System.Drawing.Point(496, 33);
            this.chkMaterialiIdonei.Name = "chkMaterialiIdonei";
            this.chkMaterialiIdonei.Properties.Caption = "";
            this.chkMaterialiIdonei.Size = new System.Drawing.Size(16, 19);
            this.chkMaterialiIdonei.StyleController = this.styleInput;
            this.chkMaterialiIdonei.TabIndex = 17;
            this.chkMaterialiIdonei.ToolTip = "Spuntare per indicare che i materiali sono idonei al luogo di installazione";
            this.chkMaterialiIdonei.CheckedChanged += new System.EventHandler(this.ChkMaterialiIdonei_CheckedChanged);
            // 
            // lblMaterialiIdonei
            // 
            this.lblMaterialiIdonei.Appearance.Options.UseTextOptions = true;
            this.lblMaterialiIdonei.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMaterialiIdonei.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMaterialiIdonei.Location = new System.Drawing.Point(288, 32);
            this.lblMaterialiIdonei.Name = "lblMaterialiIdonei";
            this.lblMaterialiIdonei.Size = new System.Drawing.Size(200, 20);
            this.lblMaterialiIdonei.StyleController = this.styleLabel;
            this.lblMaterialiIdonei.TabIndex = 16;
            this.lblMaterialiIdonei.Text = "Materiali idonei al luogo di installazione";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(64, 79);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(160, 20);
            this.labelControl2.StyleController = this.styleLabel;
            this.labelControl2.TabIndex = 15;
            this.labelControl2.Text = "Apparecchi con altra marchiatura";
            // 
            // chkAltraMarchiatura
            // 
            this.chkAltraMarchiatura.Location = new System.Drawing.Point(232, 80);
            this.chkAltraMarchiatura.Name = "chkAltraMarchiatura";
            this.chkAltraMarchiatura.Properties.Caption = "";
            this.chkAltraMarchiatura.Size = new System.Drawing.Size(16, 19);
            this.chkAltraMarchiatura.StyleController = this.styleInput;
            this.chkAltraMarchiatura.TabIndex = 14;
            this.chkAltraMarchiatura.ToolTip = "Spuntare per indicare che sono usati materiali con altra marchiatura";
            // 
            // chkMarchiaturaIMQ
            // 
            this.chkMarchiaturaIMQ.Location = new System.Drawing.Point(496, 56);
            this.chkMarchiaturaIMQ.Name = "chkMarchiaturaIMQ";
            this.chkMarchiaturaIMQ.Properties.Caption = "";
            this.chkMarchiaturaIMQ.Size = new System.Drawing.Size(16, 19);
            this.chkMarchiaturaIMQ.StyleController = this.styleInput;
            this.chkMarchiaturaIMQ.TabIndex = 13;
            this.chkMarchiaturaIMQ.ToolTip = "Spuntare per indicare che sono usati materiali con marchiatura IMQ o similari\r\n";
            // 
            // chkMaterialiCE
            // 
            this.chkMaterialiCE.Location = new System.Drawing.Point(232, 57);
            this.chkMaterialiCE.Name = "chkMaterialiCE";
            this.chkMaterialiCE.Properties.Caption = "";
            this.chkMaterialiCE.Size = new System.Drawing.Size(16, 19);
            this.chkMaterialiCE.StyleController = this.styleInput;
            this.chkMaterialiCE.TabIndex = 12;
            this.chkMaterialiCE.ToolTip = "Spuntare per indicare che sono usati materiali con marchiatura CE";
            // 
            // chkElencaApparecchi
            // 
            this.chkElencaApparecchi.Location = new System.Drawing.Point(232, 33);
            this.chkElencaApparecchi.Name = "chkElencaApparecchi";
            this.chkElencaApparecchi.Properties.Caption = "";
            this.chkElencaApparecchi.Size = new System.Drawing.Size(16, 19);
            this.chkElencaApparecchi.StyleController = this.styleInput;
            this.chkElencaApparecchi.TabIndex = 11;
            this.chkElencaApparecchi.ToolTip = "Spuntare per indicare che nella relazione tipologica vengono elencati i materiali" +
    "/componenti certificati";
            this.chkElencaApparecchi.CheckedChanged += new System.EventHandler(this.ChkElencaApparecchi_CheckedChanged);
            // 
            // chkInterventoCompatibile
            // 
            this.chkInterventoCompatibile.Location = new System.Drawing.Point(232, 104);
            this.chkInterventoCompatibile.Name = "chkInterventoCompatibile";
            this.chkInterventoCompatibile.Properties.Caption = "";
            this.chkInterventoCompatibile.Size = new System.Drawing.Size(16, 19);
            this.chkInterventoCompatibile.StyleController = this.styleInput;
            this.chkInterventoCompatibile.TabIndex = 10;
            this.chkInterventoCompatibile.ToolTip = "Spuntare per indicare che l\'intervento è compatibile con l\'impianto preesistente";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(24, 103);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(200, 20);
            this.labelControl4.StyleController = this.styleLabel;
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "Intervento compatibile con preesistente";
            // 
            // lblResponsabileTecnicoPratica
            // 
            this.lblResponsabileTecnicoPratica.Appearance.Options.UseTextOptions = true;
            this.lblResponsabileTecnicoPratica.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblResponsabileTecnicoPratica.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblResponsabileTecnicoPratica.Location = new System.Drawing.Point(328, 55);
            this.lblResponsabileTecnicoPratica.Name = "lblResponsabileTecnicoPratica";
            this.lblResponsabileTecnicoPratica.Size = new System.Drawing.Size(160, 20);
            this.lblResponsabileTecnicoPratica.StyleController = this.styleLabel;
            this.lblResponsabileTecnicoPratica.TabIndex = 6;
            this.lblResponsabileTecnicoPratica.Text = "Apparecchi con marchiatura IMQ";
            // 
            // pnlGrigliaMateriali
            // 
            this.pnlGrigliaMateriali.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlGrigliaMateriali.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlGrigliaMateriali.Controls.Add(this.imgTipoRiepilogo);
            this.pnlGrigliaMateriali.Controls.Add(this.lblGeneraRelazionePer);
            this.pnlGrigliaMateriali.Controls.Add(this.btnExportXLS);
            this.pnlGrigliaMateriali.Controls.Add(this.lblHelp);
            this.pnlGrigliaMateriali.Controls.Add(this.gridCtrlMaterialiEComponenti);
            this.pnlGrigliaMateriali.Location = new System.Drawing.Point(5, 144);
            this.pnlGrigliaMateriali.Name = "pnlGrigliaMateriali";
            this.pnlGrigliaMateriali.PanelLineStyleController = null;
            this.pnlGrigliaMateriali.Size = new System.Drawing.Size(640, 328);
            this.pnlGrigliaMateriali.TabIndex = 1;
            this.pnlGrigliaMateriali.Title = "Riepilogo degli apparecchi e componenti";
            this.pnlGrigliaMateriali.TitleStyleController = null;
            this.pnlGrigliaMateriali.UseDefaultStyle = true;
            // 
            // imgTipoRiepilogo
            // 
            this.imgTipoRiepilogo.Location = new System.Drawing.Point(136, 32);
            this.imgTipoRiepilogo.Name = "imgTipoRiepilogo";
            this.imgTipoRiepilogo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgTipoRiepilogo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Per riferimento", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Per codice articolo", 1, -1)});
            this.imgTipoRiepilogo.Size = new System.Drawing.Size(272, 20);
            this.imgTipoRiepilogo.TabIndex = 26;
            // 
            // lblGeneraRelazionePer
            // 
            this.lblGeneraRelazionePer.Appearance.Options.UseTextOptions = true;
            this.lblGeneraRelazionePer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGeneraRelazionePer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGeneraRelazionePer.Location = new System.Drawing.Point(8, 32);
            this.lblGeneraRelazionePer.Name = "lblGeneraRelazionePer";
            this.lblGeneraRelazionePer.Size = new System.Drawing.Size(120, 20);
            this.lblGeneraRelazionePer.StyleController = this.styleLabel;
            this.lblGeneraRelazionePer.TabIndex = 25;
            this.lblGeneraRelazionePer.Text = "Mostra il riepilogo per";
            // 
            // btnExportXLS
            // 
            this.btnExportXLS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportXLS.ImageOptions.Image = global::Praticus.Properties.Resources.SalvaXls;
            this.btnExportXLS.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExportXLS.Location = new System.Drawing.Point(608, 88);
            this.btnExportXLS.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.btnExportXLS.Name = "btnExportXLS";
            this.btnExportXLS.Size = new System.Drawing.Size(24, 24);
            this.btnExportXLS.TabIndex = 24;
            this.btnExportXLS.Click += new System.EventHandler(this.btnExportXLS_Click);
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
            this.lblHelp.Location = new System.Drawing.Point(610, 64);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(20, 20);
            this.lblHelp.TabIndex = 23;
            this.lblHelp.Text = "[?]";
            this.lblHelp.ToolTip = "Consulta l\'help...";
            this.lblHelp.Click += new System.EventHandler(this.lblHelp_Click);
            // 
            // gridCtrlMaterialiEComponenti
            // 
            this.gridCtrlMaterialiEComponenti.Location = new System.Drawing.Point(8, 64);
            this.gridCtrlMaterialiEComponenti.MainView = this.gridViewMaterialiEComponenti;
            this.gridCtrlMaterialiEComponenti.Name = "gridCtrlMaterialiEComponenti";
            this.gridCtrlMaterialiEComponenti.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repSezioneRelazioneTipologica});
            this.gridCtrlMaterialiEComponenti.Size = new System.Drawing.Size(592, 256);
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
            this.colCodiceArticolo,
            this.colDescrizione,
            this.colQuantita,
            this.colMarca,
            this.colModello,
            this.colSezioneRelazioneTipologica});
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
            this.colRiferimento.Visible = true;
            this.colRiferimento.VisibleIndex = 0;
            // 
            // colCodiceArticolo
            // 
            this.colCodiceArticolo.Caption = "Codice Articolo";
            this.colCodiceArticolo.FieldName = "Codice";
            this.colCodiceArticolo.Name = "colCodiceArticolo";
            this.colCodiceArticolo.Width = 89;
            // 
            // colDescrizione
            // 
            this.colDescrizione.Caption = "Descrizione";
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 1;
            this.colDescrizione.Width = 107;
            // 
            // colQuantita
            // 
            this.colQuantita.Caption = "Quantità";
            this.colQuantita.FieldName = "QuantitaUMTxt";
            this.colQuantita.Name = "colQuantita";
            this.colQuantita.Visible = true;
            this.colQuantita.VisibleIndex = 5;
            this.colQuantita.Width = 60;
            // 
            // colMarca
            // 
            this.colMarca.Caption = "Marca";
            this.colMarca.FieldName = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 2;
            this.colMarca.Width = 77;
            // 
            // colModello
            // 
            this.colModello.Caption = "Modello";
            this.colModello.FieldName = "Modello";
            this.colModello.Name = "colModello";
            this.colModello.Visible = true;
            this.colModello.VisibleIndex = 3;
            this.colModello.Width = 83;
            // 
            // colSezioneRelazioneTipologica
            // 
            this.colSezioneRelazioneTipologica.AppearanceHeader.Options.UseTextOptions = true;
            this.colSezioneRelazioneTipologica.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSezioneRelazioneTipologica.Caption = "Sezione";
            this.colSezioneRelazioneTipologica.ColumnEdit = this.repSezioneRelazioneTipologica;
            this.colSezioneRelazioneTipologica.FieldName = "TipoMaterialeRelazioneTipologicaIdx";
            this.colSezioneRelazioneTipologica.Name = "colSezioneRelazioneTipologica";
            this.colSezioneRelazioneTipologica.Visible = true;
            this.colSezioneRelazioneTipologica.VisibleIndex = 4;
            this.colSezioneRelazioneTipologica.Width = 99;
            // 
            // repSezioneRelazioneTipologica
            // 
            this.repSezioneRelazioneTipologica.AutoHeight = false;
            this.repSezioneRelazioneTipologica.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repSezioneRelazioneTipologica.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Certificati", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non certificati", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Installabili", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Non indicata", 3, -1)});
            this.repSezioneRelazioneTipologica.Name = "repSezioneRelazioneTipologica";
            // 
            // CtrlRelazioneTipologica
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(648, 448);
            this.Name = "CtrlRelazioneTipologica";
            this.Size = new System.Drawing.Size(651, 510);
            this.Titolo = "Relazione tipologica";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleTitolo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleInputGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleInputEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelAccento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleComboGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCentrale)).EndInit();
            this.pnlCentrale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAltraMarchiatura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMaterialiIdonei.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAltraMarchiatura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMarchiaturaIMQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMaterialiCE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkElencaApparecchi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInterventoCompatibile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrigliaMateriali)).EndInit();
            this.pnlGrigliaMateriali.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgTipoRiepilogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlMaterialiEComponenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMaterialiEComponenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSezioneRelazioneTipologica)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private LabelControl labelControl1;
        private LabelControl lblElencaApparecchi;
        private App.Panels.TitledPanel pnlCentrale;
        private LabelControl lblResponsabileTecnicoPratica;
        private LabelControl labelControl4;
        private CheckEdit chkInterventoCompatibile;
        private CheckEdit chkAltraMarchiatura;
        private CheckEdit chkMarchiaturaIMQ;
        private CheckEdit chkMaterialiCE;
        private CheckEdit chkElencaApparecchi;
        private TextEdit txtAltraMarchiatura;
        private LabelControl labelControl3;
        private CheckEdit chkMaterialiIdonei;
        private LabelControl lblMaterialiIdonei;
        private LabelControl labelControl2;
        private App.Panels.TitledPanel pnlGrigliaMateriali;
        private GridControl gridCtrlMaterialiEComponenti;
        private GridView gridViewMaterialiEComponenti;
        private GridColumn colRiferimento;
        private GridColumn colDescrizione;
        private GridColumn colQuantita;
        private GridColumn colMarca;
        private GridColumn colModello;
        private GridColumn colSezioneRelazioneTipologica;
        private RepositoryItemImageComboBox repSezioneRelazioneTipologica;
        private ActionLabel lblHelp;
        private SimpleButton btnExportXLS;
        private SaveFileDialog saveFileDialog;
        private LabelControl lblGeneraRelazionePer;
        private ImageComboBoxEdit imgTipoRiepilogo;
        private GridColumn colCodiceArticolo;
    }
}
