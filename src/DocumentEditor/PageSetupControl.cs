/*
 * A WinForms user control that shows page margins and header and footer distances in centimetres,
 * in DevExpress spin editors, plus one check box. Callers fill the editors from twips with
 * SetDimensions, or with centimetre defaults through ResetDefaults. The getters then read the
 * editors back as twips. Both directions use the two static factors, so a value loaded and not
 * edited reads back nearly unchanged. The constructor must finish before any member is used,
 * because the editor fields stay null until InitializeComponent assigns them.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using StandardLabelStyleController = A.StandardLabelStyleController;
using StandardEditStyleController = A.StandardEditStyleController;
using CheckBoxStyleController = A.CheckBoxStyleController;
using TitledPanel = App.Panels.TitledPanel;

namespace DocumentEditor
{
    public sealed class PageSetupControl : UserControl
    {
        /// <summary>
        /// Exactly 1/567, so twips set with SetDimensions and read back by the getters round-trip
        /// within floating-point error: 1134 twips load as 2.0 cm and read back as 1134.
        /// </summary>
        static private double CentimetersPerTwip = 0.001763668430335097;
        /// <summary>
        /// A rounded 567 is used instead of 1440/2.54 (about 566.93) so that it stays the exact
        /// inverse of CentimetersPerTwip.
        /// </summary>
        static private double TwipsPerCentimeter = 567.0;
        /// <summary>
        /// In centimetres; ResetDefaults writes it straight into both distance editors with no twip
        /// conversion.
        /// </summary>
        static private double DefaultHeaderFooterDistance = 1.27;
        static private double DefaultMargin = 2;

        IContainer components = null;
        /// <summary>
        /// Every label shares styleLabelStandard, every spin editor shares styleEditStandard and
        /// the check box uses styleCheckEditStandard, so one colour change in resources restyles a
        /// whole group.
        /// </summary>
        StandardLabelStyleController styleLabelStandard;
        StandardEditStyleController styleEditStandard;
        CheckBoxStyleController styleCheckEditStandard;
        /// <summary>
        /// The only child added to the control itself; all labels and editors sit inside it.
        /// </summary>
        TitledPanel panelControlEx1;
        LabelControl labelControl7;
        /// <summary>
        /// Each SpinEdit field holds centimetres, not twips; only the getters and SetDimensions
        /// convert.
        /// </summary>
        SpinEdit seMargineInferiore;
        LabelControl labelControl8;
        LabelControl labelControl6;
        LabelControl labelControl5;
        /// <summary>
        /// Read by InteraSezione; neither SetDimensions nor ResetDefaults touches it, so it keeps
        /// whatever state it already had.
        /// </summary>
        CheckEdit checkEditInteraSezione;
        SpinEdit seDistanzaPie;
        LabelControl labelControl4;
        SpinEdit seMargineSuperiore;
        SpinEdit seDistanzaIntestazione;
        SpinEdit seMargineDestro;
        LabelControl labelControl3;
        LabelControl labelControl2;
        SpinEdit seMargineSinistro;

        public PageSetupControl()
        {
            // Creates and lays out every editor; until it returns, every getter and setter would
            // dereference a null field.
            InitializeComponent();
        }

        public double DistanzaSinistra
        {
            // SpinEdit.Value is decimal and is cast to double, not rounded, so a value such as
            // 1.27 cm comes back as about 720.09 twips, not a whole number.
            get { return (double)seMargineSinistro.Value * TwipsPerCentimeter; }
        }

        /// <summary>
        /// Same conversion as DistanzaSinistra: an editor showing 2.0 returns 2.0 × 567 = 1134
        /// twips.
        /// </summary>
        public double DistanzaDestra
        {
            get { return (double)seMargineDestro.Value * TwipsPerCentimeter; }
        }

        public double DistanzaSuperiore
        {
            get { return (double)seMargineSuperiore.Value * TwipsPerCentimeter; }
        }

        public double DistanzaInferiore
        {
            get { return (double)seMargineInferiore.Value * TwipsPerCentimeter; }
        }

        public bool InteraSezione
        {
            // Returns the live Checked state with no conversion.
            get { return checkEditInteraSezione.Checked; }
        }

        public double DistanzaIntestazione
        {
            get { return (double)seDistanzaIntestazione.Value * TwipsPerCentimeter; }
        }

        public double DistanzaPie
        {
            get { return (double)seDistanzaPie.Value * TwipsPerCentimeter; }
        }

        /// <summary>
        /// All arguments are in twips and the editors hold centimetres, for example 720 twips shows
        /// as about 1.27 cm.
        /// </summary>
        public void SetDimensions(int left, int right, int top, int bottom, int header, int footer)
        {
            // The int argument is multiplied by the double factor, so 567 twips shows as 1.0 cm
            // and 0 twips as 0 cm. No clamping happens here.
            seMargineSinistro.EditValue = left * CentimetersPerTwip;
            seMargineDestro.EditValue = right * CentimetersPerTwip;
            seMargineSuperiore.EditValue = top * CentimetersPerTwip;
            seMargineInferiore.EditValue = bottom * CentimetersPerTwip;
            seDistanzaIntestazione.EditValue = header * CentimetersPerTwip;
            seDistanzaPie.EditValue = footer * CentimetersPerTwip;
        }

        /// <summary>
        /// Defaults are in centimetres: 2 cm margins (1134 twips) and 1.27 cm header and footer
        /// distances. InteraSezione is left unchanged.
        /// </summary>
        public void ResetDefaults()
        {
            // These are already centimetres, unlike the twip arguments of SetDimensions.
            seMargineDestro.EditValue = DefaultMargin;
            seMargineInferiore.EditValue = DefaultMargin;
            seMargineSinistro.EditValue = DefaultMargin;
            seMargineSuperiore.EditValue = DefaultMargin;
            seDistanzaIntestazione.EditValue = DefaultHeaderFooterDistance;
            seDistanzaPie.EditValue = DefaultHeaderFooterDistance;
        }

        protected override void Dispose(bool disposing)
        {
            // Only a Dispose call, not finalization, releases the component container.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Lets UserControl dispose the child controls and the window handle.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each SpinEdit's Increment is decimal(1, 0, 0, 65536), which has scale 1, so the spin
        /// buttons step by 0.1 cm.
        /// </summary>
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageSetupControl));
            this.styleLabelStandard = new StandardLabelStyleController();
            this.styleEditStandard = new StandardEditStyleController();
            this.styleCheckEditStandard = new CheckBoxStyleController();
            this.panelControlEx1 = new TitledPanel();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.seMargineInferiore = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditInteraSezione = new DevExpress.XtraEditors.CheckEdit();
            this.seDistanzaPie = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.seMargineSuperiore = new DevExpress.XtraEditors.SpinEdit();
            this.seDistanzaIntestazione = new DevExpress.XtraEditors.SpinEdit();
            this.seMargineDestro = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.seMargineSinistro = new DevExpress.XtraEditors.SpinEdit();
            ((global::System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).BeginInit();
            this.panelControlEx1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.seMargineInferiore.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEditInteraSezione.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.seDistanzaPie.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.seMargineSuperiore.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.seDistanzaIntestazione.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.seMargineDestro.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.seMargineSinistro.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleLabelStandard
            // 
            this.styleLabelStandard.Appearance.ForeColor = ((global::System.Drawing.Color)(resources.GetObject("styleLabelStandard.Appearance.ForeColor")));
            this.styleLabelStandard.Appearance.Options.UseForeColor = true;
            // 
            // styleEditStandard
            // 
            this.styleEditStandard.AppearanceDisabled.BackColor = ((global::System.Drawing.Color)(resources.GetObject("styleEditStandard.AppearanceDisabled.BackColor")));
            this.styleEditStandard.AppearanceDisabled.ForeColor = ((global::System.Drawing.Color)(resources.GetObject("styleEditStandard.AppearanceDisabled.ForeColor")));
            this.styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditStandard.AppearanceReadOnly.BackColor = ((global::System.Drawing.Color)(resources.GetObject("styleEditStandard.AppearanceReadOnly.BackColor")));
            this.styleEditStandard.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleCheckEditStandard
            // 
            this.styleCheckEditStandard.Appearance.ForeColor = ((global::System.Drawing.Color)(resources.GetObject("styleCheckEditStandard.Appearance.ForeColor")));
            this.styleCheckEditStandard.Appearance.Options.UseForeColor = true;
            // 
            // panelControlEx1
            // 
            this.panelControlEx1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx1.Controls.Add(this.labelControl7);
            this.panelControlEx1.Controls.Add(this.seMargineInferiore);
            this.panelControlEx1.Controls.Add(this.labelControl8);
            this.panelControlEx1.Controls.Add(this.labelControl6);
            this.panelControlEx1.Controls.Add(this.labelControl5);
            this.panelControlEx1.Controls.Add(this.checkEditInteraSezione);
            this.panelControlEx1.Controls.Add(this.seDistanzaPie);
            this.panelControlEx1.Controls.Add(this.labelControl4);
            this.panelControlEx1.Controls.Add(this.seMargineSuperiore);
            this.panelControlEx1.Controls.Add(this.seDistanzaIntestazione);
            this.panelControlEx1.Controls.Add(this.seMargineDestro);
            this.panelControlEx1.Controls.Add(this.labelControl3);
            this.panelControlEx1.Controls.Add(this.labelControl2);
            this.panelControlEx1.Controls.Add(this.seMargineSinistro);
            resources.ApplyResources(this.panelControlEx1, "panelControlEx1");
            this.panelControlEx1.Name = "panelControlEx1";
            this.panelControlEx1.PanelLineStyleController = null;
            this.panelControlEx1.TitleStyleController = null;
            this.panelControlEx1.UseDefaultStyle = true;
            // 
            // labelControl7
            // 
            labelControl7.Appearance.Options.UseTextOptions = true;
            labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.StyleController = this.styleLabelStandard;
            // 
            // seMargineInferiore
            // 
            resources.ApplyResources(this.seMargineInferiore, "seMargineInferiore");
            this.seMargineInferiore.Name = "seMargineInferiore";
            this.seMargineInferiore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seMargineInferiore.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.seMargineInferiore.Properties.Mask.EditMask = resources.GetString("seMargineInferiore.Properties.Mask.EditMask");
            this.seMargineInferiore.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("seMargineInferiore.Properties.Mask.UseMaskAsDisplayFormat")));
            this.seMargineInferiore.StyleController = this.styleEditStandard;
            // 
            // labelControl8
            // 
            labelControl8.Appearance.Options.UseTextOptions = true;
            labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.StyleController = this.styleLabelStandard;
            // 
            // labelControl6
            // 
            labelControl6.Appearance.Options.UseTextOptions = true;
            labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.StyleController = this.styleLabelStandard;
            // 
            // labelControl5
            // 
            labelControl5.Appearance.Options.UseTextOptions = true;
            labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.StyleController = this.styleLabelStandard;
            // 
            // checkEditInteraSezione
            // 
            resources.ApplyResources(this.checkEditInteraSezione, "checkEditInteraSezione");
            this.checkEditInteraSezione.Name = "checkEditInteraSezione";
            this.checkEditInteraSezione.Properties.Caption = resources.GetString("checkEditInteraSezione.Properties.Caption");
            this.checkEditInteraSezione.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("checkEditInteraSezione.Properties.GlyphAlignment")));
            this.checkEditInteraSezione.StyleController = this.styleCheckEditStandard;
            // 
            // seDistanzaPie
            // 
            resources.ApplyResources(this.seDistanzaPie, "seDistanzaPie");
            this.seDistanzaPie.Name = "seDistanzaPie";
            this.seDistanzaPie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seDistanzaPie.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.seDistanzaPie.Properties.Mask.EditMask = resources.GetString("seDistanzaPie.Properties.Mask.EditMask");
            this.seDistanzaPie.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("seDistanzaPie.Properties.Mask.UseMaskAsDisplayFormat")));
            this.seDistanzaPie.StyleController = this.styleEditStandard;
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Options.UseTextOptions = true;
            labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.StyleController = this.styleLabelStandard;
            // 
            // seMargineSuperiore
            // 
            resources.ApplyResources(this.seMargineSuperiore, "seMargineSuperiore");
            this.seMargineSuperiore.Name = "seMargineSuperiore";
            this.seMargineSuperiore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seMargineSuperiore.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.seMargineSuperiore.Properties.Mask.EditMask = resources.GetString("seMargineSuperiore.Properties.Mask.EditMask");
            this.seMargineSuperiore.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("seMargineSuperiore.Properties.Mask.UseMaskAsDisplayFormat")));
            this.seMargineSuperiore.StyleController = this.styleEditStandard;
            // 
            // seDistanzaIntestazione
            // 
            resources.ApplyResources(this.seDistanzaIntestazione, "seDistanzaIntestazione");
            this.seDistanzaIntestazione.Name = "seDistanzaIntestazione";
            this.seDistanzaIntestazione.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seDistanzaIntestazione.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.seDistanzaIntestazione.Properties.Mask.EditMask = resources.GetString("seDistanzaIntestazione.Properties.Mask.EditMask");
            this.seDistanzaIntestazione.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("seDistanzaIntestazione.Properties.Mask.UseMaskAsDisplayFormat")));
            this.seDistanzaIntestazione.StyleController = this.styleEditStandard;
            // 
            // seMargineDestro
            // 
            resources.ApplyResources(this.seMargineDestro, "seMargineDestro");
            this.seMargineDestro.Name = "seMargineDestro";
            this.seMargineDestro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seMargineDestro.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.seMargineDestro.Properties.Mask.EditMask = resources.GetString("seMargineDestro.Properties.Mask.EditMask");
            this.seMargineDestro.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("seMargineDestro.Properties.Mask.UseMaskAsDisplayFormat")));
            this.seMargineDestro.StyleController = this.styleEditStandard;
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Options.UseTextOptions = true;
            labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.StyleController = this.styleLabelStandard;
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Options.UseTextOptions = true;
            labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.StyleController = this.styleLabelStandard;
            // 
            // seMargineSinistro
            // 
            resources.ApplyResources(this.seMargineSinistro, "seMargineSinistro");
            this.seMargineSinistro.Name = "seMargineSinistro";
            this.seMargineSinistro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seMargineSinistro.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.seMargineSinistro.Properties.Mask.EditMask = resources.GetString("seMargineSinistro.Properties.Mask.EditMask");
            this.seMargineSinistro.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("seMargineSinistro.Properties.Mask.UseMaskAsDisplayFormat")));
            this.seMargineSinistro.StyleController = this.styleEditStandard;
            // 
            // CtrlImpostaPagina
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelControlEx1);
            this.Name = "CtrlImpostaPagina";
            ((global::System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).EndInit();
            this.panelControlEx1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.seMargineInferiore.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.checkEditInteraSezione.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.seDistanzaPie.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.seMargineSuperiore.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.seDistanzaIntestazione.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.seMargineDestro.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.seMargineSinistro.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
