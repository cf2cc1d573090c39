/*
 * Applies the assembly-level AssemblyInfo attribute, whose constructor discards its string.
 */
[assembly: Archives.AssemblyInfo ( "20.1.93.0" ) ]

namespace Archives
{
    internal class AssemblyInfoAttribute:System.Attribute {public AssemblyInfoAttribute(string str) { }} 
}
