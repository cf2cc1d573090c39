/*
 * Edits the committente and proprietario records of a Documento through two parallel sets of
 * DevExpress editors. SetData stores the document in po and calls LoadData. LoadData binds the
 * comune lookups, copies each party's fields into the editors, and adapts labels and visibility to
 * the party type and to whether the party lives in Italy. Commit writes the editor values back
 * into po. The loading flag is held true during LoadData, which stops the residence layout methods
 * and the comune handler from clearing values or flagging changes. The copy button commits, copies
 * every committente field onto the proprietario in the document, and reloads.
 */
using DevExpress.XtraEditors;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Windows.Forms;
using static DevExpress.XtraEditors.Mask.MaskSettings;

namespace Praticus.UserControls {
    public partial class CtrlCommittenteProprietario : CtrlBasePraticus {

        /// <summary>
        /// The designer editors come in two parallel sets. Fields with the Proprietario suffix,
        /// together with txtCittaEstera and chkResidenteInItalia, serve the proprietario.
        /// Unsuffixed editors such as txtNome, txtCAP and cmbComune serve the committente.
        /// </summary>
        private PanelControl pnlMainCentrale;
        private LabelControl lblProvinciaCommittente;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private LabelControl lblNomeCommittente;
        private TextEdit txtNome;
        private TextEdit txtProvincia;
        private TextEdit txtCAP;
        private TextEdit txtIndirizzo;
        private TextEdit txtCodiceFiscale;
        private LabelControl labelControl4;
        private TextEdit txtFAX;
        private TextEdit txtPartitaIva;
        private TextEdit txtTelefono;
        private TextEdit txtCognome;
        private LabelControl lblCognomeCommittente;
        private LookUpEdit cmbComune;
        private LabelControl labelControl17;
        private LabelControl labelControl2;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private LookUpEdit cmbComuneProprietario;
        private LabelControl labelControl12;
        private TextEdit txtFAXProprietario;
        private TextEdit txtPartitaIvaProprietario;
        private TextEdit txtTelefonoProprietario;
        private TextEdit txtCognomeProprietario;
        private LabelControl lblCognomeProprietario;
        private TextEdit txtProvinciaProprietario;
        private TextEdit txtCAPProprietario;
        private TextEdit txtIndirizzoProprietario;
        private TextEdit txtCodiceFiscaleProprietario;
        private TextEdit txtNomeProprietario;
        private LabelControl lblProvinciaProprietario;
        private LabelControl labelControl15;
        private LabelControl labelControl16;
        private LabelControl labelControl18;
        private LabelControl labelControl19;
        private LabelControl lblNomeProprietario;
        private SimpleButton btnCopia;
        private SimpleButton btnCommittente;
        private LabelControl labelControl21;
        private ComboBoxEdit cmbTipoCommittente;
        private LabelControl labelControl1;
        private CheckEdit chkResidenteInItalia;
        private TextEdit txtCittaEstera;
        private CheckEdit chkCommittenteResidenteInItalia;
        private LabelControl labelControl3;
        private TextEdit txtCittaResidenzaCommittenteEstero;
        private SimpleButton btnReimpostaComuneProprietario;
        private SimpleButton btnReimpostaComuneCommittente;
        private LabelControl labelControl22;
        private TextEdit txtTelefonoPortatileCommittente;
        private LabelControl labelControl23;
        private TextEdit txtTelefonoPortatileProprietario;
        private App.Panels.TitledPanel pnlContent1;
        private App.Panels.TitledPanel pnlContent2;
        private ComboBoxEdit cmbTipoProprietario;
        private LabelControl lblTipoProprietario;
        private LabelControl lblInterno;
        private TextEdit txtInternoCommittente;
        private LabelControl lblPianoCommittente;
        private TextEdit txtPianoCommittente;
        private LabelControl lblNumeroCivico;
        private TextEdit txtNumeroCivicoCommittente;
        private LabelControl labelControl13;
        private TextEdit txtInternoProprietario;
        private LabelControl labelControl20;
        private TextEdit txtPianoProprietario;
        private LabelControl labelControl24;
        private TextEdit txtNumeroCivicoProprietario;
        private LabelControl labelControl9;
        private TextEdit txtEmailCommittente;
        private TextEdit txtEmailProprietario;
        private LabelControl lblEmail;
        private SimpleButton btnSalvaCommittenteInArchivio;
        private SimpleButton btnApriArchivio;
        private LabelControl labelControl14;
        private TextEdit txtPecCommittente;
        private LabelControl labelControl25;
        private TextEdit txtPecProprietario;

