// Compiled only while stubs/Hidden has no Hidden.cs (see part.props): the same call as the
// Hidden stand-in of the obfuscator's AppStrings.StringResources, which decodes nothing and
// gives back the number it is given, as text.
namespace AppStrings
{
    internal static class StringResources
    {
        public static string ReadString(int id) => id.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}
