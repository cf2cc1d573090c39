/*
 * Shows a list of F-Gas equipment in a grid and lets the user add, delete, edit and duplicate
 * entries in that list. SetData stores the caller's list by reference and binds it to the grid, so
 * every button edits the caller's list directly. Add and edit open a modal FrmBase hosting a
 * CtrlApparecchiatura. When that dialog returns OK, the control calls SetData again with the same
 * list to rebind the grid. A separate method adds equipment to the shared DataStoreManager
 * archive, rejecting duplicates by Matricola.
 */
using Praticus.Biz;
using static Praticus.Biz.DataStoreManager;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Praticus.UserControls
{
    public partial class CtrlArchivioApparecchiature : CtrlBasePraticus
    {
        /// <summary>
        /// Null until SetData receives a list, so SetData must run before the add or duplicate
        /// buttons are used.
        /// </summary>
        List<Praticus.FGas.Common.Apparecchiatura> apparecchiature;

        public CtrlArchivioApparecchiature() : base()
        {
            InitializeComponent();
        }

        public override void SetData(object obj)
        {
            // Any other type, including null, is ignored, and the previously bound list stays in
            // place.
            if (obj is List<Praticus.FGas.Common.Apparecchiatura>)
            {
                apparecchiature = obj as List<Praticus.FGas.Common.Apparecchiatura>;
                LoadData();
            }
        }

        public override void LoadData()
        {
            // Reassigning the same list reference and then refreshing is how the add, edit and
            // delete handlers make the grid show changes to the list.
            gridCtrlApparecchiatura.DataSource = apparecchiature;
            gridCtrlApparecchiatura.RefreshDataSource();
        }

        public Praticus.FGas.Common.Apparecchiatura GetSelectedData()
        {
            // Returns null when no row is focused (for example, when the grid is empty) or the row
            // is not an Apparecchiatura.
            return gridViewApparecchiatura.GetRow(gridViewApparecchiatura.FocusedRowHandle) as Praticus.FGas.Common.Apparecchiatura;
        }

        public override bool ValidateData()
        {
            // Passes only while the grid has a focused equipment row.
            return this.GetSelectedData() != null;
        }

        public void SetButtonEdit(bool visible)
        {
            pnlEditButton.Visible = visible;
        }

        public bool AddApperacchiaturaArchivio(Praticus.FGas.Common.Apparecchiatura apparecchiatura)
        {
            // Works on the shared archive list, not on the list shown in this grid. If any entry
            // has an equal Matricola, the list is left unchanged and false is returned; otherwise
            // the item is appended.
            if (!DataStoreManager.ArchivioApparecchiatureFGasManager.ListaApparecchiature.Exists(x => x.Matricola == apparecchiatura.Matricola))
            {
                DataStoreManager.ArchivioApparecchiatureFGasManager.ListaApparecchiature.Add(apparecchiatura);
                return true;
            }
            else
                return false;
        }

        private void btnEliminaApparecchiatura_Click(object sender, EventArgs e)
        {
            if (GetSelectedData() != null)
            {
                Praticus.FGas.Common.Apparecchiatura app = GetSelectedData();

                if (Praticus.MessageHelper.ShowQuestion("Eliminare l'Apparecchiatura " + app.Matricola + "?", false) == DialogResult.Yes)
                {
                    // The returned flag is not checked, and the grid is rebound either way.
                    bool ret = apparecchiature.Remove(app);
                    SetData(apparecchiature);
                }
            }
        }

        private void btnAddApparecchiatura_Click(object sender, EventArgs e)
        {
            using (Praticus.Forms.FrmBase frmAggiungiApp =
                new Praticus.Forms.FrmBase())
            {
                Praticus.FGas.Common.Apparecchiatura app =
                            new Praticus.FGas.Common.Apparecchiatura();

                Praticus.FGas.UserControls.CtrlApparecchiatura ctrlApparecchiatura = new Praticus.FGas.UserControls.CtrlApparecchiatura();
                frmAggiungiApp.Text = "Apparecchiatura F-Gas";
                ctrlApparecchiatura.SetData(app);
                /*Su archivio non compeiono le drpdownlist impliciti e le info di manuntenzione*/
                ctrlApparecchiatura.SetVisibilyArchivio(false);
                frmAggiungiApp.AddControl(ctrlApparecchiatura, null, System.Windows.Forms.FormBorderStyle.FixedSingle, false);
                DialogResult ret = frmAggiungiApp.ShowDialog();
                // The new object joins the list only on OK, so a cancelled dialog leaves the list
                // untouched.
                if (ret == System.Windows.Forms.DialogResult.OK)
                {
                    apparecchiature.Add(app);
                    SetData(apparecchiature);
                }
            }
        }

        private void btnModificaApparecchiatura_Click(object sender, EventArgs e)
        {
            Praticus.FGas.Common.Apparecchiatura app =
                  gridViewApparecchiatura.GetRow(gridViewApparecchiatura.FocusedRowHandle) as Praticus.FGas.Common.Apparecchiatura;

            if (app != null)
            {
                using (Praticus.Forms.FrmBase frmAggiungiApp =
                    new Praticus.Forms.FrmBase())
                {
                    Praticus.FGas.UserControls.CtrlApparecchiatura ctrlApparecchiatura = new Praticus.FGas.UserControls.CtrlApparecchiatura();
                    frmAggiungiApp.Text = "Apparecchiatura F-Gas";
                    // The dialog receives the list's own object rather than a new one. On OK the
                    // grid is rebound; on cancel nothing is reloaded.
                    ctrlApparecchiatura.SetData(app);
                    /*Su archivio non compeiono le drpdownlist impliciti e le info di manuntenzione*/
                    ctrlApparecchiatura.SetVisibilyArchivio(false);
                    frmAggiungiApp.AddControl(ctrlApparecchiatura, null, System.Windows.Forms.FormBorderStyle.FixedSingle, false);
                    DialogResult ret = frmAggiungiApp.ShowDialog();
                    if (ret == System.Windows.Forms.DialogResult.OK)
                    {
                        SetData(apparecchiature);
                    }
                }
            }
            else
            {
                Praticus.MessageHelper.ShowInfo("Selezionare un Apparecchiatura nell'elenco a video.", false);
            }
        }

        private void btnDuplica_Click(object sender, EventArgs e)
        {
            Praticus.FGas.Common.Apparecchiatura app =
                  gridViewApparecchiatura.GetRow(gridViewApparecchiatura.FocusedRowHandle) as Praticus.FGas.Common.Apparecchiatura;

            if (app != null)
            {
                // The clone is added after the existing rows with no Matricola check. Only a
                // refresh is needed here because the grid is already bound to this list.
                apparecchiature.Add(app.Clone());
                gridCtrlApparecchiatura.RefreshDataSource();
            }
        }
    }
}
