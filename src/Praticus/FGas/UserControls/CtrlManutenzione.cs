/*
 * Edits one maintenance record through a working clone. SetData keeps the original, clones it,
 * hands the clone to the certified-staff list and then calls LoadData, which binds the grid and
 * editors to the clone; so SetData must run before LoadData, Commit or ValidateData. Every button
 * handler changes only the clone, most of them through a modal FrmBase dialog that hosts
 * CtrlFGasAggiunto or CtrlFGas. The original receives the edits only when Commit copies the clone
 * into it. The enabled state of the add, edit and remove buttons tracks whether the clone holds a
 * gas of each kind.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Praticus.FGas.Common;
using Praticus.Interfaces;
using Praticus.Properties;
using Praticus.UserControls;

namespace Praticus.FGas.UserControls
{
    public partial class CtrlManutenzione : CtrlBasePraticus
    {
        /// <summary>
        /// The record passed to SetData; the only write to it is the Copy in Commit.
        /// </summary>
        private Manutenzione manutenzione = null;
        /// <summary>
        /// Working copy that all bindings, grids and dialogs change; it stays null until SetData
        /// receives a Manutenzione.
        /// </summary>
        private Manutenzione manutezioneClone = null;

        public CtrlManutenzione()
        {
            InitializeComponent();
        }

        public override void SetData(object obj)
        {
            // Objects of any other type are ignored, so the control keeps whatever record it held
            // before.
            if (obj is Manutenzione)
            {
                this.manutenzione = obj as Manutenzione;

                // Editing the clone leaves the passed record as it was until Commit.
                this.manutezioneClone = this.manutenzione.Clone() as Manutenzione;

                this.ctrlElencoPersonaleCertificato1.SetData(this.manutezioneClone);

                // A DateTime.MinValue in the bound Data property is shown as empty text instead of
                // the minimum date.
                this.deData.Properties.NullDate = DateTime.MinValue;
                this.deData.Properties.NullText = string.Empty;

                // Runs last because the bindings and grid need the clone that was just built.
                LoadData();
            }
        }

        public override void LoadData()
        {
            // The grid shows the clone's FgasAggiunto collection, so adds and removes on that
            // collection appear after RefreshDataSource.
            this.gridFgasTrattati.DataSource = this.manutezioneClone.FgasAggiunto;
            this.gridFgasTrattati.RefreshDataSource();

            // The handler below casts SelectedIndex straight to EnumTipoDataInstallazione, so the
            // item order "indicativa", "anno", "data" must match the enum order.
            this.cmbTipoData.DataBindings.Add("SelectedIndex", this.manutezioneClone, "TipoDataInstallazioneInt");
            this.txtOsservazioni.DataBindings.Add("Text", this.manutezioneClone, "Osservazioni");
            // The three date editors below are all bound at once and sit at the same position;
            // cmbTipoData_SelectedIndexChanged picks which one is in front.
            this.cmbDataIndicativa.DataBindings.Add("SelectedIndex", this.manutezioneClone.DataInstallazione, "DataIndicativaInt");
            this.seAnno.DataBindings.Add("Value", this.manutezioneClone.DataInstallazione, "Anno");
            this.deData.DataBindings.Add("DateTime", this.manutezioneClone.DataInstallazione, "Data");

            // With a gas found already set, add is disabled, so the record holds at most one;
            // remove re-enables it.
            if (manutezioneClone.FgasPresente != null)
            {
                txtFGasPresenti.Text = manutezioneClone.FgasPresente.Sigla;
                btnFGasPresenti.Enabled = false;
            }

            if (manutezioneClone.FgasRecuperato != null)
            {
                txtFGasRecuperati.Text = manutezioneClone.FgasRecuperato.Sigla;
                btnFGasRecuperati.Enabled = false;
            }

            // Edit needs a focused row, so it is enabled only when the list has at least one item.
            btnEditFGasAggiunti.Enabled = manutezioneClone.FgasAggiunto.Count > 0;

            btnModificaGasPresenti.Enabled = manutezioneClone.FgasPresente != null;
            btnModificaGasRecuperati.Enabled = manutezioneClone.FgasRecuperato != null;
        }

        public override void Commit()
        {
            // Pushes all edits from the clone into the original record in one step.
            this.manutenzione.Copy(this.manutezioneClone);
        }

        public override bool ValidateData()
        {
            // The certified-staff control was given the clone, so this count reflects the people
            // the user added there.
            if (this.manutezioneClone.PersonaleCertificato.Count == 0)
            {
                Praticus.Global.Core.ManageMessage.Warning("Inserire personale certificato.", false);
                return false;
            }

            return base.ValidateData();
        }

        /// <summary>
        /// A fresh FgasAggiunto is filled in the dialog and added to the clone only on OK; after
        /// Cancel it is dropped.
        /// </summary>
        private void btnAddFGas_Click(object sender, EventArgs e)
        {
            using (Praticus.Forms.FrmBase form = new Praticus.Forms.FrmBase())
            {
                FgasAggiunto fgasAggiunto = new FgasAggiunto();
                CtrlFGasAggiunto ctrlFGasAggiunto = new CtrlFGasAggiunto();

                form.Text = " F-Gas";
                ctrlFGasAggiunto.SetData(fgasAggiunto);
                form.AddControl(ctrlFGasAggiunto, null, FormBorderStyle.FixedSingle, false);

                if (form.ShowDialog() == DialogResult.OK)
                {
                    manutezioneClone.FgasAggiunto.Add(fgasAggiunto);
                    gridFgasTrattati.RefreshDataSource();

                    this.btnEditFGasAggiunti.Enabled = manutezioneClone.FgasAggiunto.Count > 0;
                }
            }
        }

        private void btnEliminaFGas_Click(object sender, EventArgs e)
        {
            // Deletes whichever row is focused, then disables edit again if the list became empty.
            FgasAggiunto fgasAggiunto = gridViewFGasTrattati.GetFocusedRow() as FgasAggiunto;

            manutezioneClone.FgasAggiunto.Remove(fgasAggiunto);

            gridFgasTrattati.RefreshDataSource();

            this.btnEditFGasAggiunti.Enabled = manutezioneClone.FgasAggiunto.Count > 0;
        }

        /// <summary>
        /// Opens the focused item itself in the dialog; the dialog result is not checked and the
        /// grid is not refreshed here.
        /// </summary>
        private void btnModificaFGas_Click(object sender, EventArgs e)
        {
            using (Praticus.Forms.FrmBase form = new Praticus.Forms.FrmBase())
            {
                object fgasAggiunto = gridViewFGasTrattati.GetFocusedRow();
                CtrlFGasAggiunto ctrlFGasAggiunto = new CtrlFGasAggiunto();

                form.Text = "F-Gas aggiunto";
                ctrlFGasAggiunto.SetData(fgasAggiunto);
                form.AddControl(ctrlFGasAggiunto, null, FormBorderStyle.FixedSingle, false);

                form.ShowDialog();
            }
        }

        private void btnFGasPresenti_Click(object sender, EventArgs e)
        {
            using (Praticus.Forms.FrmBase form = new Praticus.Forms.FrmBase())
            {
                CtrlFGas ctrl = new CtrlFGas();

                form.Text = "F-Gas";
                ctrl.Titolo = "FGas presente";

                // A new FgasPresente is prepared before the dialog opens and is assigned to the
                // clone only when the dialog is confirmed.
                var fgasPresente = new FgasPresente();
                ctrl.SetData(fgasPresente);
                ctrl.SetPnlMiscelaNota(true);

                form.AddControl(ctrl, null, FormBorderStyle.FixedSingle, false);

                if (form.ShowDialog() == DialogResult.OK)
                {
                    manutezioneClone.FgasPresente = fgasPresente;
                    txtFGasPresenti.Text = manutezioneClone.FgasPresente.Sigla;
                    btnFGasPresenti.Enabled = false;
                    btnModificaGasPresenti.Enabled = true;

                    // Keeps the quantity of the unknown-mixture part equal to the main quantity;
                    // for example, a Qtakg of 2.5 sets MiscelaNonNota.Qtakg to 2.5.
                    this.manutezioneClone.FgasPresente.MiscelaNonNota.Qtakg = this.manutezioneClone.FgasPresente.Qtakg;
                }
            }
        }

        /// <summary>
        /// Mirrors btnFGasPresenti_Click for the recovered gas, with the same enabling rules and
        /// the same quantity sync.
        /// </summary>
        private void btnFGasRecuperati_Click(object sender, EventArgs e)
        {
            using (Praticus.Forms.FrmBase form = new Praticus.Forms.FrmBase())
            {
                CtrlFGas ctrlFGasRecuperati = new CtrlFGas();

                form.Text = " F-Gas";
                ctrlFGasRecuperati.Titolo = "FGas recuperati";
                // As with the gas found, the new FGasRecuperato replaces any previous value only
                // when the dialog is confirmed.
                var fgasRecuperato = new FGasRecuperato();
                ctrlFGasRecuperati.SetData(fgasRecuperato);
                ctrlFGasRecuperati.SetPnlMiscelaNota(true);
                form.AddControl(ctrlFGasRecuperati, null, FormBorderStyle.FixedSingle, false);

                var res = form.ShowDialog();
                if (res == DialogResult.OK)
                {
                    manutezioneClone.FgasRecuperato = fgasRecuperato;
                    txtFGasRecuperati.Text = manutezioneClone.FgasRecuperato.Sigla;
                    btnFGasRecuperati.Enabled = false;
                    btnModificaGasRecuperati.Enabled = true;

                    this.manutezioneClone.FgasRecuperato.MiscelaNonNota.Qtakg = this.manutezioneClone.FgasRecuperato.Qtakg;
                }
            }
        }

        /// <summary>
        /// Reached only when FgasPresente is set, since LoadData, the add handler and the remove
        /// handler enable this button only in that state. The existing object is edited in place,
        /// and only the displayed Sigla and the quantity sync wait for OK.
        /// </summary>
        private void btnModificaGasPresenti_Click(object sender, EventArgs e)
        {
            using (Praticus.Forms.FrmBase form = new Praticus.Forms.FrmBase())
            {
                CtrlFGas ctrl = new CtrlFGas();

                form.Text = "F-Gas";
                ctrl.Titolo = "FGas presente";
                ctrl.SetData(manutezioneClone.FgasPresente);
                ctrl.SetPnlMiscelaNota(true);

                form.AddControl(ctrl, null, FormBorderStyle.FixedSingle, false);

                if (form.ShowDialog() == DialogResult.OK)
                {
                    txtFGasPresenti.Text = manutezioneClone.FgasPresente.Sigla;

                    this.manutezioneClone.FgasPresente.MiscelaNonNota.Qtakg = this.manutezioneClone.FgasPresente.Qtakg;
                }
            }
        }

        /// <summary>
        /// Same in-place edit as btnModificaGasPresenti_Click, applied to FgasRecuperato.
        /// </summary>
        private void btnModificaGasRecuperati_Click(object sender, EventArgs e)
        {
            using (Praticus.Forms.FrmBase form = new Praticus.Forms.FrmBase())
            {
                CtrlFGas ctrl = new CtrlFGas();

                form.Text = "F-Gas";
                ctrl.Titolo = "FGas recuperati";
                ctrl.SetData(manutezioneClone.FgasRecuperato);
                ctrl.SetPnlMiscelaNota(true);

                form.AddControl(ctrl, null, FormBorderStyle.FixedSingle, false);

                if (form.ShowDialog() == DialogResult.OK)
                {
                    txtFGasRecuperati.Text = manutezioneClone.FgasRecuperato.Sigla;

                    this.manutezioneClone.FgasRecuperato.MiscelaNonNota.Qtakg = this.manutezioneClone.FgasRecuperato.Qtakg;
                }
            }
        }

        /// <summary>
        /// Returns the buttons to the state LoadData sets when no gas found is present: add on,
        /// edit off, text cleared.
        /// </summary>
        private void btnRemoveFGasPresenti_Click(object sender, EventArgs e)
        {
            manutezioneClone.FgasPresente = null;
            btnFGasPresenti.Enabled = true;
            btnModificaGasPresenti.Enabled = false;
            txtFGasPresenti.Text = string.Empty;
        }

        /// <summary>
        /// Same reset as btnRemoveFGasPresenti_Click, applied to the recovered gas.
        /// </summary>
        private void btnRemoveFGasRecuperati_Click(object sender, EventArgs e)
        {
            manutezioneClone.FgasRecuperato = null;
            btnFGasRecuperati.Enabled = true;
            btnModificaGasRecuperati.Enabled = false;
            txtFGasRecuperati.Text = string.Empty;
        }

        private void cmbTipoData_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also writes the enum directly to the clone, alongside the SelectedIndex binding.
            this.manutezioneClone.TipoDataInstallazione = (InterventoBase.EnumTipoDataInstallazione)cmbTipoData.SelectedIndex;

            // The editors overlap at the same spot, so bringing one to the front is what shows it.
            // An index such as -1 matches no case and leaves the stacking as it was.
            switch (this.manutezioneClone.TipoDataInstallazione)
            {
                case InterventoBase.EnumTipoDataInstallazione.INDICATIVA:
                    cmbDataIndicativa.BringToFront();
                    break;
                case InterventoBase.EnumTipoDataInstallazione.ANNO:
                    seAnno.BringToFront();
                    break;
                case InterventoBase.EnumTipoDataInstallazione.DATA:
                    deData.BringToFront();
                    break;
            }
        }
    }
}
