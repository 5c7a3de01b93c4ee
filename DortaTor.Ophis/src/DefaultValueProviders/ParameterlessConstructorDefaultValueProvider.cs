/*
 * Renders ClassName() as the default for wrapped types that have a public parameterless
 * constructor, ignoring the declared default value. Any other type yields null.
 */
using System;
using System.Reflection;

namespace DortaTor.Ophis.DefaultValueProviders
{
    public class ParameterlessConstructorDefaultValueProvider : IDefaultValueProvider
    {
        private readonly Ophis _ophis;
        public ParameterlessConstructorDefaultValueProvider(Ophis ophis)
        {
            _ophis = ophis;
        }

        public string GetDefaultValue(Type type, bool hasDefault, object defaultValue = null)
        {
            // GetConstructor with an empty type array finds only a public instance constructor
            // that takes no parameters.
            if (_ophis.TypeDiscriminator.IsWrapped(type) && type.GetConstructor(Array.Empty<Type>()) != null)
            {
                return $"{_ophis.ClassNamingConvention.GetName(type)}()";
            }
            return null;
        }
    }
}
