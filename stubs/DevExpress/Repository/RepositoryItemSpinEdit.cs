// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit: limits, step and number kind of
// a spin editor (EditValue is a decimal).
using System;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1m;
        public bool IsFloatValue { get; set; } = true;
        public string EditMask { get => Mask.EditMask; set { Mask.EditMask = value; Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric; } }
        public override BaseEdit CreateEditor() => new SpinEdit();
        /// <summary>A value within MinValue..MaxValue (when MaxValue > MinValue), whole when not IsFloatValue.</summary>
        internal decimal Fit(decimal v)
        {
            if (!IsFloatValue) v = Math.Round(v, 0, MidpointRounding.AwayFromZero);
            if (MaxValue > MinValue) v = Math.Min(MaxValue, Math.Max(MinValue, v));
            return v;
        }
        internal override object ParseText(string text)
        {
            object v = Mask.MaskType == DevExpress.XtraEditors.Mask.MaskType.None ? new DevExpress.XtraEditors.Mask.MaskProperties { MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric, Culture = Mask.Culture }.Parse(text) : Mask.Parse(text);
            return v is decimal d ? Fit(d) : v;
        }
        internal override string FormatText(object value)
        {
            if (value != null && !(value is DBNull) && !(value is string) && DisplayFormat.IsEmpty && EditFormat.IsEmpty && string.IsNullOrEmpty(Mask.EditMask))
            {
                try { decimal d = Convert.ToDecimal(value); return IsFloatValue ? d.ToString() : decimal.Round(d).ToString("0"); } catch (Exception) { }
            }
            return base.FormatText(value);
        }
    }
}
