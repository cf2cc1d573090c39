/*
 * A base user control derived from ADFMainViewCls that shows a header strip docked at the top and
 * a white borderless panel filling the rest. The constructor builds that layout. The properties
 * pass the header's visibility and title, and the inherited DevReadOnly flag, through to callers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using A;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Praticus.UserControls
{
    public class CtrlBaseADFPraticus : ADFMainViewCls
    {
        protected PanelControl pnlMain;
        protected WindowsFormsUserControlHeader ctrlHeader1;
        private IContainer components = null;

        /// <summary>
        /// Hiding the header lets the Fill-docked pnlMain take over its 27 pixels.
        /// </summary>
        public bool HeaderVisible
        {
            get
            {
                return ctrlHeader1.Visible;
            }
            set
            {
                this.ctrlHeader1.Visible = value;
            }
        }

        public virtual bool ReadOnly
        {
            get
            {
                return DevReadOnly;
            }
            set
            {
                DevReadOnly = value;
            }
        }

        /// <summary>
        /// No-op hook for derived controls to override.
        /// </summary>
        protected virtual void SetEvents(bool enablesAll)
        {
            return;
        }

        public CtrlBaseADFPraticus()
        {
            InitializeComponent();

        }

        public string Titolo
        {
            get
            {
                return ctrlHeader1.Titolo;
            }
            set
            {
                ctrlHeader1.Titolo = value;
            }
        }

        private void CtrlBase_Load(object sender, EventArgs e)
        {
            this.AutoScaleMode = AutoScaleMode.None;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// pnlMain is added before ctrlHeader1, so the header docks first and takes the top 27
        /// pixels. The panel then fills the remaining 608 − 27 = 581.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new PanelControl();
            this.ctrlHeader1 = new WindowsFormsUserControlHeader();
            ((ISupportInitialize)this.pnlMain).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.BorderStyle = BorderStyles.NoBorder;
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Location = new Point(0, 27);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(800, 581);
            this.pnlMain.TabIndex = 10;
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Dock = DockStyle.Top;
            this.ctrlHeader1.Location = new Point(0, 0);
            this.ctrlHeader1.Name = "ctrlHeader1";
            this.ctrlHeader1.Size = new Size(800, 27);
            this.ctrlHeader1.TabIndex = 0;
            this.ctrlHeader1.Titolo = "Empty";
            // 
            // CtrlBaseADFPraticus
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new Size(800, 608);
            this.BackgroundImageLayout = ImageLayout.Center;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.ctrlHeader1);
            this.Name = "CtrlBaseADFPraticus";
            this.Size = new Size(800, 608);
            this.Load += new EventHandler(this.CtrlBase_Load);
            ((ISupportInitialize)this.pnlMain).EndInit();
            this.ResumeLayout(false);
        }
    }
}
