/*
 * Names a module after its class by delegating to the class naming convention of the Plophis
 * instance, so a type's module name always equals its class name.
 */
using System;

namespace DortaTor.Morpheus.ModuleNamingConventions
{
    public class ClassNameModuleNamingConvention : Plophis.ModuleNamingConventions.IModuleNamingConvention
    {
        private readonly Plophis.Plophis _morpheus;

        public ClassNameModuleNamingConvention(Plophis.Plophis plophis)
        {
            _morpheus = plophis;
        }

        public virtual string GetModuleName(Type type)
        {
            return _morpheus.ClassNamingConvention.GetName(type);
        }
    }
}
