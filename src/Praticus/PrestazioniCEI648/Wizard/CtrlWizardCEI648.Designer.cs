using Praticus.Resources;

namespace Praticus.PrestazioniCEI648.Wizard
{
    partial class CtrlWizardCEI648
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctrlCEI648Passo1 = new Praticus.PrestazioniCEI648.Wizard.CtrlCEI648Passo1();
            this.ctrlCEI648Passo2 = new Praticus.PrestazioniCEI648.Wizard.CtrlCEI648Passo2();
            this.ctrlCEI648Passo3 = new Praticus.PrestazioniCEI648.Wizard.CtrlCEI648Passo3();
            this.ctrlCEI648Passo4 = new Praticus.PrestazioniCEI648.Wizard.CtrlCEI648Passo4();
            ((System.ComponentModel.ISupportInitialize)(this.pbIntestazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbIntestazione
            // 
            this.pbIntestazione.Image = ResWizard.WizardFoto;
            this.pbIntestazione.Location = new System.Drawing.Point(2, 2);
            this.pbIntestazione.Size = new System.Drawing.Size(114, 72);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.ctrlCEI648Passo1);
            this.pnlMain.Controls.Add(this.ctrlCEI648Passo4);
            this.pnlMain.Controls.Add(this.ctrlCEI648Passo3);
            this.pnlMain.Controls.Add(this.ctrlCEI648Passo2);
            this.pnlMain.Size = new System.Drawing.Size(780, 364);
            // 
            // lblIntestazione
            // 
            this.lblIntestazione.Appearance.FontSizeDelta = 6;
            this.lblIntestazione.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.lblIntestazione.Appearance.Options.UseFont = true;
            this.lblIntestazione.Appearance.Options.UseForeColor = true;
            this.lblIntestazione.Appearance.Options.UseTextOptions = true;
            this.lblIntestazione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // 
            // ctrlCEI648Passo1
            // 
            this.ctrlCEI648Passo1.AutoScroll = true;
            this.ctrlCEI648Passo1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlCEI648Passo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlCEI648Passo1.HeaderVisible = false;
            this.ctrlCEI648Passo1.Location = new System.Drawing.Point(0, 0);
            this.ctrlCEI648Passo1.Name = "ctrlCEI648Passo1";
            this.ctrlCEI648Passo1.ReadOnly = false;
            this.ctrlCEI648Passo1.Size = new System.Drawing.Size(780, 364);
            this.ctrlCEI648Passo1.TabIndex = 0;
            this.ctrlCEI648Passo1.Titolo = "Prestazioni CEI 64-8";
            // 
            // ctrlCEI648Passo2
            // 
            this.ctrlCEI648Passo2.AutoScroll = true;
            this.ctrlCEI648Passo2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlCEI648Passo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlCEI648Passo2.HeaderVisible = false;
            this.ctrlCEI648Passo2.Location = new System.Drawing.Point(0, 0);
            this.ctrlCEI648Passo2.Name = "ctrlCEI648Passo2";
            this.ctrlCEI648Passo2.ReadOnly = false;
            this.ctrlCEI648Passo2.Size = new System.Drawing.Size(780, 364);
            this.ctrlCEI648Passo2.TabIndex = 1;
            this.ctrlCEI648Passo2.Titolo = "Prestazioni CEI 64-8";
            // 
            // ctrlCEI648Passo3
            // 
            this.ctrlCEI648Passo3.AutoScroll = true;
            this.ctrlCEI648Passo3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlCEI648Passo3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlCEI648Passo3.HeaderVisible = false;
            this.ctrlCEI648Passo3.Location = new System.Drawing.Point(0, 0);
            this.ctrlCEI648Passo3.Name = "ctrlCEI648Passo3";
            this.ctrlCEI648Passo3.ReadOnly = false;
            this.ctrlCEI648Passo3.Size = new System.Drawing.Size(780, 364);
            this.ctrlCEI648Passo3.TabIndex = 2;
            this.ctrlCEI648Passo3.Titolo = "Prestazioni CEI 64-8";
            // 
            // ctrlCEI648Passo4
            // 
            this.ctrlCEI648Passo4.AutoScroll = true;
            this.ctrlCEI648Passo4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlCEI648Passo4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlCEI648Passo4.HeaderVisible = false;
            this.ctrlCEI648Passo4.Location = new System.Drawing.Point(0, 0);
            this.ctrlCEI648Passo4.Name = "ctrlCEI648Passo4";
            this.ctrlCEI648Passo4.ReadOnly = false;
            this.ctrlCEI648Passo4.Size = new System.Drawing.Size(780, 364);
            this.ctrlCEI648Passo4.TabIndex = 3;
            this.ctrlCEI648Passo4.Titolo = "Prestazioni CEI 64-8";
            // 
            // CtrlWizardCEI648
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "CtrlWizardCEI648";
            this.Size = new System.Drawing.Size(780, 484);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.CtrlWizardCEI648_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.pbIntestazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
