/*
 * Turns a .NET type into a Python type-hint string and records in the shared import provider each
 * import that hint needs. GetHint strips array, pointer and by-ref layers down to the innermost
 * type, maps it, then wraps the result in List[...] once per counted array dimension; subclasses
 * change the primitive mapping by overriding getPythonicTypeName.
 */
using System;
using System.Linq;
using DortaTor.CodeGeneration.Types;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeHintProviders;

namespace DortaTor.Plophis.TypeHintProviders
{
    public class StandardTypeHintProvider: ITypeHintProvider
    {
        protected readonly Plophis _ophis;

        public StandardTypeHintProvider(Plophis plophis)
        {
            _ophis = plophis;
        }
        
        

        public string GetHint(System.Type type)
        {
            var arrayCount = 0;
            // Only arrays add to the count, each by its rank, so int[][] and int[,] both count 2
            // and end as List[List[int]], while a by-ref int counts 0.
            while (type.HasElementType)
            {
                if (type.IsArray)
                {
                   arrayCount += type.GetArrayRank();
                }
                
                type = type.GetElementType();
            }
            
            var hint = getPythonicTypeName(type);
            // Built-in Python names need no import, so this branch keeps the hint unchanged.
            if (hint != null)
            {
            }
            else if (_ophis.TypeDiscriminator.IsWrapped(type))
            {
                hint = _ophis.ClassNamingConvention.GetName(type);
                _ophis.ImportProvider.Add(new Import(type, true));
            }
            else if (typeof(void).Equals(type))
            {
                // void gives an empty hint, which ToReturnHint turns into no annotation.
                hint = string.Empty;
            }
            else if ( type.IsGenericParameter)
            {
                hint = _ophis.GenericHandlingConvention.GenericTypeName(type);
            }
            else
            {
                hint = _ophis.ImportAliasingConvention.AliasCsType(type);

                if (type.IsGenericType)
                {
                    // Arguments are aliased directly, not passed through GetHint, and imported as
                    // raw types; the lazy Select runs, adding those imports, when string.Join
                    // reads it.
                    var genericArgs = type.GetGenericArguments().Select(g =>
                    {
                        _ophis.ImportProvider.Add(new Import(type: g, isPythonic: false));
                        return _ophis.ImportAliasingConvention.AliasCsType(g);
                    });
                    hint = $"{hint}[{string.Join(", ", genericArgs)}]";
                }

                _ophis.ImportProvider.Add(new Import(type: type, isPythonic: false));
            }

            while (arrayCount > 0)
            {
                hint = "List[" + hint + "]";
                arrayCount--;
            }
            
            return hint;
        }

        public string GetQualifiedHint(Type type)
        {
            return GetHint(type);
        }
        
        protected virtual string getPythonicTypeName(Type type)
        {
            // char and any type not listed return null, so GetHint moves on to the other branches.
            if (new[]
            {
                typeof(byte), typeof(sbyte), typeof(Int16), typeof(UInt16), typeof(int), typeof(uint), typeof(long),
                typeof(ulong)
            }.Contains(type))
            {
                return "int";
            }

            if (new[] {typeof(float), typeof(double), typeof(decimal) }.Contains(type))
            {
                return "float";
            }

            if (typeof(string) == type)
            {
                return "str";
            }

            if (typeof(bool) == type)
            {
                return "bool";
            }
            return null;
        }
    }
}