        /// <summary>
        /// Filled by LoadElencoComuni from the same lists that become the lookup data sources. Each
        /// list is cleared first, so a reload does not append duplicates.
        /// </summary>
        private List<Comune> comuniCommittente = new List<Comune>();
        private List<Comune> comuniProprietario = new List<Comune>();
        private IContainer components = null;
        /// <summary>
        /// Apart from the designer setup in InitializeComponent, the only extra work is linking
        /// this page's help resource.
        /// </summary>
        public CtrlCommittenteProprietario() {
            InitializeComponent();

            
            HelpFile = Praticus.Resources.HelpFiles.CtrlCommittenteProprietario;
        }
        /// <summary>
        /// OnDragDropNode re-raises the given drag arguments with this control as sender. The
        /// null-conditional call makes it a no-op when nothing has subscribed.
        /// </summary>
        public event DragEventHandler DragDropNode;
        public void OnDragDropNode(DragEventArgs e) {
            DragDropNode?.Invoke(this, e);
        }
        /// <summary>
        /// Queries the comune list for each party, seeded with that party's stored CodiceComune,
        /// and binds the results to the two lookups. LoadData calls it before SelectComune, so the
        /// lookups already hold their lists when a stored comune is picked.
        /// </summary>
        private void LoadElencoComuni() {
            comuniCommittente.Clear();
            comuniProprietario.Clear();
            Comune comuneSelezionataInAccatastamento;
            List<Comune> elencoComuniProprietario = DataStoreManager.GetListaComuni(po.Proprietario.CodiceComune, out comuneSelezionataInAccatastamento);
            List<Comune> elencoComuniCommittente = DataStoreManager.GetListaComuni(po.Committente.CodiceComune, out comuneSelezionataInAccatastamento);

            comuniProprietario.AddRange(elencoComuniProprietario);
            comuniCommittente.AddRange(elencoComuniCommittente);

            cmbComune.Properties.DataSource = elencoComuniCommittente;
            cmbComuneProprietario.Properties.DataSource = elencoComuniProprietario;
        }

