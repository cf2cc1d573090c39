/*
 * Event handlers for a control that edits the committente and the proprietario of the object held
 * in po. Most handlers return at once while loading is true, so only user edits count. Otherwise
 * they copy the change to po or reset dependent fields, set Modificato and raise OnControlChanged
 * with a modified flag. Two archive buttons move a committente between po.Committente and
 * DataStoreManager.ArchivioCommittentiManager. One saves the current committente to the archive;
 * the other loads an archived one and redisplays it with SetData.
 */
using DevExpress.XtraEditors;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Forms;
using System;
using System.Windows.Forms;

namespace Praticus.UserControls
{
    public partial class CtrlCommittenteProprietario : CtrlBasePraticus
    {
        /// <summary>
        /// Set to true by each handler that records a user change; no code here sets it back to
        /// false.
        /// </summary>
        private bool Modificato;
        private void cmbComuneProprietario_EditValueChanged(object sender, EventArgs e)
        {
            if (!loading)
            {
                // A null or non-Comune value gives c == null, so province and CAP are blanked
                // rather than left holding the previous town's values.
                Comune c = cmbComuneProprietario.EditValue as Comune;
                if (c != null)
                {
                    txtProvinciaProprietario.Text = c.Provincia;
                    txtCAPProprietario.Text = c.CAP;
                }
                else
                {
                    txtProvinciaProprietario.Text = string.Empty;
                    txtCAPProprietario.Text = string.Empty;
                }
                Modificato = true;
                OnControlChanged(new Praticus.Event.ModifiedDataEventArgs(true));
            }
        }

