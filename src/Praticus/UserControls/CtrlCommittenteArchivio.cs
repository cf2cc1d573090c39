/*
 * Edits one committente record in a panel of DevExpress editors. SetData keeps the original, works
 * on a clone, loads the municipality list and calls LoadData, which fills every editor with the
 * loading flag raised so the change handlers stay silent. Once loaded, each user edit reaches a
 * handler that sets HasChanges and raises OnModifiedData. Switching the type or the residence
 * checkbox also rebuilds part of the layout and clears the fields that no longer apply.
 * ValidateData asks for at least one name, and Commit writes the editors into the clone and copies
 * it onto the original. SetData must run first, since LoadData, Commit and LoadElencoComuni all
 * dereference the clone.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Utility;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Praticus.Common.Enums;
namespace Praticus.UserControls
{
    /// <summary>
    /// The title this panel shows through ITitled comes from GetTitle.
    /// </summary>
    public class CtrlCommittenteArchivio : ADFMainViewCls, App.Forms.ITitled
    {
        /// <summary>
        /// Only set to true, by the handlers, always together with OnModifiedData.
        /// </summary>
        private bool HasChanges;
        /// <summary>
        /// The appearances of these controllers are set in InitializeComponent.
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleControllerCampo = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerCampoEvidenziato = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerCampoGrassetto = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerCampoGrassettoGrigio = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerCollegamento = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerEtichettaGrigia = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerEtichettaSecondaria = new DevExpress.XtraEditors.StyleController();

        /// <summary>
        /// Defaults to false. LoadData raises it for its whole run, and every handler that marks
        /// changes checks it first.
        /// </summary>
        bool loading;

        /// <summary>
        /// Null until SetData receives a Committente.
        /// </summary>
        private Committente committente = null;
        private Committente committenteClone = null;

        /// <summary>
        /// One list instance for the lifetime of the control, refilled in place and used as the
        /// DataSource of cmbComune.
        /// </summary>
        private List<Comune> comuniCommittente = new List<Comune>();
        private System.ComponentModel.IContainer components = null;
        private App.Panels.TitledPanel pnlCommittente;
        private LabelControl labelControl9;
        private TextEdit txtEmailCommittente;
        private TextEdit txtIndirizzo;
        private LabelControl lblInterno;
        private TextEdit txtInternoCommittente;
        private LabelControl lblPianoCommittente;
        private TextEdit txtPianoCommittente;
        private LabelControl lblNumeroCivico;
        private TextEdit txtNumeroCivicoCommittente;
        private LabelControl lblNomeCommittente;
        private LabelControl labelControl5;
        private LabelControl labelControl22;
        private LabelControl labelControl6;
        private TextEdit txtTelefonoPortatileCommittente;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private SimpleButton btnReimpostaComuneCommittente;
        private LabelControl lblProvinciaCommittente;
        private TextEdit txtNome;
        private CheckEdit chkCommittenteResidenteInItalia;
        private TextEdit txtCodiceFiscale;
        private LabelControl labelControl3;
        private TextEdit txtCAP;
        /// <summary>
        /// Read-only, with a mask of two capital letters. The code fills it from the selected
        /// municipality.
        /// </summary>
        private TextEdit txtProvincia;
        private LabelControl lblCognomeCommittente;
        /// <summary>
        /// The text editor is hidden, so a value can only come from the three list items, and
        /// SelectedIndex maps one to one onto TipoCommittente.
        /// </summary>
        private ComboBoxEdit cmbTipoCommittente;
        private LabelControl labelControl21;
        private TextEdit txtTelefono;
        private TextEdit txtPartitaIva;
        private TextEdit txtFAX;
        private LabelControl labelControl4;
        private LabelControl labelControl2;
        private LabelControl labelControl17;
        private TextEdit txtCognome;
        /// <summary>
        /// No ValueMember is set, so EditValue is a whole Comune object; DisplayMember shows its
        /// Nome.
        /// </summary>
        private LookUpEdit cmbComune;
        /// <summary>
        /// Placed at the same point as cmbComune; the residence layout shows only one of the two.
        /// </summary>
        private TextEdit txtCittaResidenzaCommittenteEstero;

        public CtrlCommittenteArchivio()
        {
            InitializeComponent();


            loading = false;
        }

        /// <summary>
        /// Any argument that is not a Committente, null included, is ignored and leaves the current
        /// record and editors as they were.
        /// </summary>
        public override void SetData(object obj)
        {

            if (obj is Committente)
            {
                // Edits go to a clone so the record stays untouched until Commit copies the clone
                // back; discarding the panel leaves the original as it was.
                committente = obj as Committente;
                // The clone must exist before LoadElencoComuni, which reads its CodiceComune.
                committenteClone = committente.Clone() as Committente;

                // LoadData loads the list again before using it.
                LoadElencoComuni();

                LoadData();
            }
        }

        public void LoadData()
        {
            // While loading is true, every change handler returns early, so filling the fields
            // here neither sets HasChanges nor clears dependent fields.
            loading = true;

            // The municipality list must be the lookup's DataSource before SelectComune searches
            // it.
            LoadElencoComuni();

            // Values are assigned through EditValue, so null properties leave the editors empty.
            txtNome.EditValue = committenteClone.Nome;
            txtCognome.EditValue = committenteClone.Cognome;
            txtIndirizzo.EditValue = committenteClone.Indirizzo;
            txtNumeroCivicoCommittente.EditValue = committenteClone.NumeriCivico;
            txtPianoCommittente.EditValue = committenteClone.Piano;
            txtInternoCommittente.EditValue = committenteClone.Interno;
            txtCAP.EditValue = committenteClone.CAP;
            txtProvincia.EditValue = committenteClone.Provincia;
            txtTelefono.EditValue = committenteClone.Telefono;
            txtTelefonoPortatileCommittente.EditValue = committenteClone.TelefonoPortatile;
            txtEmailCommittente.EditValue = committenteClone.Email;
            txtFAX.EditValue = committenteClone.Fax;
            txtCodiceFiscale.EditValue = committenteClone.CodiceFiscale;
            txtPartitaIva.EditValue = committenteClone.PartitaIva;
            // The index is the enum value cast to int, so the combo items Persona, Ditta, Ente
            // must stay in the same order as TipoCommittente.
            cmbTipoCommittente.SelectedIndex = (int)committenteClone.TipoCommittente;


            ConfiguraLayoutPerTipoCommittente();

            if (committenteClone.ResidenzaInItalia)
            {
                // The CheckedChanged handler is suppressed here, so ResidenzaInItalia keeps the
                // value from the record.
                chkCommittenteResidenteInItalia.Checked = true;
                // The match is by municipality name, not by CodiceComune.
                SelectComune(cmbComune, committenteClone.Comune);
            }
            else
            {
                chkCommittenteResidenteInItalia.Checked = false;
                // For a foreign residence, Comune holds free text typed by the user.
                txtCittaResidenzaCommittenteEstero.Text = committenteClone.Comune;
            }

            // Runs with loading still true, so the loaded municipality, province and city are kept
            // rather than cleared.
            ConfiguraLayoutCommittentePerResidenzaInItalia();


            loading = false;
        }

        /// <summary>
        /// Runs only on the editors, so it needs no loaded record.
        /// </summary>
        public override bool ValidateData()
        {
            // Either name alone is enough, since firms and public bodies only use Nome; text made
            // only of spaces still passes.
            if (string.IsNullOrEmpty(txtNome.Text) && string.IsNullOrEmpty(txtCognome.Text))
            {
                MessageHelper.ShowWarning("Completare l'anagrafica del committente.", false);
                return false;
            }
            else
                return true;
        }

        public override void Commit()
        {
            // The base Commit runs before any field is copied into the clone.
            base.Commit();

            committenteClone.Nome = txtNome.Text;
            committenteClone.Cognome = txtCognome.Text;
            committenteClone.CodiceFiscale = txtCodiceFiscale.Text;

            // The residence flag comes from the clone, which the checkbox handler keeps in step
            // with the UI.
            if (committenteClone.ResidenzaInItalia)
            {
                if (cmbComune.EditValue != null)
                {
                    // EditValue is the Comune picked from the list, so name and code are taken
                    // from the same entry.
                    committenteClone.Comune = (cmbComune.EditValue as Comune).Nome;
                    committenteClone.CodiceComune = (cmbComune.EditValue as Comune).CodiceComune;
                }
                else {
                    // With no municipality picked, both the name and the code are stored as empty
                    // strings.
                    committenteClone.CodiceComune = committenteClone.Comune = string.Empty;
                }

            }
            else
            {
                committenteClone.Comune = txtCittaResidenzaCommittenteEstero.Text;
            }

            committenteClone.Provincia = txtProvincia.Text;
            committenteClone.CAP = txtCAP.Text;
            committenteClone.Indirizzo = txtIndirizzo.Text;
            committenteClone.NumeriCivico = txtNumeroCivicoCommittente.Text;
            committenteClone.Piano = txtPianoCommittente.Text;
            committenteClone.Interno = txtInternoCommittente.Text;
            committenteClone.Telefono = txtTelefono.Text;
            committenteClone.Fax = txtFAX.Text;
            committenteClone.PartitaIva = txtPartitaIva.Text;
            committenteClone.Email = txtEmailCommittente.Text;
            committenteClone.TelefonoPortatile = txtTelefonoPortatileCommittente.Text;
            // The inverse of the cast in LoadData; it relies on the same order of combo items.
            committenteClone.TipoCommittente = (TipoCommittente)cmbTipoCommittente.SelectedIndex;

            // Only this call writes to the record passed to SetData.
            committente.Copy(committenteClone);
        }



        /// <summary>
        /// Reads committenteClone.CodiceComune, so the clone must exist first. GetListaComuni
        /// receives that code along with the out parameter.
        /// </summary>
        private void LoadElencoComuni()
        {
            Comune comuneDefault;

            // comuneDefault is filled by the call but not used in this method.
            var listaComuni = DataStoreManager.GetListaComuni(committenteClone.CodiceComune, out comuneDefault);


            // The same list instance is refilled so the lookup keeps pointing at it across
            // reloads.
            comuniCommittente.Clear();
            comuniCommittente.AddRange(listaComuni);

            // Assigning the same list again rebinds the lookup after the refill.
            cmbComune.Properties.DataSource = comuniCommittente;
        }

        /// <summary>
        /// Called from LoadData with loading set and from the type handler without it. Clearing
        /// txtCognome here fires genericTxt_EditValueChanged, which flags a change only outside
        /// loading.
        /// </summary>
        private void ConfiguraLayoutPerTipoCommittente()
        {
            // Index 0 is a person with first and last name; 1 and 2 use Nome alone for the
            // business or body name. With no selection (-1) the layout is left unchanged.
            if (cmbTipoCommittente.SelectedIndex == (int)TipoCommittente.PERSONA)
            {
                lblNomeCommittente.Text = "Nome";
                lblCognomeCommittente.Visible = true;

                txtCognome.Properties.ReadOnly = false;
                txtCognome.Visible = true;
                txtNome.ToolTip = "Nome";
            }
            else if (cmbTipoCommittente.SelectedIndex == (int)TipoCommittente.DITTA)
            {
                // The surname label text is put back even though the label is hidden, so the
                // PERSONA branch only needs to show it again.
                lblCognomeCommittente.Text = "Cognome";
                lblNomeCommittente.Text = "Ragione sociale";

                txtCognome.Properties.ReadOnly = false;
                txtCognome.Visible = false;
                lblCognomeCommittente.Visible = false;
                // Cognome is emptied so a hidden surname is not saved with a firm or body.
                txtCognome.Text = string.Empty;
                txtNome.ToolTip = "Ragione sociale";
            }
            else if (cmbTipoCommittente.SelectedIndex == (int)TipoCommittente.ENTE)
            {
                lblCognomeCommittente.Text = "Cognome";
                lblNomeCommittente.Text = "Denominazione";

                txtCognome.Properties.ReadOnly = false;
                txtCognome.Visible = false;
                lblCognomeCommittente.Visible = false;
                txtCognome.Text = string.Empty;
                txtNome.ToolTip = "Denominazione";
            }

        }

        /// <summary>
        /// Branches on committenteClone.ResidenzaInItalia, not on the checkbox, so the caller must
        /// update the flag first.
        /// </summary>
        private void ConfiguraLayoutCommittentePerResidenzaInItalia()
        {
            // On a user toggle the chosen municipality, province and stored city are discarded,
            // since an Italian municipality and a foreign city are not interchangeable. During
            // loading they are kept.
            if (!loading)
            {
                txtProvincia.EditValue = null;
                // Outside loading, this fires cmbComune_EditValueChanged, which empties the
                // province again and flags a change.
                cmbComune.EditValue = null;
                committenteClone.Comune = string.Empty;
            }

            // The municipality lookup and the foreign city box share the same spot, so exactly one
            // of them is shown.
            if (committenteClone.ResidenzaInItalia)
            {
                cmbComune.Visible = true;
                txtCittaResidenzaCommittenteEstero.Visible = false;
                btnReimpostaComuneCommittente.Visible = true;

                lblProvinciaCommittente.Visible = true;
                txtProvincia.Visible = true;
            }
            else
            {
                cmbComune.Visible = false;
                txtCittaResidenzaCommittenteEstero.Visible = true;
                btnReimpostaComuneCommittente.Visible = false;

                lblProvinciaCommittente.Visible = false;
                txtProvincia.Visible = false;
            }
        }



        /// <summary>
        /// Fields are cleared before the layout call. For a firm or body,
        /// ConfiguraLayoutPerTipoCommittente then empties Cognome once more.
        /// </summary>
        private void cmbTipoCommittente_EditValueChanged(object sender, EventArgs e)
        {
            // Switching type clears both name fields, because their meaning changes between
            // person, firm and public body.
            if (!loading)
            {
                txtNome.Text = string.Empty;
                txtCognome.Text = string.Empty;

                ConfiguraLayoutPerTipoCommittente();

                HasChanges = true;
                // Listeners get the notification after HasChanges and the layout are both updated.
                OnModifiedData(new Praticus.Event.ModifiedDataEventArgs(true));
            }

        }

        private void chkCommittenteResidenteInItalia_CheckedChanged(object sender, EventArgs e)
        {
            if (!loading)
            {
                // The clone is updated before the layout call, which branches on this flag.
                committenteClone.ResidenzaInItalia = chkCommittenteResidenteInItalia.Checked;

                ConfiguraLayoutCommittentePerResidenzaInItalia();

                HasChanges = true;
                OnModifiedData(new Praticus.Event.ModifiedDataEventArgs(true));
            }
        }

        /// <summary>
        /// Example: picking a municipality whose Provincia is the two-letter code of its province
        /// copies that code into the read-only box. Clearing the lookup empties the box.
        /// </summary>
        private void cmbComune_EditValueChanged(object sender, EventArgs e)
        {
            if (!loading)
            {
                // Null when the lookup has been cleared, which takes the else branch.
                var comuneSelezionato = cmbComune.EditValue as Comune;

                if (comuneSelezionato != null)
                {
                    // The province box is read-only, so this is how it gets filled: it always
                    // follows the selected municipality.
                    txtProvincia.Text = comuneSelezionato.Provincia;
                }
                else
                {
                    txtProvincia.Text = string.Empty;
                }

                HasChanges = true;
                OnModifiedData(new Praticus.Event.ModifiedDataEventArgs(true));
            }
        }

        /// <summary>
        /// Not guarded by loading, because it only runs on a user click.
        /// </summary>
        private void btnReimpostaComuneCommittente_Click(object sender, EventArgs e)
        {
            // Setting EditValue to null also fires cmbComune_EditValueChanged, which empties the
            // province and flags a change.
            cmbComune.EditValue = null;
            txtProvincia.Text = string.Empty;
            // CAP is cleared too, as it belonged to the old municipality.
            txtCAP.Text = string.Empty;
        }


        /// <summary>
        /// Protected and parameterised by editor, so it works on any lookup whose DataSource is a
        /// List of Comune. A null nomeComune matches nothing, which leaves the lookup empty.
        /// </summary>
        protected void SelectComune(LookUpEdit lookUpEdit, string nomeComune)
        {
            // Expects DataSource to be a List<Comune>, as set by LoadElencoComuni.
            var listaComuni = lookUpEdit.Properties.DataSource as List<Comune>;


            // The match ignores case; with no match Find returns null and the lookup is left
            // empty.
            lookUpEdit.EditValue = listaComuni.Find(item => item.Nome.Equals(nomeComune, StringComparison.OrdinalIgnoreCase));
        }




        /// <summary>
        /// Shared by the plain text boxes: any user edit marks the panel changed and notifies
        /// listeners.
        /// </summary>
        private void genericTxt_EditValueChanged(object sender, EventArgs e)
        {
            // During LoadData every assignment to a text box lands here and is ignored.
            if (!loading)
            {
                HasChanges = true;
                OnModifiedData(new Praticus.Event.ModifiedDataEventArgs(true));
            }
        }

        public string GetTitle()
        {
            // Matches the Title given to pnlCommittente in InitializeComponent.
            return "Committente";
        }

        /// <summary>
        /// Only components is disposed here; the base class handles the rest.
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
        /// Builds the layout and wires the events. Plain text boxes share
        /// genericTxt_EditValueChanged. The type combo, checkbox, lookup and button each have their
        /// own handler. The CAP mask takes five digits. The civic-number box and its label start
        /// hidden, and no code in this class shows them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.pnlCommittente = new App.Panels.TitledPanel(this.components);
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtEmailCommittente = new DevExpress.XtraEditors.TextEdit();
            this.txtIndirizzo = new DevExpress.XtraEditors.TextEdit();
            this.lblInterno = new DevExpress.XtraEditors.LabelControl();
            this.txtInternoCommittente = new DevExpress.XtraEditors.TextEdit();
            this.lblPianoCommittente = new DevExpress.XtraEditors.LabelControl();
            this.txtPianoCommittente = new DevExpress.XtraEditors.TextEdit();
            this.lblNumeroCivico = new DevExpress.XtraEditors.LabelControl();
            this.txtNumeroCivicoCommittente = new DevExpress.XtraEditors.TextEdit();
            this.lblNomeCommittente = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtTelefonoPortatileCommittente = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lblProvinciaCommittente = new DevExpress.XtraEditors.LabelControl();
            this.txtNome = new DevExpress.XtraEditors.TextEdit();
            this.chkCommittenteResidenteInItalia = new DevExpress.XtraEditors.CheckEdit();
            this.txtCodiceFiscale = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtCAP = new DevExpress.XtraEditors.TextEdit();
            this.txtProvincia = new DevExpress.XtraEditors.TextEdit();
            this.lblCognomeCommittente = new DevExpress.XtraEditors.LabelControl();
            this.cmbTipoCommittente = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.txtTelefono = new DevExpress.XtraEditors.TextEdit();
            this.txtPartitaIva = new DevExpress.XtraEditors.TextEdit();
            this.txtFAX = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtCognome = new DevExpress.XtraEditors.TextEdit();
            this.cmbComune = new DevExpress.XtraEditors.LookUpEdit();
            this.txtCittaResidenzaCommittenteEstero = new DevExpress.XtraEditors.TextEdit();
            this.btnReimpostaComuneCommittente = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitolo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichetta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichettaSecondaria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCampoGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCampoEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCampo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichettaEvidenziata)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCampoGrassettoGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichettaGrigia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCollegamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCommittente)).BeginInit();
            this.pnlCommittente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailCommittente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndirizzo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInternoCommittente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPianoCommittente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroCivicoCommittente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefonoPortatileCommittente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCommittenteResidenteInItalia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceFiscale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCAP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoCommittente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartitaIva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFAX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCognome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComune.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCittaResidenzaCommittenteEstero.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleControllerTitolo
            // 
            this.styleControllerTitolo.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleControllerTitolo.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleControllerTitolo.Appearance.Options.UseBackColor = true;
            this.styleControllerTitolo.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEtichetta
            // 
            this.styleControllerEtichetta.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerEtichetta.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEtichettaSecondaria
            // 
            this.styleControllerEtichettaSecondaria.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerEtichettaSecondaria.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerCampoGrassetto
            // 
            this.styleControllerCampoGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoGrassetto.Appearance.Options.UseFont = true;
            this.styleControllerCampoGrassetto.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerCampoGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoGrassetto.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerCampoGrassetto.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerCampoGrassetto.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerCampoGrassetto.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerCampoGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoGrassetto.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerCampoGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerCampoGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoGrassetto.AppearanceFocused.Options.UseFont = true;
            this.styleControllerCampoGrassetto.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerCampoGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoGrassetto.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleControllerCampoGrassetto.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerCampoEvidenziato
            // 
            this.styleControllerCampoEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
            this.styleControllerCampoEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleControllerCampoEvidenziato.Appearance.Options.UseBackColor = true;
            this.styleControllerCampoEvidenziato.Appearance.Options.UseFont = true;
            this.styleControllerCampoEvidenziato.Appearance.Options.UseForeColor = true;
            this.styleControllerCampoEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerCampoEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerCampoEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerCampoEvidenziato.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerCampoEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerCampoEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoEvidenziato.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerCampoEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerCampoEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoEvidenziato.AppearanceFocused.Options.UseFont = true;
            this.styleControllerCampoEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoEvidenziato.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerCampo
            // 
            this.styleControllerCampo.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerCampo.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerCampo.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerCampo.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerCampo.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleControllerCampo.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerEtichettaEvidenziata
            // 
            this.styleControllerEtichettaEvidenziata.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            this.styleControllerEtichettaEvidenziata.Appearance.Options.UseFont = true;
            this.styleControllerEtichettaEvidenziata.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerCampoGrassettoGrigio
            // 
            this.styleControllerCampoGrassettoGrigio.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoGrassettoGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerCampoGrassettoGrigio.Appearance.Options.UseFont = true;
            this.styleControllerCampoGrassettoGrigio.Appearance.Options.UseForeColor = true;
            this.styleControllerCampoGrassettoGrigio.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoGrassettoGrigio.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerCampoGrassettoGrigio.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoGrassettoGrigio.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerCampoGrassettoGrigio.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoGrassettoGrigio.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerCampoGrassettoGrigio.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoGrassettoGrigio.AppearanceFocused.Options.UseFont = true;
            this.styleControllerCampoGrassettoGrigio.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerCampoGrassettoGrigio.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerEtichettaGrigia
            // 
            this.styleControllerEtichettaGrigia.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleControllerEtichettaGrigia.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerCollegamento
            // 
            this.styleControllerCollegamento.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleControllerCollegamento.Appearance.Options.UseFont = true;
            this.styleControllerCollegamento.Appearance.Options.UseForeColor = true;
            // 
            // pnlCommittente
            // 
            this.pnlCommittente.AllowDrop = true;
            this.pnlCommittente.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCommittente.Controls.Add(this.labelControl9);
            this.pnlCommittente.Controls.Add(this.txtEmailCommittente);
            this.pnlCommittente.Controls.Add(this.txtIndirizzo);
            this.pnlCommittente.Controls.Add(this.lblInterno);
            this.pnlCommittente.Controls.Add(this.txtInternoCommittente);
            this.pnlCommittente.Controls.Add(this.lblPianoCommittente);
            this.pnlCommittente.Controls.Add(this.txtPianoCommittente);
            this.pnlCommittente.Controls.Add(this.lblNumeroCivico);
            this.pnlCommittente.Controls.Add(this.txtNumeroCivicoCommittente);
            this.pnlCommittente.Controls.Add(this.lblNomeCommittente);
            this.pnlCommittente.Controls.Add(this.labelControl5);
            this.pnlCommittente.Controls.Add(this.labelControl22);
            this.pnlCommittente.Controls.Add(this.labelControl6);
            this.pnlCommittente.Controls.Add(this.txtTelefonoPortatileCommittente);
            this.pnlCommittente.Controls.Add(this.labelControl7);
            this.pnlCommittente.Controls.Add(this.labelControl8);
            this.pnlCommittente.Controls.Add(this.lblProvinciaCommittente);
            this.pnlCommittente.Controls.Add(this.txtNome);
            this.pnlCommittente.Controls.Add(this.chkCommittenteResidenteInItalia);
            this.pnlCommittente.Controls.Add(this.txtCodiceFiscale);
            this.pnlCommittente.Controls.Add(this.labelControl3);
            this.pnlCommittente.Controls.Add(this.txtCAP);
            this.pnlCommittente.Controls.Add(this.txtProvincia);
            this.pnlCommittente.Controls.Add(this.lblCognomeCommittente);
            this.pnlCommittente.Controls.Add(this.cmbTipoCommittente);
            this.pnlCommittente.Controls.Add(this.labelControl21);
            this.pnlCommittente.Controls.Add(this.txtTelefono);
            this.pnlCommittente.Controls.Add(this.txtPartitaIva);
            this.pnlCommittente.Controls.Add(this.txtFAX);
            this.pnlCommittente.Controls.Add(this.labelControl4);
            this.pnlCommittente.Controls.Add(this.labelControl2);
            this.pnlCommittente.Controls.Add(this.labelControl17);
            this.pnlCommittente.Controls.Add(this.txtCognome);
            this.pnlCommittente.Controls.Add(this.cmbComune);
            this.pnlCommittente.Controls.Add(this.txtCittaResidenzaCommittenteEstero);
            this.pnlCommittente.Location = new System.Drawing.Point(8, 8);
            this.pnlCommittente.Name = "pnlCommittente";
            this.pnlCommittente.PanelLineStyleController = null;
            this.pnlCommittente.Size = new System.Drawing.Size(590, 248);
            this.pnlCommittente.TabIndex = 1;
            this.pnlCommittente.Title = "Committente";
            this.pnlCommittente.TitleStyleController = null;
            this.pnlCommittente.UseDefaultStyle = true;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(304, 200);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(56, 20);
            this.labelControl9.TabIndex = 37;
            this.labelControl9.Text = "E-mail";
            // 
            // txtEmailCommittente
            // 
            this.txtEmailCommittente.Location = new System.Drawing.Point(368, 200);
            this.txtEmailCommittente.Name = "txtEmailCommittente";
            this.txtEmailCommittente.Properties.Mask.EditMask = "[A-Z]{6}\\d{2}[A-Z]{1}\\d{2}[A-Z0-9]{4}[A-Z]{1}";
            this.txtEmailCommittente.Properties.Mask.ShowPlaceHolders = false;
            this.txtEmailCommittente.Properties.MaxLength = 255;
            this.txtEmailCommittente.Size = new System.Drawing.Size(168, 20);
            toolTipItem1.Text = "E-mail";
            superToolTip1.Items.Add(toolTipItem1);
            this.txtEmailCommittente.SuperTip = superToolTip1;
            this.txtEmailCommittente.TabIndex = 15;
            this.txtEmailCommittente.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged);
            // 
            // txtIndirizzo
            // 
            this.txtIndirizzo.Location = new System.Drawing.Point(128, 104);
            this.txtIndirizzo.Name = "txtIndirizzo";
            this.txtIndirizzo.Size = new System.Drawing.Size(272, 20);
            toolTipItem2.Text = "Indirizzo";
            superToolTip2.Items.Add(toolTipItem2);
            this.txtIndirizzo.SuperTip = superToolTip2;
            this.txtIndirizzo.TabIndex = 4;
            this.txtIndirizzo.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged);
            // 
            // lblInterno
            // 
            this.lblInterno.Appearance.Options.UseTextOptions = true;
            this.lblInterno.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblInterno.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInterno.Location = new System.Drawing.Point(240, 128);
            this.lblInterno.Name = "lblInterno";
            this.lblInterno.Size = new System.Drawing.Size(64, 20);
            this.lblInterno.TabIndex = 35;
            this.lblInterno.Text = "Interno";
            // 
            // txtInternoCommittente
            // 
            this.txtInternoCommittente.Location = new System.Drawing.Point(312, 128);
            this.txtInternoCommittente.Name = "txtInternoCommittente";
            this.txtInternoCommittente.Properties.Mask.ShowPlaceHolders = false;
            this.txtInternoCommittente.Properties.MaxLength = 20;
            this.txtInternoCommittente.Size = new System.Drawing.Size(88, 20);
            toolTipItem3.Text = "Interno";
            superToolTip3.Items.Add(toolTipItem3);
            this.txtInternoCommittente.SuperTip = superToolTip3;
            this.txtInternoCommittente.TabIndex = 7;
            this.txtInternoCommittente.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged);
            // 
            // lblPianoCommittente
            // 
            this.lblPianoCommittente.Appearance.Options.UseTextOptions = true;
            this.lblPianoCommittente.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPianoCommittente.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPianoCommittente.Location = new System.Drawing.Point(8, 128);
            this.lblPianoCommittente.Name = "lblPianoCommittente";
            this.lblPianoCommittente.Size = new System.Drawing.Size(112, 20);
            this.lblPianoCommittente.TabIndex = 33;
            this.lblPianoCommittente.Text = "Piano";
            // 
            // txtPianoCommittente
            // 
            this.txtPianoCommittente.Location = new System.Drawing.Point(128, 128);
            this.txtPianoCommittente.Name = "txtPianoCommittente";
            this.txtPianoCommittente.Properties.Mask.ShowPlaceHolders = false;
            this.txtPianoCommittente.Properties.MaxLength = 20;
            this.txtPianoCommittente.Size = new System.Drawing.Size(88, 20);
            toolTipItem4.Text = "Piano";
            superToolTip4.Items.Add(toolTipItem4);
            this.txtPianoCommittente.SuperTip = superToolTip4;
            this.txtPianoCommittente.TabIndex = 6;
            this.txtPianoCommittente.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged);
            // 
            // lblNumeroCivico
            // 
            this.lblNumeroCivico.Appearance.Options.UseTextOptions = true;
            this.lblNumeroCivico.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNumeroCivico.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNumeroCivico.Location = new System.Drawing.Point(408, 104);
            this.lblNumeroCivico.Name = "lblNumeroCivico";
            this.lblNumeroCivico.Size = new System.Drawing.Size(32, 20);
            this.lblNumeroCivico.TabIndex = 31;
            this.lblNumeroCivico.Text = "N°";
            this.lblNumeroCivico.Visible = false;
            // 
            // txtNumeroCivicoCommittente
            // 
            this.txtNumeroCivicoCommittente.Location = new System.Drawing.Point(448, 104);
            this.txtNumeroCivicoCommittente.Name = "txtNumeroCivicoCommittente";
            this.txtNumeroCivicoCommittente.Properties.Mask.ShowPlaceHolders = false;
            this.txtNumeroCivicoCommittente.Properties.MaxLength = 20;
            this.txtNumeroCivicoCommittente.Size = new System.Drawing.Size(88, 20);
            toolTipItem5.Text = "Numero civico";
            superToolTip5.Items.Add(toolTipItem5);
            this.txtNumeroCivicoCommittente.SuperTip = superToolTip5;
            this.txtNumeroCivicoCommittente.TabIndex = 5;
            this.txtNumeroCivicoCommittente.Visible = false;
            this.txtNumeroCivicoCommittente.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged);
            // 
            // lblNomeCommittente
            // 
            this.lblNomeCommittente.Appearance.Options.UseTextOptions = true;
            this.lblNomeCommittente.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNomeCommittente.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblNomeCommittente.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNomeCommittente.Location = new System.Drawing.Point(16, 56);
            this.lblNomeCommittente.Name = "lblNomeCommittente";
            this.lblNomeCommittente.Size = new System.Drawing.Size(104, 20);
            this.lblNomeCommittente.TabIndex = 5;
            this.lblNomeCommittente.Text = "Nome";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(408, 128);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(32, 20);
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Text = "CAP";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Options.UseTextOptions = true;
            this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.Location = new System.Drawing.Point(312, 176);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(48, 20);
            this.labelControl22.TabIndex = 23;
            this.labelControl22.Text = "Cellulare";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(16, 104);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(104, 20);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Text = "Indirizzo";
            // 
            // txtTelefonoPortatileCommittente
            // 
            this.txtTelefonoPortatileCommittente.Location = new System.Drawing.Point(368, 176);
            this.txtTelefonoPortatileCommittente.Name = "txtTelefonoPortatileCommittente";
            this.txtTelefonoPortatileCommittente.Size = new System.Drawing.Size(168, 20);
            toolTipItem6.Text = "Telefono cellulare";
            superToolTip6.Items.Add(toolTipItem6);
            this.txtTelefonoPortatileCommittente.SuperTip = superToolTip6;
            this.txtTelefonoPortatileCommittente.TabIndex = 13;
            this.txtTelefonoPortatileCommittente.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(16, 224);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(104, 20);
            this.labelControl7.TabIndex = 27;
            this.labelControl7.Text = "Codice Fiscale";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(16, 152);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(104, 20);
            this.labelControl8.TabIndex = 15;
            this.labelControl8.Text = "Città";
            // 
            // lblProvinciaCommittente
            // 
            this.lblProvinciaCommittente.Appearance.Options.UseTextOptions = true;
            this.lblProvinciaCommittente.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblProvinciaCommittente.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblProvinciaCommittente.Location = new System.Drawing.Point(408, 152);
            this.lblProvinciaCommittente.Name = "lblProvinciaCommittente";
            this.lblProvinciaCommittente.Size = new System.Drawing.Size(32, 20);
            this.lblProvinciaCommittente.TabIndex = 11;
            this.lblProvinciaCommittente.Text = "Prov.";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(128, 56);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(168, 20);
            toolTipItem7.Text = "Nome";
            superToolTip7.Items.Add(toolTipItem7);
            this.txtNome.SuperTip = superToolTip7;
            this.txtNome.TabIndex = 1;
            this.txtNome.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged);
            // 
            // chkCommittenteResidenteInItalia
            // 
            this.chkCommittenteResidenteInItalia.Location = new System.Drawing.Point(128, 80);
            this.chkCommittenteResidenteInItalia.Name = "chkCommittenteResidenteInItalia";
            this.chkCommittenteResidenteInItalia.Properties.Caption = "";
            this.chkCommittenteResidenteInItalia.Size = new System.Drawing.Size(28, 19);
            toolTipItem8.Text = "Residente in Italia";
            superToolTip8.Items.Add(toolTipItem8);
            this.chkCommittenteResidenteInItalia.SuperTip = superToolTip8;
            this.chkCommittenteResidenteInItalia.TabIndex = 3;
            this.chkCommittenteResidenteInItalia.CheckedChanged += new System.EventHandler(this.chkCommittenteResidenteInItalia_CheckedChanged);
            // 
            // txtCodiceFiscale
            // 
            this.txtCodiceFiscale.Location = new System.Drawing.Point(128, 224);
            this.txtCodiceFiscale.Name = "txtCodiceFiscale";
            this.txtCodiceFiscale.Properties.Mask.EditMask = "[A-Z]{6}\\d{2}[A-Z]{1}\\d{2}[A-Z0-9]{4}[A-Z]{1}";
            this.txtCodiceFiscale.Properties.Mask.ShowPlaceHolders = false;
            this.txtCodiceFiscale.Properties.MaxLength = 16;
            this.txtCodiceFiscale.Size = new System.Drawing.Size(168, 20);
            toolTipItem9.Text = "Codice Fiscale";
            superToolTip9.Items.Add(toolTipItem9);
            this.txtCodiceFiscale.SuperTip = superToolTip9;
            this.txtCodiceFiscale.TabIndex = 16;
            this.txtCodiceFiscale.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(16, 80);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(104, 20);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "Residente in Italia";
            // 
            // txtCAP
            // 
            this.txtCAP.Location = new System.Drawing.Point(448, 128);
            this.txtCAP.Name = "txtCAP";
            this.txtCAP.Properties.Mask.EditMask = "\\d{5}";
            this.txtCAP.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCAP.Properties.Mask.ShowPlaceHolders = false;
            this.txtCAP.Properties.MaxLength = 5;
            this.txtCAP.Size = new System.Drawing.Size(88, 20);
            toolTipItem10.Text = "CAP";
            superToolTip10.Items.Add(toolTipItem10);
            this.txtCAP.SuperTip = superToolTip10;
            this.txtCAP.TabIndex = 8;
            this.txtCAP.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged);
            // 
            // txtProvincia
            // 
            this.txtProvincia.Location = new System.Drawing.Point(448, 152);
            this.txtProvincia.Name = "txtProvincia";
            this.txtProvincia.Properties.Mask.EditMask = "[A-Z]{2}";
            this.txtProvincia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtProvincia.Properties.ReadOnly = true;
            this.txtProvincia.Size = new System.Drawing.Size(88, 20);
            toolTipItem11.Text = "Provincia";
            superToolTip11.Items.Add(toolTipItem11);
            this.txtProvincia.SuperTip = superToolTip11;
            this.txtProvincia.TabIndex = 10;
            this.txtProvincia.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged);
            // 
            // lblCognomeCommittente
            // 
            this.lblCognomeCommittente.Appearance.Options.UseTextOptions = true;
            this.lblCognomeCommittente.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCognomeCommittente.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCognomeCommittente.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCognomeCommittente.Location = new System.Drawing.Point(304, 56);
            this.lblCognomeCommittente.Name = "lblCognomeCommittente";
            this.lblCognomeCommittente.Size = new System.Drawing.Size(56, 20);
            this.lblCognomeCommittente.TabIndex = 7;
            this.lblCognomeCommittente.Text = "Cognome";
            // 
            // cmbTipoCommittente
            // 
            this.cmbTipoCommittente.Location = new System.Drawing.Point(128, 32);
            this.cmbTipoCommittente.Name = "cmbTipoCommittente";
            this.cmbTipoCommittente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoCommittente.Properties.Items.AddRange(new object[] {
            "Persona",
            "Ditta",
            "Ente"});
            this.cmbTipoCommittente.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbTipoCommittente.Size = new System.Drawing.Size(408, 20);
            toolTipItem12.Text = "Tipo di committente";
            superToolTip12.Items.Add(toolTipItem12);
            this.cmbTipoCommittente.SuperTip = superToolTip12;
            this.cmbTipoCommittente.TabIndex = 0;
            this.cmbTipoCommittente.EditValueChanged += new System.EventHandler(this.cmbTipoCommittente_EditValueChanged);
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl21.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.Location = new System.Drawing.Point(16, 32);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(104, 20);
            this.labelControl21.TabIndex = 3;
            this.labelControl21.Text = "Tipo di committente";
            // 
            // txtTelefono
            // 
            this.txtTelefono.Location = new System.Drawing.Point(128, 176);
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(168, 20);
            toolTipItem13.Text = "Telefono";
            superToolTip13.Items.Add(toolTipItem13);
            this.txtTelefono.SuperTip = superToolTip13;
            this.txtTelefono.TabIndex = 12;
            this.txtTelefono.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged);
            // 
            // txtPartitaIva
            // 
            this.txtPartitaIva.Location = new System.Drawing.Point(368, 224);
            this.txtPartitaIva.Name = "txtPartitaIva";
            this.txtPartitaIva.Properties.Mask.ShowPlaceHolders = false;
            this.txtPartitaIva.Properties.MaxLength = 13;
            this.txtPartitaIva.Size = new System.Drawing.Size(168, 20);
            toolTipItem14.Text = "Partita IVA";
            superToolTip14.Items.Add(toolTipItem14);
            this.txtPartitaIva.SuperTip = superToolTip14;
            this.txtPartitaIva.TabIndex = 17;
            this.txtPartitaIva.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged);
            // 
            // txtFAX
            // 
            this.txtFAX.Location = new System.Drawing.Point(128, 200);
            this.txtFAX.Name = "txtFAX";
            this.txtFAX.Size = new System.Drawing.Size(168, 20);
            toolTipItem15.Text = "Fax";
            superToolTip15.Items.Add(toolTipItem15);
            this.txtFAX.SuperTip = superToolTip15;
            this.txtFAX.TabIndex = 14;
            this.txtFAX.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(88, 200);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(32, 20);
            this.labelControl4.TabIndex = 25;
            this.labelControl4.Text = "Fax";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(304, 224);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(56, 20);
            this.labelControl2.TabIndex = 29;
            this.labelControl2.Text = "Partita IVA";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl17.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.Location = new System.Drawing.Point(16, 176);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(104, 20);
            this.labelControl17.TabIndex = 21;
            this.labelControl17.Text = "Telefono";
            // 
            // txtCognome
            // 
            this.txtCognome.Location = new System.Drawing.Point(368, 56);
            this.txtCognome.Name = "txtCognome";
            this.txtCognome.Size = new System.Drawing.Size(168, 20);
            toolTipItem16.Text = "Cognome";
            superToolTip16.Items.Add(toolTipItem16);
            this.txtCognome.SuperTip = superToolTip16;
            this.txtCognome.TabIndex = 2;
            this.txtCognome.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged);
            // 
            // cmbComune
            // 
            this.cmbComune.Location = new System.Drawing.Point(128, 152);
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
            this.cmbComune.Size = new System.Drawing.Size(272, 20);
            toolTipItem17.Text = "Città";
            superToolTip17.Items.Add(toolTipItem17);
            this.cmbComune.SuperTip = superToolTip17;
            this.cmbComune.TabIndex = 9;
            this.cmbComune.EditValueChanged += new System.EventHandler(this.cmbComune_EditValueChanged);
            // 
            // txtCittaResidenzaCommittenteEstero
            // 
            this.txtCittaResidenzaCommittenteEstero.Location = new System.Drawing.Point(128, 152);
            this.txtCittaResidenzaCommittenteEstero.Name = "txtCittaResidenzaCommittenteEstero";
            this.txtCittaResidenzaCommittenteEstero.Size = new System.Drawing.Size(408, 20);
            toolTipItem18.Text = "Città di residenza se all'estero";
            superToolTip18.Items.Add(toolTipItem18);
            this.txtCittaResidenzaCommittenteEstero.SuperTip = superToolTip18;
            this.txtCittaResidenzaCommittenteEstero.TabIndex = 9;
            this.txtCittaResidenzaCommittenteEstero.EditValueChanged += new System.EventHandler(this.genericTxt_EditValueChanged);
            // 
            // btnReimpostaComuneCommittente
            // 
            this.btnReimpostaComuneCommittente.ImageOptions.Image = Praticus.Properties.Resources.Undo;
            this.btnReimpostaComuneCommittente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnReimpostaComuneCommittente.Location = new System.Drawing.Point(544, 152);
            this.btnReimpostaComuneCommittente.Name = "btnReimpostaComuneCommittente";
            this.btnReimpostaComuneCommittente.Size = new System.Drawing.Size(24, 24);
            toolTipItem19.Text = "Reimposta";
            superToolTip19.Items.Add(toolTipItem19);
            this.btnReimpostaComuneCommittente.SuperTip = superToolTip19;
            this.btnReimpostaComuneCommittente.TabIndex = 11;
            this.btnReimpostaComuneCommittente.Text = "Reimposta";
            this.btnReimpostaComuneCommittente.Click += new System.EventHandler(this.btnReimpostaComuneCommittente_Click);
            // 
            // CtrlCommittenteArchivio
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(590, 264);
            this.Controls.Add(this.pnlCommittente);
            this.Name = "CtrlCommittenteArchivio";
            this.Size = new System.Drawing.Size(609, 265);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitolo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichetta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichettaSecondaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCampoGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCampoEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCampo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichettaEvidenziata)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCampoGrassettoGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichettaGrigia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerCollegamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCommittente)).EndInit();
            this.pnlCommittente.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailCommittente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndirizzo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInternoCommittente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPianoCommittente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroCivicoCommittente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefonoPortatileCommittente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCommittenteResidenteInItalia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceFiscale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCAP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoCommittente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartitaIva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFAX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCognome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComune.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCittaResidenzaCommittenteEstero.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
