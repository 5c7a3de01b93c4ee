/*
 * Aliases .NET types for Python imports by prefixing Cs to the name without generic arity. Arrays
 * nest recursively, so int[][] becomes CsArray[CsArray[...]] around the alias of int.
 */
using System;
using DortaTor.CodeGeneration.Types;


namespace DortaTor.Plophis.ImportAliasingConventions
{
    public class CsPrefixImportAliasingConvention : IImportAliasingConvention
    {
        public string AliasCsType(Type type)
        {
            if (type.IsArray)
            {
                return $"{AliasCsType(typeof(Array))}[{AliasCsType(type.GetElementType())}]";
            }
            
            var name = type.GetNameWithoutGenericArity();

            return $"Cs{name}";
        }
    }
}