        private void panelControl1_DragEnter(object sender, DragEventArgs e)
        {
            // Only data offered in the BaseNode format, named by the type's full name and allowing
            // conversion, is accepted; anything else gets None and cannot be dropped.
            if (e.Data.GetDataPresent(typeof(BaseNode).ToString(), true))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void panelControl1_DragDrop(object sender, DragEventArgs e)
        {
            // The drop is passed unchanged to OnDragDropNode, which does the handling.
            OnDragDropNode(e);
        }

        private void genericTxt_EditValueChanged(object sender, EventArgs e)
        {
            if (!loading)
            {
                Modificato = true;
                OnControlChanged(new Praticus.Event.ModifiedDataEventArgs(true));
            }
        }

        private void txtPartitaIva_InvalidValue(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            // NoAction replaces the editor's default reaction to an invalid partita IVA, so no
            // error is shown here.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        private void btnCommittente_Click(object sender, EventArgs e)
        {
            FrmHelpNormativo finestra = PraticusHelpManager.ShowHelpNormativo(Enums.HelpNormativi.Committente);
        }

        private void cmbTipoCommittente_EditValueChanged(object sender, EventArgs e)
        {
            if (!loading)
            {
                // Name and surname are cleared because their meaning depends on the committente
                // type. After a switch from PERSONA to DITTA, the surname no longer counts and the
                // name must hold the company name.
                txtNome.Text = string.Empty;
                txtCognome.Text = string.Empty;
                ConfiguraLayoutPerTipoCommittente();

                Modificato = true;
                OnControlChanged(new Praticus.Event.ModifiedDataEventArgs(true));
            }
        }

        private void chkResidenteInItalia_CheckedChanged(object sender, EventArgs e)
        {
            if (!loading)
            {
                // The flag is written straight into po here, not saved for a later commit, so the
                // layout change that follows matches the model.
                po.Proprietario.ResidenzaInItalia = chkResidenteInItalia.Checked;
                ConfiguraLayoutProprietarioPerResidenzaInItalia();

                Modificato = true;
                OnControlChanged(new Praticus.Event.ModifiedDataEventArgs(true));
            }
        }

        private void txtCittaEstera_EditValueChanged(object sender, EventArgs e)
        {
            if (!loading)
            {
                // For a non-Italian residence, the free-text city is stored in the same Comune
                // field that otherwise holds the Italian town.
                po.Proprietario.Comune = txtCittaEstera.Text;
                Modificato = true;
                OnControlChanged(new Praticus.Event.ModifiedDataEventArgs(true));
            }
        }

        private void chkCommittenteResidenteInItalia_CheckedChanged(object sender, EventArgs e)
        {
            if (!loading)
            {
                // This mirrors the proprietario checkbox handler but writes to po.Committente and
                // uses the committente layout.
                po.Committente.ResidenzaInItalia = chkCommittenteResidenteInItalia.Checked;
                ConfiguraLayoutCommittentePerResidenzaInItalia();

                Modificato = true;
                OnControlChanged(new Praticus.Event.ModifiedDataEventArgs(true));
            }
        }

        private void txtCittaResidenzaCommittenteEstero_EditValueChanged(object sender, EventArgs e)
        {
            if (!loading)
            {
                po.Committente.Comune = txtCittaResidenzaCommittenteEstero.Text;
                Modificato = true;
                OnControlChanged(new Praticus.Event.ModifiedDataEventArgs(true));
            }
        }

        private void btnReimpostaComuneCommittente_Click(object sender, EventArgs e)
        {
            // These reset buttons are not guarded by loading and do not set Modificato themselves.
            cmbComune.EditValue = null;
            txtProvincia.Text = string.Empty;
            txtCAP.Text = string.Empty;
        }

        private void btnReimpostaComuneProprietario_Click(object sender, EventArgs e)
        {
            cmbComuneProprietario.EditValue = null;
            txtProvinciaProprietario.Text = string.Empty;
            txtCAPProprietario.Text = string.Empty;
        }

        private void cmbTipoProprietario_EditValueChanged(object sender, EventArgs e)
        {
            if (!loading)
            {
                // This handler does for the proprietario what cmbTipoCommittente_EditValueChanged
                // does for the committente.
                txtNomeProprietario.Text = string.Empty;
                txtCognomeProprietario.Text = string.Empty;
                ConfiguraLayoutPerTipoProprietario();

                Modificato = true;
                OnControlChanged(new Praticus.Event.ModifiedDataEventArgs(true));
            }
        }

        private void btnSalvaCommittenteInArchivio_Click(object sender, EventArgs e)
        {
            // SelectedIndex is compared with the TipoCommittente enum values, so the combo's item
            // order must match the enum. A PERSONA needs a surname; a DITTA or ENTE needs a name.
            if ((cmbTipoCommittente.SelectedIndex == (int)Common.Enums.TipoCommittente.PERSONA && string.IsNullOrEmpty(txtCognome.Text)) ||
                (cmbTipoCommittente.SelectedIndex == (int)Common.Enums.TipoCommittente.DITTA && string.IsNullOrEmpty(txtNome.Text)) ||
                (cmbTipoCommittente.SelectedIndex == (int)Common.Enums.TipoCommittente.ENTE && string.IsNullOrEmpty(txtNome.Text)))
            {
                Praticus.Global.Core.ManageMessage.Warning("Prima di salvare il committente in archivio, è necessario compilare la sezione di dati anagrafici.", false);
            }
            else if (Praticus.Global.Core.ManageMessage.Question("Aggiungere il committente all'archivio dei committenti?", false) == DialogResult.Yes)
            {
                // Commit runs before the clone, so the record added to the archive is built from
                // the values currently on screen.
                Commit();
                // A clone is added instead of po.Committente itself, so later edits to this form
                // are kept apart from the archived record.
                DataStoreManager.ArchivioCommittentiManager.Aggiungi(po.Committente.Clone() as Committente);
            }
        }

        private void btnApriArchivio_Click(object sender, EventArgs e)
        {
            using (CtrlArchivioCommittenti ctrlArc = new CtrlArchivioCommittenti())
            {
                // The archive dialog opens in Edit mode on the full committente list, and both
                // control and form are disposed when it closes.
                ctrlArc.SetData(DataStoreManager.ArchivioCommittentiManager.ListaCommittenti);
                using (FrmBaseDialogCtrlADFPraticus frm = new FrmBaseDialogCtrlADFPraticus())
                {
                    frm.SetCtrl(ctrlArc);
                    frm.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                    frm.Text = "Archivio Committenti";
                    frm.StartPosition = FormStartPosition.CenterParent;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        if (Praticus.Global.Core.ManageMessage.Question("Sostituire i dati presenti per il committente con quelli provenienti dall'archivio?", false) == DialogResult.Yes)
                        {
                            // GetSelectedData can return null when nothing is selected; in that
                            // case the current data is left untouched.
                            Committente committenteSelezionato = ctrlArc.GetSelectedData();
                            if (committenteSelezionato != null)
                            {
                                po.Committente.Copy(committenteSelezionato);
                                // SetData redisplays all fields from po after Copy overwrites the
                                // committente. Modificato is set only afterwards, and no
                                // OnControlChanged is raised on this path.
                                SetData(po);
                                Modificato = true;
                            }
                        }
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created objects and is disposed only on an explicit
            // Dispose, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
