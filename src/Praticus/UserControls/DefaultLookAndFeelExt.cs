/*
 * A DevExpress DefaultLookAndFeel component that, when built through either constructor, writes a
 * fixed set of process-wide appearance settings. These cover panel and header title colors, title
 * font size and style, title label position, size and alignment, and Tahoma 8.25 as the default
 * font for editors, menus and appearance objects. Everything is written through static settings,
 * so every instance repeats the same writes.
 */
using DevExpress.Utils;
using System.Drawing;

namespace Praticus.UserControls
{
    /// <summary>
    /// Specific appearance class for DevExpress.
    /// </summary>
    internal sealed class DefaultLookAndFeelExt : DevExpress.LookAndFeel.DefaultLookAndFeel
    {
        #region Private variabiles
        /// <summary>
        /// Labels font value.
        /// </summary>
        private static string font;
        /// <summary>
        /// Labels font size value.
        /// </summary>
        private static float size;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor overload #1.
        /// </summary>
        public DefaultLookAndFeelExt()
        {
            SetDefaultStyle();
        }

        /// <summary>
        /// Constructor overload #2
        /// </summary>
        /// <param name="container">Underlying component container.</param>
        public DefaultLookAndFeelExt(System.ComponentModel.IContainer container) : base(container)
        {
            // The container overload lets the base class register the component with its
            // container, then applies the same settings as the parameterless constructor.
            SetDefaultStyle();
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Applies a specific appearance to the DevExpress controls.
        /// </summary>
        private static void SetDefaultStyle()
        {
            A.ThemeValues.UseDefaultStylePanelEx = true;
            // The title text and the panel line get the same color, so change both together to
            // keep them matching.
            A.ThemeValues.PanelTitleForeColor = Color.FromArgb(0, 126, 131);
            A.ThemeValues.PanelLineBackColor = Color.FromArgb(0, 126, 131);
            
            A.ThemeValues.HeaderTitleForeColor = Color.FromArgb(0, 126, 131);
            A.ThemeValues.LblNoticeForeColor = Color.FromArgb(0, 103, 108);

            // 8.25 matches the Tahoma 8.25 default font set below, so bold panel titles keep the
            // size of ordinary text.
            A.ThemeValues.FontSizePanelTitle = 8.25f;
            A.ThemeValues.FontStylePanelTitle = FontStyle.Bold;
            A.ThemeValues.LblTitleLocation = new Point(0, 0);
            A.ThemeValues.LblTitleSize = new Size(196, 16);
            A.ThemeValues.PanelTitleHAlignment = HorzAlignment.Far;

            // Each call builds new Font objects, so these three defaults are replaced every time
            // an instance is constructed.
            DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont = new System.Drawing.Font("Tahoma", 8.25F);
            DevExpress.XtraEditors.WindowsFormsSettings.DefaultMenuFont = new System.Drawing.Font("Tahoma", 8.25F);
            DevExpress.Utils.AppearanceObject.DefaultFont = new System.Drawing.Font("Tahoma", 8.25F);

            // A new controller is assigned on each call, replacing any global title style
            // controller set before.
            App.Panels.StyleSettings.GlobalTitleStyleController = new A.PanelTitleStyleController();
        }
        #endregion
    }
}
