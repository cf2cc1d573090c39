/*
 * Provides a static check for whether a file extension names one of six image formats.
 */
using System;
using System.Drawing.Design;

namespace Praticus.UserControls
{
    public class DrawConstants
    {
        public DrawConstants()
        {

        }

        public static bool IsImageFile(String s)
        {
            // Expects the extension with its leading dot, such as ".png", and matches it
            // case-insensitively. "png" or a full path returns false, and a null argument throws
            // because Equals is called on it.
            return s.Equals(".BMP", StringComparison.OrdinalIgnoreCase) ||
                s.Equals(".JPG", StringComparison.OrdinalIgnoreCase) ||
                s.Equals(".WMF", StringComparison.OrdinalIgnoreCase) ||
                s.Equals(".EMF", StringComparison.OrdinalIgnoreCase) ||
                s.Equals(".GIF", StringComparison.OrdinalIgnoreCase) ||
                s.Equals(".PNG", StringComparison.OrdinalIgnoreCase);
        }
    }
}
