namespace Praticus.Common.Termoidraulico.TabelleGas
{
    /// <summary>Helpers of the gas tables: the display text of an enum value and a new string id.</summary>
    public static class AUtility
    {
        public static class EnumHelper
        {
            public static string GetEnumDescription(System.Enum valore)
            {
                return StringValueAttribute.Descrizione(valore);
            }
        }

        public static class Guid
        {
            public static string NewGuid()
            {
                return System.Guid.NewGuid().ToString();
            }
        }
    }
}
