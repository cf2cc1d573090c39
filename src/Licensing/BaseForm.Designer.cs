using A;
using TotalEditStyleController = A.SummaryEditStyleController;
using TotalLabelStyleController = A.SummaryLabelStyleController;
using CheckEditStyleController = A.CheckBoxStyleController;

namespace Licensing
{
    public class BaseForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public BaseForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseForm));
            this.StandardEditStyle = new StandardEditStyleController();
            this.TotalEditStyle = new TotalEditStyleController();
            this.StandardLabelStyle = new StandardLabelStyleController();
            this.TotalLabelStyle = new TotalLabelStyleController();
            this.WarningLabelStyle = new WarningLabelStyleController();
            this.CheckEditStyle = new CheckEditStyleController();
            ((System.ComponentModel.ISupportInitialize)(this.StandardEditStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalEditStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StandardLabelStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalLabelStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarningLabelStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditStyle)).BeginInit();
            this.SuspendLayout();
            // 
            // StandardEditStyle
            // 
            this.StandardEditStyle.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("styleEditStandard.AppearanceDisabled.BackColor")));
            this.StandardEditStyle.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("styleEditStandard.AppearanceDisabled.ForeColor")));
            this.StandardEditStyle.AppearanceDisabled.Options.UseBackColor = true;
            this.StandardEditStyle.AppearanceDisabled.Options.UseForeColor = true;
            this.StandardEditStyle.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("styleEditStandard.AppearanceReadOnly.BackColor")));
            this.StandardEditStyle.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // TotalEditStyle
            // 
            this.TotalEditStyle.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("styleEditTotale.Appearance.BackColor")));
            this.TotalEditStyle.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditTotale.Appearance.FontStyleDelta")));
            this.TotalEditStyle.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("styleEditTotale.Appearance.ForeColor")));
            this.TotalEditStyle.Appearance.Options.UseBackColor = true;
            this.TotalEditStyle.Appearance.Options.UseFont = true;
            this.TotalEditStyle.Appearance.Options.UseForeColor = true;
            this.TotalEditStyle.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("styleEditTotale.AppearanceDisabled.BackColor")));
            this.TotalEditStyle.AppearanceDisabled.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditTotale.AppearanceDisabled.FontStyleDelta")));
            this.TotalEditStyle.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("styleEditTotale.AppearanceDisabled.ForeColor")));
            this.TotalEditStyle.AppearanceDisabled.Options.UseBackColor = true;
            this.TotalEditStyle.AppearanceDisabled.Options.UseFont = true;
            this.TotalEditStyle.AppearanceDisabled.Options.UseForeColor = true;
            this.TotalEditStyle.AppearanceDropDown.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditTotale.AppearanceDropDown.FontStyleDelta")));
            this.TotalEditStyle.AppearanceDropDown.Options.UseFont = true;
            this.TotalEditStyle.AppearanceDropDownHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditTotale.AppearanceDropDownHeader.FontStyleDelta")));
            this.TotalEditStyle.AppearanceDropDownHeader.Options.UseFont = true;
            this.TotalEditStyle.AppearanceFocused.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditTotale.AppearanceFocused.FontStyleDelta")));
            this.TotalEditStyle.AppearanceFocused.Options.UseFont = true;
            this.TotalEditStyle.AppearanceReadOnly.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("styleEditTotale.AppearanceReadOnly.FontStyleDelta")));
            this.TotalEditStyle.AppearanceReadOnly.Options.UseFont = true;
            // 
            // StandardLabelStyle
            // 
            this.StandardLabelStyle.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("styleLabelStandard.Appearance.ForeColor")));
            this.StandardLabelStyle.Appearance.Options.UseForeColor = true;
            // 
            // TotalLabelStyle
            // 
            this.TotalLabelStyle.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("styleLabelTotale.Appearance.ForeColor")));
            this.TotalLabelStyle.Appearance.Options.UseFont = true;
            this.TotalLabelStyle.Appearance.Options.UseForeColor = true;
            // 
            // WarningLabelStyle
            // 
            this.WarningLabelStyle.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("styleLabelWarning.Appearance.ForeColor")));
            this.WarningLabelStyle.Appearance.Options.UseFont = true;
            this.WarningLabelStyle.Appearance.Options.UseForeColor = true;
            // 
            // CheckEditStyle
            // 
            this.CheckEditStyle.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("styleCheckEditStandard.Appearance.ForeColor")));
            this.CheckEditStyle.Appearance.Options.UseForeColor = true;
            // 
            // BaseForm
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("FrmBase.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmBase";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.StandardEditStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalEditStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StandardLabelStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalLabelStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarningLabelStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditStyle)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        protected StandardEditStyleController StandardEditStyle;
        protected TotalEditStyleController TotalEditStyle;
        protected StandardLabelStyleController StandardLabelStyle;
        protected TotalLabelStyleController TotalLabelStyle;
        protected WarningLabelStyleController WarningLabelStyle;
        protected CheckEditStyleController CheckEditStyle;
    }
}
