/*
 * Packs a color's red, green and blue into one integer, with red lowest, and unpacks it again;
 * alpha is lost and comes back as 255.
 */
namespace Storage {
    public sealed class ColorPacker
    {
        public ColorPacker() {
        }

        public static uint PackColor(System.Drawing.Color color) {
            return (uint)color.R + 256U * (uint)color.G + 65536U * (uint)color.B;
        }

        public static System.Drawing.Color UnpackColor(uint value) {
            uint packed = value;
            // For example, 0x0A0B0C unpacks to blue 10, green 11 and red 12.
            int blue = (int)(packed / 65536);
            int green = (int)(packed % 65536 / 256);
            return System.Drawing.Color.FromArgb((int)(packed % 65536 % 256), green, blue);
        }
    }
}
