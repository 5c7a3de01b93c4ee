/*
 * Builds an indentation string of four spaces per requested level.
 */
namespace DortaTor.CodeGeneration.Strings
{
    public class FourSpaceIndenter : IIndenter
    {
        public string Indent(int indents = 1) =>
            new string(' ', 4 * indents);
    }
}
