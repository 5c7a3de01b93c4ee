/*
 * Maps a .NET type to the Python expression that generated code uses to refer to it, prefixing
 * .NET type names with "Cs". Arrays, lists, dictionaries, tuples and closed generics recurse into
 * their element or argument types to build subscripted forms. Generic parameters become either a
 * method-local name or a lookup on self through the generic handling convention. Nested types ask
 * the import provider for their declaring type's alias, which also registers that import.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.CodeGeneration.Types;

namespace DortaTor.Ophis.ImportAliasingConventions
{
    public class CsPrefixImportAliasingConvention : IImportAliasingConvention
    {
        private readonly Ophis _ophis;

        public CsPrefixImportAliasingConvention(Ophis ophis)
        {
            _ophis = ophis;
        }

        public string AliasCsType(Type type)
        {
            if (type.IsArray)
            {
                if (type.GetArrayRank() > 1)
                {
                    // Multidimensional arrays cannot be written as a subscript. The alias instead
                    // builds a zero-sized instance at runtime and takes its type, so a rank-2
                    // array gets the dimension list [0,0].
                    return $"{AliasCsType(typeof(Array))}.CreateInstance({AliasCsType(type.GetElementType()!)},[{string.Join(",", Enumerable.Repeat("0", type.GetArrayRank()))}]).GetType()";
                }
                return AliasCsType(typeof(Array)) + "[" + AliasCsType(type.GetElementType()!) + "]";
            }
            else if (type.IsList())
            {
                // Open or non-generic list types get a plain prefixed name; only closed lists are
                // subscripted with their element alias.
                if (type.GetGenericArguments().Length == 0 || type.IsGenericTypeDefinition)
                {
                    return "Cs" +  type.OphisGetNameWithoutGenericArity();
                }
                return AliasCsType(typeof(List<>)) + "[" + AliasCsType(type.GetGenericArguments()[0]) + "]";
            }
            else if (type.IsDictionary())
            {
                if (type.GetGenericArguments().Length == 0 || type.IsGenericTypeDefinition)
                {
                    return "Cs" + type.OphisGetNameWithoutGenericArity();
                }
                return $"{AliasCsType(typeof(Dictionary<,>))}[{AliasCsType(type.GetGenericArguments()[0])}, {AliasCsType(type.GetGenericArguments()[1])}]";
            }
            else if (type.IsTuple())
            {
                var types = type.GetGenericArguments();
                // When every argument is still an open parameter, the bare tuple alias is returned
                // with no subscript.
                if (types.All(arg => arg.IsGenericParameter))
                {
                    return AliasCsType(typeof(Tuple)) ?? "";
                }
                return AliasCsType(typeof(Tuple)) + "[" + string.Join(",", types.Select(arg => AliasCsType(arg))) + "]";
            }
            else if (type.IsGenericParameter)
            {
                // Parameters declared on a method become a local name with a _cs suffix.
                // Parameters declared on a class are read from the instance.
                if (type.IsGenericParameter && type.DeclaringMethod != null)
                {
                    return type.OphisGetNameWithoutGenericArity() + "_cs";
                }
                return "self." + _ophis.GenericHandlingConvention.GenericCsTypeGetter(type);
            }
            else if (type.IsNested)
            {
                // A nested type is reached through its declaring type's alias, and getting that
                // alias also records the declaring type's import.
                var declaringTypeAlias = _ophis.ImprovedImportProvider.AddImportAndGetAlias(type.DeclaringType!, false);
                var baseGetClassAlias = type.OphisGetNameWithoutGenericArity();
                return declaringTypeAlias + "." + baseGetClassAlias;
            }
            else if (type.GenericTypeArguments.Count() > 0)
            {
                /* support nested generics */
                if (!type.GenericTypeArguments.Where(t => t.IsGenericParameter).Any())
                {
                    // A closed generic is subscripted with each argument's alias. If any argument
                    // is still open, control falls through to the plain prefixed name below.
                    var arguments = type.GenericTypeArguments;
                    return $"Cs{type.OphisGetNameWithoutGenericArity()}[{string.Join(",", arguments.Select(t => AliasCsType(t)))}]";
                }
            }
            return "Cs" + type.OphisGetNameWithoutGenericArity();
        }
    }
}
