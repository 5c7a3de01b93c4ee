using System;
using DortaTor.CodeGeneration.Strings;

namespace DortaTor.Plophis.ModuleNamingConventions
{
    /// <summary>
    /// Provides a simple snake cased module name for a class name.
    /// That is Array->array, Blah->blah, etc.
    /// </summary>
    public class SnakeCaseModuleNamingConvention : IModuleNamingConvention
    {
        private readonly Plophis _ophis;

        public SnakeCaseModuleNamingConvention(Plophis plophis)
        {
            _ophis = plophis;
        }

        public virtual string GetModuleName(Type type)
        {
            // The module name is derived from the class name, so the two always stay consistent.
            return _ophis.ClassNamingConvention.GetName(type).ToSnakeCase();
        }
    }
}
