/*
 * Edits one ApparecchioAVerifica through a working clone. SetData keeps the caller's object and a
 * clone, then LoadData fills the editors from the clone. Each editor's change handler writes its
 * value back into the clone and raises the modified flag. Commit, only when that flag is set,
 * commits the three section controls and then copies the clone onto the original. Until Commit
 * runs, the caller's object is left untouched, and SetData must run before LoadData or Commit
 * because both rely on the two objects it sets.
 */
using Praticus.Common.Termoidraulico.RTV;
using DevExpress.XtraEditors;
using System;

namespace Praticus.UserControls.Termoidraulico
{

    public class CtrlApparecchioAVerifica : CtrlBasePraticus
    {
        /// <summary>
        /// Set by every change handler and cleared only by Commit. SetData does not reset it, so an
        /// earlier unsaved edit still counts after new data is loaded.
        /// </summary>
        private bool IsModifiedData;
        private DevExpress.XtraEditors.StyleController styleControllerListVerticalGroup = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerMessages = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerNotReadOnly = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerReadOnly = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerStatus = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerVociControlloNo = new DevExpress.XtraEditors.StyleController();

        private CtrlSezioneVociControlloRTV ctrlSezione_2_2_3;
        private CtrlSezioneVociControlloRTV ctrlSezione_2_2_1_b;
        private CtrlSezioneVociControlloRTV ctrlSezione_2_2_1_a;
        private CheckEdit chkInstallazioneEsternoEdificio1;
        private LabelControl lblLocaleInstallazione;
        private ImageComboBoxEdit cmbLocaleInstallazione;
        private LabelControl lblTipoApparecchio;
        private TextEdit txtTipoApparecchio;
        private LabelControl lblApparecchioNumero;
        private TextEdit txtIdentificativo;

        /// <summary>
        /// The object handed to SetData. It receives the edits only through Copy in Commit.
        /// </summary>
        private ApparecchioAVerifica apparecchio = null;
        /// <summary>
        /// Working copy that every handler writes into, so edits can be dropped simply by never
        /// calling Commit.
        /// </summary>
        private ApparecchioAVerifica apparecchioClone = null;

        System.ComponentModel.IContainer components = null;


        public CtrlApparecchioAVerifica()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any argument that is not an ApparecchioAVerifica, null included, is ignored and leaves
        /// the previous data in place.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is ApparecchioAVerifica)
            {
                apparecchio = obj as ApparecchioAVerifica;
                apparecchioClone = apparecchio.Clone() as ApparecchioAVerifica;

                LoadData();
            }
        }

        public override void LoadData()
        {
            // Handlers are detached while the editors are filled so that loading neither flags a
            // modification nor writes values back into the clone.
            SetEvents(false);

            txtIdentificativo.Text = apparecchioClone.Identificativo;
            txtTipoApparecchio.Text = apparecchioClone.Tipo;
            ctrlSezione_2_2_1_a.SetData(apparecchioClone.InstallazioneEsterno);
            ctrlSezione_2_2_1_b.SetData(apparecchioClone.DestinazioneUsoLocale);
            ctrlSezione_2_2_3.SetData(apparecchioClone.ControlloCollegamentoApparecchi);
            chkInstallazioneEsternoEdificio1.Checked = apparecchioClone.IsInstallatoEsternoEdificio;
            // The enum's integer value is used directly as the item index. The combo items carry
            // values 0 to 3 in that order, so value 2 selects the item at index 2, whose value is
            // also 2.
            cmbLocaleInstallazione.SelectedIndex = (int)apparecchioClone.TipoInstallazioneEsterno;

            SetEvents(true);
        }

        /// <summary>
        /// Subscriptions are not guarded, so each true call must follow a false call; otherwise the
        /// handlers would run twice per change.
        /// </summary>
        protected override void SetEvents(bool enablesAll)
        {
            if (enablesAll)
            {
                // All three section controls share one handler, which only raises the flag; their
                // data is pushed into the model by their own Commit.
                ctrlSezione_2_2_1_a.ModifiedData += CtrlSezione_2_2_1_a_ModifiedData;
                ctrlSezione_2_2_1_b.ModifiedData += CtrlSezione_2_2_1_a_ModifiedData;
                ctrlSezione_2_2_3.ModifiedData += CtrlSezione_2_2_1_a_ModifiedData;
                chkInstallazioneEsternoEdificio1.CheckedChanged += ChkInstallazioneEsternoEdificio1_CheckedChanged;
                txtIdentificativo.EditValueChanged += TxtIdentificativo_EditValueChanged;
                txtTipoApparecchio.EditValueChanged += TxtTipoApparecchio_EditValueChanged;
                cmbLocaleInstallazione.EditValueChanged += CmbLocaleInstallazione_EditValueChanged;
            }
            else
            {
                ctrlSezione_2_2_1_a.ModifiedData -= CtrlSezione_2_2_1_a_ModifiedData;
                ctrlSezione_2_2_1_b.ModifiedData -= CtrlSezione_2_2_1_a_ModifiedData;
                ctrlSezione_2_2_3.ModifiedData -= CtrlSezione_2_2_1_a_ModifiedData;
                chkInstallazioneEsternoEdificio1.CheckedChanged -= ChkInstallazioneEsternoEdificio1_CheckedChanged;
                txtIdentificativo.EditValueChanged -= TxtIdentificativo_EditValueChanged;
                txtTipoApparecchio.EditValueChanged -= TxtTipoApparecchio_EditValueChanged;
                cmbLocaleInstallazione.EditValueChanged -= CmbLocaleInstallazione_EditValueChanged;
            }
        }

