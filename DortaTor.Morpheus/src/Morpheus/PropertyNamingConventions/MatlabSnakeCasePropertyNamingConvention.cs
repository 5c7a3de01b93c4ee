/*
 * Derives a MATLAB property name in order: the property substring remover, ToSnakeCase, stripping
 * of leading underscores, then NameShortener. Unlike the parameter convention, it has no fallback
 * for empty names and no obj rename.
 */
using DortaTor.Plophis.PropertyNamingConventions;
using System;
using System.Reflection;
using DortaTor.CodeGeneration.Strings;

namespace DortaTor.Morpheus.PropertyNamingConventions
{
    [Obsolete("Use the combined field/property naming convention instead to ensure uniqueness of names.")]
    public class MatlabSnakeCasePropertyNamingConvention : IPropertyNamingConvention
    {
        private readonly Morpheus _morpheus;

        public MatlabSnakeCasePropertyNamingConvention(Morpheus morpheus)
        {
            _morpheus = morpheus;
        }

        #region IPropertyNamingConvention Members

        public string GetName(PropertyInfo property)
        {
            var name = property.Name;

            name = _morpheus.NameSubstringRemover.PropertyNameSubstringRemover(name, property);
            name = name.ToSnakeCase();
            while (name.StartsWith("_")) name = name.Substring(1);
            name = _morpheus.NameShortener.Shorten(name);

            return name;
        }

        #endregion
    }
}
