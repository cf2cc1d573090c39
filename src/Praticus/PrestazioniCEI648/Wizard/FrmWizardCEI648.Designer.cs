using Praticus.Resources;

namespace Praticus.PrestazioniCEI648.Wizard
{
    partial class FrmWizardCEI648
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWizardCEI648));
            this.ctrlWizardCEI648 = new Praticus.PrestazioniCEI648.Wizard.CtrlWizardCEI648();
            this.SuspendLayout();
            // 
            // ctrlWizardCEI648
            // 
            this.ctrlWizardCEI648.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlWizardCEI648.Location = new System.Drawing.Point(0, 0);
            this.ctrlWizardCEI648.Name = "ctrlWizardCEI648";
            this.ctrlWizardCEI648.Size = new System.Drawing.Size(776, 484);
            this.ctrlWizardCEI648.TabIndex = 0;
            // 
            // FrmWizardCEI648
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(776, 484);
            this.ControlBox = false;
            this.Controls.Add(this.ctrlWizardCEI648);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmWizardCEI648";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wizard Prestazioni CEI 64-8";
            this.Load += new System.EventHandler(this.FrmWizardCEI648_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.FrmWizardCEI648_HelpRequested);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmWizardCEI648_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion
        private CtrlWizardCEI648 ctrlWizardCEI648;
    }
}
