/*
 * Names a type's metaclass module by prefixing "_Meta" to the name from the shared Ophis module
 * naming convention, so a module named foo becomes _Metafoo.
 */
using System;
using DortaTor.Ophis.ModuleNamingConventions;

namespace DortaTor.Ophis.MetaclassProvider
{
    public class PrependMetaModuleNamingConvention : IModuleNamingConvention
    {
        private readonly Ophis _ophis;

        public PrependMetaModuleNamingConvention(Ophis ophis)
        {
            _ophis = ophis;
        }
        public string GetModuleName(Type type)
        {
            return "_" + "Meta" + _ophis.ModuleNamingConvention.GetModuleName(type);
        }
    }
}
