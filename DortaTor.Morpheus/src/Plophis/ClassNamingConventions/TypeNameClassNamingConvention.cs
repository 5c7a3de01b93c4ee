/*
 * Names a generated class from GetNameWithoutGenericArity with its first character upper-cased, so
 * a name "foo" becomes "Foo".
 */
namespace DortaTor.Plophis.ClassNamingConventions
{
    using System;

    using DortaTor.CodeGeneration.Types;

    public class TypeNameClassNamingConvention : IClassNamingConvention
    {
        public string GetName(Type type)
        {
            string name = type.GetNameWithoutGenericArity();
            // An empty name is returned as is, so name[0] and Substring(1) are never reached for
            // it.
            if (name.Length > 0)
            {
                name = name[0].ToString().ToUpper() + name.Substring(1);
            }

            return name;
        }
    }
}