        /// <summary>
        /// Adapts the committente name fields to the chosen type. A person has Nome and Cognome. A
        /// firm uses only Ragione sociale, so the surname box is hidden and emptied. An entity
        /// reuses the surname box as Codice Ente. Any other index, such as -1 with nothing
        /// selected, leaves the layout as it was.
        /// </summary>
        private void ConfiguraLayoutPerTipoCommittente() {
            if (cmbTipoCommittente.SelectedIndex == (int)TipoCommittente.PERSONA) {
                lblNomeCommittente.Text = "Nome";
                lblCognomeCommittente.Text = "Cognome";
                lblCognomeCommittente.Visible = true;
                txtCognome.Properties.ReadOnly = false;
                txtCognome.Visible = true;

                (txtNome.SuperTip.Items[0] as DevExpress.Utils.ToolTipItem).Text = "Nome";
                txtNome.ToolTip = "Nome";
                txtCognome.SuperTip = CreateSuperTip("Cognome");
                txtCognome.ToolTip = "Cognome";
            } else if (cmbTipoCommittente.SelectedIndex == (int)TipoCommittente.DITTA) {
                lblCognomeCommittente.Text = "Cognome";
                lblNomeCommittente.Text = "Ragione sociale";
                txtCognome.Properties.ReadOnly = false;
                txtCognome.Visible = false;
                lblCognomeCommittente.Visible = false;
                // The text is cleared because Commit saves txtCognome.Text even when the box is
                // hidden. Without this, a firm would keep a leftover surname.
                txtCognome.Text = string.Empty;

                (txtNome.SuperTip.Items[0] as DevExpress.Utils.ToolTipItem).Text = "Ragione sociale";
                txtNome.ToolTip = "Ragione sociale";
                txtCognome.SuperTip = CreateSuperTip("Cognome");
                txtCognome.ToolTip = "Cognome";
            } else if (cmbTipoCommittente.SelectedIndex == (int)TipoCommittente.ENTE) {
                lblCognomeCommittente.Text = "Codice Ente";
                lblNomeCommittente.Text = "Denominazione";
                txtCognome.Properties.ReadOnly = false;
                txtCognome.Visible = true;
                lblCognomeCommittente.Visible = true;

                (txtNome.SuperTip.Items[0] as DevExpress.Utils.ToolTipItem).Text = "Denominazione";
                txtNome.ToolTip = "Denominazione";
                txtCognome.SuperTip = CreateSuperTip("Codice Ente");
                txtCognome.ToolTip = "Codice Ente";
            }
        }
        /// <summary>
        /// Builds a fresh one-item tooltip. The layout methods call it on every type change, so the
        /// previous SuperTip is replaced rather than edited.
        /// </summary>
        private DevExpress.Utils.SuperToolTip CreateSuperTip(string testo) {
            DevExpress.Utils.SuperToolTip superTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem item = new DevExpress.Utils.ToolTipItem();
            item.Text = testo;
            superTip.Items.Add(item);

            return superTip;
        }
        /// <summary>
        /// Uses the same three cases as the committente version and compares against
        /// TipoCommittente, because Commit also stores TipoProprietario as a TipoCommittente.
        /// Unlike the committente version, it replaces the name box SuperTip each time instead of
        /// editing its first item.
        /// </summary>
        private void ConfiguraLayoutPerTipoProprietario() {

            if (cmbTipoProprietario.SelectedIndex == (int)TipoCommittente.PERSONA) {
                lblNomeProprietario.Text = "Nome";
                lblCognomeProprietario.Text = "Cognome";
                lblCognomeProprietario.Visible = true;
                txtCognomeProprietario.Properties.ReadOnly = false;
                txtCognomeProprietario.Visible = true;

                txtNomeProprietario.SuperTip = CreateSuperTip("Nome");
                txtNomeProprietario.ToolTip = "Nome";
                txtCognomeProprietario.SuperTip = CreateSuperTip("Cognome");
                txtCognomeProprietario.ToolTip = "Cognome";
            } else if (cmbTipoProprietario.SelectedIndex == (int)TipoCommittente.DITTA) {
                lblNomeProprietario.Text = "Ragione sociale";
                lblCognomeProprietario.Text = "Cognome";
                lblCognomeProprietario.Visible = false;
                txtCognomeProprietario.Properties.ReadOnly = false;
                txtCognomeProprietario.Visible = false;
                // Cleared for the same reason as the committente surname: Commit writes
                // txtCognomeProprietario.Text back even while it is hidden.
                txtCognomeProprietario.Text = string.Empty;

                txtNomeProprietario.SuperTip = CreateSuperTip("Ragione sociale");
                txtNomeProprietario.ToolTip = "Ragione sociale";
                txtCognomeProprietario.SuperTip = CreateSuperTip("Cognome");
                txtCognomeProprietario.ToolTip = "Cognome";
            } else if (cmbTipoProprietario.SelectedIndex == (int)TipoCommittente.ENTE) {
                lblNomeProprietario.Text = "Denominazione";
                lblCognomeProprietario.Text = "Codice Ente";
                lblCognomeProprietario.Visible = true;
                txtCognomeProprietario.Properties.ReadOnly = false;
                txtCognomeProprietario.Visible = true;

                txtNomeProprietario.SuperTip = CreateSuperTip("Denominazione");
                txtNomeProprietario.ToolTip = "Denominazione";
                txtCognomeProprietario.SuperTip = CreateSuperTip("Codice Ente");
                txtCognomeProprietario.ToolTip = "Codice Ente";
            }
        }
        /// <summary>
        /// Shows either the Italian comune lookup with its province, or the free-text foreign city.
        /// The choice follows po.Proprietario.ResidenzaInItalia rather than the checkbox, so that
        /// flag must already be set on the document before this runs.
        /// </summary>
        private void ConfiguraLayoutProprietarioPerResidenzaInItalia() {
            // Outside LoadData, the old comune and province no longer match the new residence, so
            // they are cleared both on screen and in the document. During loading, the stored
            // values must survive.
            if (!loading) {
                txtProvinciaProprietario.EditValue = null;
                cmbComuneProprietario.EditValue = null;

                po.Proprietario.Comune = string.Empty;
            }

            if (po.Proprietario.ResidenzaInItalia) {
                cmbComuneProprietario.Visible = true;
                txtCittaEstera.Visible = false;
                btnReimpostaComuneProprietario.Visible = true;
                lblProvinciaProprietario.Visible = true;
                txtProvinciaProprietario.Visible = true;
            } else {
                cmbComuneProprietario.Visible = false;
                txtCittaEstera.Visible = true;
                btnReimpostaComuneProprietario.Visible = false;
                lblProvinciaProprietario.Visible = false;
                txtProvinciaProprietario.Visible = false;                
            }

        }
        /// <summary>
        /// Committente counterpart of the method above. It depends on the document flag in the same
        /// way and follows the same clearing rule outside loading.
        /// </summary>
        private void ConfiguraLayoutCommittentePerResidenzaInItalia() {
            if (!loading) {
                txtProvincia.EditValue = null;
                cmbComune.EditValue = null;

                po.Committente.Comune = string.Empty;
            }
            if (po.Committente.ResidenzaInItalia) {
                cmbComune.Visible = true;
                txtCittaResidenzaCommittenteEstero.Visible = false;
                btnReimpostaComuneCommittente.Visible = true;
                lblProvinciaCommittente.Visible = true;
                txtProvincia.Visible = true;
            } else {
                cmbComune.Visible = false;
                txtCittaResidenzaCommittenteEstero.Visible = true;
                btnReimpostaComuneCommittente.Visible = false;
                lblProvinciaCommittente.Visible = false;
                txtProvincia.Visible = false;
            }
        }



