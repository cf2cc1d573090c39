// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemTextEdit: settings of a text editor
// (mask, length, password) and the text <-> value conversion.
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        bool useSystemPasswordChar;
        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskSettings MaskSettings => new MaskSettings(Mask);
        public int MaxLength { get => maxLength; set { maxLength = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get => useSystemPasswordChar; set { useSystemPasswordChar = value; OnPropertiesChanged(); } }
        public string NullValuePrompt { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public override BaseEdit CreateEditor() => new TextEdit();

        /// <summary>The value for a text the user typed (the mask type decides).</summary>
        internal virtual object ParseText(string text) => Mask.Parse(text);
        /// <summary>The text to show for a value while editing: mask format, else EditFormat/DisplayFormat.</summary>
        internal virtual string FormatText(object value)
        {
            if (value == null || value is DBNull) return "";
            string s = Mask.Format(value);
            if (s != null) return s;
            if (!EditFormat.IsEmpty) return EditFormat.GetDisplayText(value);
            if (!DisplayFormat.IsEmpty) return DisplayFormat.GetDisplayText(value);
            return Convert.ToString(value);
        }
        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull || !DisplayFormat.IsEmpty) return base.GetDisplayText(editValue);
            return Mask.Format(editValue) ?? Convert.ToString(editValue);
        }
    }
}
