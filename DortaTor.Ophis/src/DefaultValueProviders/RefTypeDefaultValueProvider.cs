/*
 * Handles by-ref parameter types by passing their element type, with the same default, to the
 * shared default value provider, so ref int is treated as int. Other types yield null.
 */
using System;

namespace DortaTor.Ophis.DefaultValueProviders
{
    public class RefTypeDefaultValueProvider: IDefaultValueProvider
    {
        private readonly Ophis _ophis;
        public RefTypeDefaultValueProvider(Ophis ophis)
        {
            _ophis = ophis;
        }

        public string GetDefaultValue(Type type, bool hasDefault, object defaultValue = null)
        {
            if (type.IsByRef)
            {
                return _ophis.DefaultValueProvider.GetDefaultValue(type.GetElementType(), hasDefault, defaultValue);
            }

            return null;
        }
    }
}
