using System;

namespace DortaTor.Ophis.ModuleNamingConventions
{
    /// <summary>
    /// Names the module after the type, without generic arity, as TrivialClassNamingConvention
    /// names the class.
    /// </summary>
    public class TrivialModuleNamingConvention : IModuleNamingConvention
    {
        private readonly Ophis _ophis;

        public TrivialModuleNamingConvention(Ophis ophis)
        {
            _ophis = ophis;
        }

        public string GetModuleName(Type type)
        {
            return _ophis.VariableNameSanitizer.Sanitize(type.OphisGetNameWithoutGenericArity());
        }
    }
}
