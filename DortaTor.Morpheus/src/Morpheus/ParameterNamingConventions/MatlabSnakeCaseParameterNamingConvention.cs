/*
 * Derives MATLAB parameter names in a fixed order: parameter substring removal, ToSnakeCase,
 * stripping of leading underscores, then shortening by NameShortener.
 */
using DortaTor.CodeGeneration.Strings;
using DortaTor.CodeGeneration.Types.WrapperTypes.ParameterNamingConventions;
using System.Reflection;

namespace DortaTor.Morpheus.ParameterNamingConventions
{
    public class MatlabSnakeCaseParameterNamingConvention : IParameterNamingConvention
    {
        private readonly Morpheus _morpheus;

        public MatlabSnakeCaseParameterNamingConvention(Morpheus morpheus)
        {
            _morpheus = morpheus;
        }

        public string GetName(ParameterInfo parameterInfo)
        {
            var name = parameterInfo.Name;

            // Unnamed parameters, such as a method's return parameter, are named return_value.
            if (string.IsNullOrWhiteSpace(name))
            {
                return "return_value";
            }

            name = _morpheus.NameSubstringRemover.ParameterNameSubstringRemover(name, parameterInfo);
            name = name.ToSnakeCase();
            while (name.StartsWith("_")) name = name.Substring(1);
            name = _morpheus.NameShortener.Shorten(name);
            // The wrappers prepend obj as the instance argument, so a parameter that would also be
            // named obj becomes obj_2.
            if(name == "obj")
            {
                name = "obj_2";
            }
            return name;
        }
    }
}
