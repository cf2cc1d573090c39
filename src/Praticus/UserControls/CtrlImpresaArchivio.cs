/*
 * Shows a company's owner, business, registration, logo and technician data in DevExpress editors
 * and writes user edits into a copy of the record held by the panel. SetData takes the record,
 * makes that copy and calls LoadData, which fills the editors with the field handlers detached and
 * then reattaches them through SetEvents. From then on each edit goes from an editor handler into
 * the copy and updates the panel's modified state. Town and province lists come from
 * DataStoreManager, the logo goes through a file dialog and a temp-folder copy, and the technician
 * can also be edited in a separate dialog. SetData must run before LoadData, Commit or any field
 * handler, because they all dereference the copy.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Praticus.Common;
using Praticus.Biz;
using Praticus.Common.Enums;
using DevExpress.XtraEditors.Repository;
using Praticus.Forms;
using Praticus.Global;
using Praticus.Resources;

namespace Praticus.UserControls
{
    /// <summary>
    /// This panel edits a company record through a working clone. Field handlers update the clone
    /// and mark the panel modified, and Commit copies the clone back into the original.
    /// </summary>
    public class CtrlImpresaArchivio : CtrlBasePraticus
    {
        private DevExpress.XtraEditors.StyleController styleEditEvidenziato = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleEditGrassetto = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleEditGrassettoGrigio = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelDescrizione = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelEvidenziata = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelLink = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelSelezionata = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelTitolo = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtRagioneSocialeDitta;
        private DevExpress.XtraEditors.TextEdit txtIndirizzoDitta;
        private DevExpress.XtraEditors.TextEdit txtNIscrImpreseArtigiane;
        private DevExpress.XtraEditors.TextEdit txtNIscrCCIAA;
        private DevExpress.XtraEditors.TextEdit txtEmailDitta;
        private DevExpress.XtraEditors.TextEdit txtTelefonoDitta;
        private DevExpress.XtraEditors.TextEdit txtFaxDitta;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LookUpEdit cmbComuneDitta;
        private DevExpress.XtraEditors.TextEdit txtCAPDitta;
        private DevExpress.XtraEditors.TextEdit txtProvinciaDitta;
        private DevExpress.XtraEditors.LookUpEdit cmbProvinceArtigiane;
        private DevExpress.XtraEditors.LookUpEdit cmbProvinceCCIAA;
        private DevExpress.XtraEditors.TextEdit txtPIVADitta;
        private DevExpress.XtraEditors.TextEdit txtCodiceFiscaleTitolare;
        private DevExpress.XtraEditors.TextEdit txtCognomeTitolare;
        private DevExpress.XtraEditors.TextEdit txtNomeTitolare;
        private DevExpress.XtraEditors.ComboBoxEdit comboRuolo;
        private DevExpress.XtraEditors.SimpleButton btnResponsabileTecnico;
        private DevExpress.XtraEditors.SimpleButton btnCopiaDaTitolare;
        private DevExpress.XtraEditors.TextEdit txtSettoreDitta;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.SimpleButton btnReimpostaComuneDitta;
        private DevExpress.XtraEditors.TextEdit txtTelefonoPortatile;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private App.Panels.TitledPanel pnlContentTitolare;
        private App.Panels.TitledPanel pnlContentDitta;
        private DevExpress.XtraEditors.SimpleButton btnReimpostaProvinciaImpreseArtigiane;
        private DevExpress.XtraEditors.SimpleButton btnReimpostaProvinciaCCIAA;
        private DevExpress.Utils.ImageCollection imgSelezionato;
        private DevExpress.XtraEditors.TextEdit txtPECDitta;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.SimpleButton btnRemLogo;
        private DevExpress.XtraEditors.SimpleButton btnAddLogo;
        private DevExpress.XtraEditors.PictureEdit picLogo;
        private DevExpress.XtraEditors.LabelControl label1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private App.Panels.TitledPanel pnlTecnico;
        private DevExpress.XtraEditors.SimpleButton btnAltriDati;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit txtNomeTecnico;
        private DevExpress.XtraEditors.TextEdit txtCognomeTecnico;
        private DevExpress.XtraEditors.TextEdit txtCFTecnico;
        /// <summary>
        /// Backing list for the town combo. LoadElencoComuni empties and refills it, so it holds
        /// only the towns returned for the current record's town code.
        /// </summary>
        private List<Comune> comuneDitta = new List<Comune>();
        /// <summary>
        /// Forwards to the base class's HasBeenModified flag, so the handlers and SetData share one
        /// modified state with the base panel.
        /// </summary>
        bool Modified { get { return HasBeenModified; } set { HasBeenModified = value; } }
        /// <summary>
        /// Raises the base ModifiedData event and carries only the boolean from the state object.
        /// It does not touch the Modified flag, so the handlers set both one after the other.
        /// </summary>
        void SetEditableState(EditableState state) { OnModifiedData(new Praticus.Event.ModifiedDataEventArgs(state.Modified)); }
        /// <summary>
        /// Immutable holder for the one flag that SetEditableState passes on.
        /// </summary>
        class EditableState { public readonly bool Modified; public EditableState(bool modified) { Modified = modified; } }
        /// <summary>
        /// Working copy that every editor handler writes into. It stays null until SetData receives
        /// an Impresa.
        /// </summary>
        private Impresa impresaCloned = null;
        /// <summary>
        /// The record passed to SetData. This panel writes to it only through the Copy call in
        /// Commit.
        /// </summary>
        private Impresa impresa = null;

        /// <summary>
        /// InitializeComponent has to run first, because the next two steps use the combos it
        /// creates.
        /// </summary>
        public CtrlImpresaArchivio()
        {
            InitializeComponent();
            HelpFile = HelpFiles.CtrlImpresa;
            // Binds the province lists once for the lifetime of the control. The town list is
            // bound later in LoadData, because it depends on the loaded record.
            InitializeDataSource();
        }

        /// <summary>
        /// Both province combos are bound to the same DataStoreManager.Province list.
        /// </summary>
        private void InitializeDataSource()
        {
            // No ValueMember is set in the designer, so the combo's EditValue is the selected
            // Provincia object itself. The province handlers cast it back to that type and store
            // only its Nome.
            cmbProvinceCCIAA.Properties.DataSource = DataStoreManager.Province;
            cmbProvinceArtigiane.Properties.DataSource = DataStoreManager.Province;
        }

        /// <summary>
        /// Any argument that is not an Impresa, including null, is ignored. The previous record,
        /// its copy and the editors then stay as they were.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is Impresa)
            {
                // The is test above guarantees this cast gives a non-null record, which the Clone
                // call needs.
                impresa = obj as Impresa;
                // All edits go to this clone. The object passed in stays as it was until Commit
                // copies the clone back, so leaving without Commit drops every change.
                impresaCloned = impresa.Clone() as Impresa;
                LoadData();

                // This is reset after loading so a freshly shown record never starts out marked as
                // changed.
                Modified = false;
            }
        }

        /// <summary>
        /// Reads only from the copy, so calling it again redisplays the pending edits rather than
        /// the original record's values.
        /// </summary>
        public override void LoadData()
        {
            // Handlers are detached while the editors are filled, so writing loaded values into
            // them neither echoes back into the clone nor sets Modified.
            SetEvents(false);
            // The town list has to be bound before SelectComune below, which picks the entry from
            // this data source.
            LoadElencoComuni();
            // A role that is not a string becomes null, which leaves the combo empty.
            comboRuolo.EditValue = impresaCloned.RuoloTitolare as string;
            txtCognomeTitolare.Text = impresaCloned.CognomeTitolare;
            txtNomeTitolare.Text = impresaCloned.NomeTitolare;
            txtCodiceFiscaleTitolare.Text = impresaCloned.CodiceFiscaleTitolare;

            txtRagioneSocialeDitta.Text = impresaCloned.RagioneSocialeDitta;
            txtSettoreDitta.Text = impresaCloned.Settore;
            txtIndirizzoDitta.Text = impresaCloned.IndirizzoDitta;
            txtProvinciaDitta.Text = impresaCloned.ProvinciaDitta;
            txtCAPDitta.Text = impresaCloned.CAPDitta;
            txtPIVADitta.Text = impresaCloned.PartitaIvaDitta;
            txtTelefonoDitta.Text = impresaCloned.Telefono;
            txtTelefonoPortatile.Text = impresaCloned.TelefonoPortatile;
            txtFaxDitta.Text = impresaCloned.FaxDitta;
            txtEmailDitta.Text = impresaCloned.EmailDitta;
            txtPECDitta.Text = impresaCloned.PECDitta;

            // The town combo's handler is attached in the designer and is not part of SetEvents,
            // so a selection made here can still run cmbComuneDitta_EditValueChanged during
            // loading. The Modified reset in SetData runs after this method returns.
            SelectComune(cmbComuneDitta, impresaCloned.ComuneDitta, null);

            txtNIscrCCIAA.Text = impresaCloned.NIscrizioneCCIAA;
            txtNIscrImpreseArtigiane.Text = impresaCloned.NIscrizioneImpreseArtigiane;
            // The record stores province names. SelectProvincia takes such a name and a combo
            // bound to Province objects.
            SelectProvincia(cmbProvinceCCIAA, impresaCloned.ProvinciaCCIAADitta);
            SelectProvincia(cmbProvinceArtigiane, impresaCloned.ProvinciaImpreseArtigiane);

            // Every responsible is cleared first, so only the one returned by
            // GetResponsabileTecnico ends up selected.
            impresaCloned.Responsabili.ForEach( its => its.Selezionato = false );
            impresaCloned.GetResponsabileTecnico().Selezionato = true;

            // TecnicoImpresa has to be non-null on the copy, because these three reads dereference
            // it directly.
            txtNomeTecnico.Text = impresaCloned.TecnicoImpresa.Nome;
            txtCognomeTecnico.Text = impresaCloned.TecnicoImpresa.Cognome;
            txtCFTecnico.Text = impresaCloned.TecnicoImpresa.CodiceFiscale;

            // Shows the stored image, if any, and switches the add and remove buttons to match it.
            LoadLogo();
            // This must stay the last step, after every editor holds its loaded value; moving it
            // earlier would turn the remaining assignments into edits.
            SetEvents(true);
        }

        /// <summary>
        /// The attach and detach lists must name the same handlers. A handler added in one branch
        /// but missing from the other would be attached again on each load and then run more than
        /// once per edit.
        /// </summary>
        protected override void SetEvents( bool enablesAll )
        {
            // Twenty-two handlers are attached in this branch and the same twenty-two are detached
            // in the other. The three technician handlers are also wired in the designer. The
            // first detach removes that designer subscription, so after any load each technician
            // handler runs once per edit.
            if (enablesAll) {
                comboRuolo.EditValueChanged += new System.EventHandler(this.comboRuolo_EditValueChanged);
                txtCognomeTitolare.EditValueChanged += TxtCognomeTitolare_EditValueChanged;
                txtCodiceFiscaleTitolare.EditValueChanged += TxtCodiceFiscaleTitolare_EditValueChanged;
                txtEmailDitta.EditValueChanged += TxtEmailDitta_EditValueChanged;
                txtPECDitta.EditValueChanged += TxtPECDitta_EditValueChanged;
                txtNomeTitolare.EditValueChanged += TxtNomeTitolare_EditValueChanged;
                txtRagioneSocialeDitta.EditValueChanged += TxtRagioneSocialeDitta_EditValueChanged;
                txtSettoreDitta.EditValueChanged += TxtSettoreDitta_EditValueChanged;
                txtNIscrCCIAA.EditValueChanged += TxtNIscrCCIAA_EditValueChanged;
                txtNIscrImpreseArtigiane.EditValueChanged += TxtNIscrImpreseArtigiane_EditValueChanged;
                txtPIVADitta.EditValueChanged += TxtPIVADitta_EditValueChanged;
                txtIndirizzoDitta.EditValueChanged += TxtIndirizzoDitta_EditValueChanged;
                txtProvinciaDitta.EditValueChanged += TxtProvinciaDitta_EditValueChanged;
                txtCAPDitta.EditValueChanged += TxtCAPDitta_EditValueChanged;
                txtTelefonoDitta.EditValueChanged += TxtTelefonoDitta_EditValueChanged;
                txtTelefonoPortatile.EditValueChanged += TxtTelefonoPortatile_EditValueChanged;
                txtFaxDitta.EditValueChanged += TxtFaxDitta_EditValueChanged;
                cmbProvinceArtigiane.EditValueChanged += CmbProvinceArtigiane_EditValueChanged;
                cmbProvinceCCIAA.EditValueChanged += CmbProvinceCCIAA_EditValueChanged;
                txtNomeTecnico.EditValueChanged += txtNomeTecnico_EditValueChanged;
                txtCognomeTecnico.EditValueChanged += txtCognomeTecnico_EditValueChanged;
                txtCFTecnico.EditValueChanged += txtCFTecnico_EditValueChanged;
            }
            else {
                // Removing a handler that is not attached does nothing in C#, so a detach before
                // anything was attached raises no error.
                comboRuolo.EditValueChanged -= this.comboRuolo_EditValueChanged;
                txtCognomeTitolare.EditValueChanged -= TxtCognomeTitolare_EditValueChanged;
                txtCodiceFiscaleTitolare.EditValueChanged -= TxtCodiceFiscaleTitolare_EditValueChanged;
                txtEmailDitta.EditValueChanged -= TxtEmailDitta_EditValueChanged;
                txtPECDitta.EditValueChanged -= TxtPECDitta_EditValueChanged;
                txtNomeTitolare.EditValueChanged -= TxtNomeTitolare_EditValueChanged;
                txtRagioneSocialeDitta.EditValueChanged -= TxtRagioneSocialeDitta_EditValueChanged;
                txtSettoreDitta.EditValueChanged -= TxtSettoreDitta_EditValueChanged;
                txtNIscrCCIAA.EditValueChanged -= TxtNIscrCCIAA_EditValueChanged;
                txtNIscrImpreseArtigiane.EditValueChanged -= TxtNIscrImpreseArtigiane_EditValueChanged;
                txtPIVADitta.EditValueChanged -= TxtPIVADitta_EditValueChanged;
                txtIndirizzoDitta.EditValueChanged -= TxtIndirizzoDitta_EditValueChanged;
                txtProvinciaDitta.EditValueChanged -= TxtProvinciaDitta_EditValueChanged;
                txtCAPDitta.EditValueChanged -= TxtCAPDitta_EditValueChanged;
                txtTelefonoDitta.EditValueChanged -= TxtTelefonoDitta_EditValueChanged;
                txtTelefonoPortatile.EditValueChanged -= TxtTelefonoPortatile_EditValueChanged;
                txtFaxDitta.EditValueChanged -= TxtFaxDitta_EditValueChanged;
                cmbProvinceArtigiane.EditValueChanged -= CmbProvinceArtigiane_EditValueChanged;
                cmbProvinceCCIAA.EditValueChanged -= CmbProvinceCCIAA_EditValueChanged;
                txtNomeTecnico.EditValueChanged -= txtNomeTecnico_EditValueChanged;
                txtCognomeTecnico.EditValueChanged -= txtCognomeTecnico_EditValueChanged;
                txtCFTecnico.EditValueChanged -= txtCFTecnico_EditValueChanged;
            }
        }

        /// <summary>
        /// The base commit runs first, then the clone's values are copied into the original.
        /// SetData must have run before, or there is no record to copy into.
        /// </summary>
        public override void Commit()
        {
            base.Commit();
            // Copy runs after the base commit and moves the pending values from the copy into the
            // record given to SetData. The copy object stays in use afterwards.
            impresa.Copy(impresaCloned);
        }

        /// <summary>
        /// The list is refilled in place, so the combo keeps the same List instance as its data
        /// source.
        /// </summary>
        private void LoadElencoComuni()
        {
            Comune comune;
            // The town passed out through the out parameter is not used here; the selection is
            // made later by SelectComune.
            var comuni = DataStoreManager.GetListaComuni(impresaCloned.CodiceComuneDitta, out comune);
            comuneDitta.Clear();
            comuneDitta.AddRange(comuni);
            // The DataSource is assigned again even though the list instance is the same one, so
            // the combo picks up the refilled contents.
            cmbComuneDitta.Properties.DataSource = comuneDitta;
        }

        /// <summary>
        /// Exactly one of the add and remove buttons is enabled: remove when an image is set, add
        /// when none is.
        /// </summary>
        private void LoadLogo()
        {
            // The image object is shared by reference between the copy and the picture editor.
            // Nothing here clones it.
            picLogo.EditValue = impresaCloned.Immagine;
            if (impresaCloned.Immagine != null) {
                btnRemLogo.Enabled = true;
                btnAddLogo.Enabled = false;
            }
            else {
                picLogo.EditValue = null;
                btnRemLogo.Enabled = false;
                btnAddLogo.Enabled = true;
            }
            // Forces a repaint so the editor shows the new image or its null text "Immagine non
            // inserita" at once.
            picLogo.Invalidate();
        }

        private void cmbComuneDitta_EditValueChanged(object sender, EventArgs e)
        {
            // A null or non-Comune value clears the town name, town code and province together, so
            // the three stored values never point at different towns.
            Comune comune = cmbComuneDitta.EditValue as Comune;
            if (comune == null) {
                impresaCloned.ComuneDitta = string.Empty;
                impresaCloned.CodiceComuneDitta = string.Empty;
                impresaCloned.ProvinciaDitta = string.Empty;
                // With SetEvents attached, this assignment runs
                // TxtProvinciaDitta_EditValueChanged, which writes the same empty value into
                // ProvinciaDitta again.
                txtProvinciaDitta.Text = string.Empty;
            }
            else {
                impresaCloned.ComuneDitta = comune.Nome;
                impresaCloned.CodiceComuneDitta = comune.CodiceComune;
                impresaCloned.ProvinciaDitta = comune.Provincia;
                // For example, choosing a town whose Provincia is "MI" sets ProvinciaDitta to
                // "MI". This text change then runs the province text handler, which stores "MI" a
                // second time.
                txtProvinciaDitta.Text = comune.Provincia;
            }
            // The combo stays attached during loading, so this line can run while LoadData fills
            // the editors. SetData clears the flag once loading ends.
            Modified = true;
            SetEditableState( new EditableState(true) );
        }

        /// <summary>
        /// The stored name is emptied before the combo is set to null, and the combo handler
        /// ignores null, so the name stays empty.
        /// </summary>
        private void btnReimpostaProvinciaCCIAA_Click(object sender, EventArgs e)
        {
            impresaCloned.ProvinciaCCIAADitta = string.Empty;
            cmbProvinceCCIAA.EditValue = null;
            Modified = true;
            // The event is raised with true even when the stored name was already empty.
            SetEditableState( new EditableState(true) );
        }

        /// <summary>
        /// Same order as the CCIAA reset: the stored name is emptied first, and the combo handler
        /// then skips the null value.
        /// </summary>
        private void btnReimpostaProvinciaImpreseArtigiane_Click(object sender, EventArgs e)
        {
            impresaCloned.ProvinciaImpreseArtigiane = string.Empty;
            cmbProvinceArtigiane.EditValue = null;
            Modified = true;
            SetEditableState( new EditableState(true) );
        }

        private void btnTitolare_Click(object sender, EventArgs e)
        {
            FrmHelpNormativo help = PraticusHelpManager.ShowHelpNormativo(HelpNormativi.Titolare);
        }

        private void btnResponsabileTecnico_Click(object sender, EventArgs e)
        {
            FrmHelpNormativo help = PraticusHelpManager.ShowHelpNormativo(HelpNormativi.ResponsabileTecnico);
        }

        private void btnCopiaDaTitolare_Click(object sender, EventArgs e)
        {
            // This copies the owner's current editor texts, not the clone's fields, into the
            // responsible technician. The role is the combo's displayed text.
            impresaCloned.GetResponsabileTecnico().Ruolo = comboRuolo.Text;
            impresaCloned.GetResponsabileTecnico().Nome = txtNomeTitolare.Text;
            impresaCloned.GetResponsabileTecnico().Cognome = txtCognomeTitolare.Text;
            impresaCloned.GetResponsabileTecnico().CodiceFiscale = txtCodiceFiscaleTitolare.Text;
        }

        /// <summary>
        /// Setting EditValue to null raises cmbComuneDitta_EditValueChanged, which clears the town,
        /// its code and the province on the clone. The CAP is cleared through its own text handler.
        /// </summary>
        private void btnReimpostaComuneDitta_Click(object sender, EventArgs e)
        {
            cmbComuneDitta.EditValue = null;
            // The combo handler has already emptied this box. Setting it again writes an empty
            // ProvinciaDitta once more through its text handler.
            txtProvinciaDitta.Text = string.Empty;
            // Runs TxtCAPDitta_EditValueChanged, which stores an empty CAPDitta, because the CAP
            // is not part of what the town handler clears.
            txtCAPDitta.Text = string.Empty;
            Modified = true;
            // By this point the handlers triggered above have already set Modified and raised the
            // event at least once. These two lines repeat that.
            SetEditableState( new EditableState(true) );
        }

        /// <summary>
        /// The displayed text is stored, so a typed role is kept as well as one of the three listed
        /// roles.
        /// </summary>
        private void comboRuolo_EditValueChanged(object sender, EventArgs e)
        {
            // Only the Modified flag is set here. No ModifiedData event is raised, unlike the text
            // handlers.
            impresaCloned.RuoloTitolare = comboRuolo.Text;
            Modified = true;
        }

        /// <summary>
        /// A null selection is ignored here. Clearing the stored province is done by the reset
        /// button, which empties the name explicitly.
        /// </summary>
        private void CmbProvinceCCIAA_EditValueChanged(object sender, EventArgs e)
        {
            var provincia = cmbProvinceCCIAA.EditValue as Provincia;
            if (provincia != null) {
                // Only the Nome string is kept on the record. SelectProvincia maps it back to a
                // Province entry on the next load.
                impresaCloned.ProvinciaCCIAADitta = provincia.Nome;
                Modified = true;
            }
        }

        /// <summary>
        /// Same rule as the CCIAA combo: a null selection leaves the stored name as it is.
        /// </summary>
        private void CmbProvinceArtigiane_EditValueChanged(object sender, EventArgs e)
        {
            var provincia = cmbProvinceArtigiane.EditValue as Provincia;
            if (provincia != null) {
                // As with CCIAA, the province name is the only value stored.
                impresaCloned.ProvinciaImpreseArtigiane = provincia.Nome;
                Modified = true;
            }
        }

        private void TxtCodiceFiscaleTitolare_EditValueChanged(object sender, EventArgs e)
        {
            // The designer caps this editor at 16 characters, so the stored fiscal code is never
            // longer than that.
            impresaCloned.CodiceFiscaleTitolare = txtCodiceFiscaleTitolare.Text;
            Modified = true;
            // This three-step pattern repeats in every text handler below: copy the editor text
            // into the matching field, set Modified, then raise ModifiedData with true.
            SetEditableState( new EditableState(true) );
        }

        private void TxtTelefonoPortatile_EditValueChanged(object sender, EventArgs e)
        {
            impresaCloned.TelefonoPortatile = txtTelefonoPortatile.Text;
            Modified = true;
            SetEditableState( new EditableState(true) );
        }

        private void TxtTelefonoDitta_EditValueChanged(object sender, EventArgs e)
        {
            impresaCloned.Telefono = txtTelefonoDitta.Text;
            Modified = true;
            SetEditableState( new EditableState(true) );
        }

        private void TxtSettoreDitta_EditValueChanged(object sender, EventArgs e)
        {
            impresaCloned.Settore = txtSettoreDitta.Text;
            Modified = true;
            SetEditableState( new EditableState(true) );
        }

        private void TxtRagioneSocialeDitta_EditValueChanged(object sender, EventArgs e)
        {
            impresaCloned.RagioneSocialeDitta = txtRagioneSocialeDitta.Text;
            Modified = true;
            SetEditableState( new EditableState(true) );
        }

        private void TxtProvinciaDitta_EditValueChanged(object sender, EventArgs e)
        {
            // The designer makes this editor read-only, so it changes only through code: the town
            // handler and the town reset button.
            impresaCloned.ProvinciaDitta = txtProvinciaDitta.Text;
            Modified = true;
            SetEditableState( new EditableState(true) );
        }

        private void TxtPIVADitta_EditValueChanged(object sender, EventArgs e)
        {
            // The text is stored exactly as typed. No format check runs on the VAT number here.
            impresaCloned.PartitaIvaDitta = txtPIVADitta.Text;
            Modified = true;
            SetEditableState( new EditableState(true) );
        }

        private void TxtNomeTitolare_EditValueChanged(object sender, EventArgs e)
        {
            impresaCloned.NomeTitolare = txtNomeTitolare.Text;
            Modified = true;
            SetEditableState( new EditableState(true) );
        }

        private void TxtNIscrImpreseArtigiane_EditValueChanged(object sender, EventArgs e)
        {
            impresaCloned.NIscrizioneImpreseArtigiane = txtNIscrImpreseArtigiane.Text;
            Modified = true;
            SetEditableState( new EditableState(true) );
        }

        private void TxtNIscrCCIAA_EditValueChanged(object sender, EventArgs e)
        {
            impresaCloned.NIscrizioneCCIAA = txtNIscrCCIAA.Text;
            Modified = true;
            SetEditableState( new EditableState(true) );
        }

        private void TxtIndirizzoDitta_EditValueChanged(object sender, EventArgs e)
        {
            impresaCloned.IndirizzoDitta = txtIndirizzoDitta.Text;
            Modified = true;
            SetEditableState( new EditableState(true) );
        }

        private void TxtFaxDitta_EditValueChanged(object sender, EventArgs e)
        {
            impresaCloned.FaxDitta = txtFaxDitta.Text;
            Modified = true;
            SetEditableState( new EditableState(true) );
        }

        private void TxtEmailDitta_EditValueChanged(object sender, EventArgs e)
        {
            impresaCloned.EmailDitta = txtEmailDitta.Text;
            Modified = true;
            SetEditableState( new EditableState(true) );
        }

        private void TxtPECDitta_EditValueChanged(object sender, EventArgs e)
        {
            impresaCloned.PECDitta = txtPECDitta.Text;
            Modified = true;
            SetEditableState( new EditableState(true) );
        }

        private void TxtCognomeTitolare_EditValueChanged(object sender, EventArgs e)
        {
            impresaCloned.CognomeTitolare = txtCognomeTitolare.Text;
            Modified = true;
            SetEditableState( new EditableState(true) );
        }

        private void TxtCAPDitta_EditValueChanged(object sender, EventArgs e)
        {
            // The designer applies the regex mask \d{5} with a maximum length of 5, so the stored
            // CAP holds at most five digits, or is empty after a reset.
            impresaCloned.CAPDitta = txtCAPDitta.Text;
            Modified = true;
            SetEditableState( new EditableState(true) );
        }
        #region "Logo"
        private void btnAddLogo_Click(object sender, EventArgs e)
        {
            // The logo is loaded in openFileDialog1_FileOk, which the dialog raises only when the
            // user confirms a file. Cancelling leaves the copy and the editors untouched.
            DialogResult ret = this.openFileDialog1.ShowDialog();
           
        }

        private void btnRemLogo_Click(object sender, EventArgs e)
        {
            // With no image set there is nothing to remove, so the question is never asked.
            if (impresaCloned.Immagine == null) { return; }
            if (Core.ManageMessage.Question("Eliminare il logo associato all'impresa?", false) == DialogResult.Yes) {
                // The name and the image are cleared together, so the clone never keeps a logo
                // name without an image.
                impresaCloned.Logo = String.Empty;
                impresaCloned.Immagine = null;
                // Redraws the empty picture and swaps the buttons, so add is enabled and remove is
                // disabled.
                this.LoadLogo();
                // As with the role combo, only the flag is set here and no ModifiedData event is
                // raised.
                Modified = true;
            }
        }

        /// <summary>
        /// This runs only after the user confirms a file in the dialog. Any exception while loading
        /// or copying shows a warning with the file name.
        /// </summary>
        private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string filename = openFileDialog1.FileName;
            try {
                // Image.FromFile keeps the file open for as long as the image object lives.
                var img = System.Drawing.Image.FromFile(filename);
                // The image is compared with the picture box, which is 136 by 112. For example, a
                // 200 by 100 image is wider than 136, so Resize is called.
                if ((img.Width > picLogo.Width) || (img.Height > picLogo.Height)) {
                    // Disposing first releases that file handle, so Resize can work on the same
                    // path.
                    img.Dispose();
                    ImageManager.Resize(filename, System.Drawing.Imaging.ImageFormat.Png);
                    // The image is read again from the same path after Resize, and this second
                    // object is the one kept on the copy.
                    img = System.Drawing.Image.FromFile(filename);
                }
                impresaCloned.Immagine = img;
                this.LoadLogo();

                // The file is copied into the temp folder under its own name, and an earlier copy
                // with the same name is overwritten.
                string pathTemp = PathManager.FolderPathTemp;
                string pathPreview = System.IO.Path.Combine(pathTemp, System.IO.Path.GetFileName(filename));
                // The third argument allows overwriting. Choosing two files with the same name
                // from different folders leaves only the second one in the temp folder.
                System.IO.File.Copy(filename, pathPreview, true);

                // Logo holds only the file name, not the full path.
                impresaCloned.Logo = System.IO.Path.GetFileName(filename);
                // Modified is set only after all the steps above succeed. An exception jumps to
                // the warning and leaves the flag as it was.
                Modified = true;
            }
            catch {
                // The bare catch covers every step in the try block, including the temp-folder
                // copy, and shows only the file name, not the path.
                Core.ManageMessage.Warning("Impossibile caricare il file '" + System.IO.Path.GetFileName(filename) + "'.\r\nVerificare che il file non sia usato da qualche altra applicazione.", false);
            }
        }

        #endregion

        private void BtnAltriDati_Click(object sender, EventArgs e)
        {
            // The using block disposes the host form and the control added to it once the dialog
            // closes.
            using ( FrmBase frm = new FrmBase(FrmBase.ButtonsVisibility.FormNoButton) )
            {
                // A new control is created for each click, so nothing from an earlier dialog
                // carries over.
                CtrlResponsabileTecnico ctrlResponsabileTecnico = new CtrlResponsabileTecnico();
                // The control receives the whole company first and the technician second.
                ctrlResponsabileTecnico.SetData(impresaCloned);
                ctrlResponsabileTecnico.SetData(impresaCloned.TecnicoImpresa);

                // Adds the control to the host form without buttons in a fixed-size border. The OK
                // result below comes from that control or form.
                frm.AggiungiControl(ctrlResponsabileTecnico, null, System.Windows.Forms.FormBorderStyle.FixedSingle, false);
                frm.Text = "Inserisci responsabile tecnico";

                // Only an OK result refreshes the three texts. On any other result they keep
                // whatever they showed before the dialog opened.
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    // The technician handlers are detached while the texts are refreshed from the
                    // dialog result, so the refresh does not write the same values back into the
                    // clone.
                    txtNomeTecnico.EditValueChanged -= txtNomeTecnico_EditValueChanged;
                    txtCognomeTecnico.EditValueChanged -= txtCognomeTecnico_EditValueChanged;
                    txtCFTecnico.EditValueChanged -= txtCFTecnico_EditValueChanged;
                    txtNomeTecnico.Text = impresaCloned.TecnicoImpresa.Nome;
                    txtCognomeTecnico.Text = impresaCloned.TecnicoImpresa.Cognome;
                    txtCFTecnico.Text = impresaCloned.TecnicoImpresa.CodiceFiscale;
                    // The handlers are reattached after the refresh, so later typing writes into
                    // TecnicoImpresa again.
                    txtNomeTecnico.EditValueChanged += txtNomeTecnico_EditValueChanged;
                    txtCognomeTecnico.EditValueChanged += txtCognomeTecnico_EditValueChanged;
                    txtCFTecnico.EditValueChanged += txtCFTecnico_EditValueChanged;
                }
            }
        }

        /// <summary>
        /// The technician fields write straight into the clone's TecnicoImpresa without setting
        /// Modified.
        /// </summary>
        private void txtNomeTecnico_EditValueChanged(object sender, EventArgs e)
        {
            // Writes into the TecnicoImpresa object of the copy. That is the same object the
            // technician dialog receives from BtnAltriDati_Click.
            impresaCloned.TecnicoImpresa.Nome = this.txtNomeTecnico.Text;
        }

        private void txtCognomeTecnico_EditValueChanged(object sender, EventArgs e)
        {
            impresaCloned.TecnicoImpresa.Cognome = this.txtCognomeTecnico.Text;
        }

        private void txtCFTecnico_EditValueChanged(object sender, EventArgs e)
        {
            impresaCloned.TecnicoImpresa.CodiceFiscale = this.txtCFTecnico.Text;
        }
        
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only the designer container is disposed here. Child controls are disposed by the base
        /// Control.Dispose that follows.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout of the title, owner, company and technician panels. Most of the field
        /// handlers are attached later by SetEvents, but the designer wires the town combo, the
        /// three technician text boxes, the buttons and the file dialog's FileOk directly. It also
        /// makes the province box read-only, sets the CAP mask, limits the two fiscal-code boxes to
        /// 16 characters, sizes the logo box to 136 by 112 with zoom, and lists the three roles
        /// offered by the role combo.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlImpresaArchivio));
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            this.pnlContentDitta = new App.Panels.TitledPanel(this.components);
            this.btnRemLogo = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddLogo = new DevExpress.XtraEditors.SimpleButton();
            this.picLogo = new DevExpress.XtraEditors.PictureEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.txtPECDitta = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.btnReimpostaProvinciaImpreseArtigiane = new DevExpress.XtraEditors.SimpleButton();
            this.btnReimpostaProvinciaCCIAA = new DevExpress.XtraEditors.SimpleButton();
            this.txtRagioneSocialeDitta = new DevExpress.XtraEditors.TextEdit();
            this.txtProvinciaDitta = new DevExpress.XtraEditors.TextEdit();
            this.txtCAPDitta = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtTelefonoPortatile = new DevExpress.XtraEditors.TextEdit();
            this.cmbComuneDitta = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.txtFaxDitta = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtTelefonoDitta = new DevExpress.XtraEditors.TextEdit();
            this.txtEmailDitta = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.btnReimpostaComuneDitta = new DevExpress.XtraEditors.SimpleButton();
            this.txtNIscrCCIAA = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtNIscrImpreseArtigiane = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtSettoreDitta = new DevExpress.XtraEditors.TextEdit();
            this.txtIndirizzoDitta = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cmbProvinceCCIAA = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cmbProvinceArtigiane = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtPIVADitta = new DevExpress.XtraEditors.TextEdit();
            this.pnlContentTitolare = new App.Panels.TitledPanel(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnCopiaDaTitolare = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnResponsabileTecnico = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtNomeTitolare = new DevExpress.XtraEditors.TextEdit();
            this.txtCognomeTitolare = new DevExpress.XtraEditors.TextEdit();
            this.txtCodiceFiscaleTitolare = new DevExpress.XtraEditors.TextEdit();
            this.comboRuolo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.imgSelezionato = new DevExpress.Utils.ImageCollection(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.pnlTecnico = new App.Panels.TitledPanel(this.components);
            this.btnAltriDati = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.txtNomeTecnico = new DevExpress.XtraEditors.TextEdit();
            this.txtCognomeTecnico = new DevExpress.XtraEditors.TextEdit();
            this.txtCFTecnico = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelSelezionata)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelTitolo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelDescrizione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelEvidenziata)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditGrassettoGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContentDitta)).BeginInit();
            this.pnlContentDitta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPECDitta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRagioneSocialeDitta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProvinciaDitta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCAPDitta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefonoPortatile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComuneDitta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaxDitta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefonoDitta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailDitta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNIscrCCIAA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNIscrImpreseArtigiane.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSettoreDitta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndirizzoDitta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProvinceCCIAA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProvinceArtigiane.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPIVADitta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContentTitolare)).BeginInit();
            this.pnlContentTitolare.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeTitolare.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCognomeTitolare.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceFiscaleTitolare.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboRuolo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSelezionato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTecnico)).BeginInit();
            this.pnlTecnico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeTecnico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCognomeTecnico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCFTecnico.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlTecnico);
            this.pnlMain.Controls.Add(this.pnlContentDitta);
            this.pnlMain.Controls.Add(this.pnlContentTitolare);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(597, 478);
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            this.ctrlHeader1.Titolo = "Impresa";
            // 
            // styleLabelSelezionata
            // 
            this.styleLabelSelezionata.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleLabelSelezionata.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleLabelSelezionata.Appearance.Options.UseBackColor = true;
            this.styleLabelSelezionata.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelTitolo
            // 
            this.styleLabelTitolo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabelTitolo.Appearance.Options.UseFont = true;
            this.styleLabelTitolo.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelDescrizione
            // 
            this.styleLabelDescrizione.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabelDescrizione.Appearance.Options.UseForeColor = true;
            // 
            // styleEditGrassetto
            // 
            this.styleEditGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassetto.Appearance.Options.UseFont = true;
            this.styleEditGrassetto.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassetto.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditGrassetto.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditGrassetto.AppearanceDisabled.Options.UseFont = true;
            this.styleEditGrassetto.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassetto.AppearanceDropDown.Options.UseFont = true;
            this.styleEditGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassetto.AppearanceFocused.Options.UseFont = true;
            this.styleEditGrassetto.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassetto.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleEditGrassetto.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleEditEvidenziato
            // 
            this.styleEditEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
            this.styleEditEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleEditEvidenziato.Appearance.Options.UseBackColor = true;
            this.styleEditEvidenziato.Appearance.Options.UseFont = true;
            this.styleEditEvidenziato.Appearance.Options.UseForeColor = true;
            this.styleEditEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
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
            this.styleEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEdit.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelEvidenziata
            // 
            this.styleLabelEvidenziata.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleLabelEvidenziata.Appearance.Options.UseFont = true;
            this.styleLabelEvidenziata.Appearance.Options.UseForeColor = true;
            // 
            // styleEditGrassettoGrigio
            // 
            this.styleEditGrassettoGrigio.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassettoGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleEditGrassettoGrigio.Appearance.Options.UseFont = true;
            this.styleEditGrassettoGrigio.Appearance.Options.UseForeColor = true;
            this.styleEditGrassettoGrigio.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassettoGrigio.AppearanceDisabled.Options.UseFont = true;
            this.styleEditGrassettoGrigio.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassettoGrigio.AppearanceDropDown.Options.UseFont = true;
            this.styleEditGrassettoGrigio.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassettoGrigio.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditGrassettoGrigio.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassettoGrigio.AppearanceFocused.Options.UseFont = true;
            this.styleEditGrassettoGrigio.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrassettoGrigio.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleLabel
            // 
            this.styleLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelLink
            // 
            this.styleLabelLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleLabelLink.Appearance.Options.UseFont = true;
            this.styleLabelLink.Appearance.Options.UseForeColor = true;
            // 
            // pnlContentDitta
            // 
            this.pnlContentDitta.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlContentDitta.Controls.Add(this.btnRemLogo);
            this.pnlContentDitta.Controls.Add(this.btnAddLogo);
            this.pnlContentDitta.Controls.Add(this.picLogo);
            this.pnlContentDitta.Controls.Add(this.label1);
            this.pnlContentDitta.Controls.Add(this.txtPECDitta);
            this.pnlContentDitta.Controls.Add(this.labelControl13);
            this.pnlContentDitta.Controls.Add(this.btnReimpostaProvinciaImpreseArtigiane);
            this.pnlContentDitta.Controls.Add(this.btnReimpostaProvinciaCCIAA);
            this.pnlContentDitta.Controls.Add(this.txtRagioneSocialeDitta);
            this.pnlContentDitta.Controls.Add(this.txtProvinciaDitta);
            this.pnlContentDitta.Controls.Add(this.txtCAPDitta);
            this.pnlContentDitta.Controls.Add(this.labelControl17);
            this.pnlContentDitta.Controls.Add(this.txtTelefonoPortatile);
            this.pnlContentDitta.Controls.Add(this.cmbComuneDitta);
            this.pnlContentDitta.Controls.Add(this.labelControl16);
            this.pnlContentDitta.Controls.Add(this.labelControl31);
            this.pnlContentDitta.Controls.Add(this.labelControl15);
            this.pnlContentDitta.Controls.Add(this.labelControl33);
            this.pnlContentDitta.Controls.Add(this.txtFaxDitta);
            this.pnlContentDitta.Controls.Add(this.labelControl14);
            this.pnlContentDitta.Controls.Add(this.txtTelefonoDitta);
            this.pnlContentDitta.Controls.Add(this.txtEmailDitta);
            this.pnlContentDitta.Controls.Add(this.labelControl12);
            this.pnlContentDitta.Controls.Add(this.btnReimpostaComuneDitta);
            this.pnlContentDitta.Controls.Add(this.txtNIscrCCIAA);
            this.pnlContentDitta.Controls.Add(this.labelControl11);
            this.pnlContentDitta.Controls.Add(this.txtNIscrImpreseArtigiane);
            this.pnlContentDitta.Controls.Add(this.labelControl10);
            this.pnlContentDitta.Controls.Add(this.txtSettoreDitta);
            this.pnlContentDitta.Controls.Add(this.txtIndirizzoDitta);
            this.pnlContentDitta.Controls.Add(this.labelControl9);
            this.pnlContentDitta.Controls.Add(this.labelControl8);
            this.pnlContentDitta.Controls.Add(this.cmbProvinceCCIAA);
            this.pnlContentDitta.Controls.Add(this.labelControl32);
            this.pnlContentDitta.Controls.Add(this.labelControl7);
            this.pnlContentDitta.Controls.Add(this.cmbProvinceArtigiane);
            this.pnlContentDitta.Controls.Add(this.labelControl6);
            this.pnlContentDitta.Controls.Add(this.labelControl5);
            this.pnlContentDitta.Controls.Add(this.txtPIVADitta);
            this.pnlContentDitta.Location = new System.Drawing.Point(8, 91);
            this.pnlContentDitta.Name = "pnlContentDitta";
            this.pnlContentDitta.PanelLineStyleController = null;
            this.pnlContentDitta.Size = new System.Drawing.Size(584, 296);
            this.pnlContentDitta.TabIndex = 3;
            this.pnlContentDitta.Title = "Ditta";
            this.pnlContentDitta.TitleStyleController = null;
            this.pnlContentDitta.UseDefaultStyle = true;
            // 
            // btnRemLogo
            // 
            this.btnRemLogo.ImageOptions.Image = global::Praticus.Properties.Resources.EliminaSfondo;
            this.btnRemLogo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnRemLogo.Location = new System.Drawing.Point(552, 208);
            this.btnRemLogo.Name = "btnRemLogo";
            this.btnRemLogo.Size = new System.Drawing.Size(24, 24);
            this.btnRemLogo.TabIndex = 76;
            this.btnRemLogo.Text = "Rimuovi logo";
            this.btnRemLogo.Click += new System.EventHandler(this.btnRemLogo_Click);
            // 
            // btnAddLogo
            // 
            this.btnAddLogo.ImageOptions.Image = global::Praticus.Properties.Resources.ApriDisegno;
            this.btnAddLogo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAddLogo.Location = new System.Drawing.Point(552, 176);
            this.btnAddLogo.Name = "btnAddLogo";
            this.btnAddLogo.Size = new System.Drawing.Size(24, 24);
            this.btnAddLogo.TabIndex = 75;
            this.btnAddLogo.Text = "Aggiungi immagine";
            this.btnAddLogo.Click += new System.EventHandler(this.btnAddLogo_Click);
            // 
            // picLogo
            // 
            this.picLogo.Cursor = System.Windows.Forms.Cursors.Default;
            this.picLogo.Location = new System.Drawing.Point(408, 176);
            this.picLogo.Name = "picLogo";
            this.picLogo.Properties.NullText = "Immagine non inserita";
            this.picLogo.Properties.ShowMenu = false;
            this.picLogo.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
            this.picLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picLogo.Size = new System.Drawing.Size(136, 112);
            this.picLogo.TabIndex = 78;
            // 
            // label1
            // 
            this.label1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.label1.Appearance.Options.UseForeColor = true;
            this.label1.Appearance.Options.UseTextOptions = true;
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label1.Location = new System.Drawing.Point(336, 176);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 20);
            this.label1.TabIndex = 77;
            this.label1.Text = "Logo";
            // 
            // txtPECDitta
            // 
            this.txtPECDitta.Location = new System.Drawing.Point(368, 152);
            this.txtPECDitta.Name = "txtPECDitta";
            this.txtPECDitta.Size = new System.Drawing.Size(176, 20);
            this.txtPECDitta.StyleController = this.styleEdit;
            this.txtPECDitta.TabIndex = 11;
            this.txtPECDitta.ToolTip = "PEC";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl13.Location = new System.Drawing.Point(312, 152);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 20);
            this.labelControl13.StyleController = this.styleLabel;
            this.labelControl13.TabIndex = 74;
            this.labelControl13.Text = "PEC";
            // 
            // btnReimpostaProvinciaImpreseArtigiane
            // 
            this.btnReimpostaProvinciaImpreseArtigiane.ImageOptions.Image = global::Praticus.Properties.Resources.Undo;
            this.btnReimpostaProvinciaImpreseArtigiane.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnReimpostaProvinciaImpreseArtigiane.Location = new System.Drawing.Point(312, 248);
            this.btnReimpostaProvinciaImpreseArtigiane.Name = "btnReimpostaProvinciaImpreseArtigiane";
            this.btnReimpostaProvinciaImpreseArtigiane.Size = new System.Drawing.Size(24, 24);
            toolTipItem1.Text = "Reimposta";
            superToolTip1.Items.Add(toolTipItem1);
            this.btnReimpostaProvinciaImpreseArtigiane.SuperTip = superToolTip1;
            this.btnReimpostaProvinciaImpreseArtigiane.TabIndex = 17;
            this.btnReimpostaProvinciaImpreseArtigiane.Text = "Reimposta";
            this.btnReimpostaProvinciaImpreseArtigiane.Click += new System.EventHandler(this.btnReimpostaProvinciaImpreseArtigiane_Click);
            // 
            // btnReimpostaProvinciaCCIAA
            // 
            this.btnReimpostaProvinciaCCIAA.ImageOptions.Image = global::Praticus.Properties.Resources.Undo;
            this.btnReimpostaProvinciaCCIAA.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnReimpostaProvinciaCCIAA.Location = new System.Drawing.Point(312, 200);
            this.btnReimpostaProvinciaCCIAA.Name = "btnReimpostaProvinciaCCIAA";
            this.btnReimpostaProvinciaCCIAA.Size = new System.Drawing.Size(24, 24);
            toolTipItem2.Text = "Reimposta";
            superToolTip2.Items.Add(toolTipItem2);
            this.btnReimpostaProvinciaCCIAA.SuperTip = superToolTip2;
            this.btnReimpostaProvinciaCCIAA.TabIndex = 14;
            this.btnReimpostaProvinciaCCIAA.Text = "Reimposta";
            this.btnReimpostaProvinciaCCIAA.Click += new System.EventHandler(this.btnReimpostaProvinciaCCIAA_Click);
            // 
            // txtRagioneSocialeDitta
            // 
            this.txtRagioneSocialeDitta.Location = new System.Drawing.Point(128, 32);
            this.txtRagioneSocialeDitta.Name = "txtRagioneSocialeDitta";
            this.txtRagioneSocialeDitta.Size = new System.Drawing.Size(416, 20);
            this.txtRagioneSocialeDitta.StyleController = this.styleEdit;
            this.txtRagioneSocialeDitta.TabIndex = 0;
            this.txtRagioneSocialeDitta.ToolTip = "Ragione Sociale";
            // 
            // txtProvinciaDitta
            // 
            this.txtProvinciaDitta.Location = new System.Drawing.Point(376, 104);
            this.txtProvinciaDitta.Name = "txtProvinciaDitta";
            this.txtProvinciaDitta.Properties.ReadOnly = true;
            this.txtProvinciaDitta.Size = new System.Drawing.Size(40, 20);
            this.txtProvinciaDitta.StyleController = this.styleEdit;
            this.txtProvinciaDitta.TabIndex = 4;
            this.txtProvinciaDitta.ToolTip = "Provincia";
            // 
            // txtCAPDitta
            // 
            this.txtCAPDitta.Location = new System.Drawing.Point(456, 104);
            this.txtCAPDitta.Name = "txtCAPDitta";
            this.txtCAPDitta.Properties.Mask.EditMask = "\\d{5}";
            this.txtCAPDitta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCAPDitta.Properties.Mask.ShowPlaceHolders = false;
            this.txtCAPDitta.Properties.MaxLength = 5;
            this.txtCAPDitta.Size = new System.Drawing.Size(88, 20);
            this.txtCAPDitta.StyleController = this.styleEdit;
            this.txtCAPDitta.TabIndex = 5;
            this.txtCAPDitta.ToolTip = "CAP";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl17.Location = new System.Drawing.Point(80, 272);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(40, 20);
            this.labelControl17.StyleController = this.styleLabel;
            this.labelControl17.TabIndex = 29;
            this.labelControl17.Text = "N.Iscr.";
            // 
            // txtTelefonoPortatile
            // 
            this.txtTelefonoPortatile.Location = new System.Drawing.Point(328, 128);
            this.txtTelefonoPortatile.Name = "txtTelefonoPortatile";
            this.txtTelefonoPortatile.Size = new System.Drawing.Size(88, 20);
            this.txtTelefonoPortatile.StyleController = this.styleEdit;
            this.txtTelefonoPortatile.TabIndex = 8;
            this.txtTelefonoPortatile.ToolTip = "Telefono cellulare";
            // 
            // cmbComuneDitta
            // 
            this.cmbComuneDitta.Location = new System.Drawing.Point(128, 104);
            this.cmbComuneDitta.Name = "cmbComuneDitta";
            this.cmbComuneDitta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbComuneDitta.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Provincia", "Provincia", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Regione", "Regione", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cmbComuneDitta.Properties.DisplayMember = "Nome";
            this.cmbComuneDitta.Properties.NullText = "";
            this.cmbComuneDitta.Properties.PopupWidth = 300;
            this.cmbComuneDitta.Size = new System.Drawing.Size(176, 20);
            this.cmbComuneDitta.StyleController = this.styleEdit;
            this.cmbComuneDitta.TabIndex = 3;
            this.cmbComuneDitta.ToolTip = "Comune";
            this.cmbComuneDitta.EditValueChanged += new System.EventHandler(this.cmbComuneDitta_EditValueChanged);
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl16.Location = new System.Drawing.Point(24, 248);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(96, 20);
            this.labelControl16.StyleController = this.styleLabel;
            this.labelControl16.TabIndex = 28;
            this.labelControl16.Text = "Albo provinciale";
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Options.UseTextOptions = true;
            this.labelControl31.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl31.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl31.Location = new System.Drawing.Point(424, 128);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(24, 20);
            this.labelControl31.StyleController = this.styleLabel;
            this.labelControl31.TabIndex = 58;
            this.labelControl31.Text = "Fax";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl15.Location = new System.Drawing.Point(8, 202);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(112, 20);
            this.labelControl15.StyleController = this.styleLabel;
            this.labelControl15.TabIndex = 27;
            this.labelControl15.Text = "C.C.I.A.A.";
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.Options.UseTextOptions = true;
            this.labelControl33.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl33.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl33.Location = new System.Drawing.Point(272, 128);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(48, 20);
            this.labelControl33.StyleController = this.styleLabel;
            this.labelControl33.TabIndex = 72;
            this.labelControl33.Text = "Cellulare";
            // 
            // txtFaxDitta
            // 
            this.txtFaxDitta.Location = new System.Drawing.Point(456, 128);
            this.txtFaxDitta.Name = "txtFaxDitta";
            this.txtFaxDitta.Size = new System.Drawing.Size(88, 20);
            this.txtFaxDitta.StyleController = this.styleEdit;
            this.txtFaxDitta.TabIndex = 9;
            this.txtFaxDitta.ToolTip = "Fax";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl14.Location = new System.Drawing.Point(80, 224);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(40, 20);
            this.labelControl14.StyleController = this.styleLabel;
            this.labelControl14.TabIndex = 26;
            this.labelControl14.Text = "N.Iscr.";
            // 
            // txtTelefonoDitta
            // 
            this.txtTelefonoDitta.Location = new System.Drawing.Point(128, 128);
            this.txtTelefonoDitta.Name = "txtTelefonoDitta";
            this.txtTelefonoDitta.Size = new System.Drawing.Size(96, 20);
            this.txtTelefonoDitta.StyleController = this.styleEdit;
            this.txtTelefonoDitta.TabIndex = 7;
            this.txtTelefonoDitta.ToolTip = "Telefono";
            // 
            // txtEmailDitta
            // 
            this.txtEmailDitta.Location = new System.Drawing.Point(128, 152);
            this.txtEmailDitta.Name = "txtEmailDitta";
            this.txtEmailDitta.Size = new System.Drawing.Size(176, 20);
            this.txtEmailDitta.StyleController = this.styleEdit;
            this.txtEmailDitta.TabIndex = 10;
            this.txtEmailDitta.ToolTip = "E-mail";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl12.Location = new System.Drawing.Point(64, 152);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(56, 20);
            this.labelControl12.StyleController = this.styleLabel;
            this.labelControl12.TabIndex = 24;
            this.labelControl12.Text = "E-mail";
            // 
            // btnReimpostaComuneDitta
            // 
            this.btnReimpostaComuneDitta.ImageOptions.Image = global::Praticus.Properties.Resources.Undo;
            this.btnReimpostaComuneDitta.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnReimpostaComuneDitta.Location = new System.Drawing.Point(552, 104);
            this.btnReimpostaComuneDitta.Name = "btnReimpostaComuneDitta";
            this.btnReimpostaComuneDitta.Size = new System.Drawing.Size(24, 24);
            toolTipItem3.Text = "Reimposta";
            superToolTip3.Items.Add(toolTipItem3);
            this.btnReimpostaComuneDitta.SuperTip = superToolTip3;
            this.btnReimpostaComuneDitta.TabIndex = 6;
            this.btnReimpostaComuneDitta.Text = "Reimposta";
            this.btnReimpostaComuneDitta.Click += new System.EventHandler(this.btnReimpostaComuneDitta_Click);
            // 
            // txtNIscrCCIAA
            // 
            this.txtNIscrCCIAA.Location = new System.Drawing.Point(128, 224);
            this.txtNIscrCCIAA.Name = "txtNIscrCCIAA";
            this.txtNIscrCCIAA.Size = new System.Drawing.Size(88, 20);
            this.txtNIscrCCIAA.StyleController = this.styleEdit;
            toolTipItem4.Text = "Numero Iscrizione";
            superToolTip4.Items.Add(toolTipItem4);
            this.txtNIscrCCIAA.SuperTip = superToolTip4;
            this.txtNIscrCCIAA.TabIndex = 15;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl11.Location = new System.Drawing.Point(8, 176);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(112, 20);
            this.labelControl11.StyleController = this.styleLabel;
            this.labelControl11.TabIndex = 23;
            this.labelControl11.Text = "Partita IVA";
            // 
            // txtNIscrImpreseArtigiane
            // 
            this.txtNIscrImpreseArtigiane.Location = new System.Drawing.Point(128, 272);
            this.txtNIscrImpreseArtigiane.Name = "txtNIscrImpreseArtigiane";
            this.txtNIscrImpreseArtigiane.Size = new System.Drawing.Size(88, 20);
            this.txtNIscrImpreseArtigiane.StyleController = this.styleEdit;
            toolTipItem5.Text = "Numero Iscrizione";
            superToolTip5.Items.Add(toolTipItem5);
            this.txtNIscrImpreseArtigiane.SuperTip = superToolTip5;
            this.txtNIscrImpreseArtigiane.TabIndex = 18;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl10.Location = new System.Drawing.Point(8, 128);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(112, 20);
            this.labelControl10.StyleController = this.styleLabel;
            this.labelControl10.TabIndex = 22;
            this.labelControl10.Text = "Telefono";
            // 
            // txtSettoreDitta
            // 
            this.txtSettoreDitta.Location = new System.Drawing.Point(128, 56);
            this.txtSettoreDitta.Name = "txtSettoreDitta";
            this.txtSettoreDitta.Size = new System.Drawing.Size(416, 20);
            this.txtSettoreDitta.StyleController = this.styleEdit;
            this.txtSettoreDitta.TabIndex = 1;
            this.txtSettoreDitta.ToolTip = "Settore in cui opera la ditta";
            // 
            // txtIndirizzoDitta
            // 
            this.txtIndirizzoDitta.Location = new System.Drawing.Point(128, 80);
            this.txtIndirizzoDitta.Name = "txtIndirizzoDitta";
            this.txtIndirizzoDitta.Size = new System.Drawing.Size(416, 20);
            this.txtIndirizzoDitta.StyleController = this.styleEdit;
            this.txtIndirizzoDitta.TabIndex = 2;
            this.txtIndirizzoDitta.ToolTip = "Indirizzo";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl9.Location = new System.Drawing.Point(424, 104);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(24, 20);
            this.labelControl9.StyleController = this.styleLabel;
            this.labelControl9.TabIndex = 21;
            this.labelControl9.Text = "CAP";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl8.Location = new System.Drawing.Point(320, 104);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 20);
            this.labelControl8.StyleController = this.styleLabel;
            this.labelControl8.TabIndex = 20;
            this.labelControl8.Text = "Provincia";
            // 
            // cmbProvinceCCIAA
            // 
            this.cmbProvinceCCIAA.Location = new System.Drawing.Point(128, 200);
            this.cmbProvinceCCIAA.Name = "cmbProvinceCCIAA";
            this.cmbProvinceCCIAA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProvinceCCIAA.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Provincia", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cmbProvinceCCIAA.Properties.DisplayMember = "Nome";
            this.cmbProvinceCCIAA.Properties.NullText = "";
            this.cmbProvinceCCIAA.Size = new System.Drawing.Size(176, 20);
            this.cmbProvinceCCIAA.StyleController = this.styleEdit;
            this.cmbProvinceCCIAA.TabIndex = 13;
            this.cmbProvinceCCIAA.ToolTip = "Iscrizione nel registro delle Imprese della C.C.I.A.A. della provincia di";
            // 
            // labelControl32
            // 
            this.labelControl32.Appearance.Options.UseTextOptions = true;
            this.labelControl32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl32.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl32.Location = new System.Drawing.Point(8, 56);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(112, 20);
            this.labelControl32.StyleController = this.styleLabel;
            this.labelControl32.TabIndex = 64;
            this.labelControl32.Text = "Operante nel settore";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl7.Location = new System.Drawing.Point(8, 104);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(112, 20);
            this.labelControl7.StyleController = this.styleLabel;
            this.labelControl7.TabIndex = 19;
            this.labelControl7.Text = "Comune";
            // 
            // cmbProvinceArtigiane
            // 
            this.cmbProvinceArtigiane.Location = new System.Drawing.Point(128, 248);
            this.cmbProvinceArtigiane.Name = "cmbProvinceArtigiane";
            this.cmbProvinceArtigiane.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProvinceArtigiane.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Provincia", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cmbProvinceArtigiane.Properties.DisplayMember = "Nome";
            this.cmbProvinceArtigiane.Properties.NullText = "";
            this.cmbProvinceArtigiane.Size = new System.Drawing.Size(176, 20);
            this.cmbProvinceArtigiane.StyleController = this.styleEdit;
            this.cmbProvinceArtigiane.TabIndex = 16;
            this.cmbProvinceArtigiane.ToolTip = "Iscrizione all\'albo provinciale delle Imprese artigiane della provincia di";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl6.Location = new System.Drawing.Point(8, 80);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(112, 20);
            this.labelControl6.StyleController = this.styleLabel;
            this.labelControl6.TabIndex = 18;
            this.labelControl6.Text = "Indirizzo";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl5.Location = new System.Drawing.Point(8, 32);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(112, 20);
            this.labelControl5.StyleController = this.styleLabel;
            this.labelControl5.TabIndex = 17;
            this.labelControl5.Text = "Ragione Sociale";
            // 
            // txtPIVADitta
            // 
            this.txtPIVADitta.Location = new System.Drawing.Point(128, 176);
            this.txtPIVADitta.Name = "txtPIVADitta";
            this.txtPIVADitta.Size = new System.Drawing.Size(176, 20);
            this.txtPIVADitta.StyleController = this.styleEdit;
            this.txtPIVADitta.TabIndex = 12;
            this.txtPIVADitta.ToolTip = "Partita IVA";
            // 
            // pnlContentTitolare
            // 
            this.pnlContentTitolare.AllowDrop = true;
            this.pnlContentTitolare.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlContentTitolare.Controls.Add(this.labelControl1);
            this.pnlContentTitolare.Controls.Add(this.labelControl2);
            this.pnlContentTitolare.Controls.Add(this.btnCopiaDaTitolare);
            this.pnlContentTitolare.Controls.Add(this.labelControl3);
            this.pnlContentTitolare.Controls.Add(this.btnResponsabileTecnico);
            this.pnlContentTitolare.Controls.Add(this.labelControl4);
            this.pnlContentTitolare.Controls.Add(this.txtNomeTitolare);
            this.pnlContentTitolare.Controls.Add(this.txtCognomeTitolare);
            this.pnlContentTitolare.Controls.Add(this.txtCodiceFiscaleTitolare);
            this.pnlContentTitolare.Controls.Add(this.comboRuolo);
            this.pnlContentTitolare.Location = new System.Drawing.Point(8, 6);
            this.pnlContentTitolare.Name = "pnlContentTitolare";
            this.pnlContentTitolare.PanelLineStyleController = null;
            this.pnlContentTitolare.Size = new System.Drawing.Size(584, 77);
            this.pnlContentTitolare.TabIndex = 2;
            this.pnlContentTitolare.Title = "Titolare";
            this.pnlContentTitolare.TitleStyleController = null;
            this.pnlContentTitolare.UseDefaultStyle = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(16, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(104, 20);
            this.labelControl1.StyleController = this.styleLabel;
            this.labelControl1.TabIndex = 13;
            this.labelControl1.Text = "Ruolo";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(16, 52);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(104, 20);
            this.labelControl2.StyleController = this.styleLabel;
            this.labelControl2.TabIndex = 14;
            this.labelControl2.Text = "Nome";
            // 
            // btnCopiaDaTitolare
            // 
            this.btnCopiaDaTitolare.ImageOptions.Image = global::Praticus.Properties.Resources.CopiaDati;
            this.btnCopiaDaTitolare.Location = new System.Drawing.Point(608, 390);
            this.btnCopiaDaTitolare.Name = "btnCopiaDaTitolare";
            this.btnCopiaDaTitolare.Size = new System.Drawing.Size(24, 24);
            toolTipItem6.Text = "Copia dati dal titolare dell\'impresa";
            superToolTip6.Items.Add(toolTipItem6);
            this.btnCopiaDaTitolare.SuperTip = superToolTip6;
            this.btnCopiaDaTitolare.TabIndex = 21;
            this.btnCopiaDaTitolare.Text = "Copia da";
            this.btnCopiaDaTitolare.Click += new System.EventHandler(this.btnCopiaDaTitolare_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(336, 52);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(56, 20);
            this.labelControl3.StyleController = this.styleLabel;
            this.labelControl3.TabIndex = 15;
            this.labelControl3.Text = "Cognome";
            // 
            // btnResponsabileTecnico
            // 
            this.btnResponsabileTecnico.ImageOptions.Image = global::Praticus.Properties.Resources.Normativa;
            this.btnResponsabileTecnico.Location = new System.Drawing.Point(8, 390);
            this.btnResponsabileTecnico.Name = "btnResponsabileTecnico";
            this.btnResponsabileTecnico.Size = new System.Drawing.Size(24, 24);
            toolTipItem8.Text = "Consulta l\'Help normativo...";
            superToolTip7.Items.Add(toolTipItem8);
            this.btnResponsabileTecnico.SuperTip = superToolTip7;
            this.btnResponsabileTecnico.TabIndex = 20;
            this.btnResponsabileTecnico.Click += new System.EventHandler(this.btnResponsabileTecnico_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.Location = new System.Drawing.Point(312, 28);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(80, 20);
            this.labelControl4.StyleController = this.styleLabel;
            this.labelControl4.TabIndex = 16;
            this.labelControl4.Text = "Codice Fiscale";
            // 
            // txtNomeTitolare
            // 
            this.txtNomeTitolare.Location = new System.Drawing.Point(128, 52);
            this.txtNomeTitolare.Name = "txtNomeTitolare";
            this.txtNomeTitolare.Size = new System.Drawing.Size(176, 20);
            this.txtNomeTitolare.StyleController = this.styleEdit;
            this.txtNomeTitolare.TabIndex = 1;
            this.txtNomeTitolare.ToolTip = "Nome";
            // 
            // txtCognomeTitolare
            // 
            this.txtCognomeTitolare.Location = new System.Drawing.Point(400, 52);
            this.txtCognomeTitolare.Name = "txtCognomeTitolare";
            this.txtCognomeTitolare.Size = new System.Drawing.Size(176, 20);
            this.txtCognomeTitolare.StyleController = this.styleEdit;
            this.txtCognomeTitolare.TabIndex = 2;
            this.txtCognomeTitolare.ToolTip = "Cognome";
            // 
            // txtCodiceFiscaleTitolare
            // 
            this.txtCodiceFiscaleTitolare.Location = new System.Drawing.Point(400, 28);
            this.txtCodiceFiscaleTitolare.Name = "txtCodiceFiscaleTitolare";
            this.txtCodiceFiscaleTitolare.Properties.Mask.ShowPlaceHolders = false;
            this.txtCodiceFiscaleTitolare.Properties.MaxLength = 16;
            this.txtCodiceFiscaleTitolare.Size = new System.Drawing.Size(176, 20);
            this.txtCodiceFiscaleTitolare.StyleController = this.styleEdit;
            this.txtCodiceFiscaleTitolare.TabIndex = 3;
            this.txtCodiceFiscaleTitolare.ToolTip = "Codice Fiscale";
            // 
            // comboRuolo
            // 
            this.comboRuolo.Location = new System.Drawing.Point(128, 28);
            this.comboRuolo.Name = "comboRuolo";
            this.comboRuolo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboRuolo.Properties.Items.AddRange(new object[] {
            "Titolare",
            "Legale rappresentante",
            "Procuratore"});
            this.comboRuolo.Size = new System.Drawing.Size(176, 20);
            this.comboRuolo.StyleController = this.styleEdit;
            this.comboRuolo.TabIndex = 0;
            this.comboRuolo.ToolTip = "Ruolo";
            // 
            // imgSelezionato
            // 
            this.imgSelezionato.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgSelezionato.ImageStream")));
            this.imgSelezionato.Images.SetKeyName(0, "Selezionato.png");
            this.imgSelezionato.Images.SetKeyName(1, "DeselezionaTutto.png");
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "Logo";
            this.openFileDialog1.Filter = "File Immagine (*.jpg;*.bmp;*.gif;*.tif;*.png)|*.jpg;*.bmp;*.gif;*.tif;*.png|Tutti " +
    "i file (*.*)|*.*";
            this.openFileDialog1.Title = "Selezione logo";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // pnlTecnico
            // 
            this.pnlTecnico.AllowDrop = true;
            this.pnlTecnico.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTecnico.Controls.Add(this.btnAltriDati);
            this.pnlTecnico.Controls.Add(this.labelControl19);
            this.pnlTecnico.Controls.Add(this.simpleButton1);
            this.pnlTecnico.Controls.Add(this.labelControl20);
            this.pnlTecnico.Controls.Add(this.simpleButton2);
            this.pnlTecnico.Controls.Add(this.labelControl21);
            this.pnlTecnico.Controls.Add(this.txtNomeTecnico);
            this.pnlTecnico.Controls.Add(this.txtCognomeTecnico);
            this.pnlTecnico.Controls.Add(this.txtCFTecnico);
            this.pnlTecnico.Location = new System.Drawing.Point(8, 395);
            this.pnlTecnico.Name = "pnlTecnico";
            this.pnlTecnico.PanelLineStyleController = null;
            this.pnlTecnico.Size = new System.Drawing.Size(584, 80);
            this.pnlTecnico.TabIndex = 4;
            this.pnlTecnico.Title = "Tecnico";
            this.pnlTecnico.TitleStyleController = null;
            this.pnlTecnico.UseDefaultStyle = true;
            // 
            // btnAltriDati
            // 
            this.btnAltriDati.ImageOptions.Image = ResVarie.VisualizzaDettagli;
            this.btnAltriDati.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAltriDati.Location = new System.Drawing.Point(552, 32);
            this.btnAltriDati.Name = "btnAltriDati";
            this.btnAltriDati.Size = new System.Drawing.Size(24, 24);
            toolTipItem10.Text = "Reimposta";
            superToolTip9.Items.Add(toolTipItem10);
            this.btnAltriDati.SuperTip = superToolTip9;
            this.btnAltriDati.TabIndex = 22;
            this.btnAltriDati.Text = "Reimposta";
            this.btnAltriDati.Click += new System.EventHandler(this.BtnAltriDati_Click);
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Options.UseTextOptions = true;
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl19.Location = new System.Drawing.Point(16, 32);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(104, 20);
            this.labelControl19.StyleController = this.styleLabel;
            this.labelControl19.TabIndex = 14;
            this.labelControl19.Text = "Nome";
            // 
            // simpleButton1
            // 
            this.simpleButton1.ImageOptions.Image = global::Praticus.Properties.Resources.CopiaDati;
            this.simpleButton1.Location = new System.Drawing.Point(608, 390);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(24, 24);
            toolTipItem9.Text = "Copia dati dal titolare dell\'impresa";
            superToolTip8.Items.Add(toolTipItem9);
            this.simpleButton1.SuperTip = superToolTip8;
            this.simpleButton1.TabIndex = 21;
            this.simpleButton1.Text = "Copia da";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Options.UseTextOptions = true;
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl20.Location = new System.Drawing.Point(312, 32);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(56, 20);
            this.labelControl20.StyleController = this.styleLabel;
            this.labelControl20.TabIndex = 15;
            this.labelControl20.Text = "Cognome";
            // 
            // simpleButton2
            // 
            this.simpleButton2.ImageOptions.Image = global::Praticus.Properties.Resources.Normativa;
            this.simpleButton2.Location = new System.Drawing.Point(8, 390);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(24, 24);
            toolTipItem7.Text = "Consulta l\'Help normativo...";
            superToolTip10.Items.Add(toolTipItem7);
            this.simpleButton2.SuperTip = superToolTip10;
            this.simpleButton2.TabIndex = 20;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl21.Location = new System.Drawing.Point(16, 56);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(104, 20);
            this.labelControl21.StyleController = this.styleLabel;
            this.labelControl21.TabIndex = 16;
            this.labelControl21.Text = "Codice Fiscale";
            // 
            // txtNomeTecnico
            // 
            this.txtNomeTecnico.Location = new System.Drawing.Point(128, 32);
            this.txtNomeTecnico.Name = "txtNomeTecnico";
            this.txtNomeTecnico.Size = new System.Drawing.Size(176, 20);
            this.txtNomeTecnico.StyleController = this.styleEdit;
            this.txtNomeTecnico.TabIndex = 1;
            this.txtNomeTecnico.ToolTip = "Nome";
            this.txtNomeTecnico.EditValueChanged += new System.EventHandler(this.txtNomeTecnico_EditValueChanged);
            // 
            // txtCognomeTecnico
            // 
            this.txtCognomeTecnico.Location = new System.Drawing.Point(376, 32);
            this.txtCognomeTecnico.Name = "txtCognomeTecnico";
            this.txtCognomeTecnico.Size = new System.Drawing.Size(168, 20);
            this.txtCognomeTecnico.StyleController = this.styleEdit;
            this.txtCognomeTecnico.TabIndex = 2;
            this.txtCognomeTecnico.ToolTip = "Cognome";
            this.txtCognomeTecnico.EditValueChanged += new System.EventHandler(this.txtCognomeTecnico_EditValueChanged);
            // 
            // txtCFTecnico
            // 
            this.txtCFTecnico.Location = new System.Drawing.Point(128, 56);
            this.txtCFTecnico.Name = "txtCFTecnico";
            this.txtCFTecnico.Properties.Mask.ShowPlaceHolders = false;
            this.txtCFTecnico.Properties.MaxLength = 16;
            this.txtCFTecnico.Size = new System.Drawing.Size(176, 20);
            this.txtCFTecnico.StyleController = this.styleEdit;
            this.txtCFTecnico.TabIndex = 3;
            this.txtCFTecnico.ToolTip = "Codice Fiscale";
            this.txtCFTecnico.EditValueChanged += new System.EventHandler(this.txtCFTecnico_EditValueChanged);
            // 
            // CtrlImpresaArchivio
            // 
            this.AllowDrop = true;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.HeaderVisible = false;
            this.Name = "CtrlImpresaArchivio";
            this.Size = new System.Drawing.Size(597, 478);
            this.Titolo = "Impresa";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelSelezionata)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelTitolo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelDescrizione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelEvidenziata)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditGrassettoGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContentDitta)).EndInit();
            this.pnlContentDitta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPECDitta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRagioneSocialeDitta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProvinciaDitta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCAPDitta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefonoPortatile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComuneDitta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaxDitta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefonoDitta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailDitta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNIscrCCIAA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNIscrImpreseArtigiane.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSettoreDitta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndirizzoDitta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProvinceCCIAA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProvinceArtigiane.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPIVADitta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContentTitolare)).EndInit();
            this.pnlContentTitolare.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeTitolare.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCognomeTitolare.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceFiscaleTitolare.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboRuolo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSelezionato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTecnico)).EndInit();
            this.pnlTecnico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeTecnico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCognomeTecnico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCFTecnico.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
