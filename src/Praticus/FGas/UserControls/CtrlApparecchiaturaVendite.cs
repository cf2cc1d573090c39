/*
 * Edits an Apparecchiatura through a working copy. SetData clones the object, LoadData binds the
 * editors and the F-gas grid to that clone, and Commit copies the clone back onto the original, so
 * nothing reaches the original unless Commit runs. A Circuito passed to SetData is also cloned and
 * copied back on Commit, but no control is bound to it. The buttons add, edit or remove
 * FgasAggiunto entries in the clone's CaricoMassimo list through a modal dialog, or overwrite the
 * clone with an entry picked from the archive.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Praticus.Biz;
using Praticus.Common;
using Praticus.FGas.Common;
using Praticus.Forms;
using Praticus.Properties;
using Praticus.UserControls;
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Windows.Forms;

namespace Praticus.FGas.UserControls
{
    public partial class CtrlApparecchiaturaVendite : CtrlBasePraticus
    {
        #region Field's
        /// <summary>
        /// The originals and their clones; the controls and handlers only touch the clones, and
        /// Commit copies them back onto the originals.
        /// </summary>
        Apparecchiatura apparecchiaturaIntervento = null;
        Apparecchiatura apparecchiaturaInterventoClone = null;
        Circuito circuito= null;
        Circuito circuitoClone = null;
        
        #endregion


        #region Constructor
        public CtrlApparecchiaturaVendite()
        {
            InitializeComponent();
        }
        #endregion
        #region Methods

        public override void SetData(object obj)
        {
            if(obj is Apparecchiatura)
            {
                apparecchiaturaIntervento = obj as Apparecchiatura;
                
                // The clone must exist before LoadData, because every binding and the grid's data
                // source point at the clone.
                apparecchiaturaInterventoClone = apparecchiaturaIntervento.Clone();
                // Only the Apparecchiatura branch loads data; a Circuito is just kept for Commit.
                LoadData();
            }
            else if (obj is Circuito )
            {
                circuito = obj as Circuito;
                circuitoClone = circuito.Clone();
            }
        }
        public override void LoadData()
        {
            // The grid shows the clone's list directly, so the add, remove and archive handlers
            // change that list and then call RefreshDataSource to redraw.
            gridCtrlFGas.DataSource = apparecchiaturaInterventoClone.CaricoMassimo;
            gridCtrlFGas.RefreshDataSource();

            // SelectedIndex is bound, so TipoAppInt holds a position in the six designer items:
            // for example, "Pompe di calore fisse" is stored as 2. DataBindings.Add throws if the
            // same property is bound twice, so LoadData can run only once per control instance.
            cmbTipoApparecchiatura.DataBindings.Add("SelectedIndex", this.apparecchiaturaInterventoClone, "TipoAppInt");
                                                                                         
            txtMatricola.DataBindings.Add("Text", apparecchiaturaInterventoClone, "Matricola");
            seNumeroCircuiti.DataBindings.Add("Value", apparecchiaturaInterventoClone, "Circuiti");

            txtCodiceProdotto.DataBindings.Add("Text", apparecchiaturaInterventoClone, "CodiceProdotto");
            txtCodiceEAN.DataBindings.Add("Text", apparecchiaturaInterventoClone, "CodiceEN");

            txtNomeCommerciale.DataBindings.Add("Text", apparecchiaturaInterventoClone, "NomeCommerciale");
        }
        public override void Commit()
        {
            // SetData must have received an Apparecchiatura before this, or the original is null.
            apparecchiaturaIntervento.Copy(apparecchiaturaInterventoClone);
            if (circuito!=null)
                circuito.Copy(circuitoClone);
        }
        public override bool ValidateData()
        {
            // Validation reads the clone. An empty or null comune shows a warning and returns
            // false before the base checks run.
            if (string.IsNullOrEmpty(apparecchiaturaInterventoClone.Localizzazione.Comune))
            {
                MessageHelper.ShowWarning("Indicare il comune dove è ubicata l'apparecchiatura.", false);
                return false;
            }


            return base.ValidateData();
        }
        #endregion

        private void btnAddFGas_Click(object sender, EventArgs e)
        {
            using (FrmFGasQuantita frm = new FrmFGasQuantita(FrmFGasQuantita.Modalita.Apparecchiatura))
            {
                FgasAggiunto fGas = new FgasAggiunto();
                // The dialog edits fGas through the hosted control. The item joins the list only
                // on OK, so Cancel leaves CaricoMassimo unchanged.
                EditFGas(frm, fGas);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    apparecchiaturaInterventoClone.CaricoMassimo.Add(fGas);
                    gridCtrlFGas.RefreshDataSource();
                }
            }
        }
        /// <summary>
        /// Shared by add and edit: it hosts a new CtrlFGas, loaded with the given item, inside the
        /// dialog.
        /// </summary>
        private static void EditFGas(FrmFGasQuantita frm, FgasAggiunto fGas)
        {
            CtrlFGas ctrlFGas = new CtrlFGas();
            frm.Text = " F-Gas";
            ctrlFGas.SetData(fGas);

            frm.AddControl(ctrlFGas, null, FormBorderStyle.FixedSingle, false);
        }
        private void btnEliminaFGas_Click(object sender, EventArgs e)
        {
            #region Apparecchiature a contenuto variabile
            // Removes the focused row from the clone's list; the grid is refreshed whatever Remove
            // returns.
            FgasAggiunto fGas = gridViewFGas.GetFocusedRow() as FgasAggiunto;
            bool success = apparecchiaturaInterventoClone.CaricoMassimo.Remove(fGas);
            gridCtrlFGas.RefreshDataSource();
            #endregion
        }

        private void btnModificaFGas_Click(object sender, EventArgs e)
        {
            using (FrmFGasQuantita frm = new FrmFGasQuantita(FrmFGasQuantita.Modalita.Apparecchiatura))
            {
                // The focused item is edited in place, so with no focused row the handler returns
                // before opening the dialog.
                FgasAggiunto fgas = gridViewFGas.GetFocusedRow() as FgasAggiunto;
                if (fgas == null)
                    return;
                EditFGas(frm, fgas);
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                    gridCtrlFGas.RefreshDataSource();
            }
        }

        private void btnApriArchivio_Click(object sender, EventArgs e)
        {
            using (CtrlArchivioApparecchiature ctrl = new CtrlArchivioApparecchiature())
            {                
                // The picker lists the archived apparecchiature.
                ctrl.SetData(DataStoreManager.ArchivioApparecchiatureFGasManager.ListaApparecchiature);               
                using (FrmBaseDialogCtrlADFPraticus frm = new FrmBaseDialogCtrlADFPraticus())
                {
                    frm.SetCtrl(ctrl);
                    frm.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                    ctrl.SetButtonEdit(false);
                    frm.Text = "Archivio apparecchiature F-Gas";
                    if (frm.ShowDialog() == DialogResult.OK)
                    {                       
                        // The load list is cleared before Copy overwrites the clone with the
                        // selected archive entry. DataSource is then set again so the grid points
                        // at the list the clone holds after Copy.
                        apparecchiaturaInterventoClone.CaricoMassimo.Clear();
                        Apparecchiatura apparecchiaturaSelected = ctrl.GetSelectedData();
                        apparecchiaturaInterventoClone.Copy(apparecchiaturaSelected);
                        gridCtrlFGas.DataSource = apparecchiaturaInterventoClone.CaricoMassimo;
                        gridCtrlFGas.RefreshDataSource();
                    }
                }
            }
        }
    }
}
