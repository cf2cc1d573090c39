/*
 * Edits an added-gas record through a working copy: SetData keeps the passed object, clones it,
 * passes the original to the embedded ctrlFGas and calls LoadData, which binds the editors to the
 * clone. Commit commits ctrlFGas, then copies the clone's fields back onto the original, so
 * nothing typed here reaches the original before Commit. The two handlers keep the plant-data
 * checkbox, its panel and the clone's DatiImpianto in step.
 */
using System;
using Praticus.UserControls;
using Praticus.FGas.Common;
using Praticus.Biz;

namespace Praticus.FGas.UserControls
{
    public partial class CtrlFGasAggiunto : CtrlBasePraticus
    {
        private FgasAggiunto fgasAggiunto;
        /// <summary>
        /// Working copy that the editors bind to and the handlers write to.
        /// </summary>
        private FgasAggiunto fgasAggiuntoClone;

        public CtrlFGasAggiunto()
        {
            InitializeComponent();
        }

        public override void SetData(object obj)
        {
            // Objects of any other type are ignored, and the previous record stays loaded.
            if (obj is FgasAggiunto)
            {
                fgasAggiunto = obj as FgasAggiunto;
                fgasAggiuntoClone = fgasAggiunto.Clone() as FgasAggiunto;

                ctrlFGas.SetData(fgasAggiunto);

                LoadData();
            }
        }

        public override void LoadData()
        {
            // Handlers are detached so that setting SelectedIndex and Checked below does not run
            // them and rewrite the clone.
            chkDatiImpianto.CheckedChanged -= chkDatiImpianto_CheckedChanged;
            cmbTipoGas.SelectedIndexChanged -= cmbTipoGas_SelectedIndexChanged;

            leComune.Properties.DataSource = DataStoreManager.Comuni;

            // Existing bindings are cleared first, so LoadData can be called again on the
            // same control without DataBindings.Add throwing for an already bound property.
            txtNomeImpianto.DataBindings.Clear();
            txtCertificato.DataBindings.Clear();
            leComune.DataBindings.Clear();
            txtIndirizzo.DataBindings.Clear();
            chkFornito.DataBindings.Clear();
            txtNomeImpianto.DataBindings.Add("Text", fgasAggiuntoClone, "NomeImpianto");
            txtCertificato.DataBindings.Add("Text", fgasAggiuntoClone, "Certificato");
            leComune.DataBindings.Add("EditValue", fgasAggiuntoClone, "NomeComune", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            txtIndirizzo.DataBindings.Add("Text", fgasAggiuntoClone, "Indirizzo");
            chkFornito.DataBindings.Add("Checked", fgasAggiuntoClone, "FornitoDaOperatore");

            // TipoGas is used directly as the index into the three combo items, so 0 selects
            // "sostanza vergine".
            cmbTipoGas.SelectedIndex = fgasAggiuntoClone.TipoGas;
            chkDatiImpianto.Checked = fgasAggiuntoClone.DatiImpianto;
            pnlDatiImpianto.Enabled = fgasAggiuntoClone.DatiImpianto;

            cmbTipoGas.SelectedIndexChanged += cmbTipoGas_SelectedIndexChanged;
            chkDatiImpianto.CheckedChanged += chkDatiImpianto_CheckedChanged;
        }

        public override void Commit()
        {
            ctrlFGas.Commit();

            // Fields are copied one by one, so a new bound field needs its own line here.
            fgasAggiunto.NomeImpianto = fgasAggiuntoClone.NomeImpianto;
            fgasAggiunto.Certificato = fgasAggiuntoClone.Certificato;
            fgasAggiunto.NomeComune = fgasAggiuntoClone.NomeComune;
            fgasAggiunto.Indirizzo = fgasAggiuntoClone.Indirizzo;
            fgasAggiunto.TipoGas = fgasAggiuntoClone.TipoGas;
            fgasAggiunto.FornitoDaOperatore = fgasAggiuntoClone.FornitoDaOperatore;
            fgasAggiunto.DatiImpianto = fgasAggiuntoClone.DatiImpianto;
        }

        private void chkDatiImpianto_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking empties name, certificate and address in both the editor and the clone;
            // NomeComune is left as it is.
            if (!chkDatiImpianto.Checked)
            {
                txtNomeImpianto.Text = fgasAggiuntoClone.NomeImpianto = string.Empty;
                txtCertificato.Text = fgasAggiuntoClone.Certificato = string.Empty;
                txtIndirizzo.Text = fgasAggiuntoClone.Indirizzo = string.Empty;
            }

            pnlDatiImpianto.Enabled = chkDatiImpianto.Checked;
            fgasAggiuntoClone.DatiImpianto = chkDatiImpianto.Checked;
        }

        private void cmbTipoGas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Detached so that changing Checked here skips the clearing above: picking index 0
            // unchecks the box and disables the panel, but keeps the typed texts.
            chkDatiImpianto.CheckedChanged -= chkDatiImpianto_CheckedChanged;

            // Index 1 or 2 gives true, so the box is checked and the panel enabled; index 0 or -1
            // gives false.
            chkDatiImpianto.Checked = cmbTipoGas.SelectedIndex > 0;
            pnlDatiImpianto.Enabled = cmbTipoGas.SelectedIndex > 0;
            fgasAggiuntoClone.DatiImpianto = chkDatiImpianto.Checked;

            fgasAggiuntoClone.TipoGas = cmbTipoGas.SelectedIndex;

            chkDatiImpianto.CheckedChanged += chkDatiImpianto_CheckedChanged;
        }
    }
}