        /// <summary>
        /// Fills every editor from po. The loading flag stays true for the whole method. As a
        /// result, handlers that check it, such as cmbComune_EditValueChanged, neither overwrite
        /// province and CAP nor raise a modification while values are being assigned.
        /// </summary>
        public override void LoadData() {
            loading = true;

            // Runs first so the lookups have their lists before a stored comune is selected below.
            LoadElencoComuni();

            txtNome.EditValue = po.Committente.Nome;
            txtCognome.EditValue = po.Committente.Cognome;
            txtIndirizzo.EditValue = po.Committente.Indirizzo;
            txtNumeroCivicoCommittente.EditValue = po.Committente.NumeriCivico;
            txtPianoCommittente.EditValue = po.Committente.Piano;
            txtInternoCommittente.EditValue = po.Committente.Interno;
            txtCAP.EditValue = po.Committente.CAP;
            txtProvincia.EditValue = po.Committente.Provincia;
            txtTelefono.EditValue = po.Committente.Telefono;
            txtTelefonoPortatileCommittente.EditValue = po.Committente.TelefonoPortatile;
            txtEmailCommittente.EditValue = po.Committente.Email;
            txtFAX.EditValue = po.Committente.Fax;
            txtCodiceFiscale.EditValue = po.Committente.CodiceFiscale;
            txtPartitaIva.EditValue = po.Committente.PartitaIva;
            // The enum value is used directly as the item index, so the combo items must follow
            // the TipoCommittente order. The same rule applies to the proprietario combo on the
            // next line.
            cmbTipoCommittente.SelectedIndex = (int)po.Committente.TipoCommittente;
            cmbTipoProprietario.SelectedIndex = (int)po.Proprietario.TipoProprietario;
            txtPecCommittente.Text = po.Committente.Pec;

            // Called after both SelectedIndex values are set, because the layout methods read the
            // combos, not the document.
            ConfiguraLayoutPerTipoCommittente();
            ConfiguraLayoutPerTipoProprietario();

            // For an Italian resident, the stored comune name and CAP are passed to SelectComune
            // along with the lookup. For a foreign resident, the same Comune property holds a
            // free-text city.
            if (po.Committente.ResidenzaInItalia) {
                this.chkCommittenteResidenteInItalia.Checked = true;
                SelectComune(cmbComune, po.Committente.Comune, po.Committente.CAP);

            } else {
                this.chkCommittenteResidenteInItalia.Checked = false;
                this.txtCittaResidenzaCommittenteEstero.Text = po.Committente.Comune;
            }
            // Because loading is still true, this only sets visibility and keeps the values just
            // loaded.
            ConfiguraLayoutCommittentePerResidenzaInItalia();

            #region Proprietario
            txtNomeProprietario.EditValue = po.Proprietario.Nome;
            txtCognomeProprietario.EditValue = po.Proprietario.Cognome;
            txtIndirizzoProprietario.EditValue = po.Proprietario.Indirizzo;
            txtNumeroCivicoProprietario.EditValue = po.Proprietario.NumeriCivico;
            txtPianoProprietario.EditValue = po.Proprietario.Piano;
            txtInternoProprietario.EditValue = po.Proprietario.Interno;
            txtCAPProprietario.EditValue = po.Proprietario.CAP;
            txtProvinciaProprietario.EditValue = po.Proprietario.Provincia;
            txtTelefonoProprietario.EditValue = po.Proprietario.Telefono;
            txtTelefonoPortatileProprietario.EditValue = po.Proprietario.TelefonoPortatile;
            txtEmailProprietario.EditValue = po.Proprietario.Email;
            txtFAXProprietario.EditValue = po.Proprietario.Fax;
            txtCodiceFiscaleProprietario.EditValue = po.Proprietario.CodiceFiscale;
            txtPartitaIvaProprietario.EditValue = po.Proprietario.PartitaIva;
            txtPecProprietario.Text = po.Proprietario.Pec;

            if (po.Proprietario.ResidenzaInItalia) {
                this.chkResidenteInItalia.Checked = true;
                SelectComune(cmbComuneProprietario, po.Proprietario.Comune, po.Proprietario.CAP);

            } else {
                this.chkResidenteInItalia.Checked = false;
                this.txtCittaEstera.Text = po.Proprietario.Comune;
            }
            ConfiguraLayoutProprietarioPerResidenzaInItalia();
            #endregion


            // Reset only at the very end, so any event raised by the assignments above still sees
            // loading as true.
            loading = false;
        }

