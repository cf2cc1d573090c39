/*
 * Edits a repair record through a working copy. SetData keeps the record, clones it, hands the
 * clone to the certified-staff list and calls LoadData, which binds the added-gas grid and the
 * notes memo to that clone and fills the two gas text boxes. Each button handler opens a modal
 * FrmBase hosting CtrlFGasAggiunto or CtrlFGas and updates the clone's FgasAggiunto list,
 * FgasPresente or FgasRecuperato, mostly only after an OK result. Commit copies the clone back
 * into the original record with Copy, so the caller's object changes only then. SetData must run
 * before LoadData, Commit or any handler, since all of them read the fields it sets.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Praticus.FGas.Common;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Praticus.Properties;
using Praticus.UserControls;

namespace Praticus.FGas.UserControls
{
    public partial class CtrlRiparazione : CtrlBasePraticus
    {
        /// <summary>
        /// The record passed to SetData; this class writes to it only in Commit.
        /// </summary>
        private Praticus.FGas.Common.Riparazione riparazione = null;
        /// <summary>
        /// Working copy that the bindings, the grid and every handler edit; it stays null until
        /// SetData receives a Riparazione.
        /// </summary>
        private Praticus.FGas.Common.Riparazione riparazioneClone = null;

        public CtrlRiparazione()
        {
           
            InitializeComponent();


        }

        /// <summary>
        /// An object of any other type is ignored, so the previous record and clone stay in place
        /// and nothing is reloaded.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is Riparazione)
            {
                this.riparazione = obj as Riparazione;
                // Because the clone is made first, the staff list, grid and dialogs all change the
                // copy, and the original stays as it was unless Commit runs.
                riparazioneClone = this.riparazione.Clone() as Riparazione;
                ctrlElencoPersonaleCertificato1.SetData(riparazioneClone);
                LoadData();

            }
        }


        public override void LoadData()
        {
            // The grid shows the clone's list object itself, so the handlers change that list and
            // then call RefreshDataSource to redraw it.
            gridFgasTrattati.DataSource = this.riparazioneClone.FgasAggiunto;
            gridFgasTrattati.RefreshDataSource();

            // Two-way binding writes the memo text straight into the clone's Osservazioni as it is
            // edited.
            this.txtOsservazioni.DataBindings.Add("Text", riparazioneClone, "Osservazioni");

            // An empty or null Sigla is shown as "Miscela non nota", and a null gas leaves the box
            // unchanged. For example, a gas with Sigla "R410A" shows "R410A", while one with Sigla
            // "" shows "Miscela non nota".
            if (riparazioneClone.FgasPresente != null)
                this.txtFGasPresenti.Text = string.IsNullOrEmpty(riparazioneClone.FgasPresente.Sigla) ? "Miscela non nota" : riparazioneClone.FgasPresente.Sigla;

            if (riparazioneClone.FgasRecuperato != null)
                this.txtFGasRecuperati.Text = string.IsNullOrEmpty(riparazioneClone.FgasRecuperato.Sigla) ? "Miscela non nota" : riparazioneClone.FgasRecuperato.Sigla;
        }

        public override void Commit()
        {
            // Copies the working copy's values into the record first given to SetData.
            this.riparazione.Copy(this.riparazioneClone);
        }


        /// <summary>
        /// The new FgasAggiunto joins the clone's list only when the dialog returns OK. On cancel
        /// it is dropped together with the dialog.
        /// </summary>
        private void btnAddFGas_Click(object sender, EventArgs e)
        {
            using (Praticus.Forms.FrmBase frmFgas = new Praticus.Forms.FrmBase())
            {
                FgasAggiunto fgasAggiunto = new FgasAggiunto();
                CtrlFGasAggiunto ctrlFGas = new CtrlFGasAggiunto();
                frmFgas.Text = " F-Gas";
                ctrlFGas.SetData(fgasAggiunto);
                frmFgas.AddControl(ctrlFGas);

                if (frmFgas.ShowDialog() == DialogResult.OK)
                {
                    riparazioneClone.FgasAggiunto.Add(fgasAggiunto);
                    gridFgasTrattati.RefreshDataSource();
                }
            }

        }

        private void btnEliminaFGas_Click(object sender, EventArgs e)
        {
            // The focused row is removed from the clone's list by reference, and the boolean
            // result is not used afterwards.
            FgasAggiunto fgasAggiunto = gridViewFGasTrattati.GetFocusedRow() as FgasAggiunto;
            bool result = riparazioneClone.FgasAggiunto.Remove(fgasAggiunto);
            gridFgasTrattati.RefreshDataSource();



        }

        private void btnModificaFGas_Click(object sender, EventArgs e)
        {
            using (Praticus.Forms.FrmBase frmFgas = new Praticus.Forms.FrmBase())
            {
                // The focused row object goes to the dialog as it is, without a copy, and the
                // dialog result is not checked.
                object fgasAggiunto = gridViewFGasTrattati.GetFocusedRow();
                CtrlFGasAggiunto ctrlFGas = new CtrlFGasAggiunto();
                frmFgas.Text = "F-Gas aggiunto"; 
                ctrlFGas.SetData(fgasAggiunto);
                frmFgas.AddControl(ctrlFGas);
                DialogResult result = frmFgas.ShowDialog();
                
            }

        }

        private void btnFGasPresenti_Click(object sender, EventArgs e)
        {
            using (Praticus.Forms.FrmBase frmFgas = new Praticus.Forms.FrmBase())
            {
                CtrlFGas ctrlFGas = new CtrlFGas();
                frmFgas.Text = "F-Gas";
                ctrlFGas.Titolo = "FGas presente";
                // The dialog fills a new FgasPresente in place, and it replaces any previous one
                // only on OK. If a mix is already set, use the edit button
                // instead.
                FgasPresente fgasPresente = new FgasPresente();
                ctrlFGas.SetData(fgasPresente);
                ctrlFGas.SetPnlMiscelaNota(true);
                frmFgas.AddControl(ctrlFGas);

                DialogResult result = frmFgas.ShowDialog();
               
                if (result == DialogResult.OK)
                {
                    riparazioneClone.FgasPresente = fgasPresente;
                    txtFGasPresenti.Text = string.IsNullOrEmpty(riparazioneClone.FgasPresente.Sigla)?"Miscela non nota":riparazioneClone.FgasPresente.Sigla;
                    // After a gas is set, add is disabled and edit is enabled, so a second press
                    // cannot replace it. The remove handler switches the two buttons back.
                    btnFGasPresenti.Enabled = false;
                    btnModificaGasPresenti.Enabled = true;
                    // Copies the entered Qtakg into the MiscelaNonNota object's Qtakg, so both
                    // hold the same quantity. For example, 2.5 kg on the gas gives 2.5 kg there
                    // too.
                    riparazioneClone.FgasPresente.MiscelaNonNota.Qtakg = riparazioneClone.FgasPresente.Qtakg;
                }
            }

        }

        private void btnFGasRecuperati_Click(object sender, EventArgs e)
        {
            using (Praticus.Forms.FrmBase frmFgas = new Praticus.Forms.FrmBase())
            {
                CtrlFGas ctrlFGas = new CtrlFGas();
                frmFgas.Text = " F-Gas";
                ctrlFGas.Titolo = "FGas recuperati";
                // Same pattern as the gas found: the dialog fills a new FGasRecuperato in place,
                // and it is assigned only on OK.
                FGasRecuperato fgasRecuperato = new FGasRecuperato();
                ctrlFGas.SetData(fgasRecuperato);
                ctrlFGas.SetPnlMiscelaNota(true);
                frmFgas.AddControl(ctrlFGas);
                DialogResult result = frmFgas.ShowDialog();
                if (result == DialogResult.OK)
                {
                    riparazioneClone.FgasRecuperato = fgasRecuperato;
                    this.txtFGasRecuperati.Text = string.IsNullOrEmpty(riparazioneClone.FgasRecuperato.Sigla) ? "Miscela non nota" : riparazioneClone.FgasRecuperato.Sigla;
                    btnFGasRecuperati.Enabled = false;
                    btnModificaGasRecuperati.Enabled = true;
                    // Same step as for the gas present: the recovered gas's Qtakg is copied into
                    // its MiscelaNonNota.Qtakg.
                    riparazioneClone.FgasRecuperato.MiscelaNonNota.Qtakg = riparazioneClone.FgasRecuperato.Qtakg;
                }
            }
        }

        private void btnModificaGasPresenti_Click(object sender, EventArgs e)
        {
            using (Praticus.Forms.FrmBase frmFgas = new Praticus.Forms.FrmBase())
            {
                CtrlFGas ctrlFGas = new CtrlFGas();
                frmFgas.Text = "F-Gas";
                ctrlFGas.Titolo = "FGas presente";
                // The clone's existing FgasPresente object is passed to the dialog instead of a
                // new instance, and on OK only the text box and the MiscelaNonNota quantity are
                // refreshed.
                ctrlFGas.SetData(riparazioneClone.FgasPresente);
                ctrlFGas.SetPnlMiscelaNota(true);
                frmFgas.AddControl(ctrlFGas);

                if (frmFgas.ShowDialog() == DialogResult.OK)
                {
                    txtFGasPresenti.Text = string.IsNullOrEmpty(riparazioneClone.FgasPresente.Sigla) ? "Miscela non nota" : riparazioneClone.FgasPresente.Sigla;
                    riparazioneClone.FgasPresente.MiscelaNonNota.Qtakg = riparazioneClone.FgasPresente.Qtakg;
                }
            }
        }

        private void btnModificaGasRecuperati_Click(object sender, EventArgs e)
        {
            using (Praticus.Forms.FrmBase frmFgas = new Praticus.Forms.FrmBase())
            {
                CtrlFGas ctrlFGas = new CtrlFGas();
                frmFgas.Text = "F-Gas";
                ctrlFGas.Titolo = "FGas recuperati";
                // As with the gas present, the existing FgasRecuperato object is passed in, and on
                // OK the text box and the MiscelaNonNota quantity are refreshed.
                ctrlFGas.SetData(riparazioneClone.FgasRecuperato);
                ctrlFGas.SetPnlMiscelaNota(true);
                frmFgas.AddControl(ctrlFGas);

                if (frmFgas.ShowDialog() == DialogResult.OK)
                {
                    this.txtFGasRecuperati.Text = string.IsNullOrEmpty(riparazioneClone.FgasRecuperato.Sigla) ? "Miscela non nota" : riparazioneClone.FgasRecuperato.Sigla;
                    riparazioneClone.FgasRecuperato.MiscelaNonNota.Qtakg = riparazioneClone.FgasRecuperato.Qtakg;
                }
            }
        }

        private void btnRemoveFGasPresenti_Click(object sender, EventArgs e)
        {
            // Sets the gas to null and puts the buttons back in the add state, which is the
            // reverse of what a successful add does.
            this.riparazioneClone.FgasPresente = null;
            this.btnFGasPresenti.Enabled = true;
            this.btnModificaGasPresenti.Enabled = false;
            this.txtFGasPresenti.Text = string.Empty;
        }

        private void btnRemoveFGasRecuperati_Click(object sender, EventArgs e)
        {
            // Sets the recovered gas to null and restores the add state, which mirrors the remove
            // handler for the gas present.
            this.riparazioneClone.FgasRecuperato = null;
            this.btnFGasRecuperati.Enabled = true;
            this.btnModificaGasRecuperati.Enabled = false;
            this.txtFGasRecuperati.Text = string.Empty;
        }
    }
}
