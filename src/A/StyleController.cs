/*
 * Defines a family of style controllers whose appearances are rebuilt from one shared set of
 * static theme settings. Every concrete controller overrides ResetAppearances: it first calls the
 * base version, which clears all six appearance objects, and then applies its own colors, fonts
 * and alignments as read from ThemeValues at that moment. Constructors apply the theme once, and
 * EndInit applies it again, so appearance values assigned between BeginInit and EndInit are
 * overwritten. A change to a ThemeValues property reaches only controllers that are reset after
 * the change. An extender provider lets the designer attach a style controller to a BaseControl,
 * and a resource class lazily loads the default panel title bitmap.
 */
namespace A
{
    using System;
    using System.ComponentModel;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using global::A;
    using System.Drawing;

    /// <summary>
    /// Base for the themed controllers. Subclasses keep the reset-then-apply pattern by calling
    /// base.ResetAppearances first, so no appearance setting survives from an earlier theme or from
    /// the designer.
    /// </summary>
    public class BaseAppStyleController : StyleController
    {
        /// <summary>
        /// Does not apply the theme itself. A plain BaseAppStyleController therefore keeps its
        /// current appearances until EndInit runs, while subclasses call ResetAppearances from
        /// their own constructors.
        /// </summary>
        public BaseAppStyleController()
        {
        }

        /// <summary>
        /// Clears each of the six appearance objects the controller exposes. An override that
        /// skipped this call would layer its settings on top of stale values, and options flagged
        /// earlier (for example UseForeColor) would stay switched on.
        /// </summary>
        protected virtual void ResetAppearances()
        {
            Appearance.Reset();
            AppearanceDisabled.Reset();
            AppearanceDropDown.Reset();
            AppearanceDropDownHeader.Reset();
            AppearanceFocused.Reset();
            AppearanceReadOnly.Reset();
        }

        /// <summary>
        /// The theme is reapplied before base.EndInit. Any appearance set during initialization is
        /// thrown away, and the themed values are in place when the base class finishes
        /// initialization.
        /// </summary>
        public override void EndInit()
        {
            ResetAppearances();
            base.EndInit();
        }
    }

