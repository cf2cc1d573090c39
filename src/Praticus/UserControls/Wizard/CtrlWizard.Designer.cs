namespace Praticus.UserControls.Wizard
{
    partial class CtrlWizard
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlWizard));
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.lblDidascalia = new System.Windows.Forms.Label();
            this.pnlStep = new DevExpress.XtraEditors.PanelControl();
            this.lblStep14 = new DevExpress.XtraEditors.LabelControl();
            this.imagesStep = new DevExpress.Utils.ImageCollection(this.components);
            this.lblStep13 = new DevExpress.XtraEditors.LabelControl();
            this.lblStep12 = new DevExpress.XtraEditors.LabelControl();
            this.lblStep11 = new DevExpress.XtraEditors.LabelControl();
            this.lblStep10 = new DevExpress.XtraEditors.LabelControl();
            this.lblStep9 = new DevExpress.XtraEditors.LabelControl();
            this.lblStep8 = new DevExpress.XtraEditors.LabelControl();
            this.lblStep7 = new DevExpress.XtraEditors.LabelControl();
            this.lblStep6 = new DevExpress.XtraEditors.LabelControl();
            this.lblStep1 = new DevExpress.XtraEditors.LabelControl();
            this.lblStep2 = new DevExpress.XtraEditors.LabelControl();
            this.lblStep3 = new DevExpress.XtraEditors.LabelControl();
            this.lblStep4 = new DevExpress.XtraEditors.LabelControl();
            this.lblStep5 = new DevExpress.XtraEditors.LabelControl();
            this.pnlTitolo = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblIntestazione = new DevExpress.XtraEditors.LabelControl();
            this.pnlImage = new DevExpress.XtraEditors.PanelControl();
            this.pbIntestazione = new System.Windows.Forms.PictureBox();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnFine = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnnulla = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrecedente = new DevExpress.XtraEditors.SimpleButton();
            this.btnSuccessivo = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStep)).BeginInit();
            this.pnlStep.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imagesStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitolo)).BeginInit();
            this.pnlTitolo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlImage)).BeginInit();
            this.pnlImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIntestazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlTop.Controls.Add(this.lblDidascalia);
            this.pnlTop.Controls.Add(this.pnlStep);
            this.pnlTop.Controls.Add(this.pnlTitolo);
            this.pnlTop.Controls.Add(this.pnlImage);
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Name = "pnlTop";
            // 
            // lblDidascalia
            // 
            resources.ApplyResources(this.lblDidascalia, "lblDidascalia");
            this.lblDidascalia.ForeColor = System.Drawing.Color.Black;
            this.lblDidascalia.Name = "lblDidascalia";
            // 
            // pnlStep
            // 
            this.pnlStep.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlStep.Controls.Add(this.lblStep14);
            this.pnlStep.Controls.Add(this.lblStep13);
            this.pnlStep.Controls.Add(this.lblStep12);
            this.pnlStep.Controls.Add(this.lblStep11);
            this.pnlStep.Controls.Add(this.lblStep10);
            this.pnlStep.Controls.Add(this.lblStep9);
            this.pnlStep.Controls.Add(this.lblStep8);
            this.pnlStep.Controls.Add(this.lblStep7);
            this.pnlStep.Controls.Add(this.lblStep6);
            this.pnlStep.Controls.Add(this.lblStep1);
            this.pnlStep.Controls.Add(this.lblStep2);
            this.pnlStep.Controls.Add(this.lblStep3);
            this.pnlStep.Controls.Add(this.lblStep4);
            this.pnlStep.Controls.Add(this.lblStep5);
            resources.ApplyResources(this.pnlStep, "pnlStep");
            this.pnlStep.Name = "pnlStep";
            // 
            // lblStep14
            // 
            resources.ApplyResources(this.lblStep14, "lblStep14");
            this.lblStep14.Appearance.ImageIndex = 2;
            this.lblStep14.Appearance.ImageList = this.imagesStep;
            this.lblStep14.Appearance.Options.UseImageIndex = true;
            this.lblStep14.Appearance.Options.UseImageList = true;
            this.lblStep14.Name = "lblStep14";
            // 
            // imagesStep
            // 
            resources.ApplyResources(this.imagesStep, "imagesStep");
            this.imagesStep.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imagesStep.ImageStream")));
            this.imagesStep.Images.SetKeyName(0, "StepOld.jpg");
            this.imagesStep.Images.SetKeyName(1, "StepOn.jpg");
            this.imagesStep.Images.SetKeyName(2, "StepOff.jpg");
            // 
            // lblStep13
            // 
            resources.ApplyResources(this.lblStep13, "lblStep13");
            this.lblStep13.Appearance.ImageIndex = 2;
            this.lblStep13.Appearance.ImageList = this.imagesStep;
            this.lblStep13.Appearance.Options.UseImageIndex = true;
            this.lblStep13.Appearance.Options.UseImageList = true;
            this.lblStep13.Name = "lblStep13";
            // 
            // lblStep12
            // 
            resources.ApplyResources(this.lblStep12, "lblStep12");
            this.lblStep12.Appearance.ImageIndex = 2;
            this.lblStep12.Appearance.ImageList = this.imagesStep;
            this.lblStep12.Appearance.Options.UseImageIndex = true;
            this.lblStep12.Appearance.Options.UseImageList = true;
            this.lblStep12.Name = "lblStep12";
            // 
            // lblStep11
            // 
            resources.ApplyResources(this.lblStep11, "lblStep11");
            this.lblStep11.Appearance.ImageIndex = 2;
            this.lblStep11.Appearance.ImageList = this.imagesStep;
            this.lblStep11.Appearance.Options.UseImageIndex = true;
            this.lblStep11.Appearance.Options.UseImageList = true;
            this.lblStep11.Name = "lblStep11";
            // 
            // lblStep10
            // 
            resources.ApplyResources(this.lblStep10, "lblStep10");
            this.lblStep10.Appearance.ImageIndex = 2;
            this.lblStep10.Appearance.ImageList = this.imagesStep;
            this.lblStep10.Appearance.Options.UseImageIndex = true;
            this.lblStep10.Appearance.Options.UseImageList = true;
            this.lblStep10.Name = "lblStep10";
            // 
            // lblStep9
            // 
            resources.ApplyResources(this.lblStep9, "lblStep9");
            this.lblStep9.Appearance.ImageIndex = 2;
            this.lblStep9.Appearance.ImageList = this.imagesStep;
            this.lblStep9.Appearance.Options.UseImageIndex = true;
            this.lblStep9.Appearance.Options.UseImageList = true;
            this.lblStep9.Name = "lblStep9";
            // 
            // lblStep8
            // 
            resources.ApplyResources(this.lblStep8, "lblStep8");
            this.lblStep8.Appearance.ImageIndex = 2;
            this.lblStep8.Appearance.ImageList = this.imagesStep;
            this.lblStep8.Appearance.Options.UseImageIndex = true;
            this.lblStep8.Appearance.Options.UseImageList = true;
            this.lblStep8.Name = "lblStep8";
            // 
            // lblStep7
            // 
            resources.ApplyResources(this.lblStep7, "lblStep7");
            this.lblStep7.Appearance.ImageIndex = 2;
            this.lblStep7.Appearance.ImageList = this.imagesStep;
            this.lblStep7.Appearance.Options.UseImageIndex = true;
            this.lblStep7.Appearance.Options.UseImageList = true;
            this.lblStep7.Name = "lblStep7";
            // 
            // lblStep6
            // 
            resources.ApplyResources(this.lblStep6, "lblStep6");
            this.lblStep6.Appearance.ImageIndex = 2;
            this.lblStep6.Appearance.ImageList = this.imagesStep;
            this.lblStep6.Appearance.Options.UseImageIndex = true;
            this.lblStep6.Appearance.Options.UseImageList = true;
            this.lblStep6.Name = "lblStep6";
            // 
            // lblStep1
            // 
            resources.ApplyResources(this.lblStep1, "lblStep1");
            this.lblStep1.Appearance.ImageIndex = 0;
            this.lblStep1.Appearance.ImageList = this.imagesStep;
            this.lblStep1.Appearance.Options.UseImageIndex = true;
            this.lblStep1.Appearance.Options.UseImageList = true;
            this.lblStep1.Name = "lblStep1";
            // 
            // lblStep2
            // 
            resources.ApplyResources(this.lblStep2, "lblStep2");
            this.lblStep2.Appearance.ImageIndex = 1;
            this.lblStep2.Appearance.ImageList = this.imagesStep;
            this.lblStep2.Appearance.Options.UseImageIndex = true;
            this.lblStep2.Appearance.Options.UseImageList = true;
            this.lblStep2.Name = "lblStep2";
            // 
            // lblStep3
            // 
            resources.ApplyResources(this.lblStep3, "lblStep3");
            this.lblStep3.Appearance.ImageIndex = 2;
            this.lblStep3.Appearance.ImageList = this.imagesStep;
            this.lblStep3.Appearance.Options.UseImageIndex = true;
            this.lblStep3.Appearance.Options.UseImageList = true;
            this.lblStep3.Name = "lblStep3";
            // 
            // lblStep4
            // 
            resources.ApplyResources(this.lblStep4, "lblStep4");
            this.lblStep4.Appearance.ImageIndex = 2;
            this.lblStep4.Appearance.ImageList = this.imagesStep;
            this.lblStep4.Appearance.Options.UseImageIndex = true;
            this.lblStep4.Appearance.Options.UseImageList = true;
            this.lblStep4.Name = "lblStep4";
            // 
            // lblStep5
            // 
            resources.ApplyResources(this.lblStep5, "lblStep5");
            this.lblStep5.Appearance.ImageIndex = 2;
            this.lblStep5.Appearance.ImageList = this.imagesStep;
            this.lblStep5.Appearance.Options.UseImageIndex = true;
            this.lblStep5.Appearance.Options.UseImageList = true;
            this.lblStep5.Name = "lblStep5";
            // 
            // pnlTitolo
            // 
            this.pnlTitolo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTitolo.Controls.Add(this.panelControl1);
            resources.ApplyResources(this.pnlTitolo, "pnlTitolo");
            this.pnlTitolo.Name = "pnlTitolo";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.lblIntestazione);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // lblIntestazione
            // 
            this.lblIntestazione.Appearance.FontSizeDelta = ((int)(resources.GetObject("lblIntestazione.Appearance.FontSizeDelta")));
            this.lblIntestazione.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblIntestazione.Appearance.ForeColor")));
            this.lblIntestazione.Appearance.Options.UseFont = true;
            this.lblIntestazione.Appearance.Options.UseForeColor = true;
            this.lblIntestazione.Appearance.Options.UseTextOptions = true;
            this.lblIntestazione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.lblIntestazione, "lblIntestazione");
            this.lblIntestazione.Name = "lblIntestazione";
            // 
            // pnlImage
            // 
            this.pnlImage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlImage.Controls.Add(this.pbIntestazione);
            resources.ApplyResources(this.pnlImage, "pnlImage");
            this.pnlImage.Name = "pnlImage";
            // 
            // pbIntestazione
            // 
            resources.ApplyResources(this.pbIntestazione, "pbIntestazione");
            this.pbIntestazione.Name = "pbIntestazione";
            this.pbIntestazione.TabStop = false;
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.Name = "pnlMain";
            // 
            // pnlBottom
            // 
            this.pnlBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlBottom.Controls.Add(this.btnFine);
            this.pnlBottom.Controls.Add(this.btnAnnulla);
            this.pnlBottom.Controls.Add(this.btnPrecedente);
            this.pnlBottom.Controls.Add(this.btnSuccessivo);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";
            // 
            // btnFine
            // 
            resources.ApplyResources(this.btnFine, "btnFine");
            this.btnFine.Name = "btnFine";
            this.btnFine.Click += new System.EventHandler(this.btnFine_Click);
            // 
            // btnAnnulla
            // 
            resources.ApplyResources(this.btnAnnulla, "btnAnnulla");
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // btnPrecedente
            // 
            resources.ApplyResources(this.btnPrecedente, "btnPrecedente");
            this.btnPrecedente.Name = "btnPrecedente";
            this.btnPrecedente.Click += new System.EventHandler(this.btnPrecedente_Click);
            // 
            // btnSuccessivo
            // 
            resources.ApplyResources(this.btnSuccessivo, "btnSuccessivo");
            this.btnSuccessivo.Name = "btnSuccessivo";
            this.btnSuccessivo.Click += new System.EventHandler(this.btnSuccessivo_Click);
            // 
            // CtrlWizard
            // 
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Name = "CtrlWizard";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlStep)).EndInit();
            this.pnlStep.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imagesStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitolo)).EndInit();
            this.pnlTitolo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlImage)).EndInit();
            this.pnlImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbIntestazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private DevExpress.XtraEditors.SimpleButton btnPrecedente;
        private DevExpress.XtraEditors.SimpleButton btnSuccessivo;
        private System.Windows.Forms.Label lblDidascalia;
        private DevExpress.XtraEditors.SimpleButton btnAnnulla;
        private DevExpress.XtraEditors.SimpleButton btnFine;
        private DevExpress.XtraEditors.LabelControl lblStep2;
        private DevExpress.XtraEditors.LabelControl lblStep1;
        private DevExpress.XtraEditors.LabelControl lblStep5;
        private DevExpress.XtraEditors.LabelControl lblStep4;
        private DevExpress.XtraEditors.LabelControl lblStep3;
        private DevExpress.XtraEditors.PanelControl pnlStep;
        protected System.Windows.Forms.PictureBox pbIntestazione;
        private DevExpress.Utils.ImageCollection imagesStep;
        private DevExpress.XtraEditors.LabelControl lblStep8;
        private DevExpress.XtraEditors.LabelControl lblStep7;
        private DevExpress.XtraEditors.LabelControl lblStep6;
        protected DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraEditors.PanelControl pnlTitolo;
        private DevExpress.XtraEditors.PanelControl pnlImage;
        private DevExpress.XtraEditors.LabelControl lblStep10;
        private DevExpress.XtraEditors.LabelControl lblStep9;
        private DevExpress.XtraEditors.LabelControl lblStep14;
        private DevExpress.XtraEditors.LabelControl lblStep13;
        private DevExpress.XtraEditors.LabelControl lblStep12;
        private DevExpress.XtraEditors.LabelControl lblStep11;
        protected DevExpress.XtraEditors.PanelControl panelControl1;
        protected DevExpress.XtraEditors.LabelControl lblIntestazione;
    }
}