        /// <summary>
        /// Writes the editor values back into po after base.Commit, mirroring LoadData field by
        /// field.
        /// </summary>
        public override void Commit() {

            base.Commit();
            po.Committente.Nome = txtNome.Text;
            po.Committente.Cognome = txtCognome.Text;
            po.Committente.CodiceFiscale = txtCodiceFiscale.Text;
            // Residence decides where Comune comes from: the selected lookup item for Italy, the
            // foreign-city box otherwise.
            if (po.Committente.ResidenzaInItalia) {
                if (cmbComune.EditValue != null) {
                    po.Committente.Comune = (cmbComune.EditValue as Comune).Nome;
                    po.Committente.CodiceComune = (cmbComune.EditValue as Comune).CodiceComune;
                } else {
                    // With no selection, both name and code are emptied so they cannot disagree.
                    // In the foreign branch only Comune changes, and CodiceComune keeps its
                    // previous value.
                    po.Committente.Comune = po.Committente.CodiceComune = string.Empty;
                }
            } else {
                po.Committente.Comune = txtCittaResidenzaCommittenteEstero.Text;
            }
            // Province and CAP are read from their boxes whatever the residence. For a foreign
            // resident the province box is hidden, and after a residence switch outside loading it
            // was emptied.
            po.Committente.Provincia = txtProvincia.Text;
            po.Committente.CAP = txtCAP.Text;
            po.Committente.Indirizzo = txtIndirizzo.Text;
            po.Committente.NumeriCivico = txtNumeroCivicoCommittente.Text;
            po.Committente.Piano = txtPianoCommittente.Text;
            po.Committente.Interno = txtInternoCommittente.Text;
            po.Committente.Telefono = txtTelefono.Text;
            po.Committente.Fax = txtFAX.Text;
            po.Committente.PartitaIva = txtPartitaIva.Text;
            po.Committente.Email = txtEmailCommittente.Text;
            po.Committente.TelefonoPortatile = txtTelefonoPortatileCommittente.Text;
            // Inverse of the cast in LoadData: the selected item index becomes the enum value.
            po.Committente.TipoCommittente = (TipoCommittente)this.cmbTipoCommittente.SelectedIndex;
            po.Committente.Pec = txtPecCommittente.Text;

            po.Proprietario.Nome = txtNomeProprietario.Text;
            po.Proprietario.Cognome = txtCognomeProprietario.Text;

            po.Proprietario.CodiceFiscale = txtCodiceFiscaleProprietario.Text;
            po.Proprietario.TipoProprietario = (TipoCommittente)this.cmbTipoProprietario.SelectedIndex;

            // Follows the same residence rule as the committente: lookup item for Italy,
            // foreign-city text otherwise.
            if (po.Proprietario.ResidenzaInItalia) {
                if (cmbComuneProprietario.EditValue != null) {
                    po.Proprietario.Comune = (cmbComuneProprietario.EditValue as Comune).Nome;
                    po.Proprietario.CodiceComune = (cmbComuneProprietario.EditValue as Comune).CodiceComune;
                } else {
                    po.Proprietario.Comune = po.Proprietario.CodiceComune = string.Empty;
                }
            } else {
                po.Proprietario.Comune = txtCittaEstera.Text;
            }
            po.Proprietario.Provincia = txtProvinciaProprietario.Text;
            po.Proprietario.CAP = txtCAPProprietario.Text;
            po.Proprietario.Indirizzo = txtIndirizzoProprietario.Text;
            po.Proprietario.NumeriCivico = txtNumeroCivicoProprietario.Text;
            po.Proprietario.Piano = txtPianoProprietario.Text;
            po.Proprietario.Interno = txtInternoProprietario.Text;
            po.Proprietario.Telefono = txtTelefonoProprietario.Text;
            po.Proprietario.Fax = txtFAXProprietario.Text;
            po.Proprietario.Email = txtEmailProprietario.Text;
            po.Proprietario.PartitaIva = txtPartitaIvaProprietario.Text;
            po.Proprietario.TelefonoPortatile = txtTelefonoPortatileProprietario.Text;
            po.Proprietario.Pec = txtPecProprietario.Text;

        }
        /// <summary>
        /// Accepts only a Documento; any other object is ignored and the current document stays.
        /// modified is reset after LoadData, so a freshly loaded document starts out unchanged.
        /// </summary>
        public override void SetData(object obj) {
            if (obj is Documento) {
                po = obj as Documento;
                LoadData();
                modified = false;
            }
        }

