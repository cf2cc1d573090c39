/*
 * Declares a class with no fields, members or behaviour beyond a parameterless constructor.
 */
namespace Praticus.Disegno
{
    public class ParametriDisegnoDxf
    {
        public ParametriDisegnoDxf()
        {
        }
    }
}
