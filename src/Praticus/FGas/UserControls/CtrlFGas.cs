/*
 * Edits one F-gas entry of an action without touching the action until Commit. SetData clones the
 * action and LoadData binds the editors to the clone's gas record and to its unknown-mixture flag.
 * Commit copies the clone back onto the original, so closing without Commit drops the edits.
 */
using System;
using System.Windows.Forms;

using Praticus.Biz;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Praticus.FGas.Common;

namespace Praticus.FGas.UserControls 
{
    public partial class CtrlFGas : Praticus.UserControls.CtrlBasePraticus
    {
        private FgasQta fgas;
        private AzioneSuFgas azioneSuFGas; // l'azione aperta nel form
        private AzioneSuFgas azioneSuFGasClone; // il clone dell'azione aperta nel form



        public CtrlFGas()
        {
            InitializeComponent();

            leFGas.Properties.DataSource = DataStoreManager.ListaFGas;

        }

        /// <summary>
        /// Objects that are not AzioneSuFgas are ignored, and any earlier state stays.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is AzioneSuFgas)
            {
                azioneSuFGas = obj as AzioneSuFgas;

                this.azioneSuFGasClone = azioneSuFGas.Clone();
                this.fgas = this.azioneSuFGasClone.Fgas;

                LoadData();

            }


        }

        public void SetPnlMiscelaNota(bool visible) 
        {
            this.pnlMiscelaNota.Enabled = visible;      
        }


        public override void LoadData()
        {
            // WinForms throws when a property already has a binding, so this must run only once
            // per control instance.
            leFGas.DataBindings.Add("EditValue", fgas, "Sigla", true, DataSourceUpdateMode.OnPropertyChanged);
            Binding binding = seGWP.DataBindings.Add("Value", fgas, "Gwp", true, DataSourceUpdateMode.OnPropertyChanged);
            // This overload updates the source on validation rather than on each change.
            seCO2Eq.DataBindings.Add("Value", fgas, "Qtaco2");
            seQta.DataBindings.Add("Value", fgas, "Qtakg", true, DataSourceUpdateMode.OnPropertyChanged);
            Binding bindingCheckMiscelaNonNota = chkMiscelaNonNota.DataBindings.Add("Checked", this.azioneSuFGasClone, "PresenzaMiscelaNonNota");
        }

        public override void Commit()
        {
            this.azioneSuFGas.Copy(this.azioneSuFGasClone);
        }


        private void chkMiscelaNonNota_CheckedChanged(object sender, EventArgs e)
        {

            this.leFGas.Enabled = !this.chkMiscelaNonNota.Checked;
            this.seGWP.Enabled = !this.chkMiscelaNonNota.Checked;
            this.seCO2Eq.Enabled = !this.chkMiscelaNonNota.Checked;
            // Values are blanked only when checking. Unchecking re-enables the editors without
            // restoring their values.
            if (chkMiscelaNonNota.Checked)
            {
                this.leFGas.EditValue = "";
                this.seGWP.Text = "";
                this.seCO2Eq.Text = "";
            }
        }
    }
}
