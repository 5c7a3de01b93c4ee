using System.Reflection;

namespace DortaTor.CodeGeneration.Types.WrapperTypes.ParameterNamingConventions
{
    /// <summary>
    /// The C# parameter name; a return parameter, which has none, is named "return".
    /// </summary>
    public class BasicParameterNamingConvention : IParameterNamingConvention
    {
        public string GetName(ParameterInfo parameterInfo) => parameterInfo.Name ?? "return";
    }
}
