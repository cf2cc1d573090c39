// Stand-in for DevExpress.Utils.KeyShortcut: a key combination.
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public partial class KeyShortcut
    {
        public KeyShortcut() : this(Keys.None) { }
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public bool IsExist => Key != Keys.None;
        public static KeyShortcut Empty => new KeyShortcut(Keys.None);
        public override string ToString() => Key == Keys.None ? "" : new KeysConverter().ConvertToString(Key);
    }
}
