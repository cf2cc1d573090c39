using Praticus.Common;

namespace Praticus.Utility
{
    /// <summary>Enum helpers: the display text of a value.</summary>
    public static class Enum
    {
        public static string GetDescription<T>(T valore) where T : System.Enum
        {
            return StringValueAttribute.Descrizione(valore);
        }
    }
}
