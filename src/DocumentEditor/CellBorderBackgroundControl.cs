/*
 * A WinForms user control that lays out DevExpress spin, colour and check editors for eight
 * cell-formatting values: four border thicknesses, a left margin, an outline flag, a border colour
 * and a background colour. Values come in through SetValues, which writes the editors. Each
 * editor's change handler then copies its value into the matching auto-property, and callers read
 * those properties. InitializeComponent creates the editors, takes layout and captions from the
 * resource file and wires the handlers. The constructor runs it before anything else, because
 * SetValues and the handlers use the editor fields it creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using StandardLabelStyleController = A.StandardLabelStyleController;
using StandardEditStyleController = A.StandardEditStyleController;
using CheckBoxStyleController = A.CheckBoxStyleController;
using TitledPanel = App.Panels.TitledPanel;

namespace DocumentEditor
{
    /// <summary>
    /// Panel that edits a cell's border thicknesses, border and background colours, left margin and
    /// outline flag. The public properties are the values read back by callers.
    /// </summary>
    public sealed class CellBorderBackgroundControl : UserControl
    {
        /// <summary>
        /// Owns the two TitledPanels, which are given it at construction, and is disposed with the
        /// control in Dispose.
        /// </summary>
        private IContainer components;
        private StandardLabelStyleController labelStyleController;
        private StandardEditStyleController editStyleController;
        private CheckBoxStyleController checkStyleController;
        /// <summary>
        /// Holds the left-margin spinner, the four thickness spinners and their labels;
        /// panelControlEx2 holds the two colour editors, the check box and their labels.
        /// </summary>
        private TitledPanel panelControlEx1;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private SpinEdit seLeftMargin;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private CheckEdit ceckBordoSelezione;
        private ColorEdit ceBorder;
        private SpinEdit seSpessoreSopra;
        private SpinEdit seSpessoreSinistra;
        private SpinEdit seSpessoreDestra;
        private SpinEdit seSpessoreSotto;
        private LabelControl labelControl1;
        private ColorEdit ceBackground;
        private TitledPanel panelControlEx2;

        public CellBorderBackgroundControl()
        {
            InitializeComponent();

            // These defaults go only to the properties, not to the editors, so a reader sees them
            // until an editor raises a change event.
            TopBorder = 0;
            BottomBorder = 0;
            LeftBorder = 0;
            RightBorder = 0;
            LeftMargin = 0;
            Outline = false;
            ColorBorder = Color.Black;
            ColorBackground = Color.White;
        }

        #region Public Functions

        /// <summary>
        /// Setting a property directly never updates its editor, so the panel can show a different
        /// value than the property holds until SetValues is called.
        /// </summary>
        public int TopBorder { get; set; }

        public int BottomBorder { get; set; }

        public int LeftBorder { get; set; }

        public int RightBorder { get; set; }

        public int LeftMargin { get; set; }

        public bool Outline { get; set; }

        public Color ColorBorder { get; set; }

        public Color ColorBackground { get; set; }

        /// <summary>
        /// Writes the editors rather than the properties. The properties pick up the new values
        /// only through the change handlers below, so those handlers must stay wired in
        /// InitializeComponent.
        /// </summary>
        public void SetValues(int top, int bottom, int left, int right, bool outline, Color colorBorder, int leftMargin, Color colorBg)
        {
            seSpessoreSopra.Value   = top;
            seSpessoreSotto.Value   = bottom;
            seSpessoreSinistra.Value= left;
            seSpessoreDestra.Value  = right;
            ceBorder.Color          = colorBorder;
            ceBackground.Color      = colorBg;
            seLeftMargin.Value      = leftMargin;
            ceckBordoSelezione.Checked = outline;
        }

        #endregion

        #region Eventi

        private void ceBorder_EditValueChanged(object sender, EventArgs e)
        {
            // ColorBorder follows whatever the colour editor holds, including its NullColor of
            // Color.Empty when the editor is cleared.
            ColorBorder = ceBorder.Color;
        }

        private void seSpessoreSopra_EditValueChanged(object sender, EventArgs e)
        {
            // The spin editors are set to whole numbers with a maximum of 1000, so the cast to int
            // drops no fraction and cannot overflow.
            TopBorder = (int)seSpessoreSopra.Value;
        }

        /// <summary>
        /// Same path as the top thickness: the spinner's integer value goes straight into
        /// BottomBorder.
        /// </summary>
        private void seSpessoreSotto_EditValueChanged(object sender, EventArgs e)
        {
            BottomBorder = (int)seSpessoreSotto.Value;
        }

        private void seSpessoreSinistra_EditValueChanged(object sender, EventArgs e)
        {
            LeftBorder = (int)seSpessoreSinistra.Value;
        }

        private void seSpessoreDestra_EditValueChanged(object sender, EventArgs e)
        {
            RightBorder = (int)seSpessoreDestra.Value;
        }

        /// <summary>
        /// Like the border colour, a cleared editor yields Color.Empty here, not the White default
        /// the constructor set.
        /// </summary>
        private void ceBackground_EditValueChanged(object sender, EventArgs e)
        {
            ColorBackground = ceBackground.Color;
        }

        /// <summary>
        /// Outline follows CheckedChanged rather than EditValueChanged. SetValues assigning Checked
        /// is therefore what carries its outline argument into this property.
        /// </summary>
        private void ceckBordoSelezione_CheckedChanged(object sender, EventArgs e)
        {
            Outline = ceckBordoSelezione.Checked;
        }

        /// <summary>
        /// The margin spinner has the same whole-number, 1000-maximum setup as the thickness
        /// spinners, so the cast behaves the same way.
        /// </summary>
        private void seLeftMargin_EditValueChanged(object sender, EventArgs e)
        {
            LeftMargin = (int)seLeftMargin.Value;
        }
        #endregion  

        protected override void Dispose(bool disposing)
        {
            // When disposing is false, only the base class runs, and components is left alone. The
            // null check covers a failure before InitializeComponent assigned the container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every component gets BeginInit or SuspendLayout before it is configured, and EndInit or
        /// ResumeLayout after. ApplyResources fills in position, size and text from the resource
        /// entry named after each control. Renaming a control without renaming its resource keys
        /// would lose those settings.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CellBorderBackgroundControl));
            this.labelStyleController = new StandardLabelStyleController();
            this.editStyleController = new StandardEditStyleController();
            this.checkStyleController = new CheckBoxStyleController();
            this.panelControlEx1 = new TitledPanel(this.components);
            this.labelControl1 = new LabelControl();
            this.labelControl7 = new LabelControl();
            this.ceBackground = new ColorEdit();
            this.labelControl8 = new LabelControl();
            this.seLeftMargin = new SpinEdit();
            this.labelControl6 = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.ceckBordoSelezione = new CheckEdit();
            this.ceBorder = new ColorEdit();
            this.seSpessoreSopra = new SpinEdit();
            this.seSpessoreSinistra = new SpinEdit();
            this.seSpessoreDestra = new SpinEdit();
            this.seSpessoreSotto = new SpinEdit();
            this.panelControlEx2 = new TitledPanel(this.components);
            ((ISupportInitialize)(this.labelStyleController)).BeginInit();
            ((ISupportInitialize)(this.editStyleController)).BeginInit();
            ((ISupportInitialize)(this.checkStyleController)).BeginInit();
            ((ISupportInitialize)(this.panelControlEx1)).BeginInit();
            this.panelControlEx1.SuspendLayout();
            ((ISupportInitialize)(this.ceBackground.Properties)).BeginInit();
            ((ISupportInitialize)(this.seLeftMargin.Properties)).BeginInit();
            ((ISupportInitialize)(this.ceckBordoSelezione.Properties)).BeginInit();
            ((ISupportInitialize)(this.ceBorder.Properties)).BeginInit();
            ((ISupportInitialize)(this.seSpessoreSopra.Properties)).BeginInit();
            ((ISupportInitialize)(this.seSpessoreSinistra.Properties)).BeginInit();
            ((ISupportInitialize)(this.seSpessoreDestra.Properties)).BeginInit();
            ((ISupportInitialize)(this.seSpessoreSotto.Properties)).BeginInit();
            ((ISupportInitialize)(this.panelControlEx2)).BeginInit();
            this.panelControlEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelStyleController
            // 
            this.labelStyleController.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
            this.labelStyleController.Appearance.Options.UseForeColor = true;
            // 
            // editStyleController
            // 
            this.editStyleController.AppearanceDisabled.BackColor = Color.FromArgb(245, 245, 245);
            this.editStyleController.AppearanceDisabled.ForeColor = Color.FromArgb(245, 245, 245);
            this.editStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.editStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.editStyleController.AppearanceReadOnly.BackColor = Color.FromArgb(245, 245, 245);
            this.editStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // checkStyleController
            // 
            this.checkStyleController.Appearance.ForeColor = Color.FromArgb(96, 96, 96);
            this.checkStyleController.Appearance.Options.UseForeColor = true;
            // 
            // panelControlEx1
            // 
            this.panelControlEx1.BorderStyle = BorderStyles.NoBorder;
            this.panelControlEx1.Controls.Add(this.labelControl7);
            this.panelControlEx1.Controls.Add(this.labelControl8);
            this.panelControlEx1.Controls.Add(this.seLeftMargin);
            this.panelControlEx1.Controls.Add(this.labelControl4);
            this.panelControlEx1.Controls.Add(this.labelControl3);
            this.panelControlEx1.Controls.Add(this.labelControl2);
            this.panelControlEx1.Controls.Add(this.seSpessoreSopra);
            this.panelControlEx1.Controls.Add(this.seSpessoreSinistra);
            this.panelControlEx1.Controls.Add(this.seSpessoreDestra);
            this.panelControlEx1.Controls.Add(this.seSpessoreSotto);
            resources.ApplyResources(this.panelControlEx1, "panelControlEx1");
            this.panelControlEx1.Name = "panelControlEx1";
            this.panelControlEx1.PanelLineStyleController = null;
            this.panelControlEx1.TitleStyleController = null;
            this.panelControlEx1.UseDefaultStyle = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.StyleController = this.labelStyleController;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.StyleController = this.labelStyleController;
            // 
            // ceBackground
            // 
            resources.ApplyResources(this.ceBackground, "ceBackground");
            this.ceBackground.Name = "ceBackground";
            this.ceBackground.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton((ButtonPredefines)resources.GetObject("ceBackground.Properties.Buttons"))});
            this.ceBackground.Properties.NullColor = Color.Empty;
            this.ceBackground.StyleController = this.editStyleController;
            this.ceBackground.EditValueChanged += new EventHandler(this.ceBackground_EditValueChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.StyleController = this.labelStyleController;
            // 
            // seLeftMargin
            // 
            resources.ApplyResources(this.seLeftMargin, "seLeftMargin");
            this.seLeftMargin.Name = "seLeftMargin";
            this.seLeftMargin.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.seLeftMargin.Properties.IsFloatValue = false;
            this.seLeftMargin.Properties.Mask.EditMask = resources.GetString("seLeftMargin.Properties.Mask.EditMask");
            this.seLeftMargin.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.seLeftMargin.StyleController = this.editStyleController;
            this.seLeftMargin.EditValueChanged += new EventHandler(this.seLeftMargin_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.StyleController = this.labelStyleController;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.StyleController = this.labelStyleController;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.StyleController = this.labelStyleController;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.StyleController = this.labelStyleController;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.StyleController = this.labelStyleController;
            // 
            // ceckBordoSelezione
            // 
            resources.ApplyResources(this.ceckBordoSelezione, "ceckBordoSelezione");
            this.ceckBordoSelezione.Name = "ceckBordoSelezione";
            this.ceckBordoSelezione.Properties.Appearance.ForeColor = Color.Black;
            this.ceckBordoSelezione.Properties.Appearance.Options.UseForeColor = true;
            this.ceckBordoSelezione.Properties.Caption = resources.GetString("ceckBordoSelezione.Properties.Caption");
            this.ceckBordoSelezione.Properties.GlyphAlignment = (HorzAlignment)resources.GetObject("ceckBordoSelezione.Properties.GlyphAlignment");
            this.ceckBordoSelezione.StyleController = this.checkStyleController;
            this.ceckBordoSelezione.CheckedChanged += new EventHandler(this.ceckBordoSelezione_CheckedChanged);
            // 
            // ceBorder
            // 
            resources.ApplyResources(this.ceBorder, "ceBorder");
            this.ceBorder.Name = "ceBorder";
            this.ceBorder.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton((ButtonPredefines)resources.GetObject("ceBorder.Properties.Buttons"))});
            this.ceBorder.Properties.NullColor = Color.Empty;
            this.ceBorder.StyleController = this.editStyleController;
            this.ceBorder.EditValueChanged += new EventHandler(this.ceBorder_EditValueChanged);
            // 
            // seSpessoreSopra
            // 
            resources.ApplyResources(this.seSpessoreSopra, "seSpessoreSopra");
            this.seSpessoreSopra.Name = "seSpessoreSopra";
            this.seSpessoreSopra.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.seSpessoreSopra.Properties.IsFloatValue = false;
            this.seSpessoreSopra.Properties.Mask.EditMask = resources.GetString("seSpessoreSopra.Properties.Mask.EditMask");
            this.seSpessoreSopra.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.seSpessoreSopra.StyleController = this.editStyleController;
            this.seSpessoreSopra.EditValueChanged += new EventHandler(this.seSpessoreSopra_EditValueChanged);
            // 
            // seSpessoreSinistra
            // 
            resources.ApplyResources(this.seSpessoreSinistra, "seSpessoreSinistra");
            this.seSpessoreSinistra.Name = "seSpessoreSinistra";
            this.seSpessoreSinistra.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.seSpessoreSinistra.Properties.IsFloatValue = false;
            this.seSpessoreSinistra.Properties.Mask.EditMask = resources.GetString("seSpessoreSinistra.Properties.Mask.EditMask");
            this.seSpessoreSinistra.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.seSpessoreSinistra.StyleController = this.editStyleController;
            this.seSpessoreSinistra.EditValueChanged += new EventHandler(this.seSpessoreSinistra_EditValueChanged);
            // 
            // seSpessoreDestra
            // 
            resources.ApplyResources(this.seSpessoreDestra, "seSpessoreDestra");
            this.seSpessoreDestra.Name = "seSpessoreDestra";
            this.seSpessoreDestra.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.seSpessoreDestra.Properties.IsFloatValue = false;
            this.seSpessoreDestra.Properties.Mask.EditMask = resources.GetString("seSpessoreDestra.Properties.Mask.EditMask");
            this.seSpessoreDestra.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.seSpessoreDestra.StyleController = this.editStyleController;
            this.seSpessoreDestra.EditValueChanged += new EventHandler(this.seSpessoreDestra_EditValueChanged);
            // 
            // seSpessoreSotto
            // 
            resources.ApplyResources(this.seSpessoreSotto, "seSpessoreSotto");
            this.seSpessoreSotto.Name = "seSpessoreSotto";
            this.seSpessoreSotto.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.seSpessoreSotto.Properties.IsFloatValue = false;
            this.seSpessoreSotto.Properties.Mask.EditMask = resources.GetString("seSpessoreSotto.Properties.Mask.EditMask");
            this.seSpessoreSotto.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.seSpessoreSotto.StyleController = this.editStyleController;
            this.seSpessoreSotto.EditValueChanged += new EventHandler(this.seSpessoreSotto_EditValueChanged);
            // 
            // panelControlEx2
            // 
            this.panelControlEx2.BorderStyle = BorderStyles.NoBorder;
            this.panelControlEx2.Controls.Add(this.labelControl1);
            this.panelControlEx2.Controls.Add(this.ceBorder);
            this.panelControlEx2.Controls.Add(this.ceckBordoSelezione);
            this.panelControlEx2.Controls.Add(this.ceBackground);
            this.panelControlEx2.Controls.Add(this.labelControl5);
            this.panelControlEx2.Controls.Add(this.labelControl6);
            resources.ApplyResources(this.panelControlEx2, "panelControlEx2");
            this.panelControlEx2.Name = "panelControlEx2";
            this.panelControlEx2.PanelLineStyleController = null;
            this.panelControlEx2.TitleStyleController = null;
            this.panelControlEx2.UseDefaultStyle = true;
            // 
            // CellBorderBackgroundControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.panelControlEx2);
            this.Controls.Add(this.panelControlEx1);
            this.Name = "CtrlBordiSfondoCella";
            ((ISupportInitialize)(this.labelStyleController)).EndInit();
            ((ISupportInitialize)(this.editStyleController)).EndInit();
            ((ISupportInitialize)(this.checkStyleController)).EndInit();
            ((ISupportInitialize)(this.panelControlEx1)).EndInit();
            this.panelControlEx1.ResumeLayout(false);
            ((ISupportInitialize)(this.ceBackground.Properties)).EndInit();
            ((ISupportInitialize)(this.seLeftMargin.Properties)).EndInit();
            ((ISupportInitialize)(this.ceckBordoSelezione.Properties)).EndInit();
            ((ISupportInitialize)(this.ceBorder.Properties)).EndInit();
            ((ISupportInitialize)(this.seSpessoreSopra.Properties)).EndInit();
            ((ISupportInitialize)(this.seSpessoreSinistra.Properties)).EndInit();
            ((ISupportInitialize)(this.seSpessoreDestra.Properties)).EndInit();
            ((ISupportInitialize)(this.seSpessoreSotto.Properties)).EndInit();
            ((ISupportInitialize)(this.panelControlEx2)).EndInit();
            this.panelControlEx2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }    
}