        /// <summary>
        /// Commit comes first so the committente values still in the editors reach po before they
        /// are copied. Any proprietario edits are committed too, but are then overwritten below.
        /// </summary>
        private void btnCopia_Click(object sender, EventArgs e) {
            Commit();

            po.Proprietario.CodiceFiscale = po.Committente.CodiceFiscale;
            po.Proprietario.Cognome = po.Committente.Cognome;
            po.Proprietario.Nome = po.Committente.Nome;
            po.Proprietario.PartitaIva = po.Committente.PartitaIva;
            po.Proprietario.Comune = po.Committente.Comune;
            po.Proprietario.CodiceComune = po.Committente.CodiceComune;
            po.Proprietario.Indirizzo = po.Committente.Indirizzo;
            po.Proprietario.NumeriCivico = po.Committente.NumeriCivico;
            // Residence and both comune fields are copied together. This gives the proprietario a
            // matching name, code and residence mode.
            po.Proprietario.ResidenzaInItalia = po.Committente.ResidenzaInItalia;
            po.Proprietario.Provincia = po.Committente.Provincia;
            po.Proprietario.Telefono = po.Committente.Telefono;
            po.Proprietario.TelefonoPortatile = po.Committente.TelefonoPortatile;
            po.Proprietario.Fax = po.Committente.Fax;
            po.Proprietario.Email = po.Committente.Email;
            po.Proprietario.CAP = po.Committente.CAP;
            po.Proprietario.Piano = po.Committente.Piano;
            po.Proprietario.Interno = po.Committente.Interno;
            // Both types use the TipoCommittente enum, so the value carries over without
            // conversion.
            po.Proprietario.TipoProprietario = po.Committente.TipoCommittente;
            po.Proprietario.Pec = po.Committente.Pec;

            // Reloading rebuilds the proprietario comune list from the copied CodiceComune and
            // redraws the proprietario layout. It also reapplies the committente fields and resets
            // loading at the end.
            LoadData();
        }

        /// <summary>
        /// For example, picking a Comune fills txtProvincia and txtCAP from its Provincia and CAP,
        /// while clearing the lookup empties both. Outside loading, the handler also sets modified
        /// and raises OnModificaDocumento with true.
        /// </summary>
        private void cmbComune_EditValueChanged(object sender, EventArgs e) {
            // Skipped during LoadData so the province and CAP assigned just before are not
            // replaced.
            if (!loading) {
                Comune selComune = cmbComune.EditValue as Comune;
                if (selComune != null) {
                    this.txtProvincia.Text = selComune.Provincia;
                    this.txtCAP.Text = selComune.CAP;
                } else {
                    this.txtProvincia.Text = string.Empty;
                    this.txtCAP.Text = string.Empty;
                }
                modified = true;
                OnModificaDocumento(new Praticus.Event.ModifiedDataEventArgs(true));
            }

        }
    }
}
