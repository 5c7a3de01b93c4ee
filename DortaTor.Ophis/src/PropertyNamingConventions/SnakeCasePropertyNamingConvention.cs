using DortaTor.CodeGeneration.Strings;
using System.Reflection;

namespace DortaTor.Ophis.PropertyNamingConventions
{
    /// <summary>
    /// Rename a property with snake case (so "MyProperty" becomes "my_property")
    /// </summary>
    public class SnakeCasePropertyNamingConvention : IPropertyNamingConvention
    {
        readonly Ophis _ophis;

        /// <summary>
        /// constructor for SnakeCasePropertyNamingConvention
        /// </summary>
        /// <param name="ophis">The Ophis object that holds this naming convention.</param>
        public SnakeCasePropertyNamingConvention(Ophis ophis) => _ophis = ophis;

        /// <summary>
        /// Rename a property with snake case (so "MyProperty" becomes "my_property")
        /// </summary>
        /// <param name="property">the reflected property to rename to snake case</param>
        /// <returns>The python snake case name.</returns>
        public string GetName(PropertyInfo property)
            => _ophis.VariableNameSanitizer.Sanitize(property.Name.ToSnakeCase());
    }

    /// <summary>
    /// Does no property name mangling.
    /// </summary>
    public class TrivialPropertyNamingConvention : IPropertyNamingConvention
    {
        readonly Ophis _ophis;

        /// <summary>
        /// constructor for TrivialPropertyNamingConvention
        /// </summary>
        /// <param name="ophis">The Ophis object that holds this naming convention.</param>
        public TrivialPropertyNamingConvention(Ophis ophis) => _ophis = ophis;

        /// <summary>
        /// Does no property name mangling. Sanitizes the C# name to produce valid Python syntax.
        /// </summary>
        /// <param name="property">the reflected property to renamed</param>
        /// <returns>The newly casted name.</returns>
        public string GetName(PropertyInfo property)
            => _ophis.VariableNameSanitizer.Sanitize(property.Name);
    }
}
