// Stand-in for DevExpress.Utils.FormatInfo: how an editor or column turns a value into text.
using System;

namespace DevExpress.Utils
{
    public partial class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }
        public bool IsEmpty => FormatType == FormatType.None && string.IsNullOrEmpty(FormatString);
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (string.IsNullOrEmpty(FormatString) || FormatType == FormatType.None) return Convert.ToString(value);
            try
            {
                string fs = FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}";
                return string.Format(Format, fs, value);
            }
            catch (FormatException) { return Convert.ToString(value); }
        }
        public void Assign(FormatInfo source) { if (source == null) return; FormatType = source.FormatType; FormatString = source.FormatString; Format = source.Format; }
    }
}
