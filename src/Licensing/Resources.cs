using System.Drawing;
using System.Resources;

namespace Licensing
{
    /// <summary>The logos of the licensed products (res/ImageResources.resx).</summary>
    internal static class ImageResources
    {
        static readonly ResourceManager rm = new ResourceManager("Licensing.ImageResources", typeof(ImageResources).Assembly);
        internal static Bitmap LogoFlash => (Bitmap)rm.GetObject("LogoFlash");
        internal static Bitmap LogoDico => (Bitmap)rm.GetObject("LogoDico");
        internal static Bitmap LogoProgEx => (Bitmap)rm.GetObject("LogoProgEx");
    }

    /// <summary>The error messages of the CEI API client and the PDF preview (res/ErrorCode.resx).</summary>
    internal static class ErrorCode
    {
        static readonly ResourceManager rm = new ResourceManager("Licensing.ErrorCode", typeof(ErrorCode).Assembly);
        internal static string Errore401 => rm.GetString("Errore401");
        internal static string Errore402 => rm.GetString("Errore402");
        internal static string ErroreAltroCodice => rm.GetString("ErroreAltroCodice");
        internal static string ErroreGenerico => rm.GetString("ErroreGenerico");
        internal static string ErrorePDF => rm.GetString("ErrorePDF");
    }

    /// <summary>Reply data of the CEI API (token counts, cells); the client reads them whole, no member is used.</summary>
    public class TokenStatus { }
    public class GeoCell { }
    public class GeoSubCell { }
}
