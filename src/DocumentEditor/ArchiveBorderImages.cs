// ArchiveBorderImages: the editor's images (blank placeholders, each a base64 PNG string in ArchiveBorderImages.resx), read through a ResourceManager.
using System.Globalization;
using System.Resources;
using System.Drawing;

namespace DocumentEditor
{
    internal static class ArchiveBorderImages
    {
        /// <summary>
        /// Null until the ResourceManager property is first read; that read creates the manager
        /// once and keeps it for every later read.
        /// </summary>
        static ResourceManager resourceManager;
        internal static ResourceManager ResourceManager => resourceManager ?? (resourceManager = new ResourceManager("DocumentEditor.ArchiveBorderImages", typeof(ArchiveBorderImages).Assembly));
        /// <summary>
        /// Left null unless set; GetString with a null culture uses the current UI culture.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// Every image property calls this on each read, so the string is fetched and handed to
        /// ResourceImages.FromBase64 again every time; nothing is cached here.
        /// </summary>
        static Bitmap Get(string name) => ResourceImages.FromBase64(ResourceManager.GetString(name, Culture));
        /// <summary>
        /// nameof makes each property name its resource key, so renaming a property changes the key
        /// it reads.
        /// </summary>
        internal static Bitmap All => Get(nameof(All));
        /// <summary>
        /// Besides the sixteen side combinations named in BorderImageIndex, this class has three
        /// archive images: Archivio, ArchivioDocumento and ArchivioUtente.
        /// </summary>
        internal static Bitmap Archivio => Get(nameof(Archivio));
        internal static Bitmap ArchivioDocumento => Get(nameof(ArchivioDocumento));
        internal static Bitmap ArchivioUtente => Get(nameof(ArchivioUtente));
        internal static Bitmap Bottom => Get(nameof(Bottom));
        internal static Bitmap BottomLeft => Get(nameof(BottomLeft));
        internal static Bitmap Left => Get(nameof(Left));
        internal static Bitmap NoBorder => Get(nameof(NoBorder));
        internal static Bitmap Right => Get(nameof(Right));
        internal static Bitmap RightBottom => Get(nameof(RightBottom));
        internal static Bitmap RightBottomLeft => Get(nameof(RightBottomLeft));
        internal static Bitmap RightLeft => Get(nameof(RightLeft));
        internal static Bitmap Top => Get(nameof(Top));
        internal static Bitmap TopBottom => Get(nameof(TopBottom));
        internal static Bitmap TopBottomLeft => Get(nameof(TopBottomLeft));
        internal static Bitmap TopLeft => Get(nameof(TopLeft));
        internal static Bitmap TopRight => Get(nameof(TopRight));
        internal static Bitmap TopRightBottom => Get(nameof(TopRightBottom));
        internal static Bitmap TopRightLeft => Get(nameof(TopRightLeft));
        internal static Bitmap resx => Get(nameof(resx));
    }
}
