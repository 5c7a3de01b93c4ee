/*
 * Handles Nullable<T> by asking the shared default value provider about T, so int? with a default
 * of 5 renders whatever that provider gives for int with 5. Other types yield null.
 */
using System;

namespace DortaTor.Ophis.DefaultValueProviders
{
    public class NullableTypeDefaultValueProvider : IDefaultValueProvider
    {
        private readonly Ophis _ophis;
        public NullableTypeDefaultValueProvider(Ophis ophis)
        {
            _ophis = ophis;
        }

        public string GetDefaultValue(Type type, bool hasDefault, object defaultValue = null)
        {
            if (type.IsNullable())
            {
                var underlyingType = Nullable.GetUnderlyingType(type);
                return _ophis.DefaultValueProvider.GetDefaultValue(Nullable.GetUnderlyingType(type), hasDefault, defaultValue);
            }
            return null;
        }
    }
}
