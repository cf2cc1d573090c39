/*
 * Shows the CEI 64-8 wizard control as a dialog and turns its outcome into a DialogResult. The
 * constructor builds the step sequence and subscribes to the completion and cancel events.
 * Completion commits the edits before returning OK, while cancel returns without committing.
 */
using System;
using System.Windows.Forms;

namespace Praticus.PrestazioniCEI648.Wizard
{
    public partial class FrmWizardCEI648 : DevExpress.XtraEditors.XtraForm
    {
        private UnitaAbitativa unitaAbitativa = null;
        public FrmWizardCEI648()
        {
            InitializeComponent();

            // Sequences are built here, before any SetData, so step loading and ShowHelp have a
            // current sequence from the start.
            ctrlWizardCEI648.InitSequences();

            ctrlWizardCEI648.WizardCompleted += ctrlWizardCEI648_WizardCompleted;
            ctrlWizardCEI648.WizardCanceled += ctrlWizardCEI648_WizardCanceled;
        }
        public void SetData(object obj)
        {
            // An argument that is not a UnitaAbitativa becomes null here, and the control's
            // SetData ignores null.
            unitaAbitativa = obj as UnitaAbitativa;
            ctrlWizardCEI648.SetData(unitaAbitativa);
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // The extra class-style bit is OR-ed into the base parameters, so the styles set
                // by the base form are kept.
                cp.ClassStyle |= 0x200;
                return cp;
            }
        }

        private void ctrlWizardCEI648_WizardCanceled(object sender, EventArgs e)
        => DialogResult = DialogResult.Cancel;

        private void ctrlWizardCEI648_WizardCompleted(object sender, EventArgs e)
        {
            // Commit runs before DialogResult is set, so the caller's unit already holds the edits
            // when the dialog returns OK; the cancel path never commits.
            ctrlWizardCEI648.Commit();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Deferred to Load, so a SetData made before the form is shown is in place when the first
        /// step control is refreshed.
        /// </summary>
        private void FrmWizardCEI648_Load(object sender, EventArgs e)
            => ctrlWizardCEI648.UpdateCurrentControl();

        private void FrmWizardCEI648_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Alt+F4 is marked handled; every other key passes through unchanged.
            if (e.Alt && e.KeyCode == Keys.F4)
            {
                e.Handled = true;
            }
        }

        private void FrmWizardCEI648_HelpRequested(object sender, HelpEventArgs hlpevent)
            => ctrlWizardCEI648.ShowHelp();
    }
}
