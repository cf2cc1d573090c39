using System.Globalization;

namespace Praticus.Global
{
    /// <summary>
    /// The cultures of the program: CurrentCulture (Italian, with "." for decimals and a space for
    /// groups, so numbers written with XmlCulture read back) for input and display, XmlCulture and
    /// XmlDateFormat for the values saved in the XML files.
    /// </summary>
    public static class CultureManager
    {
        private static readonly CultureInfo currentCulture = CreaCulturaCorrente();

        public static CultureInfo CurrentCulture
        {
            get { return currentCulture; }
        }

        public static CultureInfo XmlCulture
        {
            get { return CultureInfo.InvariantCulture; }
        }

        public static string XmlDateFormat
        {
            get { return "yyyy-MM-dd HH:mm:ss"; }
        }

        private static CultureInfo CreaCulturaCorrente()
        {
            CultureInfo cultura = (CultureInfo)new CultureInfo("it-IT").Clone();
            cultura.NumberFormat.NumberDecimalSeparator = ".";
            cultura.NumberFormat.NumberGroupSeparator = " ";
            return cultura;
        }
    }
}