    internal class AssemblyInfoAttribute : System.Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }

    /// <summary>
    /// Strongly typed access to the embedded resources of this assembly. Its members are static,
    /// and the manifest resource name is passed unchanged to the ResourceManager.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed class Resources
    {

        /// <summary>
        /// Created on first use by ResourceManager and then reused for every later lookup.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// When left null, ResourceManager lookups use the current UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The check has no lock. Two threads may each build a manager at the same time,
                // and the last assignment is the one kept.
                if ((resourceMan == null))
                {
                    // The manager is bound to the assembly that defines Resources, so the resource
                    // set is looked up in that assembly only.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("A.c9ef111e77a5cd6c0a23aa21e13026395", typeof(Resources).Assembly);
                    resourceMan = temp;
                }

                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            // Setting this changes the culture used by every later lookup in this class, including
            // BackgroundImage.
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap BackgroundImage
        {
            get
            {
                // GetObject returns null when no resource has this key, and the cast then gives a
                // null Bitmap instead of throwing. A missing resource file, however, raises an
                // exception.
                object obj = ResourceManager.GetObject("bg", resourceCulture);
                return ((System.Drawing.Bitmap)obj);
            }
        }
    }

    /// <summary>
    /// Process-wide theme settings held in static fields. The controllers below read them only
    /// inside ResetAppearances, so set these values before controllers are created or initialized,
    /// or reset the controllers afterwards. Access is not synchronized.
    /// </summary>
    public sealed class ThemeValues
    {
        /// <summary>
        /// Every member is static, so an instance carries no state of its own.
        /// </summary>
        public ThemeValues()
        {
        }

        /// <summary>
        /// Font sizes in points. HeaderTitleStyleController and PanelTitleStyleController apply
        /// them to the reset font, keeping its family and style.
        /// </summary>
        private static float fontSizeHeaderTitle = 12.75f;
        private static float fontSizePanelTitle = 11.25f;
        private static FontStyle fontStylePanelTitle = System.Drawing.FontStyle.Regular;
        /// <summary>
        /// The title label and its underline share the x offset 2 and the width 196. The label
        /// spans y 0 to 22 (0 + 22), and the line starts at y 22 with height 1, so the line sits
        /// directly under the label.
        /// </summary>
        private static Point lblTitleLocation = new Point(2, 0);
        private static Size lblTitleSize = new Size(196, 22);
        private static Point lineTitleLocation = new Point(2, 22);
        private static Size lineTitleSize = new Size(196, 1);
        private static Color chkForeColor = Color.FromArgb(96, 96, 96);
        /// <summary>
        /// The standard and special edit settings start with the same disabled colors. The two
        /// controllers look alike until one set is changed.
        /// </summary>
        private static Color editStandardForeColor = SystemColors.GrayText;
        private static Color editStandardBackColor = Color.FromArgb(245, 245, 245);
        private static Color editSpecialForeColor = SystemColors.GrayText;
        private static Color editSpecialBackColor = Color.FromArgb(245, 245, 245);
        private static Color editSummaryForeColor = Color.Maroon;
        private static Color editSummaryBackColor = Color.White;
        /// <summary>
        /// Feeds AppearanceDisabled in SummaryEditStyleController together with the next field.
        /// </summary>
        private static Color editSummaryDisabledForeColor = Color.FromArgb(245, 245, 245);
        private static Color editSummaryDisabledBackColor = Color.FromArgb(245, 245, 245);
        private static Color lblStandardForeColor = Color.FromArgb(96, 96, 96);
        private static Color lblSpecialForeColor = Color.FromArgb(96, 96, 96);
        private static Color lblSummaryForeColor = Color.FromArgb(96, 96, 96);
        private static Color lblNoticeForeColor = SystemColors.HotTrack;
        private static FontStyle fontStyleLblNotice = System.Drawing.FontStyle.Regular;
        private static Color lblWarningForeColor = Color.FromArgb(208, 34, 123);
        private static FontStyle fontStyleLblWarning = System.Drawing.FontStyle.Regular;
        /// <summary>
        /// The header title text, the panel line and the panel title text all start with the same
        /// RGB value, so the underline matches the title color by default.
        /// </summary>
        private static Color headerTitleForeColor = Color.FromArgb(0, 114, 198);
        private static Color headerTitleBackColor = Color.White;
        /// <summary>
        /// Far alignment places header text at the trailing edge, and Near, used for panel titles,
        /// places it at the leading edge.
        /// </summary>
        private static HorzAlignment headerTitleHAlignment = DevExpress.Utils.HorzAlignment.Far;
        private static Color panelLineBackColor = Color.FromArgb(0, 114, 198);
        private static Color panelTitleForeColor = Color.FromArgb(0, 114, 198);
        private static HorzAlignment panelTitleHAlignment = DevExpress.Utils.HorzAlignment.Near;
        private static Color tableHeaderForeColor = Color.Navy;
        private static Color tableHeaderBackColor = Color.LightSteelBlue;
        private static FontStyle fontStyleLabelSummary = System.Drawing.FontStyle.Regular;
        private static VertAlignment panelTitleVAlignment = DevExpress.Utils.VertAlignment.Center;
        private static bool panelTitleUseBackGroungImage = false;
        private static bool panelTitleShowLine = true;
        /// <summary>
        /// Running this initializer reads the bitmap through Resources when ThemeValues is first
        /// initialized. If it throws, the runtime reports a TypeInitializationException, and every
        /// later use of ThemeValues fails in the same way.
        /// </summary>
        private static Image panelTitleBackGroungImage = Resources.BackgroundImage;
        /// <summary>
        /// Only stored and exposed here. No controller in this file reads it.
        /// </summary>
        private static bool useDefaultStylePanelEx = true;

        public static FontStyle FontStyleLabelSummary
        {
            get
            {
                return fontStyleLabelSummary;
            }
            set
            {
                fontStyleLabelSummary = value;
            }
        }

        public static float FontSizeHeaderTitle
        {
            get
            {
                return fontSizeHeaderTitle;
            }
            set
            {
                fontSizeHeaderTitle = value;
            }
        }

        public static float FontSizePanelTitle
        {
            get
            {
                return fontSizePanelTitle;
            }
            set
            {
                fontSizePanelTitle = value;
            }
        }

        public static FontStyle FontStylePanelTitle
        {
            get
            {
                return fontStylePanelTitle;
            }
            set
            {
                fontStylePanelTitle = value;
            }
        }

        /// <summary>
        /// Point and Size are value types, so the getter returns a copy. Assign a whole new Point
        /// or Size to change the setting.
        /// </summary>
        public static Point LblTitleLocation
        {
            get
            {
                return lblTitleLocation;
            }
            set
            {
                lblTitleLocation = value;
            }
        }

        public static Size LblTitleSize
        {
            get
            {
                return lblTitleSize;
            }
            set
            {
                lblTitleSize = value;
            }
        }

        public static Size LineTitleSize
        {
            get
            {
                return lineTitleSize;
            }
            set
            {
                lineTitleSize = value;
            }
        }

        public static Point LineTitleLocation
        {
            get
            {
                return lineTitleLocation;
            }
            set
            {
                lineTitleLocation = value;
            }
        }

        /// <summary>
        /// Read by CheckBoxStyleController. As with every property here, the setter just stores the
        /// value; no controller picks it up until it is reset.
        /// </summary>
        public static Color ChkForeColor
        {
            get
            {
                return chkForeColor;
            }
            set
            {
                chkForeColor = value;
            }
        }

        public static Color EditStandardForeColor
        {
            get
            {
                return editStandardForeColor;
            }
            set
            {
                editStandardForeColor = value;
            }
        }

        public static Color EditStandardBackColor
        {
            get
            {
                return editStandardBackColor;
            }
            set
            {
                editStandardBackColor = value;
            }
        }

        public static Color EditSpecialForeColor
        {
            get
            {
                return editSpecialForeColor;
            }
            set
            {
                editSpecialForeColor = value;
            }
        }

        public static Color EditSpecialBackColor
        {
            get
            {
                return editSpecialBackColor;
            }
            set
            {
                editSpecialBackColor = value;
            }
        }

        public static Color EditSummaryForeColor
        {
            get
            {
                return editSummaryForeColor;
            }
            set
            {
                editSummaryForeColor = value;
            }
        }

        public static Color EditSummaryBackColor
        {
            get
            {
                return editSummaryBackColor;
            }
            set
            {
                editSummaryBackColor = value;
            }
        }

        public static Color EditSummaryDisabledForeColor
        {
            get
            {
                return editSummaryDisabledForeColor;
            }
            set
            {
                editSummaryDisabledForeColor = value;
            }
        }

        public static Color EditSummaryDisabledBackColor
        {
            get
            {
                return editSummaryDisabledBackColor;
            }
            set
            {
                editSummaryDisabledBackColor = value;
            }
        }

        public static Color LblStandardForeColor
        {
            get
            {
                return lblStandardForeColor;
            }
            set
            {
                lblStandardForeColor = value;
            }
        }

        public static Color LblSpecialForeColor
        {
            get
            {
                return lblSpecialForeColor;
            }
            set
            {
                lblSpecialForeColor = value;
            }
        }

        public static Color LblSummaryForeColor
        {
            get
            {
                return lblSummaryForeColor;
            }
            set
            {
                lblSummaryForeColor = value;
            }
        }

        public static Color LblNoticeForeColor
        {
            get
            {
                return lblNoticeForeColor;
            }
            set
            {
                lblNoticeForeColor = value;
            }
        }

        /// <summary>
        /// The notice and warning styles below go to FontStyleDelta, so they are added to the
        /// control's inherited font style rather than replacing the font.
        /// </summary>
        public static FontStyle FontStyleLblNotice
        {
            get
            {
                return fontStyleLblNotice;
            }
            set
            {
                fontStyleLblNotice = value;
            }
        }

        public static Color LblWarningForeColor
        {
            get
            {
                return lblWarningForeColor;
            }
            set
            {
                lblWarningForeColor = value;
            }
        }

        public static FontStyle FontStyleLblWarning
        {
            get
            {
                return fontStyleLblWarning;
            }
            set
            {
                fontStyleLblWarning = value;
            }
        }

        public static Color HeaderTitleForeColor
        {
            get
            {
                return headerTitleForeColor;
            }
            set
            {
                headerTitleForeColor = value;
            }
        }

        public static Color HeaderTitleBackColor
        {
            get
            {
                return headerTitleBackColor;
            }
            set
            {
                headerTitleBackColor = value;
            }
        }

        public static HorzAlignment HeaderTitleHAlignment
        {
            get
            {
                return headerTitleHAlignment;
            }
            set
            {
                headerTitleHAlignment = value;
            }
        }

        public static Color PanelLineBackColor
        {
            get
            {
                return panelLineBackColor;
            }
            set
            {
                panelLineBackColor = value;
            }
        }

        public static Color PanelTitleForeColor
        {
            get
            {
                return panelTitleForeColor;
            }
            set
            {
                panelTitleForeColor = value;
            }
        }

        public static HorzAlignment PanelTitleHAlignment
        {
            get
            {
                return panelTitleHAlignment;
            }
            set
            {
                panelTitleHAlignment = value;
            }
        }

        public static VertAlignment PanelTitleVAlignment
        {
            get
            {
                return panelTitleVAlignment;
            }
            set
            {
                panelTitleVAlignment = value;
            }
        }

        public static Color TableHeaderForeColor
        {
            get
            {
                return tableHeaderForeColor;
            }
            set
            {
                tableHeaderForeColor = value;
            }
        }

        public static Color TableHeaderBackColor
        {
            get
            {
                return tableHeaderBackColor;
            }
            set
            {
                tableHeaderBackColor = value;
            }
        }

        /// <summary>
        /// Like the other three flags that follow, this is only stored and exposed; nothing in this
        /// file reads it.
        /// </summary>
        public static bool PanelTitleUseBackGroungImage
        {
            get
            {
                return panelTitleUseBackGroungImage;
            }
            set
            {
                panelTitleUseBackGroungImage = value;
            }
        }

        public static bool PanelTitleShowLine
        {
            get
            {
                return panelTitleShowLine;
            }
            set
            {
                panelTitleShowLine = value;
            }
        }

        public static Image PanelTitleBackGroungImage
        {
            get
            {
                return panelTitleBackGroungImage;
            }
            set
            {
                panelTitleBackGroungImage = value;
            }
        }

        public static bool UseDefaultStylePanelEx
        {
            get
            {
                return useDefaultStylePanelEx;
            }
            set
            {
                useDefaultStylePanelEx = value;
            }
        }
    }

    /// <summary>
    /// Gives check boxes the ForeColor from ThemeValues and leaves the other five appearances at
    /// their reset state.
    /// </summary>
    public sealed class CheckBoxStyleController : BaseAppStyleController
    {
        public CheckBoxStyleController()
        {
            // This call is virtual, but the class is sealed, so it always runs the override below.
            ResetAppearances();
        }

        protected override void ResetAppearances()
        {
            base.ResetAppearances();

            Appearance.ForeColor = ThemeValues.ChkForeColor;
            Appearance.Options.UseForeColor = true;
        }
    }

    /// <summary>
    /// The attribute publishes a StyleControllerEx property on every BaseControl in the designer.
    /// The designer finds the accessors by name, so GetStyleControllerEx and SetStyleControllerEx
    /// must keep those names and signatures.
    /// </summary>
    [ProvideProperty("StyleControllerEx", typeof(BaseControl))]
    public sealed class StyleControllerExtender : StyleController, IExtenderProvider
    {
        public StyleControllerExtender()
        {
        }

        /// <summary>
        /// Answers for each component the designer inspects. Anything other than a BaseControl,
        /// including null, gets no extra property.
        /// </summary>
        public bool CanExtend(object extendee)
        {
            if (extendee is BaseControl)
            {
                // This extender provider can extend BaseControl extenders.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Writes straight to the control's own StyleController, so the extender holds no mapping
        /// of its own. The getter below simply reads the value back.
        /// </summary>
        public void SetStyleControllerEx(BaseControl control, IStyleController styleController)
        {
            control.StyleController = styleController;
        }

        /// <summary>The same for a label, which the designer passes here too.</summary>
        public void SetStyleControllerEx(LabelControl control, IStyleController styleController) => control.StyleController = styleController;

        /// <summary>
        /// Returns whatever controller the control currently has. That may have been set by other
        /// code rather than through this extender, and it may be null.
        /// </summary>
        public IStyleController GetStyleControllerEx(BaseControl control)
        {
            return control.StyleController;
        }
    }

    /// <summary>
    /// Draws special edits in bold in every state. It also gives disabled and read-only states a
    /// fixed back color from ThemeValues.
    /// </summary>
    public sealed class SpecialEditStyleController : BaseAppStyleController
    {
        public SpecialEditStyleController()
        {
            ResetAppearances();
        }

        protected override void ResetAppearances()
        {
            base.ResetAppearances();

            // FontStyleDelta adds Bold to whatever font the control inherits, so the font family
            // and size come from elsewhere.
            Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;

            AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            // The disabled fore and back colors are taken from separate settings; if they are set
            // to the same color, disabled text cannot be seen against its
            // background.
            AppearanceDisabled.ForeColor = ThemeValues.EditSpecialForeColor;
            AppearanceDisabled.BackColor = ThemeValues.EditSpecialBackColor;
            AppearanceDisabled.Options.UseBackColor = true;
            AppearanceDisabled.Options.UseForeColor = true;

            // The bold delta is repeated for each state because every appearance object was
            // cleared on its own by the base reset.
            AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            // Read-only edits get the same back color as disabled ones, but they keep their normal
            // fore color.
            AppearanceReadOnly.BackColor = ThemeValues.EditSpecialBackColor;
            AppearanceReadOnly.Options.UseBackColor = true;
        }
    }

    /// <summary>
    /// Same pattern as the special edit controller, but it reads the standard color pair and does
    /// not make the font bold.
    /// </summary>
    public sealed class StandardEditStyleController : BaseAppStyleController
    {
        public StandardEditStyleController()
        {
            ResetAppearances();
        }

        protected override void ResetAppearances()
        {
            base.ResetAppearances();

            // The same rule holds as for special edits: if the disabled fore and back colors are
            // equal, disabled text cannot be seen.
            AppearanceDisabled.ForeColor = ThemeValues.EditStandardForeColor;
            AppearanceDisabled.BackColor = ThemeValues.EditStandardBackColor;
            AppearanceDisabled.Options.UseBackColor = true;
            AppearanceDisabled.Options.UseForeColor = true;

            // As in the special controller, read-only state shares the disabled back color but not
            // its fore color.
            AppearanceReadOnly.BackColor = ThemeValues.EditStandardBackColor;
            AppearanceReadOnly.Options.UseBackColor = true;
        }
    }

    /// <summary>
    /// Shows struck-out text in a fixed family at 9.75 points for every state. Unlike the other
    /// controllers, it reads nothing from ThemeValues.
    /// </summary>
    public sealed class StrikeoutStyleController : BaseAppStyleController
    {
        public StrikeoutStyleController()
        {
            ResetAppearances();
        }

        protected override void ResetAppearances()
        {
            base.ResetAppearances();

            // The unit is given as Point here, and the shorter constructor below also defaults to
            // points, so all six fonts have the same size. Every reset creates six new Font
            // objects.
            Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Appearance.Options.UseFont = true;

            // Disabled and read-only colors are literal values here. Changing the ThemeValues edit
            // colors does not affect this controller.
            AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Strikeout);
            AppearanceDisabled.ForeColor = SystemColors.GrayText;
            AppearanceDisabled.BackColor = Color.FromArgb(245, 245, 245);
            AppearanceDisabled.Options.UseBackColor = true;
            AppearanceDisabled.Options.UseForeColor = true;
            AppearanceDisabled.Options.UseFont = true;

            AppearanceDropDown.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Strikeout);
            AppearanceDropDown.Options.UseFont = true;
            AppearanceDropDownHeader.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Strikeout);
            AppearanceDropDownHeader.Options.UseFont = true;
            AppearanceFocused.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Strikeout);
            AppearanceFocused.Options.UseFont = true;
            AppearanceReadOnly.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Strikeout);
            AppearanceReadOnly.BackColor = Color.FromArgb(245, 245, 245);
            AppearanceReadOnly.Options.UseFont = true;
            AppearanceReadOnly.Options.UseBackColor = true;
        }
    }

    /// <summary>
    /// Bold summary edits with a themed fore and back color in the normal state, and their own
    /// themed disabled colors.
    /// </summary>
    public sealed class SummaryEditStyleController : BaseAppStyleController
    {
        public SummaryEditStyleController()
        {
            ResetAppearances();
        }

        protected override void ResetAppearances()
        {
            base.ResetAppearances();

            // The Use flags are set only for the normal appearance's colors. The bold deltas below
            // are applied to every state.
            Appearance.BackColor = ThemeValues.EditSummaryBackColor;
            Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            Appearance.ForeColor = ThemeValues.EditSummaryForeColor;
            Appearance.Options.UseBackColor = true;
            Appearance.Options.UseForeColor = true;

            // The disabled colors come from a separate pair of summary settings rather than from
            // the normal pair.
            AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            AppearanceDisabled.ForeColor = ThemeValues.EditSummaryDisabledForeColor;
            AppearanceDisabled.BackColor = ThemeValues.EditSummaryDisabledBackColor;

            AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            // Only the drop-down header turns on its UseFont flag; the other states set just the
            // bold delta.
            AppearanceDropDownHeader.Options.UseFont = true;
            AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
        }
    }

    /// <summary>
    /// Sets the header title size, colors and horizontal alignment from ThemeValues.
    /// </summary>
    public sealed class HeaderTitleStyleController : BaseAppStyleController
    {
        public HeaderTitleStyleController()
        {
            ResetAppearances();
        }

        protected override void ResetAppearances()
        {
            base.ResetAppearances();

            // The font is rebuilt from the reset font, keeping its family and style and changing
            // only the size. For example, a regular font becomes the same family at 12.75 points
            // with the default setting.
            Appearance.Font = new System.Drawing.Font(Appearance.Font.OriginalFontName,
                ThemeValues.FontSizeHeaderTitle,
                Appearance.Font.Style);

            Appearance.BackColor = ThemeValues.HeaderTitleBackColor;
            Appearance.ForeColor = ThemeValues.HeaderTitleForeColor;
            Appearance.Options.UseForeColor = true;
            Appearance.Options.UseTextOptions = true;
            Appearance.Options.UseBorderColor = true;
            // The alignment takes effect only because UseTextOptions was turned on above.
            Appearance.TextOptions.HAlignment = ThemeValues.HeaderTitleHAlignment;
        }
    }

    /// <summary>
    /// Notice labels get a themed fore color plus a themed style delta, Regular by default.
    /// </summary>
    public sealed class NoticeLabelStyleController : BaseAppStyleController
    {
        public NoticeLabelStyleController()
        {
            ResetAppearances();
        }

        protected override void ResetAppearances()
        {
            base.ResetAppearances();

            Appearance.ForeColor = ThemeValues.LblNoticeForeColor;
            // With the default Regular delta the inherited style is left as it is; set
            // FontStyleLblNotice to Bold, for example, to embolden notices.
            Appearance.FontStyleDelta = ThemeValues.FontStyleLblNotice;
            Appearance.Options.UseForeColor = true;
            Appearance.Options.UseFont = true;
        }
    }

    /// <summary>
    /// Bold labels with the special fore color. Bold is also set on every other state, but only the
    /// normal state gets the color.
    /// </summary>
    public sealed class SpecialLabelStyleController : BaseAppStyleController
    {
        public SpecialLabelStyleController()
        {
            ResetAppearances();
        }

        protected override void ResetAppearances()
        {
            base.ResetAppearances();

            Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            Appearance.ForeColor = ThemeValues.LblSpecialForeColor;
            Appearance.Options.UseForeColor = true;

            AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;

            AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
        }
    }

    /// <summary>
    /// Only the normal appearance's fore color is themed; every other state stays at its reset
    /// values.
    /// </summary>
    public sealed class StandardLabelStyleController : BaseAppStyleController
    {
        public StandardLabelStyleController()
        {
            ResetAppearances();
        }

        protected override void ResetAppearances()
        {
            base.ResetAppearances();

            Appearance.ForeColor = ThemeValues.LblStandardForeColor;
            Appearance.Options.UseForeColor = true;
        }
    }

    /// <summary>
    /// Like the standard label, but it also applies the themed summary style delta to the font.
    /// </summary>
    public sealed class SummaryLabelStyleController : BaseAppStyleController
    {
        public SummaryLabelStyleController()
        {
            ResetAppearances();
        }

        protected override void ResetAppearances()
        {
            base.ResetAppearances();

            Appearance.ForeColor = ThemeValues.LblSummaryForeColor;
            Appearance.Options.UseForeColor = true;
            // The default delta is Regular, so summary labels look like standard ones until
            // FontStyleLabelSummary is changed.
            Appearance.FontStyleDelta = ThemeValues.FontStyleLabelSummary;
            Appearance.Options.UseFont = true;
        }
    }

    /// <summary>
    /// The same shape as the notice label, but with the warning color and warning style settings.
    /// </summary>
    public sealed class WarningLabelStyleController : BaseAppStyleController
    {
        public WarningLabelStyleController()
        {
            ResetAppearances();
        }

        protected override void ResetAppearances()
        {
            base.ResetAppearances();

            Appearance.ForeColor = ThemeValues.LblWarningForeColor;
            Appearance.FontStyleDelta = ThemeValues.FontStyleLblWarning;
            Appearance.Options.UseForeColor = true;
            Appearance.Options.UseFont = true;
        }
    }

    /// <summary>
    /// Meant for the thin line under panel titles: the themed back color fills the control.
    /// </summary>
    public sealed class PanelLineStyleController : BaseAppStyleController
    {
        public PanelLineStyleController()
        {
            ResetAppearances();
        }

        protected override void ResetAppearances()
        {
            base.ResetAppearances();

            Appearance.BackColor = ThemeValues.PanelLineBackColor;
            Appearance.Options.UseBackColor = true;

            // BorderStyle is not part of the appearance reset, so it is set again on each reset to
            // keep the line borderless.
            BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        }
    }

    /// <summary>
    /// Sets the panel title font size, style delta, color and alignment from ThemeValues.
    /// </summary>
    public sealed class PanelTitleStyleController : BaseAppStyleController
    {
        public PanelTitleStyleController()
        {
            ResetAppearances();
        }

        protected override void ResetAppearances()
        {
            base.ResetAppearances();

            // Like the header title, only the size of the reset font is replaced. The style delta
            // below is then added on top of the style kept here.
            Appearance.Font = new System.Drawing.Font(Appearance.Font.OriginalFontName,
                ThemeValues.FontSizePanelTitle,
                Appearance.Font.Style);

            // The delta is combined with the font assigned just above, so Regular leaves it
            // unchanged and Bold emboldens it.
            Appearance.FontStyleDelta = ThemeValues.FontStylePanelTitle;
            Appearance.ForeColor = ThemeValues.PanelTitleForeColor;
            // Vertical alignment is exposed in ThemeValues, but only the horizontal alignment is
            // applied here.
            Appearance.TextOptions.HAlignment = ThemeValues.PanelTitleHAlignment;
            Appearance.Options.UseForeColor = true;
            Appearance.Options.UseTextOptions = true;
        }
    }
}
