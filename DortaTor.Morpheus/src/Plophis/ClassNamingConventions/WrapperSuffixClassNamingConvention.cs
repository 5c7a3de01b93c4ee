/*
 * Names a generated class by appending "Wrapper" to GetNameWithoutGenericArity, so "Foo" becomes
 * "FooWrapper".
 */
namespace DortaTor.Plophis.ClassNamingConventions
{
    using System;

    using DortaTor.CodeGeneration.Types;

    public class WrapperSuffixClassNamingConvention : IClassNamingConvention
    {
        public string GetName(Type type)
        {
            return type.GetNameWithoutGenericArity() + "Wrapper";
        }
    }
}
