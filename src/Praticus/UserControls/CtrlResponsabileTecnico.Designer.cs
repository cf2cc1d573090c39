namespace Praticus.UserControls
{
    partial class CtrlResponsabileTecnico
    {
        private DevExpress.XtraEditors.StyleController styleControllerEditBoldGrigio = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabelFont = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabelGrigio = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabelMagenta = new DevExpress.XtraEditors.StyleController();
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.pnlContentResponsabileTecnico = new App.Panels.TitledPanel(this.components);
            this.btnCopia = new DevExpress.XtraEditors.SimpleButton();
            this.chkF = new DevExpress.XtraEditors.CheckEdit();
            this.chkG = new DevExpress.XtraEditors.CheckEdit();
            this.chkE = new DevExpress.XtraEditors.CheckEdit();
            this.chkD = new DevExpress.XtraEditors.CheckEdit();
            this.chkC = new DevExpress.XtraEditors.CheckEdit();
            this.chkB = new DevExpress.XtraEditors.CheckEdit();
            this.chkA = new DevExpress.XtraEditors.CheckEdit();
            this.lblAbilitazioni = new DevExpress.XtraEditors.LabelControl();
            this.txtPortatileResponsabileTecnico = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txtCAPRT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.txtCodiceFiscaleRT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.cmbComune = new DevExpress.XtraEditors.LookUpEdit();
            this.txtRuoloRT = new DevExpress.XtraEditors.TextEdit();
            this.txtPartitaIVART = new DevExpress.XtraEditors.TextEdit();
            this.txtNomeRT = new DevExpress.XtraEditors.TextEdit();
            this.txtCognomeRT = new DevExpress.XtraEditors.TextEdit();
            this.txtEmailRT = new DevExpress.XtraEditors.TextEdit();
            this.txtIndirizzoRT = new DevExpress.XtraEditors.TextEdit();
            this.txtTelefonoRT = new DevExpress.XtraEditors.TextEdit();
            this.txtProvinciaRT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtPEC = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitolo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelMagenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditBoldGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContentResponsabileTecnico)).BeginInit();
            this.pnlContentResponsabileTecnico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortatileResponsabileTecnico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCAPRT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceFiscaleRT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComune.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRuoloRT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartitaIVART.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeRT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCognomeRT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailRT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndirizzoRT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefonoRT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProvinciaRT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPEC.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlContentResponsabileTecnico);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(648, 226);
            this.pnlMain.TabIndex = 0;
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            this.ctrlHeader1.Titolo = "Responsabile tecnico";
            // 
            // styleControllerTitolo
            // 
            this.styleControllerTitolo.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleControllerTitolo.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleControllerTitolo.Appearance.Options.UseBackColor = true;
            this.styleControllerTitolo.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLabelFont
            // 
            this.styleControllerLabelFont.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerLabelFont.Appearance.Options.UseFont = true;
            this.styleControllerLabelFont.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLabelGrigio
            // 
            this.styleControllerLabelGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerLabelGrigio.Appearance.Options.UseForeColor = true;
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
            // styleControllerLabelMagenta
            // 
            this.styleControllerLabelMagenta.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleControllerLabelMagenta.Appearance.Options.UseFont = true;
            this.styleControllerLabelMagenta.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEditBoldGrigio
            // 
            this.styleControllerEditBoldGrigio.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBoldGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerEditBoldGrigio.Appearance.Options.UseFont = true;
            this.styleControllerEditBoldGrigio.Appearance.Options.UseForeColor = true;
            this.styleControllerEditBoldGrigio.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBoldGrigio.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEditBoldGrigio.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBoldGrigio.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEditBoldGrigio.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBoldGrigio.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEditBoldGrigio.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBoldGrigio.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEditBoldGrigio.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBoldGrigio.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerLabel
            // 
            this.styleControllerLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLink
            // 
            this.styleControllerLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleControllerLink.Appearance.Options.UseFont = true;
            this.styleControllerLink.Appearance.Options.UseForeColor = true;
            // 
            // pnlContentResponsabileTecnico
            // 
            this.pnlContentResponsabileTecnico.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlContentResponsabileTecnico.Controls.Add(this.txtPEC);
            this.pnlContentResponsabileTecnico.Controls.Add(this.labelControl1);
            this.pnlContentResponsabileTecnico.Controls.Add(this.btnCopia);
            this.pnlContentResponsabileTecnico.Controls.Add(this.chkF);
            this.pnlContentResponsabileTecnico.Controls.Add(this.chkG);
            this.pnlContentResponsabileTecnico.Controls.Add(this.chkE);
            this.pnlContentResponsabileTecnico.Controls.Add(this.chkD);
            this.pnlContentResponsabileTecnico.Controls.Add(this.chkC);
            this.pnlContentResponsabileTecnico.Controls.Add(this.chkB);
            this.pnlContentResponsabileTecnico.Controls.Add(this.chkA);
            this.pnlContentResponsabileTecnico.Controls.Add(this.lblAbilitazioni);
            this.pnlContentResponsabileTecnico.Controls.Add(this.txtPortatileResponsabileTecnico);
            this.pnlContentResponsabileTecnico.Controls.Add(this.labelControl25);
            this.pnlContentResponsabileTecnico.Controls.Add(this.labelControl24);
            this.pnlContentResponsabileTecnico.Controls.Add(this.labelControl34);
            this.pnlContentResponsabileTecnico.Controls.Add(this.labelControl23);
            this.pnlContentResponsabileTecnico.Controls.Add(this.labelControl22);
            this.pnlContentResponsabileTecnico.Controls.Add(this.labelControl21);
            this.pnlContentResponsabileTecnico.Controls.Add(this.labelControl20);
            this.pnlContentResponsabileTecnico.Controls.Add(this.labelControl19);
            this.pnlContentResponsabileTecnico.Controls.Add(this.labelControl18);
            this.pnlContentResponsabileTecnico.Controls.Add(this.txtCAPRT);
            this.pnlContentResponsabileTecnico.Controls.Add(this.labelControl29);
            this.pnlContentResponsabileTecnico.Controls.Add(this.labelControl28);
            this.pnlContentResponsabileTecnico.Controls.Add(this.txtCodiceFiscaleRT);
            this.pnlContentResponsabileTecnico.Controls.Add(this.labelControl26);
            this.pnlContentResponsabileTecnico.Controls.Add(this.cmbComune);
            this.pnlContentResponsabileTecnico.Controls.Add(this.txtRuoloRT);
            this.pnlContentResponsabileTecnico.Controls.Add(this.txtPartitaIVART);
            this.pnlContentResponsabileTecnico.Controls.Add(this.txtNomeRT);
            this.pnlContentResponsabileTecnico.Controls.Add(this.txtCognomeRT);
            this.pnlContentResponsabileTecnico.Controls.Add(this.txtEmailRT);
            this.pnlContentResponsabileTecnico.Controls.Add(this.txtIndirizzoRT);
            this.pnlContentResponsabileTecnico.Controls.Add(this.txtTelefonoRT);
            this.pnlContentResponsabileTecnico.Controls.Add(this.txtProvinciaRT);
            this.pnlContentResponsabileTecnico.Location = new System.Drawing.Point(8, 8);
            this.pnlContentResponsabileTecnico.Name = "pnlContentResponsabileTecnico";
            this.pnlContentResponsabileTecnico.PanelLineStyleController = null;
            this.pnlContentResponsabileTecnico.Size = new System.Drawing.Size(632, 208);
            this.pnlContentResponsabileTecnico.TabIndex = 0;
            this.pnlContentResponsabileTecnico.Title = "Responsabile Tecnico";
            this.pnlContentResponsabileTecnico.TitleStyleController = null;
            this.pnlContentResponsabileTecnico.UseDefaultStyle = true;
            // 
            // btnCopia
            // 
            this.btnCopia.ImageOptions.Image = global::Praticus.Properties.Resources.CopiaDati;
            this.btnCopia.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCopia.Location = new System.Drawing.Point(600, 32);
            this.btnCopia.Name = "btnCopia";
            this.btnCopia.Size = new System.Drawing.Size(24, 24);
            this.styleManager.SetStyleController(this.btnCopia, null);
            toolTipItem1.Text = "Copia i dati del titolare come responsabile tecnico";
            superToolTip1.Items.Add(toolTipItem1);
            this.btnCopia.SuperTip = superToolTip1;
            this.btnCopia.TabIndex = 34;
            this.btnCopia.Click += new System.EventHandler(this.btnCopia_Click);
            // 
            // chkF
            // 
            this.chkF.Location = new System.Drawing.Point(528, 32);
            this.chkF.Name = "chkF";
            this.chkF.Properties.Caption = "F)";
            this.chkF.Size = new System.Drawing.Size(32, 20);
            this.chkF.StyleController = this.styleControllerLabel;
            this.styleManager.SetStyleController(this.chkF, this.styleControllerLabel);
            this.chkF.TabIndex = 8;
            // 
            // chkG
            // 
            this.chkG.Location = new System.Drawing.Point(560, 32);
            this.chkG.Name = "chkG";
            this.chkG.Properties.Caption = "G)";
            this.chkG.Size = new System.Drawing.Size(40, 20);
            this.chkG.StyleController = this.styleControllerLabel;
            this.styleManager.SetStyleController(this.chkG, this.styleControllerLabel);
            this.chkG.TabIndex = 9;
            // 
            // chkE
            // 
            this.chkE.Location = new System.Drawing.Point(496, 32);
            this.chkE.Name = "chkE";
            this.chkE.Properties.Caption = "E)";
            this.chkE.Size = new System.Drawing.Size(40, 20);
            this.chkE.StyleController = this.styleControllerLabel;
            this.styleManager.SetStyleController(this.chkE, this.styleControllerLabel);
            this.chkE.TabIndex = 7;
            // 
            // chkD
            // 
            this.chkD.Location = new System.Drawing.Point(464, 32);
            this.chkD.Name = "chkD";
            this.chkD.Properties.Caption = "D)";
            this.chkD.Size = new System.Drawing.Size(40, 20);
            this.chkD.StyleController = this.styleControllerLabel;
            this.styleManager.SetStyleController(this.chkD, this.styleControllerLabel);
            this.chkD.TabIndex = 6;
            // 
            // chkC
            // 
            this.chkC.Location = new System.Drawing.Point(432, 32);
            this.chkC.Name = "chkC";
            this.chkC.Properties.Caption = "C)";
            this.chkC.Size = new System.Drawing.Size(40, 20);
            this.chkC.StyleController = this.styleControllerLabel;
            this.styleManager.SetStyleController(this.chkC, this.styleControllerLabel);
            this.chkC.TabIndex = 5;
            // 
            // chkB
            // 
            this.chkB.Location = new System.Drawing.Point(400, 32);
            this.chkB.Name = "chkB";
            this.chkB.Properties.Caption = "B)";
            this.chkB.Size = new System.Drawing.Size(40, 20);
            this.chkB.StyleController = this.styleControllerLabel;
            this.styleManager.SetStyleController(this.chkB, this.styleControllerLabel);
            this.chkB.TabIndex = 4;
            // 
            // chkA
            // 
            this.chkA.Location = new System.Drawing.Point(368, 32);
            this.chkA.Name = "chkA";
            this.chkA.Properties.Caption = "A)";
            this.chkA.Size = new System.Drawing.Size(40, 20);
            this.chkA.StyleController = this.styleControllerLabel;
            this.styleManager.SetStyleController(this.chkA, this.styleControllerLabel);
            this.chkA.TabIndex = 3;
            // 
            // lblAbilitazioni
            // 
            this.lblAbilitazioni.Appearance.Options.UseTextOptions = true;
            this.lblAbilitazioni.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAbilitazioni.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAbilitazioni.Location = new System.Drawing.Point(288, 32);
            this.lblAbilitazioni.Name = "lblAbilitazioni";
            this.lblAbilitazioni.Size = new System.Drawing.Size(72, 20);
            this.lblAbilitazioni.StyleController = this.styleControllerLabel;
            this.styleManager.SetStyleController(this.lblAbilitazioni, this.styleControllerLabel);
            this.lblAbilitazioni.TabIndex = 2;
            this.lblAbilitazioni.Text = "Abilitazioni";
            // 
            // txtPortatileResponsabileTecnico
            // 
            this.txtPortatileResponsabileTecnico.Location = new System.Drawing.Point(352, 152);
            this.txtPortatileResponsabileTecnico.Name = "txtPortatileResponsabileTecnico";
            this.txtPortatileResponsabileTecnico.Size = new System.Drawing.Size(232, 20);
            this.txtPortatileResponsabileTecnico.StyleController = this.styleControllerEdit;
            this.styleManager.SetStyleController(this.txtPortatileResponsabileTecnico, this.styleControllerEdit);
            this.txtPortatileResponsabileTecnico.TabIndex = 29;
            this.txtPortatileResponsabileTecnico.ToolTip = "Telefono cellulare";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Options.UseTextOptions = true;
            this.labelControl25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl25.Location = new System.Drawing.Point(0, 32);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(80, 20);
            this.labelControl25.StyleController = this.styleControllerLabel;
            this.styleManager.SetStyleController(this.labelControl25, this.styleControllerLabel);
            this.labelControl25.TabIndex = 0;
            this.labelControl25.Text = "Ruolo";
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Options.UseTextOptions = true;
            this.labelControl24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl24.Location = new System.Drawing.Point(0, 56);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(80, 20);
            this.labelControl24.StyleController = this.styleControllerLabel;
            this.styleManager.SetStyleController(this.labelControl24, this.styleControllerLabel);
            this.labelControl24.TabIndex = 10;
            this.labelControl24.Text = "Nome";
            // 
            // labelControl34
            // 
            this.labelControl34.Appearance.Options.UseTextOptions = true;
            this.labelControl34.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl34.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl34.Location = new System.Drawing.Point(296, 152);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(48, 20);
            this.labelControl34.StyleController = this.styleControllerLabel;
            this.styleManager.SetStyleController(this.labelControl34, this.styleControllerLabel);
            this.labelControl34.TabIndex = 28;
            this.labelControl34.Text = "Cellulare";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Options.UseTextOptions = true;
            this.labelControl23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl23.Location = new System.Drawing.Point(368, 56);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(56, 20);
            this.labelControl23.StyleController = this.styleControllerLabel;
            this.styleManager.SetStyleController(this.labelControl23, this.styleControllerLabel);
            this.labelControl23.TabIndex = 12;
            this.labelControl23.Text = "Cognome";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Options.UseTextOptions = true;
            this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.Location = new System.Drawing.Point(0, 104);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(80, 20);
            this.labelControl22.StyleController = this.styleControllerLabel;
            this.styleManager.SetStyleController(this.labelControl22, this.styleControllerLabel);
            this.labelControl22.TabIndex = 18;
            this.labelControl22.Text = "Indirizzo";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.Location = new System.Drawing.Point(0, 128);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(80, 20);
            this.labelControl21.StyleController = this.styleControllerLabel;
            this.styleManager.SetStyleController(this.labelControl21, this.styleControllerLabel);
            this.labelControl21.TabIndex = 20;
            this.labelControl21.Text = "Comune";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Options.UseTextOptions = true;
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.Location = new System.Drawing.Point(0, 152);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(80, 20);
            this.labelControl20.StyleController = this.styleControllerLabel;
            this.styleManager.SetStyleController(this.labelControl20, this.styleControllerLabel);
            this.labelControl20.TabIndex = 26;
            this.labelControl20.Text = "Telefono";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Options.UseTextOptions = true;
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.Location = new System.Drawing.Point(0, 176);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(80, 20);
            this.labelControl19.StyleController = this.styleControllerLabel;
            this.styleManager.SetStyleController(this.labelControl19, this.styleControllerLabel);
            this.labelControl19.TabIndex = 32;
            this.labelControl19.Text = "E-mail";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.Location = new System.Drawing.Point(0, 80);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(80, 20);
            this.labelControl18.StyleController = this.styleControllerLabel;
            this.styleManager.SetStyleController(this.labelControl18, this.styleControllerLabel);
            this.labelControl18.TabIndex = 14;
            this.labelControl18.Text = "Codice Fiscale";
            // 
            // txtCAPRT
            // 
            this.txtCAPRT.Location = new System.Drawing.Point(464, 128);
            this.txtCAPRT.Name = "txtCAPRT";
            this.txtCAPRT.Properties.Mask.EditMask = "\\d{5}";
            this.txtCAPRT.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCAPRT.Properties.Mask.ShowPlaceHolders = false;
            this.txtCAPRT.Size = new System.Drawing.Size(120, 20);
            this.txtCAPRT.StyleController = this.styleControllerEdit;
            this.styleManager.SetStyleController(this.txtCAPRT, this.styleControllerEdit);
            this.txtCAPRT.TabIndex = 25;
            this.txtCAPRT.ToolTip = "CAP";
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.Options.UseTextOptions = true;
            this.labelControl29.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl29.Location = new System.Drawing.Point(296, 128);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(48, 20);
            this.labelControl29.StyleController = this.styleControllerLabel;
            this.styleManager.SetStyleController(this.labelControl29, this.styleControllerLabel);
            this.labelControl29.TabIndex = 22;
            this.labelControl29.Text = "Provincia";
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.Options.UseTextOptions = true;
            this.labelControl28.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl28.Location = new System.Drawing.Point(404, 128);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(48, 20);
            this.labelControl28.StyleController = this.styleControllerLabel;
            this.styleManager.SetStyleController(this.labelControl28, this.styleControllerLabel);
            this.labelControl28.TabIndex = 24;
            this.labelControl28.Text = "CAP";
            // 
            // txtCodiceFiscaleRT
            // 
            this.txtCodiceFiscaleRT.Location = new System.Drawing.Point(88, 80);
            this.txtCodiceFiscaleRT.Name = "txtCodiceFiscaleRT";
            this.txtCodiceFiscaleRT.Properties.Mask.ShowPlaceHolders = false;
            this.txtCodiceFiscaleRT.Properties.MaxLength = 16;
            this.txtCodiceFiscaleRT.Size = new System.Drawing.Size(200, 20);
            this.txtCodiceFiscaleRT.StyleController = this.styleControllerEdit;
            this.styleManager.SetStyleController(this.txtCodiceFiscaleRT, this.styleControllerEdit);
            this.txtCodiceFiscaleRT.TabIndex = 15;
            this.txtCodiceFiscaleRT.ToolTip = "Codice Fiscale";
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Options.UseTextOptions = true;
            this.labelControl26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl26.Location = new System.Drawing.Point(376, 80);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(48, 20);
            this.labelControl26.StyleController = this.styleControllerLabel;
            this.styleManager.SetStyleController(this.labelControl26, this.styleControllerLabel);
            this.labelControl26.TabIndex = 16;
            this.labelControl26.Text = "P. IVA";
            // 
            // cmbComune
            // 
            this.cmbComune.Location = new System.Drawing.Point(88, 128);
            this.cmbComune.Name = "cmbComune";
            this.cmbComune.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbComune.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Provincia", "Provincia", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Regione", "Regione", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cmbComune.Properties.DisplayMember = "Nome";
            this.cmbComune.Properties.NullText = "";
            this.cmbComune.Properties.PopupWidth = 300;
            this.cmbComune.Size = new System.Drawing.Size(200, 20);
            this.cmbComune.StyleController = this.styleControllerEdit;
            this.styleManager.SetStyleController(this.cmbComune, this.styleControllerEdit);
            this.cmbComune.TabIndex = 21;
            this.cmbComune.ToolTip = "Comune";
            // 
            // txtRuoloRT
            // 
            this.txtRuoloRT.Location = new System.Drawing.Point(88, 32);
            this.txtRuoloRT.Name = "txtRuoloRT";
            this.txtRuoloRT.Size = new System.Drawing.Size(200, 20);
            this.txtRuoloRT.StyleController = this.styleControllerEdit;
            this.styleManager.SetStyleController(this.txtRuoloRT, this.styleControllerEdit);
            this.txtRuoloRT.TabIndex = 1;
            this.txtRuoloRT.ToolTip = "Ruolo";
            // 
            // txtPartitaIVART
            // 
            this.txtPartitaIVART.Location = new System.Drawing.Point(432, 80);
            this.txtPartitaIVART.Name = "txtPartitaIVART";
            this.txtPartitaIVART.Properties.Mask.ShowPlaceHolders = false;
            this.txtPartitaIVART.Properties.MaxLength = 13;
            this.txtPartitaIVART.Size = new System.Drawing.Size(152, 20);
            this.txtPartitaIVART.StyleController = this.styleControllerEdit;
            this.styleManager.SetStyleController(this.txtPartitaIVART, this.styleControllerEdit);
            this.txtPartitaIVART.TabIndex = 17;
            this.txtPartitaIVART.ToolTip = "Partita IVA";
            // 
            // txtNomeRT
            // 
            this.txtNomeRT.Location = new System.Drawing.Point(88, 56);
            this.txtNomeRT.Name = "txtNomeRT";
            this.txtNomeRT.Size = new System.Drawing.Size(200, 20);
            this.txtNomeRT.StyleController = this.styleControllerEdit;
            this.styleManager.SetStyleController(this.txtNomeRT, this.styleControllerEdit);
            this.txtNomeRT.TabIndex = 11;
            this.txtNomeRT.ToolTip = "Nome";
            // 
            // txtCognomeRT
            // 
            this.txtCognomeRT.Location = new System.Drawing.Point(432, 56);
            this.txtCognomeRT.Name = "txtCognomeRT";
            this.txtCognomeRT.Size = new System.Drawing.Size(152, 20);
            this.txtCognomeRT.StyleController = this.styleControllerEdit;
            this.styleManager.SetStyleController(this.txtCognomeRT, this.styleControllerEdit);
            this.txtCognomeRT.TabIndex = 13;
            this.txtCognomeRT.ToolTip = "Cognome";
            // 
            // txtEmailRT
            // 
            this.txtEmailRT.Location = new System.Drawing.Point(88, 176);
            this.txtEmailRT.Name = "txtEmailRT";
            this.txtEmailRT.Size = new System.Drawing.Size(200, 20);
            this.txtEmailRT.StyleController = this.styleControllerEdit;
            this.styleManager.SetStyleController(this.txtEmailRT, this.styleControllerEdit);
            this.txtEmailRT.TabIndex = 33;
            this.txtEmailRT.ToolTip = "E-mail";
            // 
            // txtIndirizzoRT
            // 
            this.txtIndirizzoRT.Location = new System.Drawing.Point(88, 104);
            this.txtIndirizzoRT.Name = "txtIndirizzoRT";
            this.txtIndirizzoRT.Size = new System.Drawing.Size(496, 20);
            this.txtIndirizzoRT.StyleController = this.styleControllerEdit;
            this.styleManager.SetStyleController(this.txtIndirizzoRT, this.styleControllerEdit);
            this.txtIndirizzoRT.TabIndex = 19;
            this.txtIndirizzoRT.ToolTip = "Indirizzo";
            // 
            // txtTelefonoRT
            // 
            this.txtTelefonoRT.Location = new System.Drawing.Point(88, 152);
            this.txtTelefonoRT.Name = "txtTelefonoRT";
            this.txtTelefonoRT.Size = new System.Drawing.Size(200, 20);
            this.txtTelefonoRT.StyleController = this.styleControllerEdit;
            this.styleManager.SetStyleController(this.txtTelefonoRT, this.styleControllerEdit);
            this.txtTelefonoRT.TabIndex = 27;
            this.txtTelefonoRT.ToolTip = "Telefono";
            // 
            // txtProvinciaRT
            // 
            this.txtProvinciaRT.Location = new System.Drawing.Point(352, 128);
            this.txtProvinciaRT.Name = "txtProvinciaRT";
            this.txtProvinciaRT.Properties.ReadOnly = true;
            this.txtProvinciaRT.Size = new System.Drawing.Size(40, 20);
            this.txtProvinciaRT.StyleController = this.styleControllerEdit;
            this.styleManager.SetStyleController(this.txtProvinciaRT, this.styleControllerEdit);
            this.txtProvinciaRT.TabIndex = 23;
            this.txtProvinciaRT.ToolTip = "Provincia";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(296, 176);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 20);
            this.labelControl1.StyleController = this.styleControllerLabel;
            this.styleManager.SetStyleController(this.labelControl1, this.styleControllerLabel);
            this.labelControl1.TabIndex = 35;
            this.labelControl1.Text = "PEC";
            // 
            // txtPEC
            // 
            this.txtPEC.Location = new System.Drawing.Point(352, 176);
            this.txtPEC.Name = "txtPEC";
            this.txtPEC.Size = new System.Drawing.Size(232, 20);
            this.txtPEC.StyleController = this.styleControllerEdit;
            this.styleManager.SetStyleController(this.txtPEC, this.styleControllerEdit);
            this.txtPEC.TabIndex = 36;
            this.txtPEC.ToolTip = "PEC";
            this.txtPEC.EditValueChanged += new System.EventHandler(this.txtPEC_EditValueChanged);
            // 
            // CtrlResponsabileTecnico
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.HeaderVisible = false;
            this.Name = "CtrlResponsabileTecnico";
            this.Size = new System.Drawing.Size(648, 226);
            this.Titolo = "Responsabile tecnico";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitolo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelMagenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditBoldGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContentResponsabileTecnico)).EndInit();
            this.pnlContentResponsabileTecnico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortatileResponsabileTecnico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCAPRT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceFiscaleRT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComune.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRuoloRT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartitaIVART.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeRT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCognomeRT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailRT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndirizzoRT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefonoRT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProvinciaRT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPEC.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private App.Panels.TitledPanel pnlContentResponsabileTecnico;
        private DevExpress.XtraEditors.TextEdit txtPortatileResponsabileTecnico;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit txtCAPRT;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.TextEdit txtCodiceFiscaleRT;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LookUpEdit cmbComune;
        private DevExpress.XtraEditors.TextEdit txtRuoloRT;
        private DevExpress.XtraEditors.TextEdit txtPartitaIVART;
        private DevExpress.XtraEditors.TextEdit txtNomeRT;
        private DevExpress.XtraEditors.TextEdit txtCognomeRT;
        private DevExpress.XtraEditors.TextEdit txtEmailRT;
        private DevExpress.XtraEditors.TextEdit txtIndirizzoRT;
        private DevExpress.XtraEditors.TextEdit txtTelefonoRT;
        private DevExpress.XtraEditors.TextEdit txtProvinciaRT;
        private DevExpress.XtraEditors.LabelControl lblAbilitazioni;
        private DevExpress.XtraEditors.CheckEdit chkG;
        private DevExpress.XtraEditors.CheckEdit chkE;
        private DevExpress.XtraEditors.CheckEdit chkD;
        private DevExpress.XtraEditors.CheckEdit chkC;
        private DevExpress.XtraEditors.CheckEdit chkB;
        private DevExpress.XtraEditors.CheckEdit chkA;
        private DevExpress.XtraEditors.CheckEdit chkF;
        private DevExpress.XtraEditors.SimpleButton btnCopia;
        private DevExpress.XtraEditors.TextEdit txtPEC;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
