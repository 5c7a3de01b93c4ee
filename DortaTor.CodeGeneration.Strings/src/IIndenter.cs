/*
 * Contract for building the indentation string for a given nesting level.
 */
namespace DortaTor.CodeGeneration.Strings
{
    public interface IIndenter
    {
        string Indent(int indents = 1);
    }
}
