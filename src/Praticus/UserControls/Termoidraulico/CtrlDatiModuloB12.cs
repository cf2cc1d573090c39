/*
 * Edits a ModuloB12 through a working copy. SetData keeps the caller's model, clones it and loads
 * the clone into the editors. Each editor's change handler writes back into the clone and raises
 * modifiedForm. Commit copies the clone into the original only when something changed and flags
 * the document through docManager, so a DocManager must have been passed to SetData first. Undo
 * copies the original over the clone and reloads. The two option grids are bound to the clone's
 * lists, and checking a row in one resets the other list.
 */
using DevExpress.Data;
using System;
using System.Windows.Forms;

using Praticus.Common.Termoidraulico;
using Praticus.Biz;
using Praticus.Forms;

namespace Praticus.UserControls.Termoidraulico
{
    public partial class CtrlDatiModuloB12 : CtrlBasePraticus
    {
        /// <summary>
        /// Set by every editor, grid or dialog change and cleared by LoadData and Commit; Commit
        /// skips the copy and the document flag while it is false.
        /// </summary>
        private bool modifiedForm;
        #region disegno
        #endregion

        #region membri

        /// <summary>
        /// The caller's object, written only by Commit through Copy and read by Undo to restore the
        /// clone.
        /// </summary>
        private ModuloB12 modello = null;
        /// <summary>
        /// The working copy that every editor and both grids read and write, so edits stay out of
        /// modello until Commit.
        /// </summary>
        private ModuloB12 modelloClone = null;
        private CertificazioneImpiantoTermoidraulico impianto = null;

        #endregion

        #region costruttori

        public CtrlDatiModuloB12()
        {
            this.InitializeComponent();
            this.HelpFile = Praticus.Resources.HelpFiles.CtrlDatiModelloA12;

        }
        #endregion

        #region override
        /// <summary>
        /// Dispatches on the runtime type of obj. A ModuloB12 replaces both model and clone and
        /// reloads the editors, the other two types are only stored, and any other object is
        /// ignored.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is ModuloB12)
            {
                modello = obj as ModuloB12;
                modelloClone = modello.Clone() as ModuloB12;

                LoadData();

            }
            else if (obj is DocManager)
                this.docManager = obj as DocManager;
            else if (obj is CertificazioneImpiantoTermoidraulico)
                impianto = obj as CertificazioneImpiantoTermoidraulico;            
        }

        public override void LoadData()
        {
            // Handlers are detached while the editors are filled, so loading neither writes back
            // into the clone nor sets modifiedForm.
            this.SetEvents(false);
            txtPuntoDiRiconsegna.Text = modelloClone.CodicePuntoRiconsenga;
            txtMatricolaContatore.Text = modelloClone.MatricolaContatore;
            txtTipoImpianto.EditValue = modelloClone.TipologiaImpianto;
            txtRegolaTecnica.EditValue = modelloClone.RegolaTecnica;
            dateProva.EditValue = modelloClone.DataProva;

            
            
            // The grids are bound straight to the clone's lists, so checkbox edits change the
            // clone's OpzioneModello items in place without a handler copying them.
            gridCtrlAzioniEsitoPositivo.DataSource = modelloClone.OpzioniEsitoPosito;
            gridCtrlAzioniEsitoNegativo.DataSource = modelloClone.OpzioniEsitoNegativo;
            
            this.modifiedForm = false;
            this.SetEvents(true);
        }

        /// <summary>
        /// Copies clone into original only when modifiedForm is true; after it the form counts as
        /// unchanged until the next edit.
        /// </summary>
        public override void Commit()
        {
            if (this.modifiedForm)
            {
                docManager.Documento.IsModified = true; 
                modello.Copy(modelloClone);
                this.modifiedForm = false;                
            }
        }

        /// <summary>
        /// Checks the clone, not the editors, and stops at the first failure with a warning. A null
        /// or empty meter number or delivery point code fails first; then at least one of the two
        /// outcomes must be reported by the model.
        /// </summary>
        public override bool ValidateData()
        {            
            if (String.IsNullOrEmpty(modelloClone.MatricolaContatore) || String.IsNullOrEmpty(modelloClone.CodicePuntoRiconsenga))
            {
                Praticus.Global.Core.ManageMessage.Warning("Indicare la matricola del contatore e il codice del punto di riconsegna.", false);
                return false;
            }

            if (!modelloClone.IsEsitoNegativo() && !modelloClone.IsEsitoPositivo())
            {
                Praticus.Global.Core.ManageMessage.Warning("Indicare se si tratta di esito positivo o esito negativo.", false);
                return false;
            }

            return true;
        }


