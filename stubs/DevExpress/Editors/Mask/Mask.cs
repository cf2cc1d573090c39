// Stand-in for DevExpress.XtraEditors.Mask.MaskProperties, MaskType and AutoCompleteType: the mask
// decides the type of EditValue a text editor gives back (Numeric: decimal, DateTime: DateTime) and
// the format it shows; a regular-expression mask (RegEx) takes only a text it matches whole.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, Numeric, RegEx }
    public enum AutoCompleteType { Default, None }

    /// <summary>Mask settings by name ("mask", "showPlaceholders", "MaskManagerType"...), kept on the MaskProperties.</summary>
    public partial class MaskSettings
    {
        readonly MaskProperties mask;
        internal MaskSettings(MaskProperties mask) { this.mask = mask; }
        public void Set(string name, object value)
        {
            switch (name)
            {
                case "mask": mask.EditMask = value as string ?? ""; break;
                case "showPlaceholders": mask.ShowPlaceHolders = value is bool b && b; break;
                case "MaskManagerType": if (value is Type t && t.Name == "RegExpMaskManager") mask.MaskType = MaskType.RegEx; break;
            }
        }
    }

    public partial class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool ShowPlaceHolders { get; set; } = true;
        public AutoCompleteType AutoComplete { get; set; }
        public CultureInfo Culture { get; set; }

        internal bool IsNumeric => MaskType == MaskType.Numeric;
        internal bool IsDate => MaskType == MaskType.DateTime;
        /// <summary>The mask gives a typed value (not text).</summary>
        internal bool IsTyped => IsNumeric || IsDate;
        /// <summary>A regular-expression mask does not match the whole text (an empty text is let through).</summary>
        internal bool Refuses(string text) => MaskType == MaskType.RegEx && !string.IsNullOrEmpty(text) && !Regex.IsMatch(text, @"\A(?:" + EditMask + @")\z");

        /// <summary>The typed value of a text: decimal, DateTime or the text itself; null for an empty or unreadable typed text.</summary>
        internal object Parse(string text)
        {
            var c = Culture ?? CultureInfo.CurrentCulture;
            if (IsNumeric)
            {
                if (string.IsNullOrWhiteSpace(text)) return null;
                string t = text.Replace("%", "").Replace(c.NumberFormat.CurrencySymbol, "").Trim();
                return decimal.TryParse(t, NumberStyles.Any, c, out var d) ? (object)d : null;
            }
            if (IsDate)
            {
                if (string.IsNullOrWhiteSpace(text)) return null;
                if (!string.IsNullOrEmpty(EditMask) && DateTime.TryParseExact(text, EditMask, c, DateTimeStyles.None, out var dt)) return dt;
                return DateTime.TryParse(text, c, DateTimeStyles.None, out dt) ? (object)dt : null;
            }
            return text;
        }
        /// <summary>The text of a value under this mask, or null when the mask has no format for it.</summary>
        internal string Format(object value)
        {
            if ((IsNumeric || IsDate) && value is IFormattable f && !string.IsNullOrEmpty(EditMask))
            {
                try { return f.ToString(EditMask, Culture ?? CultureInfo.CurrentCulture); }
                catch (FormatException) { return null; }
            }
            return null;
        }
    }
}
