/*
 * Shows a performance level chosen by the caller. ShowLivello stores the level in Livello and
 * calls LoadData, which resets the label to a white 400x146 area and then shows either the
 * matching large image or a red text banner. Espandi only changes the banner's height.
 * InitializeComponent builds the panel and label and styles controls from the base class; it runs
 * in the constructor, so lblRisultati exists before any LoadData call.
 */
namespace Praticus.PrestazioniCEI648.Wizard
{
    using System.Windows.Forms;
    using Praticus.UserControls;
    using DevExpress.XtraBars;
    using Praticus.Common.Enums;

    /// <summary>
    /// Shows the reached performance level as a large picture, or a red "NESSUN LIVELLO" banner
    /// when the level is none of the three.
    /// </summary>
    public class CtrlLivelloPrestazioni : CtrlBasePraticus
    {
        /// <summary>
        /// Field initializers run before the constructor body, so these controllers already exist
        /// when InitializeComponent calls BeginInit on them and sets their appearances.
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleController10 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController2 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController3 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController4 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController5 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController6 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController7 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController8 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController9 = new DevExpress.XtraEditors.StyleController();
        #region VARIABILI PRIVATE

        private DevExpress.XtraEditors.LabelControl lblRisultati;
        private DevExpress.XtraEditors.PanelControl pnlRisultati;
        /// <summary>
        /// Defaults to false, so the banner is shown at half height unless the caller sets Espandi
        /// first.
        /// </summary>
        private bool espandi = false;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region CTORS

        public CtrlLivelloPrestazioni()
        {
            // Creates lblRisultati and pnlRisultati; ShowLivello or LoadData called before this
            // would find them null.
            InitializeComponent();
        }

        #endregion

        #region PROPRIETA'

        public bool Espandi 
        {
            get { return espandi; }
            set {espandi = value; } 
        }
        /// <summary>
        /// Setting Livello alone does not redraw; the display changes only on the next LoadData,
        /// which ShowLivello calls.
        /// </summary>
        public EnumLivelliPrestazione64_8V3 Livello
        {
            get;
            set;
        }

        #endregion

        #region METODI PUBBLICI

        public void ShowLivello(EnumLivelliPrestazione64_8V3 livello)
        {
            // The level must be stored first because LoadData reads this.Livello rather than
            // taking a parameter.
            this.Livello = livello;
            this.LoadData();
        }


        public override void LoadData()
        {
            // Every call first restores the full 400x146 white layout and clears the text, so a
            // previous "no level" banner does not carry over to a later level.
            this.lblRisultati.Text = string.Empty;
            this.pnlRisultati.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblRisultati.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblRisultati.Size = new System.Drawing.Size(400, 146);
            this.lblRisultati.Location = new System.Drawing.Point(0, 0);

            // Example: LIVELLO_2 leaves the text empty and the background white, and shows
            // Livello2_big over the full 400x146 label.
            switch (this.Livello)
            {
                case EnumLivelliPrestazione64_8V3.LIVELLO_1:
                    this.lblRisultati.Appearance.Image = global::Praticus.ResElettricoV3.Livello1_big;
                    break;
                case EnumLivelliPrestazione64_8V3.LIVELLO_2:
                    this.lblRisultati.Appearance.Image = global::Praticus.ResElettricoV3.Livello2_big;
                    break;
                case EnumLivelliPrestazione64_8V3.LIVELLO_3:
                    this.lblRisultati.Appearance.Image = global::Praticus.ResElettricoV3.Livello3_big;
                    break;
                // Any value other than the three levels ends up here, including integers cast to
                // the enum.
                default:
                    this.lblRisultati.Appearance.Image = null;
                    // Without Espandi the banner shrinks to half height (73) and moves down 36,
                    // which roughly centres it vertically in the 146-pixel panel; with Espandi it
                    // keeps the full height.
                    if (!Espandi)
                    {
                        this.lblRisultati.Size = new System.Drawing.Size(400, 73);
                        this.lblRisultati.Location = new System.Drawing.Point(0, 36);
                    }
                    // The white bold text, enlarged by 22 points, comes from the label appearance
                    // set in InitializeComponent; only the background and text change here.
                    this.lblRisultati.BackColor = System.Drawing.Color.FromArgb(157, 0, 0);
                    this.lblRisultati.Text = "NESSUN LIVELLO";
                    break;
            }
        }

        #endregion

