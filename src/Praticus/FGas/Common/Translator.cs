using Praticus.Common;

namespace Praticus.FGas.Common
{
    /// <summary>The display text of the F-gas enum values.</summary>
    internal static class Translator
    {
        public static string Translate<T>(T valore) where T : System.Enum
        {
            return StringValueAttribute.Descrizione(valore);
        }
    }
}
