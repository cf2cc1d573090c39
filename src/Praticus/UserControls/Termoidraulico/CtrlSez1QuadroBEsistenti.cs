/*
 * Binds one DatiAllegatiCIG record to a small form with editors for earlier gas and chimney
 * declarations, a free-text other-system field and a compatibility checkbox. SetData takes the
 * record and calls LoadData, which copies each field into its editor while the change handlers are
 * detached. After that, each user edit runs one handler that writes the editor's value straight
 * back into the same record and sets Modificato. Dates travel as strings: LoadData parses them
 * into the pickers, and the handlers format them back as "dd/MM/yyyy". The constructor calls
 * InitializeComponent once, which builds the layout and wires every handler.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Praticus.Common.Termoidraulico.TabelleGas;
using System;
using Praticus.Resources;

namespace Praticus.UserControls.Termoidraulico
{
    /// <summary>
    /// Edits the references to earlier declarations held in a DatiAllegatiCIG record. Each edit
    /// writes straight into that record and sets Modificato.
    /// </summary>
    public class CtrlSez1QuadroBEsistenti : CtrlBasePraticus
    {
        /// <summary>
        /// Set by every change handler and cleared as the last step of LoadData.
        /// </summary>
        private bool Modificato;
        /// <summary>
        /// Field initializers run before the constructor body calls InitializeComponent, so the
        /// BeginInit, EndInit and appearance settings there find these four controllers already
        /// created.
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleEditEvidenziato = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelAccento = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelBold = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleTitolo = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// InitializeComponent creates these controls, adds them to the panel and wires each
        /// editor's change handler.
        /// </summary>
        App.Panels.TitledPanel pnlAllegatiTecniciObbilgatoriSchema1;
        LabelControl labelControl4;
        DevExpress.XtraEditors.TextEdit txtAltro;
        LabelControl labelControl14;
        DevExpress.XtraEditors.DateEdit dataImpiantoCaminoPrecedente;
        LabelControl labelControl13;
        DevExpress.XtraEditors.TextEdit txtRifImpiantoCamino;
        DevExpress.XtraEditors.TextEdit txtImpresaImpiantoCamino;
        LabelControl labelControl15;
        DevExpress.XtraEditors.DateEdit dataImpiantoGasPrecedente;
        LabelControl labelControl16;
        DevExpress.XtraEditors.TextEdit txtRifDicImpiantoGas;
        LabelControl lblNumDic;
        DevExpress.XtraEditors.TextEdit txtImpresaDichImpiantoGas;
        LabelControl labelControl18;
        DevExpress.XtraEditors.CheckEdit chkCompatibilitaImpiantoPreesistente;

        LabelControl labelControl1;
        /// <summary>
        /// Stays null until SetData receives a DatiAllegatiCIG. LoadData and every change handler
        /// dereference it, so they must not run before then.
        /// </summary>
        protected DatiAllegatiCIG dati = null;
        /// <summary>
        /// Created in InitializeComponent and passed to the titled panel; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent subscribes the change handlers at once, so they are live from
        /// construction onward.
        /// </summary>
        public CtrlSez1QuadroBEsistenti()
        {
            InitializeComponent();
            HelpFile = HelpFiles.DatiAllegatiCIGAEEG;
        }
        /// <summary>
        /// Any argument that is not a DatiAllegatiCIG, null included, is ignored. The current
        /// record and the editors are then left unchanged.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is DatiAllegatiCIG)
            {
                // The preceding type check guarantees the cast yields a non-null record here.
                this.dati = obj as DatiAllegatiCIG;
                // Each new record fully replaces the editor contents, and later edits go only to
                // this record.
                LoadData();
            }
        }

        /// <summary>
        /// Copies the record into the editors. Handlers are detached first, so filling the fields
        /// does not write back into the record or mark it changed.
        /// </summary>
        public override void LoadData()
        {
            // The first call also removes the subscriptions the designer added, so with false/true
            // pairs each editor keeps exactly one handler.
            SetEvents(false);

            txtImpresaDichImpiantoGas.EditValue = dati.DittaRilascioDichiarazionePrecedenteImpiantoGas;
            txtImpresaImpiantoCamino.EditValue = dati.DittaRilascioDichiarazionePrecedenteImpiantoCamino;

            txtRifDicImpiantoGas.Text = dati.RiferimentoDichiarazionePrecedenteImpiantoGas;
            txtRifImpiantoCamino.Text = dati.RiferimentoDichiarazionePrecedenteImpiantoCamino;

            txtAltro.Text = dati.DescrizioneAltroImpianto;
            // The dates are stored as strings and parsed with the current culture. If a string is
            // empty or fails to parse, the picker is cleared.
            DateTime dt;
            // Because the handlers are detached, a stored string that fails to parse stays in the
            // record as it is. It is overwritten with an empty string only if the user later
            // changes that picker.
            if (DateTime.TryParse(dati.DataDichiarazionePrecedenteImpiantoCamino, out dt)) dataImpiantoCaminoPrecedente.DateTime = dt;
            else dataImpiantoCaminoPrecedente.EditValue = null;
            if (DateTime.TryParse(dati.DataDichiarazionePrecedenteImpiantoGas, out dt)) dataImpiantoGasPrecedente.DateTime = dt;
            else dataImpiantoGasPrecedente.EditValue = null;
            chkCompatibilitaImpiantoPreesistente.Checked = dati.CompatibilitaImpiantoPreesistentePunto15RTD;
            // Handlers are reattached only after every field is filled. Modificato is cleared
            // last, so a freshly loaded record starts out unmodified.
            SetEvents(true);
            Modificato = false;
        }

        /// <summary>
        /// With true, subscribes each editor's change handler; with false, unsubscribes it. Pairs
        /// of calls let LoadData fill the editors without triggering edits.
        /// </summary>
        protected override void SetEvents(bool enablesAll)
        {
            // Removing a handler that is not subscribed does nothing, so a false call is harmless
            // on its own. A true call without a matching false adds a second subscription, and
            // each edit would then run its handler twice.
            if(enablesAll)
            {
                txtImpresaDichImpiantoGas.EditValueChanged += TxtImpresaDichImpiantoGas_EditValueChanged;
                txtImpresaImpiantoCamino.EditValueChanged += TxtImpresaImpiantoCamino_EditValueChanged;

                txtRifDicImpiantoGas.EditValueChanged += TxtRifDicImpiantoGas_EditValueChanged;
                txtRifImpiantoCamino.EditValueChanged += TxtRifImpiantoCamino_EditValueChanged;

                dataImpiantoCaminoPrecedente.EditValueChanged += DataImpiantoCamino_EditValueChanged;
                dataImpiantoGasPrecedente.EditValueChanged += DataImpiantoGas_EditValueChanged;

                txtAltro.EditValueChanged += TxtAltro_EditValueChanged;

                chkCompatibilitaImpiantoPreesistente.CheckedChanged += ChkCompatibilitaImpiantoPreesistente_CheckedChanged;
            }
            else
            {
                txtImpresaDichImpiantoGas.EditValueChanged -= TxtImpresaDichImpiantoGas_EditValueChanged;
                txtImpresaImpiantoCamino.EditValueChanged -= TxtImpresaImpiantoCamino_EditValueChanged;

                txtRifDicImpiantoGas.EditValueChanged -= TxtRifDicImpiantoGas_EditValueChanged;
                txtRifImpiantoCamino.EditValueChanged -= TxtRifImpiantoCamino_EditValueChanged;

                dataImpiantoCaminoPrecedente.EditValueChanged -= DataImpiantoCamino_EditValueChanged;
                dataImpiantoGasPrecedente.EditValueChanged -= DataImpiantoGas_EditValueChanged;

                txtAltro.EditValueChanged -= TxtAltro_EditValueChanged;

                chkCompatibilitaImpiantoPreesistente.CheckedChanged -= ChkCompatibilitaImpiantoPreesistente_CheckedChanged;
            }
        }

        /// <summary>
        /// Holds the existing-system compatibility flag, which the tooltip ties to art. 7, comma 3.
        /// </summary>
        private void ChkCompatibilitaImpiantoPreesistente_CheckedChanged(object sender, EventArgs e)
        {
            dati.CompatibilitaImpiantoPreesistentePunto15RTD = chkCompatibilitaImpiantoPreesistente.Checked;
            Modificato = true;
        }

        /// <summary>
        /// Stores the date as text in "dd/MM/yyyy"; for example, 5 March 2021 becomes "05/03/2021".
        /// In .NET custom formats, "/" is the culture's date separator. Clearing the picker stores
        /// an empty string instead.
        /// </summary>
        void DataImpiantoGas_EditValueChanged(object sender, EventArgs e)
        {
            // The format keeps only the day, so any time portion the picker holds is dropped.
            if (dataImpiantoGasPrecedente.EditValue != null) dati.DataDichiarazionePrecedenteImpiantoGas = dataImpiantoGasPrecedente.DateTime.ToString("dd/MM/yyyy");
            else dati.DataDichiarazionePrecedenteImpiantoGas = string.Empty;
            Modificato = true;
        }
        /// <summary>
        /// Same rule as the gas date, applied to the chimney declaration date.
        /// </summary>
        void DataImpiantoCamino_EditValueChanged(object sender, EventArgs e)
        {
            if (dataImpiantoCaminoPrecedente.EditValue != null) dati.DataDichiarazionePrecedenteImpiantoCamino = dataImpiantoCaminoPrecedente.DateTime.ToString("dd/MM/yyyy");
            else dati.DataDichiarazionePrecedenteImpiantoCamino = string.Empty;
            Modificato = true;
        }

        /// <summary>
        /// The text handlers copy Text verbatim, with no trimming or validation, and mark the
        /// record changed on every keystroke-level edit.
        /// </summary>
        void TxtRifImpiantoCamino_EditValueChanged(object sender, EventArgs e)
        {
            dati.RiferimentoDichiarazionePrecedenteImpiantoCamino = txtRifImpiantoCamino.Text;
            Modificato = true;
        }
        private void TxtRifDicImpiantoGas_EditValueChanged(object sender, EventArgs e)
        {
            dati.RiferimentoDichiarazionePrecedenteImpiantoGas = txtRifDicImpiantoGas.Text;
            Modificato = true;
        }

        /// <summary>
        /// Company names go to separate record fields: this one to the chimney declaration, the
        /// next one to the gas declaration.
        /// </summary>
        void TxtImpresaImpiantoCamino_EditValueChanged(object sender, EventArgs e) 
        {
            dati.DittaRilascioDichiarazionePrecedenteImpiantoCamino = txtImpresaImpiantoCamino.Text;
            Modificato = true;
        }
        private void TxtImpresaDichImpiantoGas_EditValueChanged(object sender, EventArgs e)
        {
            dati.DittaRilascioDichiarazionePrecedenteImpiantoGas = txtImpresaDichImpiantoGas.Text;
            Modificato = true;
        }

        private void TxtAltro_EditValueChanged(object sender, EventArgs e)
        {
            dati.DescrizioneAltroImpianto = txtAltro.Text;
            Modificato = true;
        }

        /// <summary>
        /// The container is disposed only on an explicit dispose, not from a finalizer. The base
        /// class is always given its turn.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out two rows of reference, date and company, with gas at y 24 and chimney at y 48.
        /// The other-system text is at y 72 and the checkbox at y 96. Tab order runs gas reference,
        /// gas date, gas company, then the chimney equivalents and the other-system text. BeginInit
        /// and SuspendLayout calls are matched by EndInit and ResumeLayout at the end, so the
        /// settings apply together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlAllegatiTecniciObbilgatoriSchema1 = new App.Panels.TitledPanel(this.components);
            this.chkCompatibilitaImpiantoPreesistente = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtAltro = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dataImpiantoCaminoPrecedente = new DevExpress.XtraEditors.DateEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtRifImpiantoCamino = new DevExpress.XtraEditors.TextEdit();
            this.txtImpresaImpiantoCamino = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.dataImpiantoGasPrecedente = new DevExpress.XtraEditors.DateEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtRifDicImpiantoGas = new DevExpress.XtraEditors.TextEdit();
            this.lblNumDic = new DevExpress.XtraEditors.LabelControl();
            this.txtImpresaDichImpiantoGas = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleTitolo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelAccento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAllegatiTecniciObbilgatoriSchema1)).BeginInit();
            this.pnlAllegatiTecniciObbilgatoriSchema1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCompatibilitaImpiantoPreesistente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAltro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataImpiantoCaminoPrecedente.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataImpiantoCaminoPrecedente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRifImpiantoCamino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImpresaImpiantoCamino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataImpiantoGasPrecedente.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataImpiantoGasPrecedente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRifDicImpiantoGas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImpresaDichImpiantoGas.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlAllegatiTecniciObbilgatoriSchema1);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(752, 120);
            this.pnlMain.TabIndex = 0;
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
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
            this.styleLabelFont.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleLabelFont.Appearance.Options.UseFont = true;
            this.styleLabelFont.Appearance.Options.UseForeColor = true;
            // 
            // styleCheck
            // 
            this.styleCheck.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleCheck.Appearance.Options.UseForeColor = true;
            // 
            // styleEditBold
            // 
            this.styleEditBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditBold.Appearance.Options.UseFont = true;
            this.styleEditBold.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEditBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditBold.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEditBold.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditBold.AppearanceDisabled.Options.UseFont = true;
            this.styleEditBold.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditBold.AppearanceDropDown.Options.UseFont = true;
            this.styleEditBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditBold.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditBold.AppearanceFocused.Options.UseFont = true;
            this.styleEditBold.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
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
            this.styleEditEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEditEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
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
            this.styleEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleEdit.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelAccento
            // 
            this.styleLabelAccento.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            this.styleLabelAccento.Appearance.Options.UseFont = true;
            this.styleLabelAccento.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelBold
            // 
            this.styleLabelBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleLabelBold.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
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
            // styleLabel
            // 
            this.styleLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleLink
            // 
            this.styleLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleLink.Appearance.Options.UseFont = true;
            this.styleLink.Appearance.Options.UseForeColor = true;
            // 
            // pnlAllegatiTecniciObbilgatoriSchema1
            // 
            this.pnlAllegatiTecniciObbilgatoriSchema1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(this.chkCompatibilitaImpiantoPreesistente);
            this.pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(this.labelControl1);
            this.pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(this.labelControl4);
            this.pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(this.txtAltro);
            this.pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(this.labelControl14);
            this.pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(this.dataImpiantoCaminoPrecedente);
            this.pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(this.labelControl13);
            this.pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(this.txtRifImpiantoCamino);
            this.pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(this.txtImpresaImpiantoCamino);
            this.pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(this.labelControl15);
            this.pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(this.dataImpiantoGasPrecedente);
            this.pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(this.labelControl16);
            this.pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(this.txtRifDicImpiantoGas);
            this.pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(this.lblNumDic);
            this.pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(this.txtImpresaDichImpiantoGas);
            this.pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(this.labelControl18);
            this.pnlAllegatiTecniciObbilgatoriSchema1.Location = new System.Drawing.Point(0, 0);
            this.pnlAllegatiTecniciObbilgatoriSchema1.Name = "pnlAllegatiTecniciObbilgatoriSchema1";
            this.pnlAllegatiTecniciObbilgatoriSchema1.PanelLineStyleController = null;
            this.pnlAllegatiTecniciObbilgatoriSchema1.Size = new System.Drawing.Size(752, 120);
            this.pnlAllegatiTecniciObbilgatoriSchema1.TabIndex = 1;
            this.pnlAllegatiTecniciObbilgatoriSchema1.Title = "Riferimenti a dichiarazioni eventualmente già esistenti ";
            this.pnlAllegatiTecniciObbilgatoriSchema1.TitleStyleController = null;
            this.pnlAllegatiTecniciObbilgatoriSchema1.UseDefaultStyle = true;
            // 
            // chkCompatibilitaImpiantoPreesistente
            // 
            this.chkCompatibilitaImpiantoPreesistente.Location = new System.Drawing.Point(168, 97);
            this.chkCompatibilitaImpiantoPreesistente.Name = "chkCompatibilitaImpiantoPreesistente";
            this.chkCompatibilitaImpiantoPreesistente.Properties.Caption = "";
            this.chkCompatibilitaImpiantoPreesistente.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkCompatibilitaImpiantoPreesistente.Size = new System.Drawing.Size(24, 19);
            this.chkCompatibilitaImpiantoPreesistente.StyleController = this.styleCheck;
            this.chkCompatibilitaImpiantoPreesistente.TabIndex = 21;
            this.chkCompatibilitaImpiantoPreesistente.ToolTip = "Dichiarazione di compatibilità della parte di impianto preesistente secondo quanto previsto dal DM 22 gennaio 2008, n. 37, art. 7, comma 3.";
            this.chkCompatibilitaImpiantoPreesistente.CheckedChanged += new System.EventHandler(this.ChkCompatibilitaImpiantoPreesistente_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(0, 96);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(168, 20);
            this.labelControl1.StyleController = this.styleLabel;
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "Compatibilità impianto preesistente";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(88, 72);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(80, 20);
            this.labelControl4.StyleController = this.styleLabel;
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "Altro";
            // 
            // txtAltro
            // 
            this.txtAltro.Location = new System.Drawing.Point(176, 72);
            this.txtAltro.Name = "txtAltro";
            this.txtAltro.Properties.Mask.ShowPlaceHolders = false;
            this.txtAltro.Size = new System.Drawing.Size(568, 20);
            this.txtAltro.StyleController = this.styleEdit;
            this.txtAltro.TabIndex = 6;
            this.txtAltro.ToolTip = "Dichiarazione conformità camino precedente";
            this.txtAltro.EditValueChanged += new System.EventHandler(this.TxtAltro_EditValueChanged);
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.Location = new System.Drawing.Point(16, 48);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(152, 20);
            this.labelControl14.StyleController = this.styleLabel;
            this.labelControl14.TabIndex = 10;
            this.labelControl14.Text = "Camino/canna fumaria rif. n°";
            // 
            // dataImpiantoCaminoPrecedente
            // 
            this.dataImpiantoCaminoPrecedente.EditValue = null;
            this.dataImpiantoCaminoPrecedente.Location = new System.Drawing.Point(288, 48);
            this.dataImpiantoCaminoPrecedente.Name = "dataImpiantoCaminoPrecedente";
            this.dataImpiantoCaminoPrecedente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataImpiantoCaminoPrecedente.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataImpiantoCaminoPrecedente.Size = new System.Drawing.Size(96, 20);
            this.dataImpiantoCaminoPrecedente.StyleController = this.styleEdit;
            this.dataImpiantoCaminoPrecedente.TabIndex = 4;
            this.dataImpiantoCaminoPrecedente.ToolTip = "Data dichiarazione camino";
            this.dataImpiantoCaminoPrecedente.EditValueChanged += new System.EventHandler(this.DataImpiantoCamino_EditValueChanged);
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.Location = new System.Drawing.Point(248, 48);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(32, 20);
            this.labelControl13.StyleController = this.styleLabel;
            this.labelControl13.TabIndex = 12;
            this.labelControl13.Text = "data";
            // 
            // txtRifImpiantoCamino
            // 
            this.txtRifImpiantoCamino.Location = new System.Drawing.Point(176, 48);
            this.txtRifImpiantoCamino.Name = "txtRifImpiantoCamino";
            this.txtRifImpiantoCamino.Properties.Mask.ShowPlaceHolders = false;
            this.txtRifImpiantoCamino.Size = new System.Drawing.Size(72, 20);
            this.txtRifImpiantoCamino.StyleController = this.styleEdit;
            this.txtRifImpiantoCamino.TabIndex = 3;
            this.txtRifImpiantoCamino.ToolTip = "Dichiarazione conformità, rispondenza o RTV già esistenti";
            this.txtRifImpiantoCamino.EditValueChanged += new System.EventHandler(this.TxtRifImpiantoCamino_EditValueChanged);
            // 
            // txtImpresaImpiantoCamino
            // 
            this.txtImpresaImpiantoCamino.Location = new System.Drawing.Point(536, 48);
            this.txtImpresaImpiantoCamino.Name = "txtImpresaImpiantoCamino";
            this.txtImpresaImpiantoCamino.Properties.Mask.ShowPlaceHolders = false;
            this.txtImpresaImpiantoCamino.Size = new System.Drawing.Size(208, 20);
            this.txtImpresaImpiantoCamino.StyleController = this.styleEdit;
            this.txtImpresaImpiantoCamino.TabIndex = 5;
            this.txtImpresaImpiantoCamino.ToolTip = "Impresa impianto camino";
            this.txtImpresaImpiantoCamino.EditValueChanged += new System.EventHandler(this.TxtImpresaImpiantoCamino_EditValueChanged);
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.Location = new System.Drawing.Point(416, 48);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(112, 20);
            this.labelControl15.StyleController = this.styleLabel;
            this.labelControl15.TabIndex = 14;
            this.labelControl15.Text = "Impresa/Ditta";
            // 
            // dataImpiantoGasPrecedente
            // 
            this.dataImpiantoGasPrecedente.EditValue = null;
            this.dataImpiantoGasPrecedente.Location = new System.Drawing.Point(288, 24);
            this.dataImpiantoGasPrecedente.Name = "dataImpiantoGasPrecedente";
            this.dataImpiantoGasPrecedente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataImpiantoGasPrecedente.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataImpiantoGasPrecedente.Size = new System.Drawing.Size(96, 20);
            this.dataImpiantoGasPrecedente.StyleController = this.styleEdit;
            this.dataImpiantoGasPrecedente.TabIndex = 1;
            this.dataImpiantoGasPrecedente.ToolTip = "Data dichiarazione conformità";
            this.dataImpiantoGasPrecedente.EditValueChanged += new System.EventHandler(this.DataImpiantoGas_EditValueChanged);
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.Location = new System.Drawing.Point(248, 24);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(32, 20);
            this.labelControl16.StyleController = this.styleLabel;
            this.labelControl16.TabIndex = 4;
            this.labelControl16.Text = "data";
            // 
            // txtRifDicImpiantoGas
            // 
            this.txtRifDicImpiantoGas.Location = new System.Drawing.Point(176, 24);
            this.txtRifDicImpiantoGas.Name = "txtRifDicImpiantoGas";
            this.txtRifDicImpiantoGas.Properties.Mask.ShowPlaceHolders = false;
            this.txtRifDicImpiantoGas.Size = new System.Drawing.Size(72, 20);
            this.txtRifDicImpiantoGas.StyleController = this.styleEdit;
            this.txtRifDicImpiantoGas.TabIndex = 0;
            this.txtRifDicImpiantoGas.ToolTip = "Dichiarazione conformità, rispondenza o RTV già esistenti";
            this.txtRifDicImpiantoGas.EditValueChanged += new System.EventHandler(this.TxtRifDicImpiantoGas_EditValueChanged);
            // 
            // lblNumDic
            // 
            this.lblNumDic.Appearance.Options.UseTextOptions = true;
            this.lblNumDic.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNumDic.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNumDic.Location = new System.Drawing.Point(64, 24);
            this.lblNumDic.Name = "lblNumDic";
            this.lblNumDic.Size = new System.Drawing.Size(104, 20);
            this.lblNumDic.StyleController = this.styleLabel;
            this.lblNumDic.TabIndex = 2;
            this.lblNumDic.Text = "Impianto gas rif. n°";
            // 
            // txtImpresaDichImpiantoGas
            // 
            this.txtImpresaDichImpiantoGas.Location = new System.Drawing.Point(536, 24);
            this.txtImpresaDichImpiantoGas.Name = "txtImpresaDichImpiantoGas";
            this.txtImpresaDichImpiantoGas.Properties.Mask.ShowPlaceHolders = false;
            this.txtImpresaDichImpiantoGas.Size = new System.Drawing.Size(208, 20);
            this.txtImpresaDichImpiantoGas.StyleController = this.styleEdit;
            this.txtImpresaDichImpiantoGas.TabIndex = 2;
            this.txtImpresaDichImpiantoGas.ToolTip = "Impresa impianto gas";
            this.txtImpresaDichImpiantoGas.EditValueChanged += new System.EventHandler(this.TxtImpresaDichImpiantoGas_EditValueChanged);
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.Location = new System.Drawing.Point(416, 24);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(112, 20);
            this.labelControl18.StyleController = this.styleLabel;
            this.labelControl18.TabIndex = 6;
            this.labelControl18.Text = "Impresa/Ditta";
            // 
            // CtrlSez1QuadroBEsistenti
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.HeaderVisible = false;
            this.Name = "CtrlSez1QuadroBEsistenti";
            this.Size = new System.Drawing.Size(752, 120);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleTitolo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelAccento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAllegatiTecniciObbilgatoriSchema1)).EndInit();
            this.pnlAllegatiTecniciObbilgatoriSchema1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkCompatibilitaImpiantoPreesistente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAltro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataImpiantoCaminoPrecedente.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataImpiantoCaminoPrecedente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRifImpiantoCamino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImpresaImpiantoCamino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataImpiantoGasPrecedente.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataImpiantoGasPrecedente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRifDicImpiantoGas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImpresaDichImpiantoGas.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