        #region COMPONENT DESIGNER

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit and SuspendLayout calls are paired with EndInit and ResumeLayout at the
        /// end, so all property changes apply as one batch; the designer text and 144-pixel height
        /// are replaced by LoadData.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblRisultati = new DevExpress.XtraEditors.LabelControl();
            this.pnlRisultati = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRisultati)).BeginInit();
            this.pnlRisultati.SuspendLayout();
            this.SuspendLayout();
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            this.styleController1.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleController1.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleController1.Appearance.Options.UseBackColor = true;
            this.styleController1.Appearance.Options.UseForeColor = true;
            this.styleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleController2.Appearance.Options.UseFont = true;
            this.styleController2.Appearance.Options.UseForeColor = true;
            this.styleController3.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleController3.Appearance.Options.UseForeColor = true;
            this.styleController4.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController4.Appearance.Options.UseFont = true;
            this.styleController4.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleController4.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController4.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleController4.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController4.AppearanceDisabled.Options.UseFont = true;
            this.styleController4.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController4.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController4.AppearanceDropDown.Options.UseFont = true;
            this.styleController4.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController4.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleController4.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController4.AppearanceFocused.Options.UseFont = true;
            this.styleController4.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleController4.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController4.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController4.AppearanceReadOnly.Options.UseFont = true;
            this.styleController5.Appearance.BackColor = System.Drawing.Color.White;
            this.styleController5.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController5.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleController5.Appearance.Options.UseBackColor = true;
            this.styleController5.Appearance.Options.UseFont = true;
            this.styleController5.Appearance.Options.UseForeColor = true;
            this.styleController5.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleController5.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController5.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleController5.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController5.AppearanceDisabled.Options.UseFont = true;
            this.styleController5.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController5.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController5.AppearanceDropDown.Options.UseFont = true;
            this.styleController5.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController5.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleController5.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController5.AppearanceFocused.Options.UseFont = true;
            this.styleController5.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController5.AppearanceReadOnly.Options.UseFont = true;
            this.styleController6.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleController6.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleController6.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController6.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController6.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.styleController6.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController7.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            this.styleController7.Appearance.Options.UseFont = true;
            this.styleController7.Appearance.Options.UseForeColor = true;
            this.styleController8.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController8.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleController8.Appearance.Options.UseFont = true;
            this.styleController8.Appearance.Options.UseForeColor = true;
            this.styleController8.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController8.AppearanceDisabled.Options.UseFont = true;
            this.styleController8.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController8.AppearanceDropDown.Options.UseFont = true;
            this.styleController8.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController8.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleController8.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController8.AppearanceFocused.Options.UseFont = true;
            this.styleController8.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleController8.AppearanceReadOnly.Options.UseFont = true;
            this.styleController9.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.styleController9.Appearance.Options.UseForeColor = true;
            this.styleController10.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleController10.Appearance.Options.UseFont = true;
            this.styleController10.Appearance.Options.UseForeColor = true;
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(400, 146);
            // 
            // lblRisultati
            // 
            this.lblRisultati.Appearance.BackColor = System.Drawing.Color.FromArgb(157, 0, 0);
            this.lblRisultati.Appearance.FontSizeDelta = 22;
            this.lblRisultati.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblRisultati.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblRisultati.Appearance.Options.UseBackColor = true;
            this.lblRisultati.Appearance.Options.UseFont = true;
            this.lblRisultati.Appearance.Options.UseForeColor = true;
            this.lblRisultati.Appearance.Options.UseTextOptions = true;
            this.lblRisultati.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblRisultati.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblRisultati.Location = new System.Drawing.Point(0, 0);
            this.lblRisultati.Name = "lblRisultati";
            this.lblRisultati.Size = new System.Drawing.Size(400, 144);
            this.lblRisultati.TabIndex = 0;
            this.lblRisultati.Text = "Impianto di livello: DOMOTICO";
            // 
            // pnlRisultati
            // 
            this.pnlRisultati.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlRisultati.Appearance.FontSizeDelta = 28;
            this.pnlRisultati.Appearance.Options.UseBackColor = true;
            this.pnlRisultati.Appearance.Options.UseFont = true;
            this.pnlRisultati.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlRisultati.Controls.Add(this.lblRisultati);
            this.pnlRisultati.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRisultati.Location = new System.Drawing.Point(0, 0);
            this.pnlRisultati.Name = "pnlRisultati";
            this.pnlRisultati.Size = new System.Drawing.Size(400, 146);
            this.pnlRisultati.TabIndex = 11;
            // 
            // CtrlLivelloPrestazioni
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.Controls.Add(this.pnlRisultati);
            this.HeaderVisible = false;
            this.Name = "CtrlLivelloPrestazioni";
            this.Size = new System.Drawing.Size(400, 146);
            this.Controls.SetChildIndex(this.ctrlHeader1, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.Controls.SetChildIndex(this.pnlRisultati, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRisultati)).EndInit();
            this.pnlRisultati.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
