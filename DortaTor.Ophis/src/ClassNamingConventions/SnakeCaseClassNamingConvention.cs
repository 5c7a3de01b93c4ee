/*
 * Converts the type's name, with generic arity removed, to snake case using the ToSnakeCase string
 * extension.
 */
using System;
using DortaTor.CodeGeneration.Strings;

namespace DortaTor.Ophis.ClassNamingConventions
{
    public class SnakeCaseClassNamingConvention : IClassNamingConvention
    {
        public string GetName(Type type)
        {
            return type.OphisGetNameWithoutGenericArity().ToSnakeCase();
        }
    }
}