        private void CmbLocaleInstallazione_EditValueChanged(object sender, EventArgs e)
        {
            IsModifiedData = true;
            // EditValue is the value of the selected combo item (0 to 3), converted to the enum
            // stored on the clone.
            apparecchioClone.TipoInstallazioneEsterno = (ApparecchioAVerifica.EnumTipoInstallazioneEsterno)cmbLocaleInstallazione.EditValue;
        }

        private void TxtTipoApparecchio_EditValueChanged(object sender, EventArgs e)
        {
            IsModifiedData = true;
            apparecchioClone.Tipo = txtTipoApparecchio.Text;
        }

        private void TxtIdentificativo_EditValueChanged(object sender, EventArgs e)
        {
            IsModifiedData = true;
            apparecchioClone.Identificativo = txtIdentificativo.Text;
        }

        private void ChkInstallazioneEsternoEdificio1_CheckedChanged(object sender, EventArgs e)
        {
            apparecchioClone.IsInstallatoEsternoEdificio = chkInstallazioneEsternoEdificio1.Checked;
            IsModifiedData = true;
        }

        private void CtrlSezione_2_2_1_a_ModifiedData(object sender, Praticus.Event.ModifiedDataEventArgs e)
        {
            IsModifiedData = true;
        }

        /// <summary>
        /// Sections are committed before Copy so that their pending values are in the clone when it
        /// is copied onto the original. With no flagged change, nothing is committed at all.
        /// </summary>
        public override void Commit()
        {
            if (IsModifiedData)
            {
                ctrlSezione_2_2_1_a.Commit();
                ctrlSezione_2_2_1_b.Commit();
                ctrlSezione_2_2_3.Commit();

                apparecchio.Copy(apparecchioClone);

                // Clearing the flag makes a second Commit with no further edits do nothing.
                IsModifiedData = false;
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the editors and the three section controls on pnlMain and fills the combo with
        /// its four items, an empty entry first with value 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctrlSezione_2_2_3 = new Praticus.UserControls.Termoidraulico.CtrlSezioneVociControlloRTV();
            this.ctrlSezione_2_2_1_b = new Praticus.UserControls.Termoidraulico.CtrlSezioneVociControlloRTV();
            this.ctrlSezione_2_2_1_a = new Praticus.UserControls.Termoidraulico.CtrlSezioneVociControlloRTV();
            this.chkInstallazioneEsternoEdificio1 = new DevExpress.XtraEditors.CheckEdit();
            this.lblLocaleInstallazione = new DevExpress.XtraEditors.LabelControl();
            this.cmbLocaleInstallazione = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtIdentificativo = new DevExpress.XtraEditors.TextEdit();
            this.lblApparecchioNumero = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoApparecchio = new DevExpress.XtraEditors.LabelControl();
            this.txtTipoApparecchio = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNotReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMessages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerVociControlloNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerListVerticalGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInstallazioneEsternoEdificio1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLocaleInstallazione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdentificativo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoApparecchio.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.lblTipoApparecchio);
            this.pnlMain.Controls.Add(this.txtTipoApparecchio);
            this.pnlMain.Controls.Add(this.lblApparecchioNumero);
            this.pnlMain.Controls.Add(this.txtIdentificativo);
            this.pnlMain.Controls.Add(this.cmbLocaleInstallazione);
            this.pnlMain.Controls.Add(this.lblLocaleInstallazione);
            this.pnlMain.Controls.Add(this.chkInstallazioneEsternoEdificio1);
            this.pnlMain.Controls.Add(this.ctrlSezione_2_2_3);
            this.pnlMain.Controls.Add(this.ctrlSezione_2_2_1_b);
            this.pnlMain.Controls.Add(this.ctrlSezione_2_2_1_a);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(826, 561);
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            // 
            // styleController
            // 
            this.styleController.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleController.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleController.Appearance.Options.UseBackColor = true;
            this.styleController.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerReadOnly
            // 
            this.styleControllerReadOnly.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerReadOnly.Appearance.Options.UseFont = true;
            this.styleControllerReadOnly.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerNotReadOnly
            // 
            this.styleControllerNotReadOnly.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerNotReadOnly.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerMessages
            // 
            this.styleControllerMessages.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerMessages.Appearance.Options.UseFont = true;
            this.styleControllerMessages.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerMessages.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerMessages.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerMessages.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerMessages.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerMessages.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerMessages.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerMessages.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerMessages.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerMessages.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerMessages.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerMessages.AppearanceFocused.Options.UseFont = true;
            this.styleControllerMessages.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerMessages.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerMessages.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleControllerMessages.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerVociControlloNo
            // 
            this.styleControllerVociControlloNo.Appearance.BackColor = System.Drawing.Color.White;
            this.styleControllerVociControlloNo.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerVociControlloNo.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleControllerVociControlloNo.Appearance.Options.UseBackColor = true;
            this.styleControllerVociControlloNo.Appearance.Options.UseFont = true;
            this.styleControllerVociControlloNo.Appearance.Options.UseForeColor = true;
            this.styleControllerVociControlloNo.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerVociControlloNo.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerVociControlloNo.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerVociControlloNo.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerVociControlloNo.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerVociControlloNo.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerVociControlloNo.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerVociControlloNo.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerVociControlloNo.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerVociControlloNo.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerVociControlloNo.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerVociControlloNo.AppearanceFocused.Options.UseFont = true;
            this.styleControllerVociControlloNo.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerVociControlloNo.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerListVerticalGroup
            // 
            this.styleControllerListVerticalGroup.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerListVerticalGroup.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerListVerticalGroup.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerListVerticalGroup.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerListVerticalGroup.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerListVerticalGroup.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerLabel
            // 
            this.styleControllerLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleControllerLabel.Appearance.Options.UseFont = true;
            this.styleControllerLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLink
            // 
            this.styleControllerLink.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLink.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerLink.Appearance.Options.UseFont = true;
            this.styleControllerLink.Appearance.Options.UseForeColor = true;
            this.styleControllerLink.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLink.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerLink.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLink.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerLink.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLink.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerLink.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLink.AppearanceFocused.Options.UseFont = true;
            this.styleControllerLink.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerLink.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleController1
            // 
            this.styleController1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleController1.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerStatus
            // 
            this.styleControllerStatus.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleControllerStatus.Appearance.Options.UseFont = true;
            this.styleControllerStatus.Appearance.Options.UseForeColor = true;
            // 
            // ctrlSezione_2_2_3
            // 
            this.ctrlSezione_2_2_3.AutoScroll = true;
            this.ctrlSezione_2_2_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlSezione_2_2_3.HeaderVisible = false;
            this.ctrlSezione_2_2_3.Location = new System.Drawing.Point(40, 328);
            this.ctrlSezione_2_2_3.Name = "ctrlSezione_2_2_3";
            this.ctrlSezione_2_2_3.ReadOnly = false;
            this.ctrlSezione_2_2_3.Size = new System.Drawing.Size(768, 216);
            this.ctrlSezione_2_2_3.TabIndex = 8;
            this.ctrlSezione_2_2_3.Titolo = "Empty";
            // 
            // ctrlSezione_2_2_1_b
            // 
            this.ctrlSezione_2_2_1_b.AutoScroll = true;
            this.ctrlSezione_2_2_1_b.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlSezione_2_2_1_b.HeaderVisible = false;
            this.ctrlSezione_2_2_1_b.Location = new System.Drawing.Point(40, 184);
            this.ctrlSezione_2_2_1_b.Name = "ctrlSezione_2_2_1_b";
            this.ctrlSezione_2_2_1_b.ReadOnly = false;
            this.ctrlSezione_2_2_1_b.Size = new System.Drawing.Size(768, 146);
            this.ctrlSezione_2_2_1_b.TabIndex = 7;
            this.ctrlSezione_2_2_1_b.Titolo = "Empty";
            // 
            // ctrlSezione_2_2_1_a
            // 
            this.ctrlSezione_2_2_1_a.AutoScroll = true;
            this.ctrlSezione_2_2_1_a.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlSezione_2_2_1_a.HeaderVisible = false;
            this.ctrlSezione_2_2_1_a.Location = new System.Drawing.Point(40, 40);
            this.ctrlSezione_2_2_1_a.Name = "ctrlSezione_2_2_1_a";
            this.ctrlSezione_2_2_1_a.ReadOnly = false;
            this.ctrlSezione_2_2_1_a.Size = new System.Drawing.Size(768, 146);
            this.ctrlSezione_2_2_1_a.TabIndex = 6;
            this.ctrlSezione_2_2_1_a.Titolo = "Empty";
            // 
            // chkInstallazioneEsternoEdificio1
            // 
            this.chkInstallazioneEsternoEdificio1.Location = new System.Drawing.Point(800, 48);
            this.chkInstallazioneEsternoEdificio1.Name = "chkInstallazioneEsternoEdificio1";
            this.chkInstallazioneEsternoEdificio1.Properties.Caption = "";
            this.chkInstallazioneEsternoEdificio1.Size = new System.Drawing.Size(24, 19);
            this.chkInstallazioneEsternoEdificio1.StyleController = this.styleControllerNotReadOnly;
            this.chkInstallazioneEsternoEdificio1.TabIndex = 11;
            this.chkInstallazioneEsternoEdificio1.ToolTip = "Spuntare per indicare se l\'apparecchio è destinato ad una installazione all\'ester" +
    "no dell\'edificio";
            // 
            // lblLocaleInstallazione
            // 
            this.lblLocaleInstallazione.Appearance.Options.UseTextOptions = true;
            this.lblLocaleInstallazione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblLocaleInstallazione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLocaleInstallazione.Location = new System.Drawing.Point(0, 176);
            this.lblLocaleInstallazione.Name = "lblLocaleInstallazione";
            this.lblLocaleInstallazione.Size = new System.Drawing.Size(112, 20);
            this.lblLocaleInstallazione.StyleController = this.styleController1;
            this.lblLocaleInstallazione.TabIndex = 13;
            this.lblLocaleInstallazione.Text = "Locale installazione";
            // 
            // cmbLocaleInstallazione
            // 
            this.cmbLocaleInstallazione.Location = new System.Drawing.Point(120, 176);
            this.cmbLocaleInstallazione.Name = "cmbLocaleInstallazione";
            this.cmbLocaleInstallazione.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLocaleInstallazione.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("vano apposito", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("locale non destinato soggiorno persone", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("locale destinato soggiorno persone", 3, -1)});
            this.cmbLocaleInstallazione.Size = new System.Drawing.Size(288, 20);
            this.cmbLocaleInstallazione.StyleController = this.styleControllerListVerticalGroup;
            this.cmbLocaleInstallazione.TabIndex = 12;
            // 
            // txtIdentificativo
            // 
            this.txtIdentificativo.Location = new System.Drawing.Point(120, 16);
            this.txtIdentificativo.Name = "txtIdentificativo";
            this.txtIdentificativo.Size = new System.Drawing.Size(96, 20);
            this.txtIdentificativo.StyleController = this.styleControllerListVerticalGroup;
            this.txtIdentificativo.TabIndex = 14;
            // 
            // lblApparecchioNumero
            // 
            this.lblApparecchioNumero.Appearance.Options.UseTextOptions = true;
            this.lblApparecchioNumero.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblApparecchioNumero.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblApparecchioNumero.Location = new System.Drawing.Point(0, 16);
            this.lblApparecchioNumero.Name = "lblApparecchioNumero";
            this.lblApparecchioNumero.Size = new System.Drawing.Size(112, 20);
            this.lblApparecchioNumero.StyleController = this.styleController1;
            this.lblApparecchioNumero.TabIndex = 15;
            this.lblApparecchioNumero.Text = "Numero";
            // 
            // lblTipoApparecchio
            // 
            this.lblTipoApparecchio.Appearance.Options.UseTextOptions = true;
            this.lblTipoApparecchio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTipoApparecchio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTipoApparecchio.Location = new System.Drawing.Point(240, 16);
            this.lblTipoApparecchio.Name = "lblTipoApparecchio";
            this.lblTipoApparecchio.Size = new System.Drawing.Size(96, 20);
            this.lblTipoApparecchio.StyleController = this.styleController1;
            this.lblTipoApparecchio.TabIndex = 17;
            this.lblTipoApparecchio.Text = "Tipo";
            // 
            // txtTipoApparecchio
            // 
            this.txtTipoApparecchio.Location = new System.Drawing.Point(344, 16);
            this.txtTipoApparecchio.Name = "txtTipoApparecchio";
            this.txtTipoApparecchio.Size = new System.Drawing.Size(448, 20);
            this.txtTipoApparecchio.StyleController = this.styleControllerListVerticalGroup;
            this.txtTipoApparecchio.TabIndex = 16;
            // 
            // CtrlApparecchioAVerifica
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.HeaderVisible = false;
            this.Name = "CtrlApparecchioAVerifica";
            this.Size = new System.Drawing.Size(826, 561);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNotReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMessages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerVociControlloNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerListVerticalGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInstallazioneEsternoEdificio1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLocaleInstallazione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdentificativo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoApparecchio.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
