using A;

namespace App.Panels
{
    partial class TitledPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private StyleSettings.StyleChangedHandler _styleChangedHandler;

        #region Visual Component Designer generated code

        #region Constructor

        public TitledPanel()
        {
            InitializeContainer();
            InitializeComponent();
        }

        public TitledPanel(System.ComponentModel.IContainer Container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            Container.Add(this);

            InitializeContainer();
            InitializeComponent();
        }

        #endregion

        //Required by the Visual Component Designer
        //It can be modified using the Visual Component Designer
        //Do not modify it using the code editor.
        private DevExpress.XtraEditors.LabelControl lblTitle;

        private DevExpress.XtraEditors.PanelControl pnlLine;

        #region Component Designer PROPERTIES

        /// <summary>
        /// Panel title.
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Description("Panel title.")]
        [System.ComponentModel.Localizable(true)]
        public System.String Title
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        private System.Boolean _UseDefaultStyle = ThemeValues.UseDefaultStylePanelEx;
        /// <summary>
        /// Use default style.
        /// </summary>
        [System.ComponentModel.Category("Style")]
        [System.ComponentModel.Description("Use default style.")]
        public System.Boolean UseDefaultStyle
        {
            get { return _UseDefaultStyle; }
            set
            {
                _UseDefaultStyle = value;
                UpdatePanelLineStyle();
                UpdateTitleStyle();
            }
        }

        private DevExpress.XtraEditors.StyleController _TitleStyleController;
        /// <summary>
        /// Title style controller.
        /// </summary>
        [System.ComponentModel.Category("Style")]
        [System.ComponentModel.Description("Title style controller.")]
        public DevExpress.XtraEditors.StyleController TitleStyleController
        {
            get { return _TitleStyleController; }
            set
            {
                _TitleStyleController = value;
                UpdateTitleStyle();
            }
        }

        private DevExpress.XtraEditors.StyleController _PanelLineStyleController;
        /// <summary>
        /// Panel line style controller.
        /// </summary>
        [System.ComponentModel.Category("Style")]
        [System.ComponentModel.Description("Panel line style controller.")]
        public DevExpress.XtraEditors.StyleController PanelLineStyleController
        {
            get { return _PanelLineStyleController; }
            set
            {
                _PanelLineStyleController = value;
                UpdatePanelLineStyle();
            }
        }

        private void UpdatePanelLineStyle()
        {
            if (_UseDefaultStyle)
            {
                pnlLine.Appearance.Assign(StyleSettings.GlobalPanelLineStyleController.Appearance);
            }
            else if (_PanelLineStyleController != null)
            {
                pnlLine.Appearance.Assign(_PanelLineStyleController.Appearance);
            }
            else
            {
                pnlLine.Appearance.Reset();
            }
            pnlLine.Size = new System.Drawing.Size(Width - 2, pnlLine.Height);
        }

        private void UpdateTitleStyle()
        {
            if (_UseDefaultStyle)
            {
                lblTitle.StyleController = StyleSettings.GlobalTitleStyleController;
            }
            else
            {
                lblTitle.StyleController = _TitleStyleController;
            }
            lblTitle.Size = new System.Drawing.Size(Width - 2, lblTitle.Height);
        }

        #endregion

        private void InitializeComponent()
        {
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlLine = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLine)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = ThemeValues.PanelTitleHAlignment;
            this.lblTitle.Appearance.TextOptions.VAlignment = ThemeValues.PanelTitleVAlignment;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Location = ThemeValues.LblTitleLocation;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = ThemeValues.LblTitleSize;
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Title";
            this.lblTitle.AllowHtmlString = true;
            if (ThemeValues.PanelTitleUseBackGroungImage)
            {
                this.lblTitle.Appearance.Image = ThemeValues.PanelTitleBackGroungImage;
            }
            // 
            // pnlLine
            // 
            this.pnlLine.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLine.Location = ThemeValues.LineTitleLocation;
            this.pnlLine.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pnlLine.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlLine.Name = "pnlLine";
            this.pnlLine.Size = ThemeValues.LineTitleSize;
            this.pnlLine.TabIndex = 1;
            // 
            // TitledPanel
            // 
            this.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            if (ThemeValues.PanelTitleShowLine)
            {
                this.Controls.Add(this.pnlLine);
            }
            this.Controls.Add(this.lblTitle);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLine)).EndInit();
            UpdatePanelLineStyle();
            UpdateTitleStyle();
            _styleChangedHandler = new StyleSettings.StyleChangedHandler((e) =>
            {
                if (_UseDefaultStyle)
                {
                    UpdatePanelLineStyle();
                    UpdateTitleStyle();
                }
            });
            StyleSettings.UpdateEvent += _styleChangedHandler;
            this.ResumeLayout(false);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(System.Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && _styleChangedHandler != null)
            {
                StyleSettings.UpdateEvent -= _styleChangedHandler;
                _styleChangedHandler = null;
            }
            base.Dispose(disposing);
        }

        private void InitializeContainer()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
