/*
 * Returns the type's name without generic arity, passed through the sanitizer of the Ophis
 * instance given at construction, so invalid identifiers get adjusted.
 */
using System;

namespace DortaTor.Ophis.ClassNamingConventions
{
    public class TrivialClassNamingConvention : IClassNamingConvention
    {
        private readonly Ophis _ophis;

        public TrivialClassNamingConvention(Ophis ophis)
        {
            _ophis = ophis;
        }

        public string GetName(Type type)
        {
            return _ophis.VariableNameSanitizer.Sanitize(type.OphisGetNameWithoutGenericArity());
        }
    }
}
