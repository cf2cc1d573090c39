/*
 * Builds one shared it-IT culture, once, in the static constructor. Its numbers use a dot decimal
 * and no grouping, so 1234.5 prints as "1234.5".
 */
namespace Storage
{
    using System.Globalization;

    public sealed class CultureSettings
    {
        // Fields
        public static readonly CultureInfo Culture;

        // Methods
        static CultureSettings()
        {
            CultureSettings.Culture = new CultureInfo("it-IT");
            CultureSettings.Culture.NumberFormat.NumberDecimalSeparator = ".";
            CultureSettings.Culture.NumberFormat.NumberGroupSeparator = "";
        }
    }
}
