/*
 * For wrapped, non-enum types, turns a null or missing default into none[ClassName] and imports
 * the none helper. Any other default, and any other type, yields null.
 */
using System;

namespace DortaTor.Ophis.DefaultValueProviders
{
    using Resources;
    using System.Reflection;

    public class WrappedTypeDefaultValueProvider : IDefaultValueProvider
    {
        private readonly Ophis _ophis;
        public WrappedTypeDefaultValueProvider(Ophis ophis)
        {
            _ophis = ophis;
        }
        public string GetDefaultValue(Type type, bool hasDefault, object defaultValue = null)
        {
            if (_ophis.TypeDiscriminator.IsWrapped(type) && !typeof(Enum).IsAssignableFrom(type))
            {
                // DBNull.Value marks a parameter without a declared default, so it lands here
                // alongside an explicit null.
                if (defaultValue == null || defaultValue == DBNull.Value)
                {
                    _ophis.ImprovedImportProvider.AddImport(_ophis.PipPackageName + "." + _ophis.PythonResourceFiles.GetFileResource<WrapperTypesPythonFile>().FileNameNoExtension, "none");
                    return "none["+_ophis.ClassNamingConvention.GetName(type)+"]";
                }
                return null; //ophis will use class defaults
            }
            return null;
        }
    }
}
