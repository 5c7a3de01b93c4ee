/*
 * Returns true when every character is an uppercase letter, a digit or an underscore, as in MAX_2;
 * an empty name also returns true.
 */
using System.CodeDom.Compiler;
using System.Linq;

#pragma warning disable 1591

namespace DortaTor.Morpheus
{
    public static class StringNameIdentifierExtensions
    {
        public static bool IsEnumValueName(this string name)
            => name.All(c => char.IsUpper(c) || char.IsNumber(c) || c == '_');
    }
}
