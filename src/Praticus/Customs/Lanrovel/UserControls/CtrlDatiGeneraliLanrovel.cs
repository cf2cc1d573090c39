/*
 * A user control that shows a general-information page: an image from resources, descriptive
 * labels, and a link that opens a resource-defined site in the browser. InitializeComponent nests
 * pnlMain, a scrollable control, and pnlGlobal. pnlGlobal holds the image panel and a bottom panel
 * with the description and the address and link labels. Most text, fonts and sizes come from the
 * resource file through ApplyResources.
 */
namespace Praticus.Customs.Lanrovel.UserControls
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    using Praticus;
    using Praticus.UserControls;
    using Praticus.Resources;


    /// <summary>
    /// pnlMain and Titolo are used below but not declared here, so they come from CtrlBasePraticus.
    /// </summary>
    public class CtrlDatiGeneraliLanrovel : CtrlBasePraticus
    {
        #region Controlli


        private DevExpress.XtraEditors.PictureEdit picImmagine;
        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private DevExpress.XtraEditors.LabelControl lblDescrizione;
        private DevExpress.XtraEditors.PanelControl pnlLeft;
        /// <summary>
        /// Its Click event is wired to linkLanrovel_Click in InitializeComponent.
        /// </summary>
        private DevExpress.XtraEditors.HyperlinkLabelControl linkLanrovel;
        private DevExpress.XtraEditors.LabelControl lblIndirizzo;
        private DevExpress.XtraEditors.PanelControl pnlDescrizione;
        /// <summary>
        /// This is pnlMain's only child, so content scrolls when the control is smaller than
        /// pnlGlobal.
        /// </summary>
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.PanelControl pnlImage;
        private DevExpress.XtraEditors.PanelControl pnlCenterBottom;
        private DevExpress.XtraEditors.PanelControl pnlGlobal;
        private DevExpress.XtraEditors.LabelControl labelControl1;

        #endregion

        public CtrlDatiGeneraliLanrovel()
        {
            // It fills the inherited pnlMain without creating it.
            InitializeComponent();
            // Links the control to its help topic; keep this after InitializeComponent so designer
            // settings cannot overwrite it.
            HelpFile = HelpFiles.CtrlDatiGenerali;
        }

        private void linkLanrovel_Click(object sender, EventArgs e)
        {
            // The URL comes from the resource string, so changing the site means editing the resx,
            // not code.
            ProcessStartInfo myProcessStartInfo = new ProcessStartInfo(ResLanrovel.SitoLanrovelIt);
            // Starting a process from a URL opens it in the default browser; a missing or bad
            // resource value makes this call throw inside the click handler.
            Process.Start(myProcessStartInfo);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Each panel gets BeginInit and SuspendLayout before setup and the matching calls
        /// afterwards, so layout runs once at the end. The Color and Font casts need those keys in
        /// the resource file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Praticus.Customs.Lanrovel.UserControls.CtrlDatiGeneraliLanrovel));
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.pnlCenterBottom = new DevExpress.XtraEditors.PanelControl();
            this.pnlDescrizione = new DevExpress.XtraEditors.PanelControl();
            this.lblDescrizione = new DevExpress.XtraEditors.LabelControl();
            this.pnlLeft = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.linkLanrovel = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.lblIndirizzo = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.pnlGlobal = new DevExpress.XtraEditors.PanelControl();
            this.pnlImage = new DevExpress.XtraEditors.PanelControl();
            this.picImmagine = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenterBottom)).BeginInit();
            this.pnlCenterBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDescrizione)).BeginInit();
            this.pnlDescrizione.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).BeginInit();
            this.pnlLeft.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGlobal)).BeginInit();
            this.pnlGlobal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlImage)).BeginInit();
            this.pnlImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picImmagine.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlMain.Appearance.BackColor")));
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.xtraScrollableControl1);
            resources.ApplyResources(this.pnlMain, "pnlMain");
            // 
            // pnlBottom
            // 
            this.pnlBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBottom.Controls.Add(this.pnlCenterBottom);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";
            // 
            // pnlCenterBottom
            // 
            resources.ApplyResources(this.pnlCenterBottom, "pnlCenterBottom");
            this.pnlCenterBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCenterBottom.Controls.Add(this.pnlDescrizione);
            this.pnlCenterBottom.Controls.Add(this.pnlLeft);
            this.pnlCenterBottom.Name = "pnlCenterBottom";
            // 
            // pnlDescrizione
            // 
            this.pnlDescrizione.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDescrizione.Controls.Add(this.lblDescrizione);
            resources.ApplyResources(this.pnlDescrizione, "pnlDescrizione");
            this.pnlDescrizione.Name = "pnlDescrizione";
            // 
            // lblDescrizione
            // 
            this.lblDescrizione.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDescrizione.Appearance.Font")));
            this.lblDescrizione.Appearance.Options.UseFont = true;
            this.lblDescrizione.Appearance.Options.UseTextOptions = true;
            this.lblDescrizione.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.lblDescrizione, "lblDescrizione");
            this.lblDescrizione.Name = "lblDescrizione";
            this.lblDescrizione.ShowToolTips = false;
            // 
            // pnlLeft
            // 
            this.pnlLeft.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlLeft.Controls.Add(this.labelControl1);
            this.pnlLeft.Controls.Add(this.linkLanrovel);
            this.pnlLeft.Controls.Add(this.lblIndirizzo);
            resources.ApplyResources(this.pnlLeft, "pnlLeft");
            this.pnlLeft.Name = "pnlLeft";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // linkLanrovel
            // 
            this.linkLanrovel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("linkLanrovel.Appearance.Font")));
            this.linkLanrovel.Appearance.Options.UseFont = true;
            this.linkLanrovel.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.linkLanrovel, "linkLanrovel");
            this.linkLanrovel.Name = "linkLanrovel";
            this.linkLanrovel.Click += new System.EventHandler(this.linkLanrovel_Click);
            // 
            // lblIndirizzo
            // 
            this.lblIndirizzo.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblIndirizzo.Appearance.Font")));
            this.lblIndirizzo.Appearance.Options.UseFont = true;
            this.lblIndirizzo.Appearance.Options.UseTextOptions = true;
            this.lblIndirizzo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.lblIndirizzo, "lblIndirizzo");
            this.lblIndirizzo.Name = "lblIndirizzo";
            // 
            // xtraScrollableControl1
            // 
            resources.ApplyResources(this.xtraScrollableControl1, "xtraScrollableControl1");
            this.xtraScrollableControl1.Controls.Add(this.pnlGlobal);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            // 
            // pnlGlobal
            // 
            resources.ApplyResources(this.pnlGlobal, "pnlGlobal");
            this.pnlGlobal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlGlobal.Controls.Add(this.pnlImage);
            this.pnlGlobal.Controls.Add(this.pnlBottom);
            this.pnlGlobal.Name = "pnlGlobal";
            // 
            // pnlImage
            // 
            this.pnlImage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlImage.Controls.Add(this.picImmagine);
            resources.ApplyResources(this.pnlImage, "pnlImage");
            this.pnlImage.Name = "pnlImage";
            // 
            // picImmagine
            // 
            resources.ApplyResources(this.picImmagine, "picImmagine");
            this.picImmagine.Cursor = System.Windows.Forms.Cursors.Default;
            this.picImmagine.EditValue = global::Praticus.Customs.Lanrovel.ResLanrovel.DatiGenerali;
            this.picImmagine.Name = "picImmagine";
            this.picImmagine.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("picImmagine.Properties.Appearance.BackColor")));
            this.picImmagine.Properties.Appearance.Options.UseBackColor = true;
            this.picImmagine.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picImmagine.Properties.ShowMenu = false;
            // 
            // CtrlDatiGeneraliLanrovel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "CtrlDatiGeneraliLanrovel";
            this.Titolo = "Dati Generali";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenterBottom)).EndInit();
            this.pnlCenterBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDescrizione)).EndInit();
            this.pnlDescrizione.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            this.pnlLeft.PerformLayout();
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGlobal)).EndInit();
            this.pnlGlobal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlImage)).EndInit();
            this.pnlImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picImmagine.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null unless the designer added container-owned components, hence the
            // check.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always call the base so the inherited panels and controls are released.
            base.Dispose(disposing);
        }




        #endregion

    }
}
