// BorderImages: the editor's images (blank placeholders, each a base64 PNG string in BorderImages.resx), read through a ResourceManager.
using System.Globalization;
using System.Resources;
using System.Drawing;

namespace DocumentEditor
{
    internal static class BorderImages
    {
        static ResourceManager resourceManager;
        internal static ResourceManager ResourceManager => resourceManager ?? (resourceManager = new ResourceManager("DocumentEditor.BorderImages", typeof(BorderImages).Assembly));
        internal static CultureInfo Culture { get; set; }

        static Image Get(string name) => ResourceImages.FromBase64(ResourceManager.GetString(name, Culture));
        internal static Image All => Get(nameof(All));
        internal static Image Bottom => Get(nameof(Bottom));
        internal static Image BottomLeft => Get(nameof(BottomLeft));
        internal static Image Left => Get(nameof(Left));
        internal static Image NoBorder => Get(nameof(NoBorder));
        internal static Image Right => Get(nameof(Right));
        internal static Image RightBottom => Get(nameof(RightBottom));
        internal static Image RightBottomLeft => Get(nameof(RightBottomLeft));
        internal static Image RightLeft => Get(nameof(RightLeft));
        internal static Image Top => Get(nameof(Top));
        internal static Image TopBottom => Get(nameof(TopBottom));
        internal static Image TopBottomLeft => Get(nameof(TopBottomLeft));
        internal static Image TopLeft => Get(nameof(TopLeft));
        internal static Image TopRight => Get(nameof(TopRight));
        internal static Image TopRightBottom => Get(nameof(TopRightBottom));
        internal static Image TopRightLeft => Get(nameof(TopRightLeft));
        internal static Image resx => Get(nameof(resx));
    }
}