        /// <summary>
        /// Discards edits by copying the original back over the clone, then LoadData reloads the
        /// editors and clears modifiedForm.
        /// </summary>
        public override void Undo()
        { 
            modelloClone.Copy(modello);
            this.LoadData();
        }
        #endregion

        #region metodi

        /// <summary>
        /// Handles txtTipoImpianto; the blank first item of its list stores an empty string in
        /// TipologiaImpianto.
        /// </summary>
        private void txtNormativaProvaTenuta_EditValueChanged(object sender, EventArgs e)
        {
            modelloClone.TipologiaImpianto = txtTipoImpianto.Text;
            this.modifiedForm = true;
        }

        private void txtPuntoDiRiconsegna_EditValueChanged(object sender, EventArgs e)
        {
            modelloClone.CodicePuntoRiconsenga = txtPuntoDiRiconsegna.Text;
            this.modifiedForm = true;
        }

        private void txtMatricolaContatore_EditValueChanged(object sender, EventArgs e)
        {
            modelloClone.MatricolaContatore = txtMatricolaContatore.Text;
            this.modifiedForm = true;
        }

        /// <summary>
        /// Removal with a new delegate works because delegates with the same target and method
        /// compare equal, so the -= lines detach the handlers added here or in InitializeComponent.
        /// </summary>
        protected override void SetEvents(bool enablesAll)
        {
            if (enablesAll)
            {

                txtTipoImpianto.EditValueChanged += new EventHandler(txtNormativaProvaTenuta_EditValueChanged);
                txtPuntoDiRiconsegna.EditValueChanged += new EventHandler(txtPuntoDiRiconsegna_EditValueChanged);
                txtMatricolaContatore.EditValueChanged += new EventHandler(txtMatricolaContatore_EditValueChanged);
                txtRegolaTecnica.EditValueChanged += new EventHandler(txtRegolaTecnica_EditValueChanged);

                dateProva.EditValueChanged += new EventHandler(dateProva_EditValueChanged);

            }
            else
            {
                // disabilito eventi
                txtTipoImpianto.EditValueChanged -= new EventHandler(txtNormativaProvaTenuta_EditValueChanged);
                txtPuntoDiRiconsegna.EditValueChanged -= new EventHandler(txtPuntoDiRiconsegna_EditValueChanged);
                txtMatricolaContatore.EditValueChanged -= new EventHandler(txtMatricolaContatore_EditValueChanged);
                txtRegolaTecnica.EditValueChanged -= new EventHandler(txtRegolaTecnica_EditValueChanged);
                dateProva.EditValueChanged -= new EventHandler(dateProva_EditValueChanged);
            }
        }
      
