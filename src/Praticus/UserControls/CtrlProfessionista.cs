/*
 * Shows and edits the professional (po.Tecnico) of a Documento in a form of DevExpress editors.
 * SetData takes the document and calls LoadData, which binds the town list and fills every editor
 * while the inherited loading flag is set. After that, user edits in the wired editors raise
 * OnModified, and Commit copies the editor contents back to the professional. Picking a town in
 * the lookup fills the read-only province and postcode from that town. The save button commits and
 * then writes the professional to the registry, and a BaseNode dropped on the central panel is
 * passed on through DragDropNode.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Enums;
using static Praticus.Global.Core;
using Praticus.Language;
using Praticus.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Praticus.UserControls {
    public class CtrlProfessionista : CtrlBasePraticus {
        /// <summary>
        /// Each user-edit handler sets this to true, and SetData resets it to false after loading a
        /// document.
        /// </summary>
        private bool committed;
        #region Private Variables

        private DevExpress.XtraEditors.PanelControl pnlMainCentrale;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtNome;
        private DevExpress.XtraEditors.TextEdit txtProvincia;
        private DevExpress.XtraEditors.TextEdit txtCAP;
        private DevExpress.XtraEditors.TextEdit txtIndirizzo;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtCognome;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtPartitaIva;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtQualifica;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtCodiceFiscale;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtTelefono;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtFax;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LookUpEdit cmbComune;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtRagioneSociale;
        private DevExpress.XtraEditors.TextEdit txtProvinciaAlbo;
        private DevExpress.XtraEditors.TextEdit txtNrIscrizione;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAlbo;
        private DevExpress.XtraEditors.SimpleButton btnProfessionista;
        private DevExpress.XtraEditors.SimpleButton btnReimpostaComuneCommittente;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtPortatileProfessionista;
        private App.Panels.TitledPanel pnlContent;
        private DevExpress.XtraEditors.SimpleButton btnSalvaTecnico;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit txtPec;

        /// <summary>
        /// Backing list for cmbComune. The lookup has no ValueMember, so its EditValue is the
        /// Comune row object itself, which is why Commit and the town handler cast or test
        /// EditValue as Comune.
        /// </summary>
        private List<Comune> comuniTecnico = new List<Comune>();
        /// <summary>
        /// Designer container; pnlContent is created with it, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor and Destructor

        /// <summary>
        /// InitializeComponent builds the editors and wires their handlers before any document is
        /// loaded, so LoadData already runs against live handlers.
        /// </summary>
        public CtrlProfessionista() {
            InitializeComponent();
            HelpFile = Praticus.Resources.HelpFiles.CtrlProfessionista;
        }

        #endregion Constructor and Destructor

        #region Public and Protected Methods
        /// <summary>
        /// The central panel's DragDrop handler raises this with the original DragEventArgs, so
        /// subscribers see the dropped data unchanged.
        /// </summary>
        public event DragEventHandler DragDropNode;

        /// <summary>
        /// Raises DragDropNode; with no subscribers the drop is ignored.
        /// </summary>
        public void OnDragDropNode(DragEventArgs e) {
            DragDropNode?.Invoke(this, e);
        }
        /// <summary>
        /// Objects other than Documento are ignored and leave the current data untouched.
        /// </summary>
        public override void SetData(Object obj) {
            if (obj is Documento) {
                po = obj as Documento;
                LoadData();
                // Loading a document leaves the panel unmodified; the handlers set committed to
                // true only on user edits.
                committed = false;
            }
        }

        /// <summary>
        /// Requires po and po.Tecnico to be set, since every line dereferences them; SetData
        /// assigns po before calling this.
        /// </summary>
        public override void LoadData() {
            // The loading flag keeps the EditValueChanged handlers from marking the panel modified
            // or overwriting province and postcode while fields are filled from the document; it
            // must be reset at the end.
            loading = true;
            // The town list must be loaded before SelectComune, otherwise the lookup has no
            // entries to select from.
            LoadElencoComuni();
            txtNome.EditValue = po.Tecnico.Nome;
            txtCognome.EditValue = po.Tecnico.Cognome;
            txtCodiceFiscale.EditValue = po.Tecnico.CodiceFiscale;
            txtPartitaIva.EditValue = po.Tecnico.PartitaIva;
            txtQualifica.EditValue = po.Tecnico.Qualifica;
            txtRagioneSociale.EditValue = po.Tecnico.RagioneSociale;
            SelectComune(cmbComune, po.Tecnico.Comune, null);
            txtIndirizzo.EditValue = po.Tecnico.Indirizzo;
            // Province and postcode are set after the town so the stored values win over those of
            // the selected town; the town handler is silenced here by the loading flag.
            txtProvincia.EditValue = po.Tecnico.Provincia;
            txtCAP.EditValue = po.Tecnico.CAP;
            txtTelefono.EditValue = po.Tecnico.Telefono;
            txtPortatileProfessionista.EditValue = po.Tecnico.TelefonoPortatile;
            txtEmail.EditValue = po.Tecnico.Email;
            txtFax.EditValue = po.Tecnico.Fax;
            cmbAlbo.EditValue = po.Tecnico.Albo;
            txtNrIscrizione.EditValue = po.Tecnico.NumeroIscrizione;
            txtProvinciaAlbo.EditValue = po.Tecnico.ProvinciaAlbo;
            txtPec.Text = po.Tecnico.Pec;
            loading = false;
        }

        /// <summary>
        /// Copies every field back to the document's professional; with no town selected both town
        /// name and town code become empty strings.
        /// </summary>
        public override void Commit() {
            base.Commit();
            po.Tecnico.Nome = txtNome.Text;
            po.Tecnico.Cognome = txtCognome.Text;
            po.Tecnico.CodiceFiscale = txtCodiceFiscale.Text;
            po.Tecnico.PartitaIva = txtPartitaIva.Text;
            po.Tecnico.RagioneSociale = txtRagioneSociale.Text;
            if (cmbComune.EditValue != null) {
                // Both name and code come from the same selected Comune, so they always match
                // after a commit.
                po.Tecnico.Comune = ((Comune)cmbComune.EditValue).Nome;
                po.Tecnico.CodiceComune = ((Comune)cmbComune.EditValue).CodiceComune;
            } else {
                // Town code and name are cleared together so a stale code never outlives a removed
                // town.
                po.Tecnico.CodiceComune = po.Tecnico.Comune = string.Empty;
            }
            // Province and postcode are read from the read-only text boxes. They hold either the
            // values loaded from the document or those copied from the last town picked.
            po.Tecnico.Provincia = txtProvincia.Text;
            po.Tecnico.CAP = txtCAP.Text;
            po.Tecnico.Indirizzo = txtIndirizzo.Text;
            po.Tecnico.Qualifica = txtQualifica.Text;
            // A null album selection is stored as an empty string, matching the empty first entry
            // of the list.
            if (cmbAlbo.EditValue != null)
                po.Tecnico.Albo = (string)cmbAlbo.EditValue;
            else
                po.Tecnico.Albo = string.Empty;
            po.Tecnico.ProvinciaAlbo = txtProvinciaAlbo.Text;
            po.Tecnico.NumeroIscrizione = txtNrIscrizione.Text;
            po.Tecnico.Telefono = txtTelefono.Text;
            po.Tecnico.TelefonoPortatile = txtPortatileProfessionista.Text;
            po.Tecnico.Email = txtEmail.Text;
            po.Tecnico.Fax = txtFax.Text;
            po.Tecnico.Pec = txtPec.Text;
        }
        #endregion Public and Protected Methods

        #region Event Handlers

        /// <summary>
        /// Only a BaseNode payload is accepted for dropping; the drop itself is forwarded through
        /// DragDropNode to the host.
        /// </summary>
        private void panelControl1_DragEnter(object sender, DragEventArgs e) {
            // The payload is looked up by the BaseNode type's full name with conversion allowed;
            // anything else shows the no-drop cursor.
            if (e.Data.GetDataPresent(typeof(BaseNode).ToString(), true))
                e.Effect = DragDropEffects.Move;
            else
                e.Effect = DragDropEffects.None;
        }

        private void panelControl1_DragDrop(object sender, DragEventArgs e) {
            OnDragDropNode(e);
        }
        #endregion Event Handlers

        #region Private Methods
        private void LoadElencoComuni() {
            // The list is fetched using the professional's stored town code, so po must be set
            // before this runs.
            List<Comune> listaComuni = DataStoreManager.GetListaComuni(po.Tecnico.CodiceComune, out Comune comune);
            // The list instance bound as DataSource is reused and refilled in place, so the lookup
            // keeps the same reference across reloads of a document.
            cmbComune.Properties.DataSource = null;
            comuniTecnico.Clear();
            comuniTecnico.AddRange(listaComuni);
            cmbComune.Properties.DataSource = comuniTecnico;
        }
        #endregion Private Methods

        /// <summary>
        /// Picking a town fills the read-only province and postcode from it; clearing the town
        /// clears both.
        /// </summary>
        private void cmbComune_EditValueChanged(object sender, EventArgs e) {
            // While LoadData runs, SelectComune changes EditValue and would otherwise overwrite
            // the stored province and postcode with the town's own values.
            if (loading) { return; }
            Comune myComune = cmbComune.EditValue as Comune;
            if (myComune == null) {
                // txtCAP is wired to txtGenerico_EditValueChanged, so changing it here raises one
                // more modified notification. txtProvincia has no handler.
                txtProvincia.EditValue = null;
                txtCAP.EditValue = null;
            } else {
                txtProvincia.EditValue = myComune.Provincia;
                txtCAP.EditValue = myComune.CAP;
            }
            committed = true;
            OnModified(new Praticus.Event.ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Shared by tax code and VAT code: an invalid value is accepted without an error or a
        /// forced revert, so the user can keep typing.
        /// </summary>
        private void txtCodiceFiscale_InvalidValue(object sender, InvalidValueExceptionEventArgs e) {
            // NoAction keeps the typed text and suppresses the error display; the value is still
            // copied by Commit as it stands.
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        #region Dispose

        /// <summary>
        /// Releases the designer container before the base control disposes its child controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        private void btnProfessionista_Click(object sender, EventArgs e) {
            // The help form returned is kept in the inherited frmRifCorrente field.
            frmRifCorrente = PraticusHelpManager.ShowHelpNormativo(HelpNormativi.Professionista);
        }

        /// <summary>
        /// Wired to most text editors. The loading check keeps LoadData's own assignments from
        /// counting as user edits.
        /// </summary>
        private void txtGenerico_EditValueChanged(object sender, EventArgs e) {
            if (!loading) {
                committed = true;
                OnModified(new Praticus.Event.ModifiedDataEventArgs(true));
            }
        }

        /// <summary>
        /// Same modified notification as the text fields, kept apart for the album combo.
        /// </summary>
        private void cmbAlbo_EditValueChanged(object sender, EventArgs e) {
            // cmbAlbo offers an empty entry followed by four fixed names. Picking the empty entry
            // stores an empty string, the same as a null value.
            if (!loading) {
                committed = true;
                OnModified(new Praticus.Event.ModifiedDataEventArgs(true));
            }
        }

        /// <summary>
        /// Clearing the town raises cmbComune_EditValueChanged, which also empties province and
        /// postcode.
        /// </summary>
        private void btnReimpostaComuneCommittente_Click(object sender, EventArgs e) {
            // If a town was selected, clearing it fires the town handler, which already raises
            // OnModified, so one click notifies twice. If the town was already empty, EditValue
            // does not change and only this notification is raised.
            if (!loading) {
                cmbComune.EditValue = null;
                committed = true;
                OnModified(new Praticus.Event.ModifiedDataEventArgs(true));
            }
        }

        /// <summary>
        /// Commits the panel first so the default professional saved to the registry holds what is
        /// on screen, not the last committed values; cancelling the prompt saves nothing.
        /// </summary>
        private void btnSalvaTecnico_Click(object sender, EventArgs e) {
            // Anything but OK returns before Commit, so neither the document nor the registry is
            // touched.
            if (MessageBox.Show(ResInfoMessages.QMessaggioSalvataggioDefault, ResInfoMessages.INFORMAZIONE,
                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK) { return; }
            Commit();
            // The registry receives the same Tecnico object the document holds, with the values
            // Commit has just copied into it.
            RegistryManager.SaveTecnico(po.Tecnico);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the layout and wires the handlers. Base-class members such as pnlMain, the style
        /// controllers and styleManager are set up between BeginInit and EndInit. cmbComune shows
        /// Nome, Provincia and Regione columns with Nome as display member and no ValueMember.
        /// txtCAP accepts exactly five digits, and both province boxes accept two uppercase
        /// letters. The tax code is capped at 16 characters and the VAT code at 13.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            pnlMainCentrale = new DevExpress.XtraEditors.PanelControl();
            pnlContent = new App.Panels.TitledPanel(components);
            labelControl18 = new DevExpress.XtraEditors.LabelControl();
            txtPec = new DevExpress.XtraEditors.TextEdit();
            btnSalvaTecnico = new DevExpress.XtraEditors.SimpleButton();
            txtNome = new DevExpress.XtraEditors.TextEdit();
            labelControl17 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            txtPortatileProfessionista = new DevExpress.XtraEditors.TextEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            btnReimpostaComuneCommittente = new DevExpress.XtraEditors.SimpleButton();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            cmbAlbo = new DevExpress.XtraEditors.ComboBoxEdit();
            txtIndirizzo = new DevExpress.XtraEditors.TextEdit();
            txtProvinciaAlbo = new DevExpress.XtraEditors.TextEdit();
            txtCAP = new DevExpress.XtraEditors.TextEdit();
            txtNrIscrizione = new DevExpress.XtraEditors.TextEdit();
            txtProvincia = new DevExpress.XtraEditors.TextEdit();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            txtCognome = new DevExpress.XtraEditors.TextEdit();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            txtPartitaIva = new DevExpress.XtraEditors.TextEdit();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            txtRagioneSociale = new DevExpress.XtraEditors.TextEdit();
            txtCodiceFiscale = new DevExpress.XtraEditors.TextEdit();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            cmbComune = new DevExpress.XtraEditors.LookUpEdit();
            txtQualifica = new DevExpress.XtraEditors.TextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            txtTelefono = new DevExpress.XtraEditors.TextEdit();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            txtEmail = new DevExpress.XtraEditors.TextEdit();
            txtFax = new DevExpress.XtraEditors.TextEdit();
            btnProfessionista = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)pnlMain).BeginInit();
            pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)scTitolo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)scLabelFont).BeginInit();
            ((System.ComponentModel.ISupportInitialize)scLabelGrigio).BeginInit();
            ((System.ComponentModel.ISupportInitialize)scEditBold).BeginInit();
            ((System.ComponentModel.ISupportInitialize)scEditEvidenziato).BeginInit();
            ((System.ComponentModel.ISupportInitialize)scEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)scLabelEvidenziato).BeginInit();
            ((System.ComponentModel.ISupportInitialize)scEditBoldGrigio).BeginInit();
            ((System.ComponentModel.ISupportInitialize)scLabel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)scLink).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlMainCentrale).BeginInit();
            pnlMainCentrale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlContent).BeginInit();
            pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtPec.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNome.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPortatileProfessionista.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbAlbo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtIndirizzo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtProvinciaAlbo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCAP.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNrIscrizione.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtProvincia.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCognome.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPartitaIva.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtRagioneSociale.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCodiceFiscale.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbComune.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtQualifica.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTelefono.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEmail.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtFax.Properties).BeginInit();
            SuspendLayout();
            // 
            // pnlMain
            // 
            pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            pnlMain.Appearance.Options.UseBackColor = true;
            pnlMain.Controls.Add(pnlMainCentrale);
            pnlMain.Size = new System.Drawing.Size(656, 333);
            // 
            // ctrlHeader1
            // 
            ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            ctrlHeader1.Appearance.Options.UseBackColor = true;
            ctrlHeader1.Size = new System.Drawing.Size(656, 27);
            ctrlHeader1.Titolo = "Professionista";
            // 
            // scTitolo
            // 
            scTitolo.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            scTitolo.Appearance.ForeColor = System.Drawing.Color.Navy;
            scTitolo.Appearance.Options.UseBackColor = true;
            scTitolo.Appearance.Options.UseForeColor = true;
            // 
            // scLabelFont
            // 
            scLabelFont.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            scLabelFont.Appearance.Options.UseFont = true;
            scLabelFont.Appearance.Options.UseForeColor = true;
            // 
            // scLabelGrigio
            // 
            scLabelGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            scLabelGrigio.Appearance.Options.UseForeColor = true;
            // 
            // scEditBold
            // 
            scEditBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            scEditBold.Appearance.Options.UseFont = true;
            scEditBold.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            scEditBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            scEditBold.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            scEditBold.AppearanceDisabled.Options.UseBackColor = true;
            scEditBold.AppearanceDisabled.Options.UseFont = true;
            scEditBold.AppearanceDisabled.Options.UseForeColor = true;
            scEditBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            scEditBold.AppearanceDropDown.Options.UseFont = true;
            scEditBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            scEditBold.AppearanceDropDownHeader.Options.UseFont = true;
            scEditBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            scEditBold.AppearanceFocused.Options.UseFont = true;
            scEditBold.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            scEditBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            scEditBold.AppearanceReadOnly.Options.UseBackColor = true;
            scEditBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // scEditEvidenziato
            // 
            scEditEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
            scEditEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            scEditEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
            scEditEvidenziato.Appearance.Options.UseBackColor = true;
            scEditEvidenziato.Appearance.Options.UseFont = true;
            scEditEvidenziato.Appearance.Options.UseForeColor = true;
            scEditEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            scEditEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            scEditEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            scEditEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
            scEditEvidenziato.AppearanceDisabled.Options.UseFont = true;
            scEditEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
            scEditEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            scEditEvidenziato.AppearanceDropDown.Options.UseFont = true;
            scEditEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            scEditEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
            scEditEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            scEditEvidenziato.AppearanceFocused.Options.UseFont = true;
            scEditEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            scEditEvidenziato.AppearanceReadOnly.Options.UseFont = true;
            // 
            // scEdit
            // 
            scEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            scEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            scEdit.AppearanceDisabled.Options.UseBackColor = true;
            scEdit.AppearanceDisabled.Options.UseForeColor = true;
            scEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            scEdit.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // scLabelEvidenziato
            // 
            scLabelEvidenziato.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            scLabelEvidenziato.Appearance.Options.UseFont = true;
            scLabelEvidenziato.Appearance.Options.UseForeColor = true;
            // 
            // scEditBoldGrigio
            // 
            scEditBoldGrigio.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            scEditBoldGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            scEditBoldGrigio.Appearance.Options.UseFont = true;
            scEditBoldGrigio.Appearance.Options.UseForeColor = true;
            scEditBoldGrigio.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            scEditBoldGrigio.AppearanceDisabled.Options.UseFont = true;
            scEditBoldGrigio.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            scEditBoldGrigio.AppearanceDropDown.Options.UseFont = true;
            scEditBoldGrigio.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            scEditBoldGrigio.AppearanceDropDownHeader.Options.UseFont = true;
            scEditBoldGrigio.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            scEditBoldGrigio.AppearanceFocused.Options.UseFont = true;
            scEditBoldGrigio.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            scEditBoldGrigio.AppearanceReadOnly.Options.UseFont = true;
            // 
            // scLabel
            // 
            scLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            scLabel.Appearance.Options.UseForeColor = true;
            // 
            // scLink
            // 
            scLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            scLink.Appearance.Options.UseFont = true;
            scLink.Appearance.Options.UseForeColor = true;
            // 
            // pnlMainCentrale
            // 
            pnlMainCentrale.AllowDrop = true;
            pnlMainCentrale.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlMainCentrale.Controls.Add(pnlContent);
            pnlMainCentrale.Controls.Add(btnProfessionista);
            pnlMainCentrale.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlMainCentrale.Location = new System.Drawing.Point(0, 0);
            pnlMainCentrale.Name = "pnlMainCentrale";
            pnlMainCentrale.Size = new System.Drawing.Size(656, 333);
            pnlMainCentrale.TabIndex = 0;
            pnlMainCentrale.DragDrop += new System.Windows.Forms.DragEventHandler(panelControl1_DragDrop);
            pnlMainCentrale.DragEnter += new System.Windows.Forms.DragEventHandler(panelControl1_DragEnter);
            // 
            // pnlContent
            // 
            pnlContent.AllowDrop = true;
            pnlContent.Anchor = System.Windows.Forms.AnchorStyles.None;
            pnlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlContent.Controls.Add(labelControl18);
            pnlContent.Controls.Add(txtPec);
            pnlContent.Controls.Add(btnSalvaTecnico);
            pnlContent.Controls.Add(txtNome);
            pnlContent.Controls.Add(labelControl17);
            pnlContent.Controls.Add(labelControl3);
            pnlContent.Controls.Add(txtPortatileProfessionista);
            pnlContent.Controls.Add(labelControl5);
            pnlContent.Controls.Add(btnReimpostaComuneCommittente);
            pnlContent.Controls.Add(labelControl6);
            pnlContent.Controls.Add(labelControl8);
            pnlContent.Controls.Add(labelControl9);
            pnlContent.Controls.Add(cmbAlbo);
            pnlContent.Controls.Add(txtIndirizzo);
            pnlContent.Controls.Add(txtProvinciaAlbo);
            pnlContent.Controls.Add(txtCAP);
            pnlContent.Controls.Add(txtNrIscrizione);
            pnlContent.Controls.Add(txtProvincia);
            pnlContent.Controls.Add(labelControl14);
            pnlContent.Controls.Add(txtCognome);
            pnlContent.Controls.Add(labelControl15);
            pnlContent.Controls.Add(labelControl10);
            pnlContent.Controls.Add(labelControl16);
            pnlContent.Controls.Add(txtPartitaIva);
            pnlContent.Controls.Add(labelControl13);
            pnlContent.Controls.Add(labelControl11);
            pnlContent.Controls.Add(txtRagioneSociale);
            pnlContent.Controls.Add(txtCodiceFiscale);
            pnlContent.Controls.Add(labelControl12);
            pnlContent.Controls.Add(cmbComune);
            pnlContent.Controls.Add(txtQualifica);
            pnlContent.Controls.Add(labelControl1);
            pnlContent.Controls.Add(labelControl4);
            pnlContent.Controls.Add(txtTelefono);
            pnlContent.Controls.Add(labelControl7);
            pnlContent.Controls.Add(labelControl2);
            pnlContent.Controls.Add(txtEmail);
            pnlContent.Controls.Add(txtFax);
            pnlContent.Location = new System.Drawing.Point(40, 8);
            pnlContent.Name = "pnlContent";
            pnlContent.PanelLineStyleController = null;
            pnlContent.Size = new System.Drawing.Size(576, 296);
            pnlContent.TabIndex = 0;
            pnlContent.Title = "Professionista";
            pnlContent.TitleStyleController = null;
            pnlContent.UseDefaultStyle = true;
            // 
            // labelControl18
            // 
            labelControl18.Appearance.Options.UseTextOptions = true;
            labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl18.Location = new System.Drawing.Point(32, 272);
            labelControl18.Name = "labelControl18";
            labelControl18.Size = new System.Drawing.Size(88, 20);
            labelControl18.StyleController = scLabel;
            styleManager.SetStyleController(labelControl18, scLabel);
            labelControl18.TabIndex = 39;
            labelControl18.Text = "PEC";
            // 
            // txtPec
            // 
            txtPec.Location = new System.Drawing.Point(128, 272);
            txtPec.Name = "txtPec";
            txtPec.Size = new System.Drawing.Size(408, 20);
            txtPec.StyleController = scEdit;
            styleManager.SetStyleController(txtPec, scEdit);
            txtPec.TabIndex = 40;
            txtPec.ToolTip = "PEC";
            // 
            // btnSalvaTecnico
            // 
            btnSalvaTecnico.ImageOptions.Image = Praticus.Properties.Resources.SalvaTecnico;
            btnSalvaTecnico.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnSalvaTecnico.Location = new System.Drawing.Point(544, 32);
            btnSalvaTecnico.Name = "btnSalvaTecnico";
            btnSalvaTecnico.Size = new System.Drawing.Size(24, 24);
            styleManager.SetStyleController(btnSalvaTecnico, null);
            toolTipItem1.Text = "Salva tecnico di default";
            superToolTip1.Items.Add(toolTipItem1);
            btnSalvaTecnico.SuperTip = superToolTip1;
            btnSalvaTecnico.TabIndex = 38;
            btnSalvaTecnico.Text = "Salva professionista di default";
            btnSalvaTecnico.Click += new System.EventHandler(btnSalvaTecnico_Click);
            // 
            // txtNome
            // 
            txtNome.Location = new System.Drawing.Point(128, 32);
            txtNome.Name = "txtNome";
            txtNome.Size = new System.Drawing.Size(408, 20);
            txtNome.StyleController = scEdit;
            styleManager.SetStyleController(txtNome, scEdit);
            toolTipItem2.Text = "Nome";
            superToolTip2.Items.Add(toolTipItem2);
            txtNome.SuperTip = superToolTip2;
            txtNome.TabIndex = 4;
            txtNome.EditValueChanged += new System.EventHandler(txtGenerico_EditValueChanged);
            // 
            // labelControl17
            // 
            labelControl17.Appearance.Options.UseTextOptions = true;
            labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl17.Location = new System.Drawing.Point(256, 200);
            labelControl17.Name = "labelControl17";
            labelControl17.Size = new System.Drawing.Size(56, 20);
            labelControl17.StyleController = scLabel;
            styleManager.SetStyleController(labelControl17, scLabel);
            labelControl17.TabIndex = 26;
            labelControl17.Text = "Cellulare";
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Options.UseTextOptions = true;
            labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl3.Location = new System.Drawing.Point(32, 32);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(88, 20);
            labelControl3.StyleController = scLabel;
            styleManager.SetStyleController(labelControl3, scLabel);
            labelControl3.TabIndex = 3;
            labelControl3.Text = "Nome";
            // 
            // txtPortatileProfessionista
            // 
            txtPortatileProfessionista.Location = new System.Drawing.Point(320, 200);
            txtPortatileProfessionista.Name = "txtPortatileProfessionista";
            txtPortatileProfessionista.Size = new System.Drawing.Size(88, 20);
            txtPortatileProfessionista.StyleController = scEdit;
            styleManager.SetStyleController(txtPortatileProfessionista, scEdit);
            toolTipItem3.Text = "Telefono cellulare";
            superToolTip3.Items.Add(toolTipItem3);
            txtPortatileProfessionista.SuperTip = superToolTip3;
            txtPortatileProfessionista.TabIndex = 27;
            // 
            // labelControl5
            // 
            labelControl5.Appearance.Options.UseTextOptions = true;
            labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl5.Location = new System.Drawing.Point(424, 176);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(48, 20);
            labelControl5.StyleController = scLabel;
            styleManager.SetStyleController(labelControl5, scLabel);
            labelControl5.TabIndex = 21;
            labelControl5.Text = "CAP";
            // 
            // btnReimpostaComuneCommittente
            // 
            btnReimpostaComuneCommittente.ImageOptions.Image = Praticus.Properties.Resources.Undo;
            btnReimpostaComuneCommittente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnReimpostaComuneCommittente.Location = new System.Drawing.Point(544, 174);
            btnReimpostaComuneCommittente.Name = "btnReimpostaComuneCommittente";
            btnReimpostaComuneCommittente.Size = new System.Drawing.Size(24, 24);
            styleManager.SetStyleController(btnReimpostaComuneCommittente, null);
            toolTipItem4.Text = "Reimposta";
            superToolTip4.Items.Add(toolTipItem4);
            btnReimpostaComuneCommittente.SuperTip = superToolTip4;
            btnReimpostaComuneCommittente.TabIndex = 23;
            btnReimpostaComuneCommittente.Text = "Reimposta";
            btnReimpostaComuneCommittente.Click += new System.EventHandler(btnReimpostaComuneCommittente_Click);
            // 
            // labelControl6
            // 
            labelControl6.Appearance.Options.UseTextOptions = true;
            labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl6.Location = new System.Drawing.Point(32, 152);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(88, 20);
            labelControl6.StyleController = scLabel;
            styleManager.SetStyleController(labelControl6, scLabel);
            labelControl6.TabIndex = 15;
            labelControl6.Text = "Indirizzo";
            // 
            // labelControl8
            // 
            labelControl8.Appearance.Options.UseTextOptions = true;
            labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl8.Location = new System.Drawing.Point(32, 176);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(88, 20);
            labelControl8.StyleController = scLabel;
            styleManager.SetStyleController(labelControl8, scLabel);
            labelControl8.TabIndex = 17;
            labelControl8.Text = "Comune";
            // 
            // labelControl9
            // 
            labelControl9.Appearance.Options.UseTextOptions = true;
            labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl9.Location = new System.Drawing.Point(304, 176);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(56, 20);
            labelControl9.StyleController = scLabel;
            styleManager.SetStyleController(labelControl9, scLabel);
            labelControl9.TabIndex = 19;
            labelControl9.Text = "Provincia";
            // 
            // cmbAlbo
            // 
            cmbAlbo.Location = new System.Drawing.Point(128, 224);
            cmbAlbo.Name = "cmbAlbo";
            cmbAlbo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmbAlbo.Properties.Items.AddRange(new object[] {
                "",
                "Architetti",
                "Geometri",
                "Ingegneri",
                "Periti"});
            cmbAlbo.Size = new System.Drawing.Size(168, 20);
            cmbAlbo.StyleController = scEdit;
            styleManager.SetStyleController(cmbAlbo, scEdit);
            toolTipItem5.Text = "Albo";
            superToolTip5.Items.Add(toolTipItem5);
            cmbAlbo.SuperTip = superToolTip5;
            cmbAlbo.TabIndex = 31;
            cmbAlbo.EditValueChanged += new System.EventHandler(cmbAlbo_EditValueChanged);
            // 
            // txtIndirizzo
            // 
            txtIndirizzo.Location = new System.Drawing.Point(128, 152);
            txtIndirizzo.Name = "txtIndirizzo";
            txtIndirizzo.Size = new System.Drawing.Size(408, 20);
            txtIndirizzo.StyleController = scEdit;
            styleManager.SetStyleController(txtIndirizzo, scEdit);
            toolTipItem6.Text = "Indirizzo";
            superToolTip6.Items.Add(toolTipItem6);
            txtIndirizzo.SuperTip = superToolTip6;
            txtIndirizzo.TabIndex = 16;
            txtIndirizzo.EditValueChanged += new System.EventHandler(txtGenerico_EditValueChanged);
            // 
            // txtProvinciaAlbo
            // 
            txtProvinciaAlbo.Location = new System.Drawing.Point(368, 224);
            txtProvinciaAlbo.Name = "txtProvinciaAlbo";
            txtProvinciaAlbo.Properties.Mask.EditMask = "[A-Z]{2}";
            txtProvinciaAlbo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txtProvinciaAlbo.Size = new System.Drawing.Size(40, 20);
            txtProvinciaAlbo.StyleController = scEdit;
            styleManager.SetStyleController(txtProvinciaAlbo, scEdit);
            toolTipItem7.Text = "Provincia";
            superToolTip7.Items.Add(toolTipItem7);
            txtProvinciaAlbo.SuperTip = superToolTip7;
            txtProvinciaAlbo.TabIndex = 33;
            txtProvinciaAlbo.EditValueChanged += new System.EventHandler(txtGenerico_EditValueChanged);
            // 
            // txtCAP
            // 
            txtCAP.Location = new System.Drawing.Point(480, 176);
            txtCAP.Name = "txtCAP";
            txtCAP.Properties.Mask.EditMask = "\\d{5}";
            txtCAP.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txtCAP.Properties.Mask.ShowPlaceHolders = false;
            txtCAP.Size = new System.Drawing.Size(56, 20);
            txtCAP.StyleController = scEdit;
            styleManager.SetStyleController(txtCAP, scEdit);
            toolTipItem8.Text = "CAP";
            superToolTip8.Items.Add(toolTipItem8);
            txtCAP.SuperTip = superToolTip8;
            txtCAP.TabIndex = 22;
            txtCAP.EditValueChanged += new System.EventHandler(txtGenerico_EditValueChanged);
            // 
            // txtNrIscrizione
            // 
            txtNrIscrizione.Location = new System.Drawing.Point(480, 224);
            txtNrIscrizione.Name = "txtNrIscrizione";
            txtNrIscrizione.Properties.Mask.ShowPlaceHolders = false;
            txtNrIscrizione.Size = new System.Drawing.Size(56, 20);
            txtNrIscrizione.StyleController = scEdit;
            styleManager.SetStyleController(txtNrIscrizione, scEdit);
            toolTipItem9.Text = "Numero Iscrizione all'albo";
            superToolTip9.Items.Add(toolTipItem9);
            txtNrIscrizione.SuperTip = superToolTip9;
            txtNrIscrizione.TabIndex = 35;
            txtNrIscrizione.EditValueChanged += new System.EventHandler(txtGenerico_EditValueChanged);
            // 
            // txtProvincia
            // 
            txtProvincia.Location = new System.Drawing.Point(368, 176);
            txtProvincia.Name = "txtProvincia";
            txtProvincia.Properties.Mask.EditMask = "[A-Z]{2}";
            txtProvincia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txtProvincia.Properties.ReadOnly = true;
            txtProvincia.Size = new System.Drawing.Size(40, 20);
            txtProvincia.StyleController = scEdit;
            styleManager.SetStyleController(txtProvincia, scEdit);
            toolTipItem10.Text = "Provincia";
            superToolTip10.Items.Add(toolTipItem10);
            txtProvincia.SuperTip = superToolTip10;
            txtProvincia.TabIndex = 20;
            // 
            // labelControl14
            // 
            labelControl14.Appearance.Options.UseTextOptions = true;
            labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl14.Location = new System.Drawing.Point(304, 224);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new System.Drawing.Size(56, 20);
            labelControl14.StyleController = scLabel;
            styleManager.SetStyleController(labelControl14, scLabel);
            labelControl14.TabIndex = 32;
            labelControl14.Text = "Provincia";
            // 
            // txtCognome
            // 
            txtCognome.Location = new System.Drawing.Point(128, 56);
            txtCognome.Name = "txtCognome";
            txtCognome.Size = new System.Drawing.Size(408, 20);
            txtCognome.StyleController = scEdit;
            styleManager.SetStyleController(txtCognome, scEdit);
            toolTipItem11.Text = "Cognome";
            superToolTip11.Items.Add(toolTipItem11);
            txtCognome.SuperTip = superToolTip11;
            txtCognome.TabIndex = 6;
            txtCognome.EditValueChanged += new System.EventHandler(txtGenerico_EditValueChanged);
            // 
            // labelControl15
            // 
            labelControl15.Appearance.Options.UseTextOptions = true;
            labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl15.Location = new System.Drawing.Point(32, 224);
            labelControl15.Name = "labelControl15";
            labelControl15.Size = new System.Drawing.Size(88, 20);
            labelControl15.StyleController = scLabel;
            styleManager.SetStyleController(labelControl15, scLabel);
            labelControl15.TabIndex = 30;
            labelControl15.Text = "Albo";
            // 
            // labelControl10
            // 
            labelControl10.Appearance.Options.UseTextOptions = true;
            labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl10.Location = new System.Drawing.Point(32, 56);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(88, 20);
            labelControl10.StyleController = scLabel;
            styleManager.SetStyleController(labelControl10, scLabel);
            labelControl10.TabIndex = 5;
            labelControl10.Text = "Cognome";
            // 
            // labelControl16
            // 
            labelControl16.Appearance.Options.UseTextOptions = true;
            labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl16.Location = new System.Drawing.Point(424, 224);
            labelControl16.Name = "labelControl16";
            labelControl16.Size = new System.Drawing.Size(48, 20);
            labelControl16.StyleController = scLabel;
            styleManager.SetStyleController(labelControl16, scLabel);
            labelControl16.TabIndex = 34;
            labelControl16.Text = "Nr. Iscr.";
            // 
            // txtPartitaIva
            // 
            txtPartitaIva.Location = new System.Drawing.Point(368, 128);
            txtPartitaIva.Name = "txtPartitaIva";
            txtPartitaIva.Properties.Mask.ShowPlaceHolders = false;
            txtPartitaIva.Properties.MaxLength = 13;
            txtPartitaIva.Size = new System.Drawing.Size(168, 20);
            txtPartitaIva.StyleController = scEdit;
            styleManager.SetStyleController(txtPartitaIva, scEdit);
            toolTipItem12.Text = "Partita IVA";
            superToolTip12.Items.Add(toolTipItem12);
            txtPartitaIva.SuperTip = superToolTip12;
            txtPartitaIva.TabIndex = 14;
            txtPartitaIva.InvalidValue += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(txtCodiceFiscale_InvalidValue);
            txtPartitaIva.EditValueChanged += new System.EventHandler(txtGenerico_EditValueChanged);
            // 
            // labelControl13
            // 
            labelControl13.Appearance.Options.UseTextOptions = true;
            labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl13.Location = new System.Drawing.Point(32, 104);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new System.Drawing.Size(88, 20);
            labelControl13.StyleController = scLabel;
            styleManager.SetStyleController(labelControl13, scLabel);
            labelControl13.TabIndex = 9;
            labelControl13.Text = "Ragione Sociale";
            // 
            // labelControl11
            // 
            labelControl11.Appearance.Options.UseTextOptions = true;
            labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl11.Location = new System.Drawing.Point(304, 128);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new System.Drawing.Size(56, 20);
            labelControl11.StyleController = scLabel;
            styleManager.SetStyleController(labelControl11, scLabel);
            labelControl11.TabIndex = 13;
            labelControl11.Text = "Partiva IVA";
            // 
            // txtRagioneSociale
            // 
            txtRagioneSociale.Location = new System.Drawing.Point(128, 104);
            txtRagioneSociale.Name = "txtRagioneSociale";
            txtRagioneSociale.Size = new System.Drawing.Size(408, 20);
            txtRagioneSociale.StyleController = scEdit;
            styleManager.SetStyleController(txtRagioneSociale, scEdit);
            toolTipItem13.Text = "Ragione Sociale";
            superToolTip13.Items.Add(toolTipItem13);
            txtRagioneSociale.SuperTip = superToolTip13;
            txtRagioneSociale.TabIndex = 10;
            txtRagioneSociale.EditValueChanged += new System.EventHandler(txtGenerico_EditValueChanged);
            // 
            // txtCodiceFiscale
            // 
            txtCodiceFiscale.Location = new System.Drawing.Point(128, 128);
            txtCodiceFiscale.Name = "txtCodiceFiscale";
            txtCodiceFiscale.Properties.Mask.ShowPlaceHolders = false;
            txtCodiceFiscale.Properties.MaxLength = 16;
            txtCodiceFiscale.Size = new System.Drawing.Size(168, 20);
            txtCodiceFiscale.StyleController = scEdit;
            styleManager.SetStyleController(txtCodiceFiscale, scEdit);
            toolTipItem14.Text = "Codice Fiscale";
            superToolTip14.Items.Add(toolTipItem14);
            txtCodiceFiscale.SuperTip = superToolTip14;
            txtCodiceFiscale.TabIndex = 12;
            txtCodiceFiscale.InvalidValue += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(txtCodiceFiscale_InvalidValue);
            txtCodiceFiscale.EditValueChanged += new System.EventHandler(txtGenerico_EditValueChanged);
            // 
            // labelControl12
            // 
            labelControl12.Appearance.Options.UseTextOptions = true;
            labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl12.Location = new System.Drawing.Point(32, 128);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new System.Drawing.Size(88, 20);
            labelControl12.StyleController = scLabel;
            styleManager.SetStyleController(labelControl12, scLabel);
            labelControl12.TabIndex = 11;
            labelControl12.Text = "Codice Fiscale";
            // 
            // cmbComune
            // 
            cmbComune.Location = new System.Drawing.Point(128, 176);
            cmbComune.Name = "cmbComune";
            cmbComune.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmbComune.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Provincia", "Provincia", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Regione", "Regione", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            cmbComune.Properties.DisplayMember = "Nome";
            cmbComune.Properties.NullText = "";
            cmbComune.Properties.PopupWidth = 300;
            cmbComune.Size = new System.Drawing.Size(168, 20);
            cmbComune.StyleController = scEdit;
            styleManager.SetStyleController(cmbComune, scEdit);
            toolTipItem15.Text = "Comune";
            superToolTip15.Items.Add(toolTipItem15);
            cmbComune.SuperTip = superToolTip15;
            cmbComune.TabIndex = 18;
            cmbComune.EditValueChanged += new System.EventHandler(cmbComune_EditValueChanged);
            // 
            // txtQualifica
            // 
            txtQualifica.Location = new System.Drawing.Point(128, 80);
            txtQualifica.Name = "txtQualifica";
            txtQualifica.Size = new System.Drawing.Size(408, 20);
            txtQualifica.StyleController = scEdit;
            styleManager.SetStyleController(txtQualifica, scEdit);
            toolTipItem16.Text = "Qualifica";
            superToolTip16.Items.Add(toolTipItem16);
            txtQualifica.SuperTip = superToolTip16;
            txtQualifica.TabIndex = 8;
            txtQualifica.EditValueChanged += new System.EventHandler(txtGenerico_EditValueChanged);
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1.Location = new System.Drawing.Point(32, 200);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(88, 20);
            labelControl1.StyleController = scLabel;
            styleManager.SetStyleController(labelControl1, scLabel);
            labelControl1.TabIndex = 24;
            labelControl1.Text = "Telefono";
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Options.UseTextOptions = true;
            labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl4.Location = new System.Drawing.Point(32, 80);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(88, 20);
            labelControl4.StyleController = scLabel;
            styleManager.SetStyleController(labelControl4, scLabel);
            labelControl4.TabIndex = 7;
            labelControl4.Text = "Qualifica";
            // 
            // txtTelefono
            // 
            txtTelefono.Location = new System.Drawing.Point(128, 200);
            txtTelefono.Name = "txtTelefono";
            txtTelefono.Size = new System.Drawing.Size(88, 20);
            txtTelefono.StyleController = scEdit;
            styleManager.SetStyleController(txtTelefono, scEdit);
            toolTipItem17.Text = "Telefono";
            superToolTip17.Items.Add(toolTipItem17);
            txtTelefono.SuperTip = superToolTip17;
            txtTelefono.TabIndex = 25;
            txtTelefono.EditValueChanged += new System.EventHandler(txtGenerico_EditValueChanged);
            // 
            // labelControl7
            // 
            labelControl7.Appearance.Options.UseTextOptions = true;
            labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl7.Location = new System.Drawing.Point(32, 248);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(88, 20);
            labelControl7.StyleController = scLabel;
            styleManager.SetStyleController(labelControl7, scLabel);
            labelControl7.TabIndex = 36;
            labelControl7.Text = "E-mail";
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Options.UseTextOptions = true;
            labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl2.Location = new System.Drawing.Point(408, 200);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(32, 20);
            labelControl2.StyleController = scLabel;
            styleManager.SetStyleController(labelControl2, scLabel);
            labelControl2.TabIndex = 28;
            labelControl2.Text = "Fax";
            // 
            // txtEmail
            // 
            txtEmail.Location = new System.Drawing.Point(128, 248);
            txtEmail.Name = "txtEmail";
            txtEmail.Size = new System.Drawing.Size(408, 20);
            txtEmail.StyleController = scEdit;
            styleManager.SetStyleController(txtEmail, scEdit);
            toolTipItem18.Text = "E-mail";
            superToolTip18.Items.Add(toolTipItem18);
            txtEmail.SuperTip = superToolTip18;
            txtEmail.TabIndex = 37;
            txtEmail.EditValueChanged += new System.EventHandler(txtGenerico_EditValueChanged);
            // 
            // txtFax
            // 
            txtFax.Location = new System.Drawing.Point(448, 200);
            txtFax.Name = "txtFax";
            txtFax.Size = new System.Drawing.Size(88, 20);
            txtFax.StyleController = scEdit;
            styleManager.SetStyleController(txtFax, scEdit);
            toolTipItem19.Text = "Fax";
            superToolTip19.Items.Add(toolTipItem19);
            txtFax.SuperTip = superToolTip19;
            txtFax.TabIndex = 29;
            txtFax.EditValueChanged += new System.EventHandler(txtGenerico_EditValueChanged);
            // 
            // btnProfessionista
            // 
            btnProfessionista.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnProfessionista.ImageOptions.Image = Praticus.Properties.Resources.Normativa;
            btnProfessionista.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnProfessionista.Location = new System.Drawing.Point(8, 8);
            btnProfessionista.Name = "btnProfessionista";
            btnProfessionista.Size = new System.Drawing.Size(24, 24);
            styleManager.SetStyleController(btnProfessionista, null);
            toolTipItem20.Text = "Consulta l'Help normativo...";
            superToolTip20.Items.Add(toolTipItem20);
            btnProfessionista.SuperTip = superToolTip20;
            btnProfessionista.TabIndex = 0;
            btnProfessionista.Click += new System.EventHandler(btnProfessionista_Click);
            // 
            // CtrlProfessionista
            // 
            AllowDrop = true;
            Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            Appearance.Options.UseFont = true;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            AutoScrollMinSize = new System.Drawing.Size(656, 360);
            Name = "CtrlProfessionista";
            Size = new System.Drawing.Size(656, 360);
            Titolo = "Professionista";
            ((System.ComponentModel.ISupportInitialize)pnlMain).EndInit();
            pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)scTitolo).EndInit();
            ((System.ComponentModel.ISupportInitialize)scLabelFont).EndInit();
            ((System.ComponentModel.ISupportInitialize)scLabelGrigio).EndInit();
            ((System.ComponentModel.ISupportInitialize)scEditBold).EndInit();
            ((System.ComponentModel.ISupportInitialize)scEditEvidenziato).EndInit();
            ((System.ComponentModel.ISupportInitialize)scEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)scLabelEvidenziato).EndInit();
            ((System.ComponentModel.ISupportInitialize)scEditBoldGrigio).EndInit();
            ((System.ComponentModel.ISupportInitialize)scLabel).EndInit();
            ((System.ComponentModel.ISupportInitialize)scLink).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlMainCentrale).EndInit();
            pnlMainCentrale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlContent).EndInit();
            pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtPec.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNome.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPortatileProfessionista.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbAlbo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtIndirizzo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtProvinciaAlbo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCAP.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNrIscrizione.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtProvincia.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCognome.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPartitaIva.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtRagioneSociale.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCodiceFiscale.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbComune.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtQualifica.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTelefono.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEmail.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtFax.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
