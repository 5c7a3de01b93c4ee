using System;
using System.Reflection;

namespace DortaTor.Ophis.DefaultValueProviders
{
    public interface IDefaultValueProvider
    {
        /// <summary>
        /// Generates a default value for a given Type.
        /// </summary>
        /// <param name="type">The Type to get the default value for.</param>
        /// <param name="hasDefault">Whether this Type had a default in its definition.</param>
        /// <param name="defaultValue">The default value given in the definition, if any.</param>
        /// <returns></returns>
        string GetDefaultValue(Type type, bool hasDefault = true, object defaultValue = null);

    }

    public static class DefaultValueProviderExtensions
    {
        /// <summary>
        /// Tells you whether a ParameterInfo can have a default value: the provider gives one for
        /// its type and declared default.
        /// </summary>
        /// <param name="parameterInfo">ParameterInfo object to check if it can have a default value.</param>
        /// <param name="value">The default value if it has one.</param>
        /// <returns>Whether the passed ParameterInfo can have a default value.</returns>
        public static bool CanHaveDefaultValue(this IDefaultValueProvider provider, ParameterInfo parameterInfo, out string value)
        {
            var defaultValue = parameterInfo.DefaultValue == DBNull.Value ? null : parameterInfo.DefaultValue;
            value = provider.GetDefaultValue(parameterInfo.ParameterType.UnwrapRefType(), parameterInfo.HasDefaultValue, defaultValue);
            return value != null;
        }
    }
}
