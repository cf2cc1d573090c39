/*
 * Builds temporary selection names from a shared static counter; the first call returns
 * PraticusSel2.
 */
namespace Praticus.Biz
{
    public class SelectionNameHandler
    {
        private static int currentIndex = 1;

        public static string GetTempSelectionName()
        {
            currentIndex++;

            return $"PraticusSel{currentIndex}";
        }
    }
}
