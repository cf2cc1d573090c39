/*
 * Builds a white header control: a centred title label styled by a header style controller, plus a
 * bottom panel, with the title text exposed through a property.
 */
using System.Drawing;
using System.Windows.Forms;

namespace App.Forms
{
    /// <summary>
    /// Header strip whose title label is centred through the shared header style; the title may
    /// carry HTML markup because the label allows HTML strings.
    /// </summary>
    public sealed class HeaderControl : DevExpress.XtraEditors.XtraUserControl
    {
        private System.ComponentModel.IContainer components = null;
        private HeaderTitleStyleController styleHeaderTitle;
        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private DevExpress.XtraEditors.LabelControl lblIntestazione;
        protected PlainStyleController controlStyler;

        public HeaderControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads and writes the label text directly, so no value is stored apart from the label.
        /// </summary>
        public string Titolo
        {
            get
            {
                return this.lblIntestazione.Text;
            }
            set
            {
                this.lblIntestazione.Text = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only when one exists; controls added to Controls are
            // released by the base call instead.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout bracket all setup, so no control or
        /// style controller is updated half-configured; ResumeLayout(false) defers the layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeaderControl));
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.lblIntestazione = new DevExpress.XtraEditors.LabelControl();
            this.styleHeaderTitle = new HeaderTitleStyleController();
            this.controlStyler = new PlainStyleController();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleHeaderTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlStyler)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";
            // 
            // lblIntestazione
            // 
            this.lblIntestazione.AllowHtmlString = true;
            resources.ApplyResources(this.lblIntestazione, "lblIntestazione");
            this.lblIntestazione.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblIntestazione.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblIntestazione.Appearance.Font")));
            this.lblIntestazione.Appearance.Options.UseBackColor = true;
            this.lblIntestazione.Appearance.Options.UseFont = true;
            this.lblIntestazione.Appearance.Options.UseTextOptions = true;
            this.lblIntestazione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblIntestazione.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblIntestazione.Name = "lblIntestazione";
            this.lblIntestazione.StyleController = this.styleHeaderTitle;
            this.controlStyler.SetStyleController(this.lblIntestazione, this.styleHeaderTitle);
            // 
            // styleHeaderTitle
            // 
            this.styleHeaderTitle.Appearance.BackColor = System.Drawing.Color.White;
            this.styleHeaderTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("styleHeaderTitle.Appearance.Font")));
            this.styleHeaderTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.styleHeaderTitle.Appearance.Options.UseBackColor = true;
            this.styleHeaderTitle.Appearance.Options.UseBorderColor = true;
            this.styleHeaderTitle.Appearance.Options.UseFont = true;
            this.styleHeaderTitle.Appearance.Options.UseForeColor = true;
            this.styleHeaderTitle.Appearance.Options.UseTextOptions = true;
            this.styleHeaderTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.styleHeaderTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // CtrlHeader
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblIntestazione);
            this.Controls.Add(this.pnlBottom);
            this.Name = "CtrlHeader";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleHeaderTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlStyler)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
