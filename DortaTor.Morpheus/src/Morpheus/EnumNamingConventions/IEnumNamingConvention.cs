using System;

namespace DortaTor.Morpheus.EnumNamingConventions
{
    /// <summary>
    /// Names enum types and enum values for the generated MATLAB code.
    /// </summary>
    public interface IEnumNamingConvention
    {
        /// <summary>
        /// Returns a name appropreate to represent the argument enum type
        /// in target language.
        /// </summary>
        string GetName(Type type);

        /// <summary>
        /// Returns a name appropreate to represent the argument enum enum value in target language.
        /// </summary>
        /// <param name="value">typed value or the name of the value</param>
        string GetEnumValueName(Type type, object value);

        /// <summary>
        /// Returns a name appropreate to represent the argument enum enum value in target language.
        /// </summary>
        /// <param name="value">typed value or the name of the value</param>
        string GetEnumValueName(Type type, string value);
    }
}
