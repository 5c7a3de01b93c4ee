/*
 * Extension helpers for building documentation names. They append one [] pair per array dimension,
 * total the array ranks across nested arrays, and change the case of a string's first character.
 */
using System;

namespace DortaTor.CodeGeneration.Documentation.Types
{
    public static class DocumentationTypeExtensions
    {
        public static string AppendArrayBrackets(this string memberName, Type memberType)
        {
            string arrayPart = String.Empty;
            if (memberType.IsArray)
            {
                // Example: int[,][] has unified rank 3, so Values becomes Values[][][]; dimensions
                // are flattened and never written as [,].
                for(int i = 0; i < memberType.GetUnifiedArrayRank(); ++i)
                {
                    arrayPart += "[]";
                }
            }
            return memberName + arrayPart;
        }

        /// <summary>
        /// Adds the rank of each nested array level down to the first non-array element. For
        /// example, int[][] gives 1+1 = 2, int[,] gives 2, and a non-array gives 0.
        /// </summary>
        public static int GetUnifiedArrayRank(this Type type)
        {
            if(!type.IsArray) { return 0; }
            int rank = type.GetArrayRank();
            while(type.GetElementType().IsArray)
            {
                rank += type.GetElementType().GetArrayRank();
                type = type.GetElementType();
            }
            return rank;
        }

        public static string CapitalizeFirstLetter(this string str)
        {
            // Null and empty input both return an empty string, never null.
            if (String.IsNullOrEmpty(str))
            {
                return String.Empty;
            }

            char[] letters = str.ToCharArray();
            // char.ToUpper uses the current culture, so the result can vary by locale for some
            // letters.
            letters[0] = char.ToUpper(letters[0]);
            return new string(letters);
        }
        public static string LowercaseFirstLetter(this string str)
        {
            if (String.IsNullOrEmpty(str))
            {
                return String.Empty;
            }

            char[] letters = str.ToCharArray();
            letters[0] = char.ToLower(letters[0]);
            return new string(letters);
        }
    }
}
