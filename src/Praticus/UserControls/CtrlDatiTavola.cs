/*
 * Edits one sheet's description, drawing, revision and date on behalf of a plant certification
 * that holds the list of sheets. SetData must receive both the Tavola and the
 * CertificazioneImpianto before LoadData, ValidateData or Commit run, because those methods
 * dereference both fields. LoadData copies the sheet into the editors, and user edits set
 * HasBeenModified. Commit writes the values back and raises ModifyElencoTavoleEvent when the
 * description changed. The error tooltip is hidden when another editor gains focus, when the
 * central panel is clicked, or when the control loses focus.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Praticus.Event;
using Praticus.Common;
using Praticus.Resources;

namespace Praticus.UserControls
{
    public partial class CtrlDatiTavola : CtrlBasePraticus
    {
        public CtrlDatiTavola()
        {
            InitializeComponent();
            HelpFile = HelpFiles.CtrlDatiTavola;
        }

        public event ModifyElencoTavoleEventHandler ModifyElencoTavoleEvent;

        private Tavola tavola = null;
        private CertificazioneImpianto impianto = null;
        private Control focusedForError = null;
        /// <summary>
        /// Each call fills only the field matching the argument's type, so it takes two calls to
        /// set both. Other types are ignored, and a later call with the same type replaces the
        /// earlier object.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is Tavola)
            {
                tavola = (Tavola)obj;
            }
            else if (obj is CertificazioneImpianto)
            {
                impianto = (CertificazioneImpianto)obj;
            }
        }

        public override void LoadData()
        {
            // Annullo la sottoscrizione alle variazioni del testo nelle textbox.
            txtDescrizione.EditValueChanged -= new System.EventHandler(txtDescrizione_EditValueChanged);
            txtElaborato.EditValueChanged -= new System.EventHandler(txtElaborato_EditValueChanged);
            txtRevisione.EditValueChanged -= new System.EventHandler(txtRevisione_EditValueChanged);

            // The text editors' handlers are detached while loading, so filling them does not set
            // HasBeenModified, rerun validation or notify listeners. The date editor keeps its handler.
            txtDescrizione.Text = tavola.Descrizione;
            txtElaborato.Text = tavola.Elaborato;
            txtRevisione.Text = tavola.Revisione;
            data.EditValue = tavola.Data;

            // Sottoscrivo la variazioni del testo nelle textbox.
            txtDescrizione.EditValueChanged += new System.EventHandler(txtDescrizione_EditValueChanged);
            txtElaborato.EditValueChanged += new System.EventHandler(txtElaborato_EditValueChanged);
            txtRevisione.EditValueChanged += new System.EventHandler(txtRevisione_EditValueChanged);
        }

        public override void Commit()
        {
            // The description reaches the sheet only here, so the drawings' nodes are renamed now.
            bool rinominata = tavola.Descrizione != txtDescrizione.Text;
            // rinominata is computed first, because this assignment overwrites the old description
            // it compares against.
            tavola.Descrizione = txtDescrizione.Text;
            tavola.Elaborato = txtElaborato.Text;
            tavola.Revisione = txtRevisione.Text;
            // The same picked date is also copied into the print data, so the sheet and its print
            // data always carry one date after a commit.
            tavola.Data = data.DateTime;
            tavola.DatiStampa.Data = tavola.Data;
            // Listeners get the certification and its whole sheet list, not just this sheet.
            if (rinominata)
                OnModifiedElencoTavole(new ModifyElencoTavoleEventArgs(impianto, impianto.AllegatiETavole.Tavole));
        }

        /// <summary>
        /// The match is exact and case-sensitive. For example, an existing "Pianta" and a typed
        /// "pianta" pass. An empty description is rejected before the loop runs.
        /// </summary>
        public override bool ValidateData()
        {
            if(string.IsNullOrEmpty(txtDescrizione.Text))
            {
                MessageHelper.ShowMessage("Indicare la descrizione della tavola.", false);
                return false;
            }

            bool tavolaConStessaDescrizione = false;

            //Verifica se la tavola ha lo stesso nome di una delle 
            //tavole già presenti nell'impianto passato.
            string descrizione = txtDescrizione.Text;
            foreach (Tavola currentTavola in impianto.AllegatiETavole.Tavole)
            {
                // The sheet being edited is in the list too, so equal Guids, compared as strings,
                // exclude it from clashing with its own description.
                if(currentTavola.Descrizione.Equals(descrizione) && currentTavola.Guid.ToString() != tavola.Guid.ToString())
                    tavolaConStessaDescrizione = true;
            }

            if (tavolaConStessaDescrizione)
            {
                MessageHelper.ShowMessage("Nell' impianto selezionato esiste già una tavola con la stessa descrizione.", false);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reloading from the sheet discards any editor changes not yet committed, since Commit is
        /// the only step that writes to the sheet.
        /// </summary>
        public override void Undo()
        {
            LoadData();
        }

        public void HideAllMessages()
        {
            toolTipErroreValore.HideHint();
        }

        public void OnModifiedElencoTavole(ModifyElencoTavoleEventArgs e)
        {
            if (ModifyElencoTavoleEvent != null)
            {
                ModifyElencoTavoleEvent(this, e);
            }
        }

        /// <summary>
        /// Validation runs on every change of the description. On failure a message is shown and
        /// the text is selected, so HasBeenModified stays unchanged and listeners are not notified.
        /// </summary>
        private void txtDescrizione_EditValueChanged(object sender, EventArgs e)
        {
            bool validation = ValidateData();
            if (validation)
            {
                HasBeenModified = true;

                OnModifiedElencoTavole(new ModifyElencoTavoleEventArgs(impianto, impianto.AllegatiETavole.Tavole));
            }
            else
            {
                this.txtDescrizione.SelectAll();
            }
        }

        private void txtElaborato_EditValueChanged(object sender, EventArgs e)
        {
            HasBeenModified = true;
        }

        private void txtRevisione_EditValueChanged(object sender, EventArgs e)
        {
            HasBeenModified = true;
        }

        private void data_EditValueChanged(object sender, EventArgs e)
        {
            HasBeenModified = true;
        }

        /// <summary>
        /// All four editors share this Enter handler. Entering the editor stored in focusedForError
        /// keeps its tooltip visible, while entering any other editor hides the tooltip and clears
        /// that record.
        /// </summary>
        private void txtDescrizione_Enter(object sender, EventArgs e)
        {
            if (sender == focusedForError)
            {
                return;
            }

            toolTipErroreValore.HideHint();
            focusedForError = null;
        }

        private void panelControl1_Click(object sender, EventArgs e)
        {
            toolTipErroreValore.HideHint();
            focusedForError = null;
        }

        private void CtrlTavolaDati_Leave(object sender, EventArgs e)
        {
            HideAllMessages();
        }
    }
}
