// ResourceImages: turns the base64 PNG strings of the editor's image resources into images.
using System;
using System.Drawing;
using System.IO;

namespace DocumentEditor
{
    internal static class ResourceImages
    {
        internal static Bitmap FromBase64(string data)
        {
            if (string.IsNullOrEmpty(data)) return null;
            using (var ms = new MemoryStream(Convert.FromBase64String(data))) return new Bitmap(Image.FromStream(ms));
        }
    }
}
