/*
 * Names a generated class with the result of GetNameWithoutGenericArity for the C# type, returned
 * unchanged; the Plophis instance passed to the constructor is kept but not read here.
 */
namespace DortaTor.Plophis.ClassNamingConventions
{
    using System;

    using DortaTor.CodeGeneration.Types;

    public class IgnoreInterfacesClassNamingConvention : IClassNamingConvention
    {
        private readonly Plophis _ophis;

        public IgnoreInterfacesClassNamingConvention(Plophis plophis)
        {
            this._ophis = plophis;
        }

        public string GetName(Type type)
        {
            return type.GetNameWithoutGenericArity();
        }
    }
}
