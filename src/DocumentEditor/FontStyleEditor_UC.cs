/*
 * Edits a text style through a panel of font name, size, colour, emphasis and position controls.
 * LoadStyle keeps the caller's TextStyle and clones it. ShowStyle then pushes the clone's values
 * into the controls while the font, size, colour and emphasis handlers are detached. After that,
 * each control event writes straight into the clone; the font-related ones go through UpdateFont,
 * which rebuilds the whole Font from the current control states. The caller's object changes only
 * when ApplyChanges copies the clone back, so leaving without that call discards the edits.
 * LoadStyle must run before any handler fires or ApplyChanges is called, since both use the clone.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using StandardLabelStyleController = A.StandardLabelStyleController;
using CheckBoxStyleController = A.CheckBoxStyleController;

namespace DocumentEditor
{
    public sealed partial class FontStyleEditor : UserControl
    {
        /// <summary>
        /// Working copy that every handler edits; it is replaced on each LoadStyle.
        /// </summary>
        private TextStyle editedStyle;
        /// <summary>
        /// The caller's style, written only by ApplyChanges.
        /// </summary>
        private TextStyle originalStyle;
        private IContainer components;
        private ColorDialog colorDialog;
        private FontDialog fontDialog;
        private OpenFileDialog openFileDialog;
        private SaveFileDialog saveFileDialog;
        private LabelControl lblTopBorder;
        private ImageList imageList;
        private CheckBoxStyleController checkStyleController;
        private StandardLabelStyleController labelStyleController;
        private ComboBoxEdit cmbFontName;
        private ComboBoxEdit cmbSize;
        private LabelControl labelControl1;
        private ColorPickEdit foreColorPickEdit;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private ColorPickEdit backColorPickEdit;
        private CheckButton btnBold;
        private CheckButton btnItalic;
        private CheckButton btnUnderlined;
        private CheckButton btnStrikeout;
        private CheckButton chkPosJustify;
        private CheckButton chkPosRight;
        private CheckButton chkPosCenter;
        private CheckButton chkPosLeft;
        private LabelControl labelControl4;

        public FontStyleEditor()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it fills cmbFontName, which is created there.
            LoadFontNames();
        }

        private void LoadFontNames()
        {
            // The collection is disposed once the family names have been copied as strings into
            // the combo.
            using (InstalledFontCollection installedFontCollection = new InstalledFontCollection())
            {
                FontFamily[] families = installedFontCollection.Families;
                cmbFontName.Properties.Items.Clear();
                foreach (FontFamily fontFamily in families)
                {
                    cmbFontName.Properties.Items.Add(fontFamily.Name);
                }
            }
        }

        public void LoadStyle(TextStyle style)
        {
            originalStyle = style;
            // Edits go to a clone so the caller's style stays untouched until ApplyChanges.
            editedStyle = originalStyle.Clone();
            ShowStyle();
        }

        private void ShowStyle()
        {
            // Unsubscribing first stops the assignments below from raising SelectedIndexChanged or
            // CheckedChanged. Otherwise UpdateFont would run against a half-filled set of
            // controls.
            AttachHandlers(false);
            cmbFontName.EditValue = editedStyle.Carattere.Name;
            // Shows the chosen font name in its own typeface at the combo's normal size.
            cmbFontName.Font = new Font(cmbFontName.Text, cmbFontName.Properties.Appearance.Font.Size);
            int num = 0;
            // Inserts the style's size before the first larger list entry so that an unlisted size
            // can still be selected. For example, with entries 8, 9, 10, 12 and a size of 11,
            // index 3 is the first entry above 11, so "11" goes before 12. A size equal to an
            // entry is inserted again beside it, and a size above every entry is not inserted.
            // Entries are parsed with the current culture, the same culture ToString uses.
            while (num < cmbSize.Properties.Items.Count)
            {
                if (float.Parse(cmbSize.Properties.Items[num].ToString()) > editedStyle.Carattere.Size)
                {
                    cmbSize.Properties.Items.Insert(num, editedStyle.Carattere.Size.ToString());
                    break;
                }

                num++;
            }

            cmbSize.EditValue = editedStyle.Carattere.Size.ToString();
            foreColorPickEdit.Color = editedStyle.ForeColor;
            backColorPickEdit.Color = editedStyle.BackColor;
            btnBold.Checked = editedStyle.Carattere.Bold;
            btnItalic.Checked = editedStyle.Carattere.Italic;
            btnUnderlined.Checked = editedStyle.Carattere.Underline;
            btnStrikeout.Checked = editedStyle.Carattere.Strikeout;
            // Each position button stands for one TextPosition value, using the same mapping as
            // RefreshPositionButtons.
            chkPosLeft.Checked = editedStyle.PosizioneTesto == TextStyle.TextPosition.Above;
            chkPosCenter.Checked = editedStyle.PosizioneTesto == TextStyle.TextPosition.Left;
            chkPosRight.Checked = editedStyle.PosizioneTesto == TextStyle.TextPosition.Below;
            chkPosJustify.Checked = editedStyle.PosizioneTesto == TextStyle.TextPosition.Right;
            AttachHandlers(true);
        }

        /// <summary>
        /// With true, subscribes the handlers for every editing control. With false, unsubscribes
        /// the font, size, colour and emphasis handlers, so programmatic updates do not write back
        /// into the style.
        /// </summary>
        private void AttachHandlers(bool attach)
        {
            if (attach)
            {
                cmbFontName.SelectedIndexChanged += cmbFontName_SelectedIndexChanged;
                cmbSize.SelectedIndexChanged += cmbSize_SelectedIndexChanged;
                foreColorPickEdit.ColorChanged += foreColorPickEdit_ColorChanged;
                backColorPickEdit.ColorChanged += backColorPickEdit_ColorChanged;
                btnBold.CheckedChanged += btnBold_CheckedChanged;
                btnItalic.CheckedChanged += btnItalic_CheckedChanged;
                btnUnderlined.CheckedChanged += btnUnderlined_CheckedChanged;
                btnStrikeout.CheckedChanged += btnStrikeout_CheckedChanged;
                chkPosLeft.CheckedChanged += chkPosLeft_CheckedChanged;
                chkPosCenter.CheckedChanged += chkPosCenter_CheckedChanged;
                chkPosRight.CheckedChanged += chkPosRight_CheckedChanged;
                chkPosJustify.CheckedChanged += chkPosJustify_CheckedChanged;
                return;
            }

            cmbFontName.SelectedIndexChanged -= cmbFontName_SelectedIndexChanged;
            cmbSize.SelectedIndexChanged -= cmbSize_SelectedIndexChanged;
            foreColorPickEdit.ColorChanged -= foreColorPickEdit_ColorChanged;
            backColorPickEdit.ColorChanged -= backColorPickEdit_ColorChanged;
            btnBold.CheckedChanged -= btnBold_CheckedChanged;
            btnItalic.CheckedChanged -= btnItalic_CheckedChanged;
            btnUnderlined.CheckedChanged -= btnUnderlined_CheckedChanged;
            btnStrikeout.CheckedChanged -= btnStrikeout_CheckedChanged;
        }

        /// <summary>
        /// Only a check sets the position. The refresh then re-checks the button for the stored
        /// position, so unchecking the active button turns it back on and checking another button
        /// unchecks the old one. The four buttons therefore act as a single choice.
        /// </summary>
        private void chkPosJustify_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPosJustify.Checked)
            {
                editedStyle.PosizioneTesto = TextStyle.TextPosition.Right;
            }

            RefreshPositionButtons();
        }

        /// <summary>
        /// Derives all four states from the stored position: Above to chkPosLeft, Left to
        /// chkPosCenter, Below to chkPosRight, Right to chkPosJustify. Each change made here raises
        /// that button's handler again, which finds nothing new to set, so the recursion stops
        /// after one level.
        /// </summary>
        private void RefreshPositionButtons()
        {
            chkPosLeft.Checked = editedStyle.PosizioneTesto == TextStyle.TextPosition.Above;
            chkPosCenter.Checked = editedStyle.PosizioneTesto == TextStyle.TextPosition.Left;
            chkPosRight.Checked = editedStyle.PosizioneTesto == TextStyle.TextPosition.Below;
            chkPosJustify.Checked = editedStyle.PosizioneTesto == TextStyle.TextPosition.Right;
        }

        private void chkPosRight_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPosRight.Checked)
            {
                editedStyle.PosizioneTesto = TextStyle.TextPosition.Below;
            }

            RefreshPositionButtons();
        }

        private void chkPosCenter_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPosCenter.Checked)
            {
                editedStyle.PosizioneTesto = TextStyle.TextPosition.Left;
            }

            RefreshPositionButtons();
        }

        private void chkPosLeft_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPosLeft.Checked)
            {
                editedStyle.PosizioneTesto = TextStyle.TextPosition.Above;
            }

            RefreshPositionButtons();
        }

        /// <summary>
        /// Rebuilds the whole font from the controls rather than toggling one flag, so the name,
        /// size and every emphasis button are always applied together. For example, with Bold and
        /// Underline checked the result is Bold | Underline.
        /// </summary>
        private void UpdateFont()
        {
            FontStyle fontStyle = FontStyle.Regular;
            if (btnBold.Checked)
            {
                fontStyle |= FontStyle.Bold;
            }

            if (btnItalic.Checked)
            {
                fontStyle |= FontStyle.Italic;
            }

            if (btnUnderlined.Checked)
            {
                fontStyle |= FontStyle.Underline;
            }

            if (btnStrikeout.Checked)
            {
                fontStyle |= FontStyle.Strikeout;
            }

            // The size text is parsed with the current culture, and text that is not a number
            // throws here.
            float num = float.Parse(cmbSize.Text);
            editedStyle.Carattere = new Font(cmbFontName.Text, num, fontStyle);
            // Keeps the name combo's own typeface in step with the selected font.
            cmbFontName.Font = new Font(cmbFontName.Text, cmbFontName.Properties.Appearance.Font.Size);
        }

        /// <summary>
        /// Copies the working style onto the object passed to LoadStyle, so LoadStyle must have run
        /// first.
        /// </summary>
        public void ApplyChanges()
        {
            originalStyle.CopyFrom(editedStyle);
        }

        private void cmbFontName_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateFont();
        }

        /// <summary>
        /// Colour changes go directly into the working style without rebuilding the font.
        /// </summary>
        private void backColorPickEdit_ColorChanged(object sender, EventArgs e)
        {
            editedStyle.BackColor = backColorPickEdit.Color;
        }

        private void foreColorPickEdit_ColorChanged(object sender, EventArgs e)
        {
            editedStyle.ForeColor = foreColorPickEdit.Color;
        }

        private void cmbSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateFont();
        }

        /// <summary>
        /// Paints each list entry in the font it names, keeping the list's size.
        /// </summary>
        private void cmbFontName_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            e.Appearance.Font = new Font(e.Item.ToString(), e.Appearance.Font.Size);
        }

        private void btnStrikeout_CheckedChanged(object sender, EventArgs e)
        {
            UpdateFont();
        }

        private void btnUnderlined_CheckedChanged(object sender, EventArgs e)
        {
            UpdateFont();
        }

        private void btnItalic_CheckedChanged(object sender, EventArgs e)
        {
            UpdateFont();
        }

        private void btnBold_CheckedChanged(object sender, EventArgs e)
        {
            UpdateFont();
        }
    }
}
