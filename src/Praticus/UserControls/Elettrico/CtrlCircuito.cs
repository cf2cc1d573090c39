/*
 * Edits one Circuito in a DevExpress user control: its name, sigla, conductor material and three
 * lists of breaker items (differenziali, magnetotermici, fusibili). SetData expects the
 * certification first, whose materials are filtered by the constructor's usage type to fill the
 * material lookup. It then expects the circuit, which is cloned and loaded into the editors. Every
 * edit goes only to the clone, including list adds, removals and item edits made in a modal dialog
 * hosting CtrlInterruttoreInCircuito. ValidateData checks the clone, and Commit passes it to
 * Circuito.Copy on the original.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Praticus.Common.Elettrico;
using Praticus.Common.Enums;
using Praticus.Common;
using Praticus.Forms;

namespace Praticus.UserControls.Elettrico
{
    public partial class CtrlCircuito : Praticus.UserControls.CtrlBasePraticus
    {     
        /// <summary>
        /// The circuit received through SetData; it is only touched again in Commit.
        /// </summary>
        private Circuito circuito;
        /// <summary>
        /// Working copy that all handlers write to, so a cancelled edit leaves circuito as it was.
        /// </summary>
        private Circuito circuitoCloned;
        /// <summary>
        /// Materials of the certification whose TipoImpiegoMateriale equals tipoImpiego; it is the
        /// lookup's data source and the list LoadData searches by Id.
        /// </summary>
        List<Praticus.Common.MaterialePratica> materialiInConduttori;
        Praticus.Common.Enums.TipoImpiegoMateriale tipoImpiego;
        bool isDorsale;
        public CtrlCircuito(Praticus.Common.Enums.TipoImpiegoMateriale tipoImpiego, bool isDorsale)
        {
            InitializeComponent();
            this.tipoImpiego = tipoImpiego;
            this.isDorsale = isDorsale;
        }

        /// <summary>
        /// Call order matters: the certification must come before the circuit, because LoadData
        /// looks the circuit's material up in materialiInConduttori, which only the certification
        /// branch fills.
        /// </summary>
        public override void SetData(object obj)
        {
            if(obj is Praticus.Common.CertificazioneImpianto)
            {
                certificazione = obj as CertificazioneImpianto;
                    // FindAll builds a new list, so later changes to MaterialiUtilizzati do not
                    // show in the lookup until SetData is called again.
                    materialiInConduttori =
                    certificazione.MaterialiUtilizzati.FindAll(x => x.TipoImpiegoMateriale == tipoImpiego);
                    gridLookupMateriali.Properties.DataSource = materialiInConduttori;
                
                
            }

            if (obj is Circuito)
            {
                circuito = obj as Circuito;
                // Cloning here means each new circuit passed in discards any uncommitted edits on
                // the previous clone.
                circuitoCloned = circuito.Clone();
                LoadData();
            }
        }
        
        public override void LoadData()
        {
            // Writing to the editors raises EditValueChanged, so the handlers are detached while
            // loading. The designer already subscribes each handler once, so this removal followed
            // by the re-add at the end keeps exactly one subscription each. Calling
            // SetEvents(true) without a preceding false would make each handler run twice.
            SetEvents(false);
            txtNomeCircuito.Text = circuitoCloned.Nome;
            txtSigla.Text = circuitoCloned.Sigla;
            // The lookup is given the instance from materialiInConduttori with the same Id, not
            // the clone's own object. If no material matches (for example, Id 7 missing from the
            // filtered list), Find yields null and the lookup shows its NullText, while the clone
            // keeps its material because the handlers are detached.
            if (circuitoCloned.Materiale != null)
                gridLookupMateriali.EditValue = materialiInConduttori.Find(x => x.Id == circuitoCloned.Materiale.Id);
            else
                gridLookupMateriali.EditValue = null;
            // The grids bind straight to the clone's lists, so Add and Remove on those lists are
            // what the grids display after RefreshDataSource.
            gridCtrlDifferenziali.DataSource = circuitoCloned.Differenziali;
            gridCtrlMagnetotermici.DataSource = circuitoCloned.Magnetotermici;
            gridCtrlFusibili.DataSource = circuitoCloned.Fusibili;
            SetEvents(true);
        }

        protected override void SetEvents(bool enablesAll)
        {
            if (enablesAll)
            {
                txtNomeCircuito.EditValueChanged += txtNomeCircuito_EditValueChanged;
                txtSigla.EditValueChanged += txtDescrizioneZona_EditValueChanged;
                gridLookupMateriali.EditValueChanged += gridLookupMateriali_EditValueChanged;
            }
            else
            {
                txtNomeCircuito.EditValueChanged -= txtNomeCircuito_EditValueChanged;
                txtSigla.EditValueChanged -= txtDescrizioneZona_EditValueChanged;
                gridLookupMateriali.EditValueChanged -= gridLookupMateriali_EditValueChanged;
            }

        }

        /// <summary>
        /// Only the clone has been edited up to now; the original circuit changes only here.
        /// </summary>
        public override void Commit()
        {
            circuito.Copy(circuitoCloned);
        }

        public override bool ValidateData()
        {
            // The name is checked before the material, so only the first missing field is reported
            // per call. An empty Sigla is accepted.
            if(string.IsNullOrEmpty(circuitoCloned.Nome))
            {
                App.Forms.MessageDialogs.ShowError("Inserire un nome per il circuito.", false);
                return false;
            }
            else if(circuitoCloned.Materiale==null)
            {
                App.Forms.MessageDialogs.ShowError("Indicare un materiale per il conduttore del circuito.", false);
                return false;
            }
            else
                return true;
        }

        #region Event Handlers

        private void txtNomeCircuito_EditValueChanged(object sender, EventArgs e)
        {
            circuitoCloned.Nome = txtNomeCircuito.Text;
        }
        private void txtDescrizioneZona_EditValueChanged(object sender, EventArgs e)
        {
            circuitoCloned.Sigla = txtSigla.Text;
        }

        /// <summary>
        /// The cast with as turns anything that is not a MaterialePratica, such as a cleared
        /// selection, into null, which ValidateData then rejects.
        /// </summary>
        private void gridLookupMateriali_EditValueChanged(object sender, EventArgs e)
        {
            circuitoCloned.Materiale = gridLookupMateriali.EditValue as Praticus.Common.MaterialePratica;
        }

        /// <summary>
        /// The new item is built and edited in a modal dialog restricted to differential-breaker
        /// materials. It joins the clone only when the dialog returns OK; otherwise it is simply
        /// dropped.
        /// </summary>
        private void btnAddDifferenziale_Click(object sender, EventArgs e)
        {
            using (FrmBaseDialogCtrlADFPraticus dialog = new FrmBaseDialogCtrlADFPraticus())
            {
                CtrlInterruttoreInCircuito ctrl = new CtrlInterruttoreInCircuito(TipoImpiegoMateriale.INT_DIFF_DORSALI_TERMINALI);
                InterruttoreInCircuito interruttore = new InterruttoreInCircuito();
                // The certification is passed before the item, the same order this control's own
                // SetData needs.
                ctrl.SetData(certificazione);
                ctrl.SetData(interruttore);
                dialog.SetCtrl(ctrl);
                dialog.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                dialog.Text = "Differenziale";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Sets the back-reference to the clone, not the original circuit.
                    interruttore.Circuito = circuitoCloned;
                    circuitoCloned.Differenziali.Add(interruttore);
                    // The grid is bound to a plain list that raises no change notification, so it
                    // must be refreshed to show the new row.
                    gridCtrlDifferenziali.RefreshDataSource();
                }
            }
        }

        private void btnRemDifferenziale_Click(object sender, EventArgs e)
        {
            // GetFocusedRow gives null when the grid is empty or nothing is focused, in which case
            // nothing is removed.
            InterruttoreInCircuito interruttore = gridViewDifferenziali.GetFocusedRow() as InterruttoreInCircuito;
            if (interruttore != null)
            {
                bool remove = circuitoCloned.Differenziali.Remove(interruttore);
                gridCtrlDifferenziali.RefreshDataSource();
            }
        }

        /// <summary>
        /// Same flow as the differential add, using magnetotermico materials and the Magnetotermici
        /// list.
        /// </summary>
        private void btnAddMagnetotermico_Click(object sender, EventArgs e)
        {
            using (FrmBaseDialogCtrlADFPraticus dialog = new FrmBaseDialogCtrlADFPraticus())
            {
                CtrlInterruttoreInCircuito ctrl = new CtrlInterruttoreInCircuito(TipoImpiegoMateriale.INT_MAGT_DORSALI_TERMINALI);
                InterruttoreInCircuito interruttore = new InterruttoreInCircuito();
                ctrl.SetData(certificazione);
                ctrl.SetData(interruttore);
                dialog.SetCtrl(ctrl);
                dialog.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                dialog.Text = "Magnetotermico";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    interruttore.Circuito = circuitoCloned;
                    circuitoCloned.Magnetotermici.Add(interruttore);
                    gridCtrlMagnetotermici.RefreshDataSource();
                }
            }
        }

        private void btnRemMagnetotermico_Click(object sender, EventArgs e)
        {
            InterruttoreInCircuito interruttore = gridViewMagnetotermici.GetFocusedRow() as InterruttoreInCircuito;
            if (interruttore != null)
            {
                bool remove = circuitoCloned.Magnetotermici.Remove(interruttore);
                gridCtrlMagnetotermici.RefreshDataSource();
            }
        }

        /// <summary>
        /// Same flow as the differential add, using fusibile materials and the Fusibili list.
        /// </summary>
        private void btnAddFusibile_Click(object sender, EventArgs e)
        {
            using (FrmBaseDialogCtrlADFPraticus dialog = new FrmBaseDialogCtrlADFPraticus())
            {
                CtrlInterruttoreInCircuito ctrl = new CtrlInterruttoreInCircuito(TipoImpiegoMateriale.FUSIBILE_DORSALI_TERMINALI);
                InterruttoreInCircuito interruttore = new InterruttoreInCircuito();
                ctrl.SetData(certificazione);
                ctrl.SetData(interruttore);
                dialog.Text = "Fusibile";
                dialog.SetCtrl(ctrl);
                dialog.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                if (dialog.ShowDialog() == DialogResult.OK)
                {                
                    interruttore.Circuito = circuitoCloned;
                    circuitoCloned.Fusibili.Add(interruttore);
                    gridCtrlFusibili.RefreshDataSource();
                }
            }
        }

        private void btnRemFusibile_Click(object sender, EventArgs e)
        {
            InterruttoreInCircuito interruttore = gridViewFusibili.GetFocusedRow() as InterruttoreInCircuito;
            if (interruttore != null)
            {
                bool remove = circuitoCloned.Fusibili.Remove(interruttore);
                gridCtrlFusibili.RefreshDataSource();
            }
        }
        private void btnModificaDifferenziale_Click(object sender, EventArgs e)
        {
            Modifica("Differenziale", TipoImpiegoMateriale.INT_DIFF_DORSALI_TERMINALI, gridCtrlDifferenziali, gridViewDifferenziali);

        }

        private void btnModificaMagnetotermico_Click(object sender, EventArgs e)
        {
            Modifica("Magnetotermico", TipoImpiegoMateriale.INT_MAGT_DORSALI_TERMINALI, gridCtrlMagnetotermici, gridViewMagnetotermici);
        }

        private void btnModificaFusibile_Click(object sender, EventArgs e)
        {
            Modifica("Fusibile", TipoImpiegoMateriale.FUSIBILE_DORSALI_TERMINALI, gridCtrlFusibili, gridViewFusibili);
        }

        /// <summary>
        /// Shared by the three edit buttons; the caption, material usage type and grid pair pick
        /// which list is edited. With no focused row, it returns before opening any dialog.
        /// </summary>
        private void Modifica(string testo, TipoImpiegoMateriale tipo, DevExpress.XtraGrid.GridControl gridToUpdate, DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            InterruttoreInCircuito interruttore = view.GetFocusedRow() as InterruttoreInCircuito;
            if (interruttore == null)
                return;
            using (FrmBaseDialogCtrlADFPraticus dialog = new FrmBaseDialogCtrlADFPraticus())
            {
                CtrlInterruttoreInCircuito ctrl = new CtrlInterruttoreInCircuito(tipo);
                ctrl.SetData(certificazione);
                // The focused item itself is handed to the dialog's control. It already belongs to
                // a list of the clone, so whatever that control writes to it is held there.
                ctrl.SetData(interruttore);
                dialog.Text = testo;
                dialog.SetCtrl(ctrl);
                dialog.SetMode(FrmBaseDialogCtrlADFPraticus.Mode.Edit);
                // No list change is needed on OK; the refresh only redraws the edited values.
                if (dialog.ShowDialog() == DialogResult.OK)
                {                    
                    gridToUpdate.RefreshDataSource();
                }
            }
        }

        #endregion
    }

}
