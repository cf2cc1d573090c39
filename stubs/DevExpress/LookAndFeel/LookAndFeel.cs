// Stand-in for DevExpress.LookAndFeel.UserLookAndFeel, DefaultLookAndFeel, LookAndFeelStyle: skin and
// paint style choices are stored only.
using System;
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public partial class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public string SkinName { get; set; } = "";
        public LookAndFeelStyle ActiveStyle => Style;
        public string ActiveSkinName => SkinName;
        public event EventHandler StyleChanged;
        public void SetSkinStyle(string skinName) { SkinName = skinName; Style = LookAndFeelStyle.Skin; StyleChanged?.Invoke(this, EventArgs.Empty); }
        public void SetStyle(LookAndFeelStyle style, bool useWindowsXPTheme, bool useDefaultLookAndFeel) { Style = style; UseWindowsXPTheme = useWindowsXPTheme; UseDefaultLookAndFeel = useDefaultLookAndFeel; }
        public void SetDefaultStyle() => Style = LookAndFeelStyle.Skin;
        public void Assign(UserLookAndFeel source) { if (source == null) return; Style = source.Style; SkinName = source.SkinName; UseWindowsXPTheme = source.UseWindowsXPTheme; UseDefaultLookAndFeel = source.UseDefaultLookAndFeel; }
        public UserLookAndFeel GetActiveLookAndFeel() => UseDefaultLookAndFeel ? Default : this;
    }

    public partial class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
}
