/*
 * Edits a ResponsabileTecnico through a working copy, with an optional Impresa as the source for
 * copying the owner's data. SetData clones the incoming object and calls LoadData, which detaches
 * the change handlers, fills the comune lookup and the editors from the clone, then reattaches
 * them. From then on every handler writes one editor's value into the clone and sets HasChanges,
 * and Commit pushes the clone into the original object only when that flag is set. The owner's
 * data can be applied with btnCopia only after an Impresa has been passed through SetData.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Properties;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Praticus.UserControls
{
    public partial class CtrlResponsabileTecnico : CtrlBasePraticus
    {
        /// <summary>
        /// Set by every edit handler; cleared when a new object is loaded and after Commit, so it
        /// tells whether the clone differs from what was last loaded or committed.
        /// </summary>
        private bool HasChanges;
        #region Variabili

        /// <summary>
        /// The object handed in by the caller; it is only written by Commit, so until then the
        /// caller sees no edits.
        /// </summary>
        ResponsabileTecnico rsp     = null;
        /// <summary>
        /// Working copy that all handlers write into and that LoadResponsabileTecnico reads from;
        /// it must be set before LoadData runs, since the load steps read from it.
        /// </summary>
        ResponsabileTecnico rspCloned = null;

        /// <summary>
        /// Kept as one list instance that is cleared and refilled, so cmbComune stays bound to the
        /// same object and btnCopia can cast the DataSource back to this list type.
        /// </summary>
        List<Common.Comune> comuneRT = new List<Common.Comune>();
        /// <summary>
        /// Stays null until SetData receives an Impresa; while null, btnCopia does nothing.
        /// </summary>
        private Impresa impresa = null;

        #endregion

        #region Costruttori

        public CtrlResponsabileTecnico()
        {
            InitializeComponent();            
        }

        #endregion

        #region Metodi

        /// <summary>
        /// Takes either the technician to edit or the company to copy from; any other object type
        /// is ignored.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is ResponsabileTecnico)
            {
                this.rsp = obj as ResponsabileTecnico;
                // Editing a clone keeps rsp untouched until Commit, so discarding the control
                // leaves the original unchanged.
                this.rspCloned = rsp.Clone() as ResponsabileTecnico;
                LoadData();
                // Cleared after loading, so any handler that still fires while the editors are
                // filled does not leave the freshly loaded state marked as changed.
                HasChanges = false;

            }
            else if (obj is Impresa)
            {
                this.impresa = obj as Impresa;
            }
        }

        /// <summary>
        /// Handlers are detached first, so writing the loaded values into the editors does not echo
        /// back into the clone.
        /// </summary>
        public override void LoadData()
        {
            SetEvents(false);            

            // The comune list is loaded before the editors, so the lookup already has its data
            // when the stored comune is selected.
            LoadElencoComuni();
            LoadResponsabileTecnico();
            
            SetEvents(true);
        }

        /// <summary>
        /// Does nothing when no handler has fired since the last load or commit; otherwise it hands
        /// the clone's values to rsp through Copy.
        /// </summary>
        public override void Commit()
        {
            if (HasChanges)
            {
                rsp.Copy(rspCloned);
                HasChanges = false;
            }
        }

        /// <summary>
        /// The attach and detach lists must name the same handlers, because a handler that is
        /// attached on every LoadData but never detached would be subscribed again each time and
        /// fire once per subscription.
        /// </summary>
        protected override void SetEvents(bool enablesAll)
        {
            if (enablesAll)
            {
                txtNomeRT.EditValueChanged              += txtNomeRT_EditValueChanged;
                txtRuoloRT.EditValueChanged             += txtRuoloRT_EditValueChanged;
                txtPartitaIVART.EditValueChanged        += txtPartitaIVART_EditValueChanged;
                txtEmailRT.EditValueChanged             += TxtEmailRT_EditValueChanged;
                txtCAPRT.EditValueChanged               += TxtCAPRT_EditValueChanged;
                txtCodiceFiscaleRT.EditValueChanged     += txtCodiceFiscaleRT_EditValueChanged;
                txtCognomeRT.EditValueChanged           += txtCognomeRT_EditValueChanged;
                txtProvinciaRT.EditValueChanged         += TxtProvinciaRT_EditValueChanged;
                txtIndirizzoRT.EditValueChanged         += TxtIndirizzoRT_EditValueChanged;
                txtTelefonoRT.EditValueChanged          += TxtTelefonoRT_EditValueChanged;
                txtPortatileResponsabileTecnico.EditValueChanged += TxtPortatileResponsabileTecnico_EditValueChanged;
                cmbComune.EditValueChanged              += cmbComune_EditValueChanged;
                txtPEC.EditValueChanged                 += txtPEC_EditValueChanged;
                chkA.CheckedChanged += ChkA_CheckedChanged;                
                chkB.CheckedChanged += ChkB_CheckedChanged;                
                chkC.CheckedChanged += ChkC_CheckedChanged;                
                chkD.CheckedChanged += ChkD_CheckedChanged;                
                chkE.CheckedChanged += ChkE_CheckedChanged;                
                chkF.CheckedChanged += ChkF_CheckedChanged;                
                chkG.CheckedChanged += ChkG_CheckedChanged;
            }
            else
            {
                txtNomeRT.EditValueChanged              -= txtNomeRT_EditValueChanged;
                txtRuoloRT.EditValueChanged             -= txtRuoloRT_EditValueChanged;
                txtPartitaIVART.EditValueChanged        -= txtPartitaIVART_EditValueChanged;
                txtEmailRT.EditValueChanged             -= TxtEmailRT_EditValueChanged;
                txtCAPRT.EditValueChanged               -= TxtCAPRT_EditValueChanged;
                txtCodiceFiscaleRT.EditValueChanged     -= txtCodiceFiscaleRT_EditValueChanged;
                txtCognomeRT.EditValueChanged           -= txtCognomeRT_EditValueChanged;
                txtProvinciaRT.EditValueChanged         -= TxtProvinciaRT_EditValueChanged;
                cmbComune.EditValueChanged              -= cmbComune_EditValueChanged;
                txtIndirizzoRT.EditValueChanged         -= TxtIndirizzoRT_EditValueChanged;
                txtTelefonoRT.EditValueChanged          -= TxtTelefonoRT_EditValueChanged;
                txtPEC.EditValueChanged                 -= txtPEC_EditValueChanged;
                txtPortatileResponsabileTecnico.EditValueChanged -= TxtPortatileResponsabileTecnico_EditValueChanged;
                chkA.CheckedChanged -= ChkA_CheckedChanged;                
                chkB.CheckedChanged -= ChkB_CheckedChanged;                
                chkC.CheckedChanged -= ChkC_CheckedChanged;                
                chkD.CheckedChanged -= ChkD_CheckedChanged;                
                chkE.CheckedChanged -= ChkE_CheckedChanged;                
                chkF.CheckedChanged -= ChkF_CheckedChanged;                
                chkG.CheckedChanged -= ChkG_CheckedChanged;
            }
        }

        #endregion

        #region Eventi

        private void TxtPortatileResponsabileTecnico_EditValueChanged(object sender, EventArgs e)
        {
            rspCloned.TelefonoPortatile = txtPortatileResponsabileTecnico.Text;
            HasChanges = true;
        }

        private void TxtTelefonoRT_EditValueChanged(object sender, EventArgs e)
        {
            rspCloned.Telefono = txtTelefonoRT.Text;
            HasChanges = true;
        }

        private void TxtFaxRT_EditValueChanged(object sender, EventArgs e)
        {
            HasChanges = true;
        }

        private void TxtIndirizzoRT_EditValueChanged(object sender, EventArgs e)
        {
            rspCloned.Indirizzo = txtIndirizzoRT.Text;
            HasChanges = true;
        }

        private void ChkG_CheckedChanged(object sender, EventArgs e)
        {
            rspCloned.LetteraG = chkG.Checked;
            HasChanges = true;
        }

        private void ChkF_CheckedChanged(object sender, EventArgs e)
        {
            rspCloned.LetteraF = chkF.Checked;
            HasChanges = true;
        }

        private void ChkE_CheckedChanged(object sender, EventArgs e)
        {
            rspCloned.LetteraE = chkE.Checked;
            HasChanges = true;
        }

        private void ChkD_CheckedChanged(object sender, EventArgs e)
        {
            rspCloned.LetteraD = chkD.Checked;
            HasChanges = true;
        }

        private void ChkC_CheckedChanged(object sender, EventArgs e)
        {
            rspCloned.LetteraC = chkC.Checked;
            HasChanges = true;
        }

        private void ChkB_CheckedChanged(object sender, EventArgs e)
        {
            rspCloned.LetteraB = chkB.Checked;
            HasChanges = true;
        }

        private void ChkA_CheckedChanged(object sender, EventArgs e)
        {
            rspCloned.LetteraA = chkA.Checked;
            HasChanges = true;
        }

        #endregion

        #region Metodi privati

        private void LoadElencoComuni()
        {
            Comune c;
            // The list is fetched using the clone's current comune code and becomes the lookup's
            // data source.
            List<Common.Comune> elencoComuni = DataStoreManager.GetListaComuni(rspCloned.CodiceComune, out c);            
            this.comuneRT.Clear();
            this.comuneRT.AddRange(elencoComuni);
            this.cmbComune.Properties.DataSource = comuneRT;
        }

        /// <summary>
        /// Runs while the handlers are detached, so it only copies the clone's fields into the
        /// editors and the check boxes without writing anything back.
        /// </summary>
        private void LoadResponsabileTecnico()
        {
            this.txtRuoloRT.Text = rspCloned.Ruolo;
            this.txtNomeRT.Text = rspCloned.Nome;
            this.txtCognomeRT.Text = rspCloned.Cognome;
            this.txtCodiceFiscaleRT.Text = rspCloned.CodiceFiscale;
            this.txtPartitaIVART.Text = rspCloned.PartitaIva;
            this.txtProvinciaRT.Text = rspCloned.Provincia;
            this.txtIndirizzoRT.Text = rspCloned.Indirizzo;
            this.txtCAPRT.Text = rspCloned.CAP;
            this.txtTelefonoRT.Text = rspCloned.Telefono;
            this.txtPortatileResponsabileTecnico.Text = rspCloned.TelefonoPortatile;
            this.txtEmailRT.Text = rspCloned.Email;
            this.txtPEC.Text = rspCloned.Pec;
            // The comune is matched by the stored name through the base-class helper instead of
            // through a plain Text assignment, because the lookup holds Comune objects.
            SelectComune(cmbComune, rspCloned.Comune, null);
            this.chkA.Checked = rspCloned.LetteraA;
            this.chkB.Checked = rspCloned.LetteraB;
            this.chkC.Checked = rspCloned.LetteraC;
            this.chkD.Checked = rspCloned.LetteraD;
            this.chkE.Checked = rspCloned.LetteraE;
            this.chkF.Checked = rspCloned.LetteraF;
            this.chkG.Checked = rspCloned.LetteraG;
        }


        #endregion

        #region Eventi

        private void TxtCAPRT_EditValueChanged(object sender, EventArgs e)
        {
            rspCloned.CAP = txtCAPRT.Text;
            HasChanges = true;
        }

        private void TxtEmailRT_EditValueChanged(object sender, EventArgs e)
        {
            rspCloned.Email = txtEmailRT.Text;
            HasChanges = true;
        }

        private void TxtProvinciaRT_EditValueChanged(object sender, EventArgs e)
        {
            rspCloned.Provincia = txtProvinciaRT.Text;
            HasChanges = true;
        }

        private void txtCodiceFiscaleRT_EditValueChanged(object sender, EventArgs e)
        {
            rspCloned.CodiceFiscale = txtCodiceFiscaleRT.Text;
            HasChanges = true;
        }

        private void txtPartitaIVART_EditValueChanged(object sender, EventArgs e)
        {
            rspCloned.PartitaIva = txtPartitaIVART.Text;
            HasChanges = true;
        }

        private void txtNomeRT_EditValueChanged(object sender, EventArgs e)
        {
            rspCloned.Nome = txtNomeRT.Text;
            HasChanges = true;
        }

        private void txtCognomeRT_EditValueChanged(object sender, EventArgs e)
        {
            rspCloned.Cognome = txtCognomeRT.Text;
            HasChanges = true;
        }

        private void txtRuoloRT_EditValueChanged(object sender, EventArgs e)
        {
            rspCloned.Ruolo = txtRuoloRT.Text;
            HasChanges = true;
        }

        private void txtPEC_EditValueChanged(object sender, EventArgs e)
        {
            rspCloned.Pec = txtPEC.Text;
            HasChanges = true;
        }

        /// <summary>
        /// The lookup's value is a whole Comune object, and picking one updates the name, code and
        /// CAP in the clone together.
        /// </summary>
        private void cmbComune_EditValueChanged(object sender, EventArgs e)
        {
            Common.Comune cmn = cmbComune.EditValue as Common.Comune;
            // An empty or cleared selection also wipes the province and CAP, both in the clone and
            // in their editors, so no stale address parts stay behind.
            if (cmn == null)
            {
                rspCloned.Comune = string.Empty;
                rspCloned.CodiceComune = string.Empty;
                rspCloned.Provincia = string.Empty;
                rspCloned.CAP = string.Empty;
                txtProvinciaRT.Text = string.Empty;
                txtCAPRT.Text = string.Empty;
            }
            else
            {
                rspCloned.Comune = cmn.Nome;
                rspCloned.CodiceComune = cmn.CodiceComune;
                rspCloned.CAP = cmn.CAP;
                // The province reaches the clone only through the text box: its handler writes
                // rspCloned.Provincia, and the editor is read-only, so the user cannot change it
                // by hand.
                txtProvinciaRT.Text = cmn.Provincia;
                // Writing the CAP editor fires its handler, which stores the same CAP in the clone
                // again.
                txtCAPRT.Text = cmn.CAP;
            }
            HasChanges = true;
        }

        #endregion




        /// <summary>
        /// Copies the company's owner data into the editors after the user confirms; the attached
        /// handlers move each value into the clone and set HasChanges, so nothing reaches rsp
        /// before Commit.
        /// </summary>
        private void btnCopia_Click(object sender, EventArgs e)
        {
            if (impresa == null)
                return;

            // Only an explicit Yes goes on; any other answer leaves the current data as it is.
            if(Praticus.Global.Core.ManageMessage.Question("Vuoi sostituire i dati correnti con quelli del titolare?", false) == DialogResult.Yes)
            {
                this.txtRuoloRT.Text         = impresa.RuoloTitolare;
                this.txtNomeRT.Text          = impresa.NomeTitolare;
                this.txtCognomeRT.Text       = impresa.CognomeTitolare;
                this.txtCodiceFiscaleRT.Text = impresa.CodiceFiscaleTitolare;
                this.txtPartitaIVART.Text    = impresa.PartitaIvaDitta;
                this.txtIndirizzoRT.Text    = impresa.IndirizzoDitta;
                this.txtProvinciaRT.Text     = impresa.ProvinciaDitta;
                this.txtCAPRT.Text           = impresa.CAPDitta;
                this.txtTelefonoRT.Text      = impresa.Telefono;
                this.txtPortatileResponsabileTecnico.Text = impresa.TelefonoPortatile;
                this.txtEmailRT.Text         = impresa.EmailDitta;
                this.txtPEC.Text = impresa.PECDitta;
                // The comune is set after province and CAP, so its change handler has the last
                // word on both fields. With a null company comune, the previous selection stays.
                if (impresa.ComuneDitta != null)
                {
                    List<Common.Comune> comuni = cmbComune.Properties.DataSource as List<Common.Comune>;
                    // The match ignores case. If no name matches, Find returns null and the
                    // handler's empty branch clears the province and CAP that were just copied.
                    cmbComune.EditValue = comuni.Find(item => item.Nome.Equals(impresa.ComuneDitta, StringComparison.OrdinalIgnoreCase));
                }
            }
        }
    }
}
