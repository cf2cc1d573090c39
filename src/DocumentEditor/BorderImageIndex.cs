// BorderImageIndex: which of the four sides carry a border; the value is the position of the matching
// preview image in the border image lists.
namespace DocumentEditor
{
    internal enum BorderImageIndex
    {
        NoBorder, All, Top, Right, Bottom, Left, TopRight, RightBottom, BottomLeft, TopLeft,
        TopBottom, RightLeft, TopRightLeft, RightBottomLeft, TopRightBottom, TopBottomLeft
    }
}
