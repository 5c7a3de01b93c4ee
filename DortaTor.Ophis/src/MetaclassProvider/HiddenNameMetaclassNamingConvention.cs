/*
 * Names a type's metaclass by prefixing "_Meta" to the name from the shared Ophis class naming
 * convention, so a class name Foo becomes _MetaFoo.
 */
using System;

namespace DortaTor.Ophis.MetaclassProvider
{
    internal class HiddenNameMetaclassNamingConvention : IMetaclassNamingConvention
    {
        private readonly Ophis _ophis;

        public HiddenNameMetaclassNamingConvention(Ophis ophis)
        {
            _ophis = ophis;
        }
        public string GetName(Type type)
        {
            return "_Meta" + _ophis.ClassNamingConvention.GetName(type);
        }
    }
}
