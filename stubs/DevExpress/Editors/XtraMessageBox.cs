// Stand-in for DevExpress.XtraEditors.XtraMessageBox, WindowsFormsSettings, DevExpress.Skins.SkinManager
// and DevExpress.UserSkins.SkinCEI: message boxes through MessageBox; skin settings are stored only.
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public static partial class XtraMessageBox
    {
        /// <summary>
        /// These show the standard Windows Forms MessageBox, not DevExpress's skinned dialog.
        /// </summary>
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text, caption);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(owner, text, caption, buttons);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
    }

    public static partial class WindowsFormsSettings
    {
        public static Font DefaultFont { get => Utils.AppearanceObject.DefaultFont; set => Utils.AppearanceObject.DefaultFont = value; }
        public static Font DefaultMenuFont { get; set; }
        /// <summary>
        /// This registers nothing, while DevExpress adds the assembly's skins.
        /// </summary>
        public static void RegisterUserSkins(Assembly assembly) { }
    }
}

namespace DevExpress.Skins
{
    public static partial class SkinManager
    {
        public static void EnableFormSkins() { }
        public static void EnableMdiFormSkins() { }
    }
}

namespace DevExpress.UserSkins
{
    /// <summary>Names the assembly that holds the program's own skin.</summary>
    public partial class SkinCEI { }
}
