namespace Praticus.UserControls
{
    partial class CtrlWrapperVDraw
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

        private DevExpress.XtraEditors.StyleController styleControllerEdit = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerEditBold = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerEditBoldGrigio = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerEditObbligatorio = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabel = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabelEvidenziata = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabelGrigia = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLabelSecondaria = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerLink = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerSelezione = new DevExpress.XtraEditors.StyleController();

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.vdraw = new VectorDraw.Professional.Control.VectorDrawBaseControl();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockProprieta = new DevExpress.XtraBars.Docking.DockPanel();
            this.containerProprieta = new DevExpress.XtraBars.Docking.ControlContainer();
            this.cmbSelezionaTipo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ctrlProprietaDrawableElement = new Praticus.UserControls.Proprieta.CtrlProprietaDrawableElement();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSelezione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelGrigia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditObbligatorio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelEvidenziata)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditBoldGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelSecondaria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            this.dockProprieta.SuspendLayout();
            this.containerProprieta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSelezionaTipo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(551, 600);
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            // 
            // styleControllerSelezione
            // 
            this.styleControllerSelezione.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleControllerSelezione.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleControllerSelezione.Appearance.Options.UseBackColor = true;
            this.styleControllerSelezione.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLabel
            // 
            this.styleControllerLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerLabel.Appearance.Options.UseFont = true;
            this.styleControllerLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLabelGrigia
            // 
            this.styleControllerLabelGrigia.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerLabelGrigia.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEditBold
            // 
            this.styleControllerEditBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.Appearance.Options.UseFont = true;
            this.styleControllerEditBold.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditBold.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEditBold.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEditBold.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEditBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEditBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEditBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEditBold.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBold.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleControllerEditBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerEditObbligatorio
            // 
            this.styleControllerEditObbligatorio.Appearance.BackColor = System.Drawing.Color.White;
            this.styleControllerEditObbligatorio.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditObbligatorio.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleControllerEditObbligatorio.Appearance.Options.UseBackColor = true;
            this.styleControllerEditObbligatorio.Appearance.Options.UseFont = true;
            this.styleControllerEditObbligatorio.Appearance.Options.UseForeColor = true;
            this.styleControllerEditObbligatorio.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditObbligatorio.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditObbligatorio.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditObbligatorio.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEditObbligatorio.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEditObbligatorio.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEditObbligatorio.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditObbligatorio.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEditObbligatorio.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditObbligatorio.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEditObbligatorio.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditObbligatorio.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEditObbligatorio.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditObbligatorio.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerEdit
            // 
            this.styleControllerEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEdit.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerLabelEvidenziata
            // 
            this.styleControllerLabelEvidenziata.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleControllerLabelEvidenziata.Appearance.Options.UseFont = true;
            this.styleControllerLabelEvidenziata.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerEditBoldGrigio
            // 
            this.styleControllerEditBoldGrigio.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBoldGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerEditBoldGrigio.Appearance.Options.UseFont = true;
            this.styleControllerEditBoldGrigio.Appearance.Options.UseForeColor = true;
            this.styleControllerEditBoldGrigio.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBoldGrigio.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerEditBoldGrigio.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBoldGrigio.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerEditBoldGrigio.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBoldGrigio.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerEditBoldGrigio.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBoldGrigio.AppearanceFocused.Options.UseFont = true;
            this.styleControllerEditBoldGrigio.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerEditBoldGrigio.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerLabelSecondaria
            // 
            this.styleControllerLabelSecondaria.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerLabelSecondaria.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLink
            // 
            this.styleControllerLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleControllerLink.Appearance.Options.UseFont = true;
            this.styleControllerLink.Appearance.Options.UseForeColor = true;
            // 
            // vdraw
            // 
            this.vdraw.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.vdraw.AllowDrop = true;
            this.vdraw.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vdraw.Cursor = System.Windows.Forms.Cursors.Default;
            this.vdraw.DisableVdrawDxf = false;
            this.vdraw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vdraw.EnableAutoGripOn = true;
            this.vdraw.Location = new System.Drawing.Point(0, 0);
            this.vdraw.Name = "vdraw";
            this.vdraw.Size = new System.Drawing.Size(551, 600);
            this.vdraw.TabIndex = 11;
            this.vdraw.DragDrop += new System.Windows.Forms.DragEventHandler(this.vdraw_DragDrop);
            this.vdraw.DragEnter += new System.Windows.Forms.DragEventHandler(this.vdraw_DragEnter);
            // 
            // dockManager
            // 
            this.dockManager.Form = this;
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockProprieta});
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockProprieta
            // 
            this.dockProprieta.Controls.Add(this.containerProprieta);
            this.dockProprieta.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockProprieta.ID = new System.Guid("2780cb8a-ac3d-4e41-b80d-081fcdf58013");
            this.dockProprieta.Location = new System.Drawing.Point(551, 0);
            this.dockProprieta.Name = "dockProprieta";
            this.dockProprieta.Options.AllowDockBottom = false;
            this.dockProprieta.Options.AllowDockLeft = false;
            this.dockProprieta.Options.AllowDockTop = false;
            this.dockProprieta.Options.AllowFloating = false;
            this.dockProprieta.Options.FloatOnDblClick = false;
            this.dockProprieta.Options.ShowMaximizeButton = false;
            this.dockProprieta.OriginalSize = new System.Drawing.Size(289, 200);
            this.dockProprieta.Size = new System.Drawing.Size(289, 600);
            this.dockProprieta.Text = "Proprietà";
            this.dockProprieta.VisibilityChanged += new DevExpress.XtraBars.Docking.VisibilityChangedEventHandler(this.dockProprieta_VisibilityChanged);
            this.dockProprieta.ClosingPanel += new DevExpress.XtraBars.Docking.DockPanelCancelEventHandler(this.dockProprieta_ClosingPanel);
            // 
            // containerProprieta
            // 
            this.containerProprieta.Controls.Add(this.ctrlProprietaDrawableElement);
            this.containerProprieta.Controls.Add(this.cmbSelezionaTipo);
            this.containerProprieta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.containerProprieta.Location = new System.Drawing.Point(5, 23);
            this.containerProprieta.Name = "containerProprieta";
            this.containerProprieta.Size = new System.Drawing.Size(280, 573);
            this.containerProprieta.TabIndex = 0;
            // 
            // cmbSelezionaTipo
            // 
            this.cmbSelezionaTipo.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbSelezionaTipo.Location = new System.Drawing.Point(0, 0);
            this.cmbSelezionaTipo.Name = "cmbSelezionaTipo";
            this.cmbSelezionaTipo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSelezionaTipo.Properties.Appearance.Options.UseFont = true;
            this.cmbSelezionaTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSelezionaTipo.Size = new System.Drawing.Size(280, 20);
            this.cmbSelezionaTipo.TabIndex = 1;
            // 
            // ctrlProprietaDrawableElement
            // 
            this.ctrlProprietaDrawableElement.AutoScroll = true;
            this.ctrlProprietaDrawableElement.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlProprietaDrawableElement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlProprietaDrawableElement.HeaderVisible = false;
            this.ctrlProprietaDrawableElement.Location = new System.Drawing.Point(0, 20);
            this.ctrlProprietaDrawableElement.Name = "ctrlProprietaDrawableElement";
            this.ctrlProprietaDrawableElement.ReadOnly = false;
            this.ctrlProprietaDrawableElement.Size = new System.Drawing.Size(280, 553);
            this.ctrlProprietaDrawableElement.TabIndex = 0;
            this.ctrlProprietaDrawableElement.Titolo = "Empty";
            // 
            // CtrlWrapperVDraw
            // 
            this.AllowDrop = true;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.Controls.Add(this.vdraw);
            this.Controls.Add(this.dockProprieta);
            this.HeaderVisible = false;
            this.Name = "CtrlWrapperVDraw";
            this.Size = new System.Drawing.Size(840, 600);
            this.Controls.SetChildIndex(this.ctrlHeader1, 0);
            this.Controls.SetChildIndex(this.dockProprieta, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.Controls.SetChildIndex(this.vdraw, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSelezione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelGrigia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditObbligatorio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelEvidenziata)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditBoldGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLabelSecondaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.dockProprieta.ResumeLayout(false);
            this.containerProprieta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbSelezionaTipo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private VectorDraw.Professional.Control.VectorDrawBaseControl vdraw;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking.DockPanel dockProprieta;
        private DevExpress.XtraBars.Docking.ControlContainer containerProprieta;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbSelezionaTipo;
        private Proprieta.CtrlProprietaDrawableElement ctrlProprietaDrawableElement;
    }
}
