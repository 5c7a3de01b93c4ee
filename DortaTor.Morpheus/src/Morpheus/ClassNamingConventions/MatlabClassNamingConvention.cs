/*
 * Builds the MATLAB class name for a .NET type in a fixed order: drop generic arity, apply the
 * shared class substring remover, capitalize the first character, delete every "[]" pair, then
 * apply the shared shortener.
 */
using DortaTor.CodeGeneration.Types;
using DortaTor.Plophis.ClassNamingConventions;

using System.Text.RegularExpressions;
using System;

namespace DortaTor.Morpheus.ClassNamingConventions
{
    public class MatlabClassNamingConvention : IClassNamingConvention
    {
        private readonly Morpheus _morpheus;

        public MatlabClassNamingConvention(Morpheus morpheus)
        {
            _morpheus = morpheus;
        }

        /// <summary>
        /// Puts a C# class name in MathWorks format.
        /// </summary>
        public string GetName(Type type)
        {
            string result = type.GetNameWithoutGenericArity();

            result = _morpheus.NameSubstringRemover.ClassNameSubstringRemover(result, type);

            if (result.Length > 0)
                result = Char.ToUpper(result[0]) + result.Substring(1);

            // For example, "point[]" (if the remover leaves it alone) becomes "Point[]" and then
            // "Point", so an array type and its element type get the same name.
            result = Regex.Replace(result, @"\[\]", string.Empty);

            result = _morpheus.NameShortener.Shorten(result);

            return result;
        }
    }
}
