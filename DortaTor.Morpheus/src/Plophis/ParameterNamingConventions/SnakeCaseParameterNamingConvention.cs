/*
 * Names generated parameters: an empty or whitespace name, as on a return-value ParameterInfo,
 * becomes return_value. Other names are snake-cased and get _not_keyword if they hit a Python
 * keyword.
 */
using System.Reflection;
using DortaTor.CodeGeneration.Strings;
using DortaTor.CodeGeneration.Types.WrapperTypes.ParameterNamingConventions;

namespace DortaTor.Plophis.ParameterNamingConventions
{
    public class SnakeCaseParameterNamingConvention : IParameterNamingConvention
    {
        public string GetName(ParameterInfo parameterInfo)
        {
            var originalName = parameterInfo.Name;
            if (string.IsNullOrWhiteSpace(originalName))
            {
                return "return_value";
            }
            else
            {
                return new PythonKeyWordAvoiders.AppendNotKeyWordKeyWordAvoider().RenameIfKeyword(originalName.ToSnakeCase());
            }
        }
    }
}
