namespace App.Forms
{
    partial class FrmMarquee
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl lblMessage;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBar;
        protected A.StandardLabelStyleController HintStyles;
        private PlainStyleController AuxiliaryStyles;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMarquee));
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.HintStyles = new A.StandardLabelStyleController();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.marqueeProgressBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.AuxiliaryStyles = new PlainStyleController();
            ((System.ComponentModel.ISupportInitialize)(this.HintStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuxiliaryStyles)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Appearance.Options.UseTextOptions = true;
            this.lblMessage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblMessage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.lblMessage, "lblMessage");
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.StyleController = this.HintStyles;
            this.AuxiliaryStyles.SetStyleController(this.lblMessage, this.HintStyles);
            // 
            // HintStyles
            // 
            this.HintStyles.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.HintStyles.Appearance.Options.UseForeColor = true;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lblMessage);
            this.pnlMain.Controls.Add(this.marqueeProgressBar);
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.Name = "pnlMain";
            // 
            // marqueeProgressBar
            // 
            resources.ApplyResources(this.marqueeProgressBar, "marqueeProgressBar");
            this.marqueeProgressBar.Name = "marqueeProgressBar";
            this.marqueeProgressBar.Properties.EndColor = System.Drawing.Color.Empty;
            this.marqueeProgressBar.Properties.StartColor = System.Drawing.Color.Empty;
            this.AuxiliaryStyles.SetStyleController(this.marqueeProgressBar, null);
            // 
            // FrmMarquee
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMarquee";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.HintStyles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuxiliaryStyles)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
