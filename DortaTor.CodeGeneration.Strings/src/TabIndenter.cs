/*
 * Builds an indentation string of one tab per requested level.
 */
namespace DortaTor.CodeGeneration.Strings
{
    public class TabIndenter : IIndenter
    {
        public string Indent(int indents = 1) =>
            new string('\t', indents);
    }
}
