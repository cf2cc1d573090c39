// Stand-in for the DevExpress.XtraEditors enums LabelAutoSizeMode, ImageLocation and ImageAlignToText:
// stored only, except LabelAutoSizeMode (a label's AutoSize).
namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter }
    public enum ImageAlignToText { None, TopCenter }
}
