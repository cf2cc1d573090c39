/*
 * Edits one ElencoPersonale record in a titled panel of five editors: a tax-code box, surname,
 * first name, a foreign-person check box and a certificate box. SetData stores the record, clones
 * it and calls LoadData, which binds every editor to the clone. Commit then copies the clone back
 * into the stored record. The two record fields are the state these methods share, so SetData must
 * run before LoadData or Commit can do anything useful.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Mask;
using Praticus.FGas.Common;
using DevExpress.XtraRichEdit;
using Praticus.UserControls;
using TitledPanel = App.Panels.TitledPanel;

namespace Praticus.FGas.UserControls
{
    /// <summary>
    /// User Control dei dati del personale certificato
    /// </summary>
    public class CtrlPersonaleCertificato : CtrlBasePraticus
    {
        /// <summary>
        /// These nine style controllers are created as the instance is built, before the
        /// constructor calls InitializeComponent, which wraps each in BeginInit/EndInit and sets
        /// its colours and fonts.
        /// </summary>
        private DevExpress.XtraEditors.StyleController blueLabelController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController defaultController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController fieldEditControllerObbligatory = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController grayLabelController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController grayShadeController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController labelControlController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController lookUpController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController redShadeEditController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController titleLabelController = new DevExpress.XtraEditors.StyleController();
        #region Dichiarazioni

        private TitledPanel pnlDatiIdentificativiOperatore;
        private DevExpress.XtraEditors.LabelControl lblNomeCommittente;
        private DevExpress.XtraEditors.TextEdit txtCognome;
        private DevExpress.XtraEditors.LabelControl lblCognomeCommittente;
        private DevExpress.XtraEditors.TextEdit txtCodiceFiscaleOperatore;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtNome;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit chkEstero;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtCertificato;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// The record received by SetData, and the one Commit writes into. It stays null until
        /// SetData gets an ElencoPersonale.
        /// </summary>
        private ElencoPersonale personaleCertificato = null;
        /// <summary>
        /// The working copy that every editor binds to. Each accepted SetData call replaces it with
        /// a fresh clone.
        /// </summary>
        private ElencoPersonale personaleCertificatoClone = null;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Costruttori    

        public CtrlPersonaleCertificato()
        {
            // Builds the panel and editors only. Nothing is bound until SetData supplies a record.
            InitializeComponent();
        }

        #endregion

        #region Funzioni

        public override void SetData(object obj)
        {
            // Any other type is ignored and leaves the previous record and copy in place.
            if (obj is ElencoPersonale)
            {
                // The is-check above rules out null, so this as-cast always yields a record here.
                personaleCertificato = obj as ElencoPersonale;
                // The controls bind to this copy, not to the record passed in, so edits stay off
                // the original until Commit runs.
                personaleCertificatoClone = personaleCertificato.Clone() as ElencoPersonale;

                // This must follow the clone assignment, because LoadData binds to
                // personaleCertificatoClone. Skipping it would leave the editors tied to the
                // previous copy.
                LoadData();
            }
        }

        /// <summary>
        /// Reads only personaleCertificatoClone and never the original, so it relies on SetData
        /// having set that field first.
        /// </summary>
        public override void LoadData()
        {
            Binding b = null;

            // Existing bindings are cleared first, because WinForms refuses two bindings to the
            // same property, so this can run again on the same instance.
            txtCognome.DataBindings.Clear();
            txtNome.DataBindings.Clear();
            txtCodiceFiscaleOperatore.DataBindings.Clear();
            chkEstero.DataBindings.Clear();
            txtCertificato.DataBindings.Clear();
            // WinForms bindings default to updating on validation, so typed text reaches the copy
            // when the editor validates, usually on losing focus.
            b = txtCognome.DataBindings.Add("Text", personaleCertificatoClone, "Cognome");
            b = txtNome.DataBindings.Add("Text", personaleCertificatoClone, "Nome");
            // The tax-code editor feeds the Identificativo property, not a property named after
            // the tax code.
            b = txtCodiceFiscaleOperatore.DataBindings.Add("Text", personaleCertificatoClone, "Identificativo");
            // The check box writes straight into PersonaConIdentificativoStraniero on the copy.
            b = chkEstero.DataBindings.Add("Checked", personaleCertificatoClone, "PersonaConIdentificativoStraniero");
            b = txtCertificato.DataBindings.Add("Text", personaleCertificatoClone, "Certificato");
        }

        /// <summary>
        /// Requires SetData to have received an ElencoPersonale first, otherwise both fields are
        /// null. Closing without calling this discards every edit.
        /// </summary>
        public override void Commit()
        {
            // Copies the edited values from the working copy back into the original record.
            personaleCertificato.Copy(personaleCertificatoClone);
        }

        #endregion

        #region Proprietà


        #endregion

        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container holds the TitledPanel created with it in
            // InitializeComponent, so disposing the container disposes that panel too. When
            // disposing is false, managed objects are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both cases, so the base control always releases its own resources.
            base.Dispose(disposing);
        }

        #endregion       

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlDatiIdentificativiOperatore = new TitledPanel(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtCertificato = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.chkEstero = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtNome = new DevExpress.XtraEditors.TextEdit();
            this.lblNomeCommittente = new DevExpress.XtraEditors.LabelControl();
            this.txtCognome = new DevExpress.XtraEditors.TextEdit();
            this.lblCognomeCommittente = new DevExpress.XtraEditors.LabelControl();
            this.txtCodiceFiscaleOperatore = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelControlController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grayShadeController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldEditControllerObbligatory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.redShadeEditController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grayLabelController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleLabelController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blueLabelController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiIdentificativiOperatore)).BeginInit();
            this.pnlDatiIdentificativiOperatore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertificato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCognome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceFiscaleOperatore.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlDatiIdentificativiOperatore);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(784, 130);
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            // 
            // defaultController
            // 
            this.defaultController.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.defaultController.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.defaultController.Appearance.Options.UseBackColor = true;
            this.defaultController.Appearance.Options.UseForeColor = true;
            // 
            // lookUpController
            // 
            this.lookUpController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.lookUpController.Appearance.Options.UseFont = true;
            this.lookUpController.Appearance.Options.UseForeColor = true;
            // 
            // labelControlController
            // 
            this.labelControlController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.labelControlController.Appearance.Options.UseForeColor = true;
            // 
            // styleController
            // 
            this.styleController.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController.Appearance.Options.UseFont = true;
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController.AppearanceDropDown.Options.UseFont = true;
            this.styleController.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleController.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController.AppearanceFocused.Options.UseFont = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleController.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // grayShadeController
            // 
            this.grayShadeController.Appearance.BackColor = System.Drawing.Color.White;
            this.grayShadeController.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.grayShadeController.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.grayShadeController.Appearance.Options.UseBackColor = true;
            this.grayShadeController.Appearance.Options.UseFont = true;
            this.grayShadeController.Appearance.Options.UseForeColor = true;
            this.grayShadeController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.grayShadeController.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.grayShadeController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.grayShadeController.AppearanceDisabled.Options.UseBackColor = true;
            this.grayShadeController.AppearanceDisabled.Options.UseFont = true;
            this.grayShadeController.AppearanceDisabled.Options.UseForeColor = true;
            this.grayShadeController.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.grayShadeController.AppearanceDropDown.Options.UseFont = true;
            this.grayShadeController.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.grayShadeController.AppearanceDropDownHeader.Options.UseFont = true;
            this.grayShadeController.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.grayShadeController.AppearanceFocused.Options.UseFont = true;
            this.grayShadeController.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.grayShadeController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // fieldEditControllerObbligatory
            // 
            this.fieldEditControllerObbligatory.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.fieldEditControllerObbligatory.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.fieldEditControllerObbligatory.AppearanceDisabled.Options.UseBackColor = true;
            this.fieldEditControllerObbligatory.AppearanceDisabled.Options.UseForeColor = true;
            this.fieldEditControllerObbligatory.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.fieldEditControllerObbligatory.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // redShadeEditController
            // 
            this.redShadeEditController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.redShadeEditController.Appearance.Options.UseFont = true;
            this.redShadeEditController.Appearance.Options.UseForeColor = true;
            // 
            // grayLabelController
            // 
            this.grayLabelController.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.grayLabelController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.grayLabelController.Appearance.Options.UseFont = true;
            this.grayLabelController.Appearance.Options.UseForeColor = true;
            this.grayLabelController.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.grayLabelController.AppearanceDisabled.Options.UseFont = true;
            this.grayLabelController.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.grayLabelController.AppearanceDropDown.Options.UseFont = true;
            this.grayLabelController.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.grayLabelController.AppearanceDropDownHeader.Options.UseFont = true;
            this.grayLabelController.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.grayLabelController.AppearanceFocused.Options.UseFont = true;
            this.grayLabelController.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.grayLabelController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // titleLabelController
            // 
            this.titleLabelController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.titleLabelController.Appearance.Options.UseForeColor = true;
            // 
            // blueLabelController
            // 
            this.blueLabelController.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.blueLabelController.Appearance.Options.UseFont = true;
            this.blueLabelController.Appearance.Options.UseForeColor = true;
            // 
            // pnlDatiIdentificativiOperatore
            // 
            this.pnlDatiIdentificativiOperatore.AllowDrop = true;
            this.pnlDatiIdentificativiOperatore.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDatiIdentificativiOperatore.Controls.Add(this.labelControl3);
            this.pnlDatiIdentificativiOperatore.Controls.Add(this.labelControl2);
            this.pnlDatiIdentificativiOperatore.Controls.Add(this.txtCertificato);
            this.pnlDatiIdentificativiOperatore.Controls.Add(this.labelControl6);
            this.pnlDatiIdentificativiOperatore.Controls.Add(this.chkEstero);
            this.pnlDatiIdentificativiOperatore.Controls.Add(this.labelControl1);
            this.pnlDatiIdentificativiOperatore.Controls.Add(this.txtNome);
            this.pnlDatiIdentificativiOperatore.Controls.Add(this.lblNomeCommittente);
            this.pnlDatiIdentificativiOperatore.Controls.Add(this.txtCognome);
            this.pnlDatiIdentificativiOperatore.Controls.Add(this.lblCognomeCommittente);
            this.pnlDatiIdentificativiOperatore.Controls.Add(this.txtCodiceFiscaleOperatore);
            this.pnlDatiIdentificativiOperatore.Location = new System.Drawing.Point(8, 8);
            this.pnlDatiIdentificativiOperatore.Name = "pnlDatiIdentificativiOperatore";
            this.pnlDatiIdentificativiOperatore.PanelLineStyleController = null;
            this.pnlDatiIdentificativiOperatore.Size = new System.Drawing.Size(768, 120);
            this.pnlDatiIdentificativiOperatore.TabIndex = 0;
            this.pnlDatiIdentificativiOperatore.Title = "Operatore";
            this.pnlDatiIdentificativiOperatore.TitleStyleController = null;
            this.pnlDatiIdentificativiOperatore.UseDefaultStyle = true;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(440, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(56, 20);
            this.styleControllerProvider.SetStyleController(this.labelControl2, null);
            this.labelControl2.TabIndex = 78;
            this.labelControl2.Text = "Certificato";
            // 
            // txtCertificato
            // 
            this.txtCertificato.Location = new System.Drawing.Point(504, 32);
            this.txtCertificato.Name = "txtCertificato";
            this.txtCertificato.Properties.Mask.EditMask = "[A-Z]{6}\\d{2}[A-Z]{1}\\d{2}[A-Z0-9]{4}[A-Z]{1}";
            this.txtCertificato.Properties.Mask.ShowPlaceHolders = false;
            this.txtCertificato.Properties.MaxLength = 255;
            this.txtCertificato.Size = new System.Drawing.Size(256, 20);
            this.styleControllerProvider.SetStyleController(this.txtCertificato, null);
            this.txtCertificato.TabIndex = 1;
            this.txtCertificato.ToolTip = "Certificato impresa che ha svolto l’intervento";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(72, 80);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(72, 20);
            this.styleControllerProvider.SetStyleController(this.labelControl6, null);
            this.labelControl6.TabIndex = 76;
            this.labelControl6.Text = "Estero";
            this.labelControl6.ToolTip = "Codice fiscale o VAT number (per soggetti esteri)";
            // 
            // chkEstero
            // 
            this.chkEstero.Location = new System.Drawing.Point(151, 80);
            this.chkEstero.Name = "chkEstero";
            this.chkEstero.Properties.Caption = "";
            this.chkEstero.Size = new System.Drawing.Size(24, 20);
            this.styleControllerProvider.SetStyleController(this.chkEstero, null);
            this.chkEstero.TabIndex = 4;
            this.chkEstero.ToolTip = "Scegliere estero se l’operatore è estero e non ha un codice fiscale italiano";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(440, 56);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 20);
            this.styleControllerProvider.SetStyleController(this.labelControl1, null);
            this.labelControl1.TabIndex = 72;
            this.labelControl1.Text = "Nome*";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(504, 56);
            this.txtNome.Name = "txtNome";
            this.txtNome.Properties.Mask.EditMask = "[A-Z]{6}\\d{2}[A-Z]{1}\\d{2}[A-Z0-9]{4}[A-Z]{1}";
            this.txtNome.Properties.Mask.ShowPlaceHolders = false;
            this.txtNome.Properties.MaxLength = 255;
            this.txtNome.Size = new System.Drawing.Size(256, 20);
            this.styleControllerProvider.SetStyleController(this.txtNome, null);
            this.txtNome.TabIndex = 3;
            this.txtNome.ToolTip = "Nome  personale certificato";
            // 
            // lblNomeCommittente
            // 
            this.lblNomeCommittente.Appearance.Options.UseTextOptions = true;
            this.lblNomeCommittente.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNomeCommittente.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblNomeCommittente.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNomeCommittente.Location = new System.Drawing.Point(56, 56);
            this.lblNomeCommittente.Name = "lblNomeCommittente";
            this.lblNomeCommittente.Size = new System.Drawing.Size(88, 20);
            this.styleControllerProvider.SetStyleController(this.lblNomeCommittente, null);
            this.lblNomeCommittente.TabIndex = 43;
            this.lblNomeCommittente.Text = "Cognome*";
            // 
            // txtCognome
            // 
            this.txtCognome.Location = new System.Drawing.Point(152, 56);
            this.txtCognome.Name = "txtCognome";
            this.txtCognome.Size = new System.Drawing.Size(256, 20);
            this.styleControllerProvider.SetStyleController(this.txtCognome, null);
            this.txtCognome.TabIndex = 2;
            this.txtCognome.ToolTip = "Cognome personale certificato";
            // 
            // lblCognomeCommittente
            // 
            this.lblCognomeCommittente.Appearance.Options.UseTextOptions = true;
            this.lblCognomeCommittente.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCognomeCommittente.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCognomeCommittente.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCognomeCommittente.Location = new System.Drawing.Point(72, 32);
            this.lblCognomeCommittente.Name = "lblCognomeCommittente";
            this.lblCognomeCommittente.Size = new System.Drawing.Size(72, 20);
            this.styleControllerProvider.SetStyleController(this.lblCognomeCommittente, null);
            this.lblCognomeCommittente.TabIndex = 45;
            this.lblCognomeCommittente.Text = "Codice fiscale*";
            this.lblCognomeCommittente.ToolTip = "Codice fiscale o VAT number (per soggetti esteri)";
            // 
            // txtCodiceFiscaleOperatore
            // 
            this.txtCodiceFiscaleOperatore.Location = new System.Drawing.Point(152, 32);
            this.txtCodiceFiscaleOperatore.Name = "txtCodiceFiscaleOperatore";
            this.txtCodiceFiscaleOperatore.Size = new System.Drawing.Size(256, 20);
            this.styleControllerProvider.SetStyleController(this.txtCodiceFiscaleOperatore, null);
            this.txtCodiceFiscaleOperatore.TabIndex = 0;
            this.txtCodiceFiscaleOperatore.ToolTip = "Codice fiscale";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(560, 96);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(200, 20);
            this.styleControllerProvider.SetStyleController(this.labelControl3, null);
            this.labelControl3.TabIndex = 79;
            this.labelControl3.Text = "* Campi da compilare obbligatoriamente";
            // 
            // CtrlPersonaleCertificato
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.HeaderVisible = false;
            this.Name = "CtrlPersonaleCertificato";
            this.Size = new System.Drawing.Size(784, 130);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelControlController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grayShadeController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldEditControllerObbligatory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.redShadeEditController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grayLabelController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleLabelController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blueLabelController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiIdentificativiOperatore)).EndInit();
            this.pnlDatiIdentificativiOperatore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCertificato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCognome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceFiscaleOperatore.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
