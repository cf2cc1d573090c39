// Stand-in for the DevExpress.XtraEditors enums LabelAutoSizeMode, ImageLocation, ImageAlignToText,
// LabelLineOrientation: stored only, except LabelAutoSizeMode (a label's AutoSize).
namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum LabelLineOrientation { Default, Horizontal, Vertical }
}