        /// <summary>
        /// Reacts only to the checkbox column, reading the focused row because the row being edited
        /// is the focused one.
        /// </summary>
        private void gridViewAzioniEsitoNegativo_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column == gcSelezionatoNegativo)
            {
                OpzioneModello rowEsito =
                    this.gridViewAzioniEsitoNegativo.GetRow(this.gridViewAzioniEsitoNegativo.FocusedRowHandle) as OpzioneModello;

                // Only a check resets the positive list; unchecking leaves it as it is.
                if (rowEsito.Selezionato)
                {
                    //Reset esito positivo
                    modelloClone.ResetEsitoPositivo();
                }

                //Refresh esito positivo
                this.gridCtrlAzioniEsitoPositivo.DataSource = null;
                // Setting DataSource to null first and then reassigning the same list makes the
                // grid rebind and show the reset values.
                this.gridCtrlAzioniEsitoPositivo.DataSource = modelloClone.OpzioniEsitoPosito;
                this.gridCtrlAzioniEsitoPositivo.RefreshDataSource();
                this.modifiedForm = true;
            }
        }

        /// <summary>
        /// Mirror of the negative grid handler: checking a positive row resets the clone's negative
        /// list and rebinds that grid.
        /// </summary>
        private void gridViewAzioniEsitoPositivo_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column == gcSelezionatoEsitoPositivo)
            {
                OpzioneModello rowEsito =
                   gridViewAzioniEsitoPositivo.GetRow(this.gridViewAzioniEsitoPositivo.FocusedRowHandle) as OpzioneModello;

                if (rowEsito.Selezionato)
                {
                    //Reset esito negativo
                    modelloClone.ResetEsitoNegativo();
                }

                //Refresh esito negativo
                this.gridCtrlAzioniEsitoNegativo.DataSource = null;
                this.gridCtrlAzioniEsitoNegativo.DataSource = modelloClone.OpzioniEsitoNegativo;
                this.gridCtrlAzioniEsitoNegativo.RefreshDataSource();
                this.modifiedForm = true;
            }
        }

        private void txtRegolaTecnica_EditValueChanged(object sender, EventArgs e)
        {
            modelloClone.RegolaTecnica = txtRegolaTecnica.Text;
            this.modifiedForm = true;
        }

        /// <summary>
        /// Opens a modal editor on the focused positive row's properties. A null row does nothing
        /// and a row with no properties only shows a warning.
        /// </summary>
        private void btnDettagliProvaPositiva_Click(object sender, EventArgs e)
        {
            OpzioneModello row =
                    this.gridViewAzioniEsitoPositivo.GetRow(this.gridViewAzioniEsitoPositivo.FocusedRowHandle) as OpzioneModello;
            if (row != null && row.Proprieta.Count > 0)
            {
                using (FrmBaseDialogCtrlADFPraticus frm = new FrmBaseDialogCtrlADFPraticus())
                {
                    CtrlProprietaOpzione res = new CtrlProprietaOpzione();
                    res.SetData(row);
                    frm.SetCtrl(res);
                    frm.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                    frm.Text = "Proprietà";
                    DialogResult dg = frm.ShowDialog();
                    // The form is marked modified and the grid refreshed whatever the dialog
                    // returns, since the dialog edits the row object in place.
                    this.modifiedForm = true;
                    this.gridCtrlAzioniEsitoPositivo.RefreshDataSource();
                }
            }
            else if (row != null)
            {                                
                Praticus.Global.Core.ManageMessage.Warning(ResStringhe.AlertVoceSenzaDettagli, false);
            }
        }

        /// <summary>
        /// Same flow as the positive details button, applied to the focused row of the negative
        /// grid.
        /// </summary>
        private void btnDettagliEsitoNegativo_Click(object sender, EventArgs e)
        {
            OpzioneModello row =
                    this.gridViewAzioniEsitoNegativo.GetRow(this.gridViewAzioniEsitoNegativo.FocusedRowHandle) as OpzioneModello;
            if (row != null && row.Proprieta.Count > 0)
            {
                using (FrmBaseDialogCtrlADFPraticus frm = new FrmBaseDialogCtrlADFPraticus())
                {
                    CtrlProprietaOpzione res = new CtrlProprietaOpzione();
                    res.SetData(row);
                    frm.SetCtrl(res);
                    frm.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                    frm.Text = "Proprietà";
                    frm.ShowDialog();
                    this.modifiedForm = true;
                    this.gridCtrlAzioniEsitoNegativo.RefreshDataSource();
                }
            }
            else if (row != null)
            {
                Praticus.Global.Core.ManageMessage.Warning(ResStringhe.AlertVoceSenzaDettagli, false);
            }
        }

        /// <summary>
        /// PostEditor saves the toggled checkbox value to the bound row at once, which raises
        /// CellValueChanged without waiting for the cell to lose focus.
        /// </summary>
        private void repSelezionatoEsitoPositivo_EditValueChanged(object sender, EventArgs e)
        {
            bool commitEdit = this.gridViewAzioniEsitoPositivo.PostEditor();
        }

        /// <summary>
        /// Same immediate posting for the negative grid's checkbox editor.
        /// </summary>
        private void repSelezionatoPreliminari_EditValueChanged(object sender, EventArgs e)
        {
            bool commitEdit = this.gridViewAzioniEsitoNegativo.PostEditor();
        }

        private void dateProva_EditValueChanged(object sender, EventArgs e)
        {
            // Stores the editor's DateTime value rather than its raw EditValue.
            modelloClone.DataProva = dateProva.DateTime;
            this.modifiedForm = true;
        }
        #endregion
    }
}
