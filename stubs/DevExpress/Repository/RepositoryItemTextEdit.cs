// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemTextEdit: settings of a text editor
// (mask, length, password char, casing) and the text <-> value conversion.
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        char passwordChar;
        bool useSystemPasswordChar;
        CharacterCasing casing;
        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskSettings MaskSettings => new MaskSettings(Mask);
        public int MaxLength { get => maxLength; set { maxLength = value; OnPropertiesChanged(); } }
        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get => useSystemPasswordChar; set { useSystemPasswordChar = value; OnPropertiesChanged(); } }
        public CharacterCasing CharacterCasing { get => casing; set { casing = value; OnPropertiesChanged(); } }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public bool HideSelection { get; set; } = true;
        public DefaultBoolean AllowNullInput { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public int EditValueChangedDelay { get; set; }
        public bool AllowMouseWheel { get; set; } = true;
        public override BaseEdit CreateEditor() => new TextEdit();

        /// <summary>The value for a text the user typed (mask type decides), after ParseEditValue.</summary>
        internal protected virtual object ParseText(object sender, string text) => RaiseParseEditValue(sender, Mask.Parse(text));
        /// <summary>The text to show for a value: mask format, else EditFormat/DisplayFormat, after FormatEditValue.</summary>
        internal protected virtual string FormatText(object sender, object value)
        {
            value = RaiseFormatEditValue(sender, value);
            if (value == null || value is DBNull) return "";
            string s = Mask.Format(value);
            if (s != null) return s;
            if (!EditFormat.IsEmpty) return EditFormat.GetDisplayText(value);
            if (!DisplayFormat.IsEmpty) return DisplayFormat.GetDisplayText(value);
            return Convert.ToString(value);
        }
        protected override string FormatDisplay(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText ?? "";
            if (DisplayFormat.IsEmpty) return Mask.Format(editValue) ?? Convert.ToString(editValue);
            return DisplayFormat.GetDisplayText(editValue);
        }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (!(item is RepositoryItemTextEdit t)) return;
            Mask.Assign(t.Mask); maxLength = t.maxLength; passwordChar = t.passwordChar; casing = t.casing; NullValuePrompt = t.NullValuePrompt;
        }
    }
}
