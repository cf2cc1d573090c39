/*
 * Edits the company data of a Documento through a working copy. SetData clones document.Impresa,
 * and LoadData fills the editors from that clone with the change handlers detached. After that,
 * each handler writes one field back to the clone and sets hasChanges. Commit copies the clone
 * onto the original and marks the document modified, but only when hasChanges is set. The
 * responsible technicians sit in a grid bound directly to the clone's Responsabili list, with one
 * row flagged through Selezionato. The logo file lives in the document's temp folder, and two
 * buttons move company data between the document and the shared company archive, carrying the logo
 * through PathManager.FolderPathTemp.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Enums;
using Praticus.Forms;
using Praticus.Language;
using Praticus.Global;
using static Praticus.Global.Core;
using Praticus.Properties;
using Praticus.Resources;
using DevExpress.Utils;

namespace Praticus.UserControls
{
    public partial class CtrlImpresa : CtrlBasePraticus
    {
        /// <summary>
        /// Set by every edit handler and cleared by SetData and Commit; Commit copies the clone
        /// onto the original only while this is true.
        /// </summary>
        private bool hasChanges;
        /// <summary>
        /// Kept as one list instance bound to cmbComuneDitta; LoadElencoComuni clears and refills
        /// it rather than replacing it.
        /// </summary>
        private List<Comune> comuneDitta = new List<Comune>();

        /// <summary>
        /// Working copy that every editor writes to, so the document's Impresa stays untouched
        /// until Commit. The exception is btnApriArchivio, which writes document.Impresa directly
        /// and then reloads.
        /// </summary>
        private Impresa impresaCloned = null;
        /// <summary>
        /// The document's own Impresa; it receives the clone's values only in Commit.
        /// </summary>
        private Impresa impresa = null;
        private Documento document;

        /// <summary>
        /// Only the province lookups are bound here; the municipality list depends on the company's
        /// municipality code, so it is bound later in LoadData.
        /// </summary>
        public CtrlImpresa()
        {
            InitializeComponent();
            HelpFile = HelpFiles.CtrlImpresa;

            InitializeDataSource();
        }

        /// <summary>
        /// aggiunta di un nodo per drag&drop in progettazione
        /// </summary>
        public event DragEventHandler DragDropNode;

        /// <summary>
        /// Called by the panel's drop handler; the null-conditional call makes a drop with no
        /// subscribers do nothing.
        /// </summary>
        public void OnDragDropNode(DragEventArgs e)
        {
            DragDropNode?.Invoke(this, e);
        }

        /// <summary>
        /// Both province lookups share the same DataStoreManager.Province source, so they offer
        /// identical choices.
        /// </summary>
        private void InitializeDataSource()
        {
            cmbProvinceCCIAA.Properties.DataSource = DataStoreManager.Province;
            cmbProvinceArtigiane.Properties.DataSource = DataStoreManager.Province;
        }

        public override void SetData(object obj)
        {
            // Any argument that is not a Documento is ignored, and the previously loaded company
            // stays in place.
            if (obj is Documento)
            {
                document = obj as Documento;
                impresa = document.Impresa;

                // The clone is made before LoadData because LoadData and every handler read and
                // write only impresaCloned.
                impresaCloned = impresa.Clone() as Impresa;

                LoadData();

                // Reset after loading so a freshly loaded company counts as unchanged, even if a
                // handler ran during LoadData. btnApriArchivio calls SetData to reload, so any
                // uncommitted clone edits are dropped at that point.
                hasChanges = false;
            }
        }

        public override void LoadData()
        {
            // Handlers are detached so that filling the editors does not write back to the clone
            // or set hasChanges. cmbComuneDitta's handler is wired in InitializeComponent rather
            // than here, so it stays attached.
            SetEvents(false);

            // The municipality list must be bound before SelectComune below, so the lookup has
            // rows to match against.
            LoadElencoComuni();

            cmbRuolo.EditValue = impresaCloned.RuoloTitolare;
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
            txtEmailDitta.Text = impresaCloned.EmailDitta;
            txtPECDitta.Text = impresaCloned.PECDitta;

            // If this changes the lookup's value, cmbComuneDitta_EditValueChanged still runs,
            // because SetEvents does not detach it. That handler rewrites the municipality,
            // province and CAP fields of the clone and sets hasChanges, which SetData clears
            // afterwards.
            SelectComune(cmbComuneDitta, impresaCloned.ComuneDitta, null);

            txtNIscrCCIAA.Text = impresaCloned.NIscrizioneCCIAA;
            txtNIscrImpreseArtigiane.Text = impresaCloned.NIscrizioneImpreseArtigiane;

            SelectProvincia(cmbProvinceCCIAA, impresaCloned.ProvinciaCCIAADitta);
            SelectProvincia(cmbProvinceArtigiane, impresaCloned.ProvinciaImpreseArtigiane);

            // All flags are cleared first, then the one returned by GetResponsabileTecnico is set,
            // so the grid opens with exactly one checked row.
            impresaCloned.Responsabili.ForEach(its => its.Selezionato = false);

            impresaCloned.GetResponsabileTecnico().Selezionato = true;

            LoadLogo();

            // The grid shows the clone's live list, so flag edits in the grid change clone objects
            // directly. Code that adds or removes items elsewhere must call RefreshDataSource.
            gridCtrlResponsabili.DataSource = impresaCloned.Responsabili;
            if (impresaCloned.Responsabili.Count > 1)
                colSelezionato.OptionsColumn.AllowEdit = true;
            else colSelezionato.OptionsColumn.AllowEdit = true;

            SetEvents(true);
        }

        /// <summary>
        /// On true each handler is added and on false removed; removal works with a new delegate
        /// because delegates compare by target and method. Two calls with true in a row would
        /// attach every handler twice, so LoadData always pairs false with true.
        /// </summary>
        protected override void SetEvents(bool enablesAll)
        {
            if (enablesAll)
            {
                cmbRuolo.EditValueChanged += new EventHandler(comboRuolo_EditValueChanged);
                txtCognomeTitolare.EditValueChanged += new EventHandler(TxtCognomeTitolare_EditValueChanged);
                txtCodiceFiscaleTitolare.EditValueChanged += new EventHandler(TxtCodiceFiscaleTitolare_EditValueChanged);

                txtEmailDitta.EditValueChanged += new EventHandler(TxtEmailDitta_EditValueChanged);
                txtPECDitta.EditValueChanged += new EventHandler(TxtPECDitta_EditValueChanged);

                txtNomeTitolare.EditValueChanged += new EventHandler(TxtNomeTitolare_EditValueChanged);
                txtRagioneSocialeDitta.EditValueChanged += new EventHandler(TxtRagioneSocialeDitta_EditValueChanged);

                txtSettoreDitta.EditValueChanged += new EventHandler(TxtSettoreDitta_EditValueChanged);

                txtNIscrCCIAA.EditValueChanged += new EventHandler(TxtNIscrCCIAA_EditValueChanged);
                txtNIscrImpreseArtigiane.EditValueChanged += new EventHandler(TxtNIscrImpreseArtigiane_EditValueChanged);
                txtPIVADitta.EditValueChanged += new EventHandler(TxtPIVADitta_EditValueChanged);

                txtIndirizzoDitta.EditValueChanged += new EventHandler(TxtIndirizzoDitta_EditValueChanged);
                txtProvinciaDitta.EditValueChanged += new EventHandler(TxtProvinciaDitta_EditValueChanged);
                txtCAPDitta.EditValueChanged += new EventHandler(TxtCAPDitta_EditValueChanged);
                txtTelefonoDitta.EditValueChanged += new EventHandler(TxtTelefonoDitta_EditValueChanged);
                txtTelefonoPortatile.EditValueChanged += new EventHandler(TxtTelefonoPortatile_EditValueChanged);

                // Fires for the check editor of the Selezionato column whenever a row's box is
                // toggled.
                repSelezionatoCheck.EditValueChanged += new EventHandler(RepSelezionatoCheck_EditValueChanged);

                cmbProvinceArtigiane.EditValueChanged += new EventHandler(CmbProvinceArtigiane_EditValueChanged);
                cmbProvinceCCIAA.EditValueChanged += new EventHandler(CmbProvinceCCIAA_EditValueChanged);


            }
            else
            {
                cmbRuolo.EditValueChanged -= new EventHandler(comboRuolo_EditValueChanged);
                txtCognomeTitolare.EditValueChanged -= new EventHandler(TxtCognomeTitolare_EditValueChanged);
                txtCodiceFiscaleTitolare.EditValueChanged -= new EventHandler(TxtCodiceFiscaleTitolare_EditValueChanged);

                txtEmailDitta.EditValueChanged -= new EventHandler(TxtEmailDitta_EditValueChanged);
                txtPECDitta.EditValueChanged -= new EventHandler(TxtPECDitta_EditValueChanged);

                txtNomeTitolare.EditValueChanged -= new EventHandler(TxtNomeTitolare_EditValueChanged);
                txtRagioneSocialeDitta.EditValueChanged -= new EventHandler(TxtRagioneSocialeDitta_EditValueChanged);

                txtSettoreDitta.EditValueChanged -= new EventHandler(TxtSettoreDitta_EditValueChanged);

                txtNIscrCCIAA.EditValueChanged -= new EventHandler(TxtNIscrCCIAA_EditValueChanged);
                txtNIscrImpreseArtigiane.EditValueChanged -= new EventHandler(TxtNIscrImpreseArtigiane_EditValueChanged);
                txtPIVADitta.EditValueChanged -= new EventHandler(TxtPIVADitta_EditValueChanged);

                txtIndirizzoDitta.EditValueChanged -= new EventHandler(TxtIndirizzoDitta_EditValueChanged);
                txtProvinciaDitta.EditValueChanged -= new EventHandler(TxtProvinciaDitta_EditValueChanged);
                txtCAPDitta.EditValueChanged -= new EventHandler(TxtCAPDitta_EditValueChanged);
                txtTelefonoDitta.EditValueChanged -= new EventHandler(TxtTelefonoDitta_EditValueChanged);
                txtTelefonoPortatile.EditValueChanged -= new EventHandler(TxtTelefonoPortatile_EditValueChanged);

                repSelezionatoCheck.EditValueChanged -= new EventHandler(RepSelezionatoCheck_EditValueChanged);

                cmbProvinceArtigiane.EditValueChanged -= new EventHandler(CmbProvinceArtigiane_EditValueChanged);
                cmbProvinceCCIAA.EditValueChanged -= new EventHandler(CmbProvinceCCIAA_EditValueChanged);
            }
        }

        public override bool ValidateData()
        {
            // Fails only when there are technicians but none resolves through
            // GetResponsabileTecnico; an empty list goes straight to the base validation.
            if (impresaCloned.Responsabili.Count > 0 && impresaCloned.GetResponsabileTecnico() == null)
            {
                Praticus.Global.Core.ManageMessage.Show(
                    "Selezionare il responsabile tecnico.",false);

                return false;
            }

            return base.ValidateData();
        }

        public override void Commit()
        {
            // With no changes, nothing is copied and the document is not marked modified. After
            // Copy, impresaCloned stays the working object, so later edits keep going to the
            // clone.
            if (hasChanges)
            {
                base.Commit();

                impresa.Copy(impresaCloned);

                document.IsModified = true;
            }
            hasChanges = false;
        }

        private void LoadElencoComuni()
        {
            // Builds the municipality list from the company's municipality code; the Comune
            // returned through the out parameter is discarded.
            List<Comune> pp = DataStoreManager.GetListaComuni(impresaCloned.CodiceComuneDitta, out Comune _);

            comuneDitta.Clear();
            comuneDitta.AddRange(pp);
            cmbComuneDitta.Properties.DataSource = comuneDitta;
        }

        /// <summary>
        /// Enables exactly one of the add and remove buttons, so a logo must be removed before
        /// another can be added.
        /// </summary>
        private void LoadLogo()
        {
            picLogo.EditValue = impresaCloned.Immagine;
            if (impresaCloned.Immagine != null)
            {
                btnRemLogo.Enabled = true;
                btnAddLogo.Enabled = false;
            }
            else
            {
                picLogo.EditValue = null;
                btnRemLogo.Enabled = false;
                btnAddLogo.Enabled = true;
            }

            // Forces the picture editor to repaint after its value and the button states change.
            picLogo.Invalidate();

        }

        #region Private Methods


        /// <summary>
        /// Stores the combo's displayed text rather than its EditValue. Unlike the text handlers,
        /// it does not raise OnDataChanged.
        /// </summary>
        private void comboRuolo_EditValueChanged(object sender, EventArgs e)
        {
            impresaCloned.RuoloTitolare = cmbRuolo.Text;
            hasChanges = true;
        }

        /// <summary>
        /// A null value, as when the lookup is cleared, leaves the stored province name unchanged;
        /// btnReimpostaProvinciaCCIAA_Click clears it explicitly instead. The province is stored by
        /// Nome, not as an object.
        /// </summary>
        private void CmbProvinceCCIAA_EditValueChanged(object sender, EventArgs e)
        {
            Provincia provincia = cmbProvinceCCIAA.EditValue as Provincia;
            if (provincia != null)
            {
                impresaCloned.ProvinciaCCIAADitta = provincia.Nome;
                hasChanges = true;
            }

        }

        /// <summary>
        /// Same rule as the CCIAA lookup: null is ignored, and clearing goes through
        /// btnReimpostaProvinciaImpreseArtigiane_Click.
        /// </summary>
        private void CmbProvinceArtigiane_EditValueChanged(object sender, EventArgs e)
        {
            Provincia provincia = cmbProvinceArtigiane.EditValue as Provincia;
            if (provincia != null)
            {
                impresaCloned.ProvinciaImpreseArtigiane = provincia.Nome;
                hasChanges = true;
            }

        }

        /// <summary>
        /// Every text handler follows the same pattern: copy the editor's text into the matching
        /// clone field, set hasChanges, then notify listeners with a ModifiedDataEventArgs.
        /// </summary>
        private void TxtCodiceFiscaleTitolare_EditValueChanged(object sender, EventArgs e)
        {
            impresaCloned.CodiceFiscaleTitolare = txtCodiceFiscaleTitolare.Text;
            hasChanges = true;
            OnDataChanged(new Praticus.Event.ModifiedDataEventArgs(true));
        }

        private void RepSelezionatoCheck_EditValueChanged(object sender, EventArgs e)
        {
            // PostEditor pushes the checkbox's new value into the row first; without it,
            // Selezionato would still hold the value from before the click.
            gridViewResponsabili.PostEditor();
            object obj = gridViewResponsabili.GetRow(gridViewResponsabili.FocusedRowHandle);
            ResponsabileTecnico respTecnico = obj as ResponsabileTecnico;

            if (respTecnico != null)
            {
                // Only checking a row acts. Every other row, matched by Id, is unchecked and
                // IdResponsabilePratica points at this one, which keeps the selection single.
                // Unchecking a row changes only that row's flag.
                if (respTecnico.Selezionato)
                {
                    impresaCloned.Responsabili.ForEach(its =>{if (its.Id != respTecnico.Id)
                            its.Selezionato = false;});

                    impresaCloned.IdResponsabilePratica = respTecnico.Id;

                    // The other rows' flags were changed in code, so the grid is refreshed to
                    // redraw them.
                    gridCtrlResponsabili.RefreshDataSource();

                    hasChanges = true;
                }
            }
        }

        private void TxtTelefonoPortatile_EditValueChanged(object sender, EventArgs e)
        {
            impresaCloned.TelefonoPortatile = txtTelefonoPortatile.Text;
            hasChanges = true;
            OnDataChanged(new Praticus.Event.ModifiedDataEventArgs(true));

        }

        private void TxtTelefonoDitta_EditValueChanged(object sender, EventArgs e)
        {
            impresaCloned.Telefono = txtTelefonoDitta.Text;
            hasChanges = true;
            OnDataChanged(new Praticus.Event.ModifiedDataEventArgs(true));
        }

        private void TxtSettoreDitta_EditValueChanged(object sender, EventArgs e)
        {
            impresaCloned.Settore = txtSettoreDitta.Text;
            hasChanges = true;
            OnDataChanged(new Praticus.Event.ModifiedDataEventArgs(true));
        }

        private void TxtRagioneSocialeDitta_EditValueChanged(object sender, EventArgs e)
        {
            impresaCloned.RagioneSocialeDitta = txtRagioneSocialeDitta.Text;
            hasChanges = true;
            OnDataChanged(new Praticus.Event.ModifiedDataEventArgs(true));
        }

        private void TxtProvinciaDitta_EditValueChanged(object sender, EventArgs e)
        {
            impresaCloned.ProvinciaDitta = txtProvinciaDitta.Text;
            hasChanges = true;
            OnDataChanged(new Praticus.Event.ModifiedDataEventArgs(true));
        }

        private void TxtPIVADitta_EditValueChanged(object sender, EventArgs e)
        {
            impresaCloned.PartitaIvaDitta = txtPIVADitta.Text;
            hasChanges = true;
            OnDataChanged(new Praticus.Event.ModifiedDataEventArgs(true));
        }


        private void TxtNomeTitolare_EditValueChanged(object sender, EventArgs e)
        {
            impresaCloned.NomeTitolare = txtNomeTitolare.Text;
            hasChanges = true;
            OnDataChanged(new Praticus.Event.ModifiedDataEventArgs(true));
        }

        private void TxtNIscrImpreseArtigiane_EditValueChanged(object sender, EventArgs e)
        {
            impresaCloned.NIscrizioneImpreseArtigiane = txtNIscrImpreseArtigiane.Text;
            hasChanges = true;
            OnDataChanged(new Praticus.Event.ModifiedDataEventArgs(true));
        }

        private void TxtNIscrCCIAA_EditValueChanged(object sender, EventArgs e)
        {
            impresaCloned.NIscrizioneCCIAA = txtNIscrCCIAA.Text;
            hasChanges = true;
            OnDataChanged(new Praticus.Event.ModifiedDataEventArgs(true));
        }

        private void TxtIndirizzoDitta_EditValueChanged(object sender, EventArgs e)
        {
            impresaCloned.IndirizzoDitta = txtIndirizzoDitta.Text;
            hasChanges = true;
            OnDataChanged(new Praticus.Event.ModifiedDataEventArgs(true));
        }

        private void TxtEmailDitta_EditValueChanged(object sender, EventArgs e)
        {
            impresaCloned.EmailDitta = txtEmailDitta.Text;
            hasChanges = true;
            OnDataChanged(new Praticus.Event.ModifiedDataEventArgs(true));
        }

        private void TxtPECDitta_EditValueChanged(object sender, EventArgs e)
        {
            impresaCloned.PECDitta = txtPECDitta.Text;
            hasChanges = true;
            OnDataChanged(new Praticus.Event.ModifiedDataEventArgs(true));
        }

        private void TxtCognomeTitolare_EditValueChanged(object sender, EventArgs e)
        {
            impresaCloned.CognomeTitolare = txtCognomeTitolare.Text;
            hasChanges = true;
            OnDataChanged(new Praticus.Event.ModifiedDataEventArgs(true));
        }

        private void TxtCAPDitta_EditValueChanged(object sender, EventArgs e)
        {
            impresaCloned.CAPDitta = txtCAPDitta.Text;
            hasChanges = true;
            OnDataChanged(new Praticus.Event.ModifiedDataEventArgs(true));
        }

        private void panelControl1_DragEnter(object sender, DragEventArgs e)
        {
            // The drag is accepted, as a move, only when the data carries a format named after the
            // full type name of BaseNode; anything else is refused.
            if (e.Data.GetDataPresent(typeof(BaseNode).ToString()))
            {
                e.Effect = DragDropEffects.Move;
            }
            else { e.Effect = DragDropEffects.None; }
        }

        private void panelControl1_DragDrop(object sender, DragEventArgs e)
        {
            // The drop is forwarded unchanged through DragDropNode; this control does nothing else
            // with the dropped data.
            this.OnDragDropNode(e);
        }

        private void cmbComuneDitta_EditValueChanged(object sender, EventArgs e)
        {
            // Picking a municipality copies its province and CAP into both the clone and the text
            // boxes, and stores its name and code. A null value, from clearing or from
            // btnReimpostaComuneDitta_Click, empties all four fields.
            Comune comune = cmbComuneDitta.EditValue as Comune;
            if (comune != null)
            {
                impresaCloned.ComuneDitta = comune.Nome;
                impresaCloned.CodiceComuneDitta = comune.CodiceComune;
                impresaCloned.ProvinciaDitta = comune.Provincia;
                impresaCloned.CAPDitta = comune.CAP;

                // When handlers are attached, setting these texts also fires TxtProvinciaDitta and
                // TxtCAPDitta, which write the same values into the clone again.
                txtProvinciaDitta.Text = comune.Provincia;
                txtCAPDitta.Text = comune.CAP;
            }
            else
            {
                impresaCloned.ComuneDitta = string.Empty;
                impresaCloned.CodiceComuneDitta = string.Empty;
                impresaCloned.ProvinciaDitta = string.Empty;
                impresaCloned.CAPDitta = string.Empty;

                txtProvinciaDitta.Text = string.Empty;
                txtCAPDitta.Text = string.Empty;

            }
            hasChanges = true;
            OnDataChanged(new Praticus.Event.ModifiedDataEventArgs(true));

        }

        private void btnReimpostaProvinciaCCIAA_Click(object sender, EventArgs e)
        {
            // The field is cleared here because CmbProvinceCCIAA_EditValueChanged ignores a null
            // value, so setting the lookup to null alone would keep the old name.
            impresaCloned.ProvinciaCCIAADitta = string.Empty;
            cmbProvinceCCIAA.EditValue = null;
            hasChanges = true;
            OnDataChanged(new Praticus.Event.ModifiedDataEventArgs(true));
        }

        private void btnReimpostaProvinciaImpreseArtigiane_Click(object sender, EventArgs e)
        {
            impresaCloned.ProvinciaImpreseArtigiane = string.Empty;
            cmbProvinceArtigiane.EditValue = null;
            hasChanges = true;
            OnDataChanged(new Praticus.Event.ModifiedDataEventArgs(true));
        }

        private void btnTitolare_Click(object sender, EventArgs e)
        {
            // Opens the regulatory help for the owner topic; the returned form is not used.
            FrmHelpNormativo frmHelpNormativi = PraticusHelpManager.ShowHelpNormativo(HelpNormativi.Titolare);
        }

        private void btnResponsabileTecnico_Click(object sender, EventArgs e)
        {
            FrmHelpNormativo frmHelpNormativi = PraticusHelpManager.ShowHelpNormativo(HelpNormativi.ResponsabileTecnico);
        }

        private void btnCopiaDaTitolare_Click(object sender, EventArgs e)
        {
            // apporta modifiche per evitare l'aggiornamento delle impresa principale prima del menu file>salva

            impresaCloned.GetResponsabileTecnico().Ruolo = cmbRuolo.Text;
            // Writes the owner's role, name, surname and tax code into whichever technician
            // GetResponsabileTecnico returns. This changes only the clone, and reaches the
            // document on Commit.
            impresaCloned.GetResponsabileTecnico().Nome = txtNomeTitolare.Text;
            impresaCloned.GetResponsabileTecnico().Cognome = txtCognomeTitolare.Text;
            impresaCloned.GetResponsabileTecnico().CodiceFiscale = txtCodiceFiscaleTitolare.Text;

            hasChanges = true;
            OnDataChanged(new Praticus.Event.ModifiedDataEventArgs(true));
        }

        private void btnReimpostaComuneDitta_Click(object sender, EventArgs e)
        {
            // Setting the lookup to null runs cmbComuneDitta_EditValueChanged, which already
            // empties the four clone fields; the two text assignments then repeat what that
            // handler did.
            cmbComuneDitta.EditValue = null;
            txtProvinciaDitta.Text = string.Empty;
            txtCAPDitta.Text = string.Empty;

            hasChanges = true;
            OnDataChanged(new Praticus.Event.ModifiedDataEventArgs(true));
        }

        private void btnSalvaTecnico_Click(object sender, EventArgs e)
        {
            // After confirmation, Commit pushes the clone into document.Impresa, and that object
            // is what RegistryManager.SaveImpresa stores.
            if (MessageBox.Show(ResInfoMessages.QMessaggioSalvataggioDefault, ResInfoMessages.INFORMAZIONE,
               MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                Commit();

                RegistryManager.SaveImpresa(document.Impresa);

                hasChanges = true;
            }
            return;
        }

        /// <summary>
        /// Aggiunta responsabile tecnico
        /// </summary>
        private void btnAggiungiResponsabileTecnico_Click(object sender, EventArgs e)
        {
            // The new technician exists only inside the dialog until OK; on cancel it is never
            // added to the list. The control receives the clone first and then the technician it
            // edits.
            ResponsabileTecnico newResponsabileTecnico = new ResponsabileTecnico();

            using (FrmBaseDialogCtrlADFPraticus frm = new FrmBaseDialogCtrlADFPraticus())
            {
                CtrlResponsabileTecnico ctrl = new CtrlResponsabileTecnico();

                ctrl.SetData(impresaCloned);
                ctrl.SetData(newResponsabileTecnico);

                frm.SetCtrl(ctrl);
                frm.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);

                frm.Text = "Inserisci responsabile tecnico";

                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                {
                    // The added technician becomes IdResponsabilePratica; the grid is refreshed
                    // because the bound list grew outside the grid.
                    impresaCloned.Responsabili.Add(newResponsabileTecnico);
                    impresaCloned.IdResponsabilePratica = newResponsabileTecnico.Id;

                    gridCtrlResponsabili.RefreshDataSource();

                    if (impresaCloned.Responsabili.Count > 1)
                        colSelezionato.OptionsColumn.AllowEdit = true;
                    else colSelezionato.OptionsColumn.AllowEdit = true;

                    hasChanges = true;
                    OnDataChanged(new Praticus.Event.ModifiedDataEventArgs(true));

                }
            }
        }

        /// <summary>
        /// Rimuove il responsabile tecnico
        /// </summary>
        private void btnRemoveResponsabileTecnico_Click(object sender, EventArgs e)
        {
            // At least one technician must remain, so removing the last one is refused with a
            // message.
            if (impresaCloned.Responsabili.Count == 1)
            {
                Praticus.Global.Core.ManageMessage.Show(
                    "Impossibile rimuovere tutti i responsabili tecnici.",false);

                return;
            }
            else
            {
                ResponsabileTecnico respTecnico = gridViewResponsabili.GetRow(gridViewResponsabili.FocusedRowHandle) as ResponsabileTecnico;

                // Remove returns false when the focused row is missing or not in the list, and the
                // list is then unchanged. Either way, the first remaining technician becomes
                // IdResponsabilePratica. For example, with A, B, C and B focused, the list becomes
                // A, C and A is set as the responsible and flagged.
                bool deleted = impresaCloned.Responsabili.Remove(respTecnico);
                impresaCloned.IdResponsabilePratica = impresaCloned.Responsabili[0].Id;

                if (impresaCloned.Responsabili.Count > 1)
                    colSelezionato.OptionsColumn.AllowEdit = true;
                else colSelezionato.OptionsColumn.AllowEdit = true;

                impresaCloned.GetResponsabileTecnico().Selezionato = true;
                gridCtrlResponsabili.RefreshDataSource();

                hasChanges = true;
                OnDataChanged(new Praticus.Event.ModifiedDataEventArgs(true));
                return;
            }
        }

        private void btnModifica_Click(object sender, EventArgs e)
        {
            // The focused row is edited in place: the dialog's control receives the same instance
            // that sits in the bound list. The grid is refreshed and hasChanges set only on OK.
            object obj = gridViewResponsabili.GetRow(gridViewResponsabili.FocusedRowHandle);
            ResponsabileTecnico respTecnico = obj as ResponsabileTecnico;

            if (respTecnico != null)
            {
                using (FrmBaseDialogCtrlADFPraticus frm = new FrmBaseDialogCtrlADFPraticus())
                {
                    CtrlResponsabileTecnico ctrl = new CtrlResponsabileTecnico();

                    ctrl.SetData(impresaCloned);
                    ctrl.SetData(respTecnico);

                    frm.SetCtrl(ctrl);
                    frm.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);

                    frm.Text = "Modifica responsabile tecnico";

                    frm.ShowDialog();

                    if (frm.DialogResult == DialogResult.OK)
                    {
                        gridCtrlResponsabili.RefreshDataSource();

                        hasChanges = true;
                        OnDataChanged(new Praticus.Event.ModifiedDataEventArgs(true));
                    }
                }
            }
        }

        private void btnAddLogo_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                // This dialog's own filter is used here; openFileDialog1 from the designer is not
                // used by this method.
                openFileDialog.Filter = "Image Files (*.bmp;*.jpg;*.jpeg;*.png;*.gif)|*.bmp;*.jpg;*.jpeg;*.png;*.gif";
                openFileDialog.Title = "Seleziona un'immagine";

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string selectedImagePath = openFileDialog.FileName;

                    // 1. Copia l'immagine nella cartella specificata
                    string destinationPath = System.IO.Path.Combine(document.TempFolderPath, System.IO.Path.GetFileName(selectedImagePath));

                    try
                    {
                        System.IO.File.Copy(selectedImagePath, destinationPath, true);

                        // 2. Salva il nome dell'immagine in una variabile
                        impresaCloned.Logo = System.IO.Path.GetFileName(selectedImagePath);

                        // 3. Carica l'immagine nel controllo PictureEdit
                        System.Drawing.Image image = System.Drawing.Image.FromFile(selectedImagePath);
                        // The displayed Image is read from the original path. When it is wider or
                        // taller than picLogo, only the temp copy is resized, through
                        // ImageManager.Resize with PNG format.
                        if (image.Width > picLogo.Width || image.Height > picLogo.Height)
                            ImageManager.Resize(destinationPath, System.Drawing.Imaging.ImageFormat.Png);

                        impresaCloned.Immagine = image;
                        LoadLogo();

                        // This sets hasChanges but, unlike the text handlers, does not raise
                        // OnDataChanged.
                        hasChanges = true;

                    }
                    catch
                    {
                        Praticus.Global.Core.ManageMessage.Warning("Impossibile caricare il file '" + System.IO.Path.GetFileName(selectedImagePath) + "'.\r\nVerificare che il file non sia usato da qualche altra applicazione.",false);
                    }

                }
            }
        }

        private void btnRemLogo_Click(object sender, EventArgs e)
        {
            // The path is built from Logo before the image check. On confirmation, the clone
            // fields are cleared and the temp copy is deleted, and LoadLogo then re-enables the
            // add button.
            string destinationPath = System.IO.Path.Combine(document.TempFolderPath, impresaCloned.Logo);

            if (impresaCloned.Immagine != null)
            {
                if (Praticus.Global.Core.ManageMessage.Question("Eliminare il logo associato all'impresa?",false) == DialogResult.Yes)
                {
                    impresaCloned.Logo = string.Empty;
                    impresaCloned.Immagine = null;
                    System.IO.File.Delete(destinationPath);

                    LoadLogo();

                    hasChanges = true;
                }
            }
        }

        private void btnApriArchivio_Click(object sender, EventArgs e)
        {
            using (CtrlArchivioImprese ctrl = new CtrlArchivioImprese())
            {
                // The dialog edits the shared archive list from DataStoreManager directly.
                ctrl.SetData(DataStoreManager.ArchivioImpreseManager.ListaImprese);

                using (FrmBaseDialogCtrlADFPraticus frm = new FrmBaseDialogCtrlADFPraticus())
                {
                    frm.SetCtrl(ctrl);
                    frm.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                    frm.Text = "Archivio Imprese";
                    frm.StartPosition = FormStartPosition.CenterParent;

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        if (Praticus.Global.Core.ManageMessage.Question(
                            "Sostituire i dati presenti per l'impresa con quelli provenienti dall'archivio?",false) == DialogResult.Yes)
                        {
                            Impresa impresaSel = ctrl.GetSelectedData();
                            if (impresaSel != null)
                            {
                                // The archived company is copied straight into document.Impresa,
                                // bypassing the clone. The SetData call below then re-clones from
                                // that object.
                                document.Impresa.Copy(impresaSel);

                                string v = document.Impresa.Logo;
                                string destinationPath = System.IO.Path.Combine(document.TempFolderPath, System.IO.Path.GetFileName(v));

                                try
                                {
                                    // The logo is looked for in PathManager.FolderPathTemp, where
                                    // btnSalvaCommittenteInArchivio puts it. If it is missing
                                    // there, the control is reloaded and whatever picLogo then
                                    // shows is saved into the document's temp folder as JPEG.
                                    // Errors here are ignored.
                                    if (System.IO.File.Exists(System.IO.Path.Combine(PathManager.FolderPathTemp, System.IO.Path.GetFileName(v))))
                                        System.IO.File.Copy(System.IO.Path.Combine(PathManager.FolderPathTemp, System.IO.Path.GetFileName(v)), destinationPath, true);
                                    else
                                    {
                                        SetData(document);
                                        SaveImageFromPictureEdit(destinationPath);
                                    }
                                }
                                catch { }

                                // If the first technician already has a name, the archived
                                // TecnicoImpresa is appended as another technician. Otherwise its
                                // data is copied into that empty first entry.
                                if (document.Impresa.Responsabili[0].Nome != string.Empty)
                                    document.Impresa.Responsabili.Add(impresaSel.TecnicoImpresa);
                                else
                                    document.Impresa.Responsabili[0].Copy(impresaSel.TecnicoImpresa);

                                // The reload re-clones and resets hasChanges to false. Setting it
                                // to true afterwards makes the next Commit mark the document
                                // modified.
                                SetData(document);

                                hasChanges = true;
                            }
                        }
                    }
                }

            }
        }

        private void btnSalvaCommittenteInArchivio_Click(object sender, EventArgs e)
        {


            if (Praticus.Global.Core.ManageMessage.Question(
                "Aggiungere l'impresa all'archivio delle imprese?",false) == DialogResult.Yes)
            {
                // Commit runs first so the archive receives the current edits. The archive gets
                // the object returned by Clone rather than document.Impresa itself.
                Commit();

                DataStoreManager.ArchivioImpreseManager.Aggiungi(document.Impresa.Clone() as Impresa);

                string v = document.Impresa.Logo;
                string destinationPath = System.IO.Path.Combine(document.TempFolderPath, System.IO.Path.GetFileName(v));
                try
                {
                    // The logo is copied from the document's temp folder to
                    // PathManager.FolderPathTemp, where btnApriArchivio_Click looks for it.
                    // Failures, for example when there is no logo file, are ignored.
                    System.IO.File.Copy(destinationPath, System.IO.Path.Combine(PathManager.FolderPathTemp, System.IO.Path.GetFileName(v)), true);
                }
                catch { };
            }

        }

        #endregion Private Methods

        public void SaveImageFromPictureEdit(string destinationPath)
        {
            // Saves whatever picLogo currently shows, always as JPEG whatever the destination's
            // extension; nothing is written when it shows no image.
            if (picLogo.Image != null)
            {
                // Salvataggio dell'immagine in formato JPEG
                System.Drawing.Image img = picLogo.Image;
                img.Save(destinationPath, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
        }
    }
}
