using System.Reflection;

namespace DortaTor.CodeGeneration.Types.WrapperTypes.ParameterNamingConventions
{
    /// <summary>
    /// Names a parameter (or a return parameter) in the target language.
    /// </summary>
    public interface IParameterNamingConvention
    {
        string GetName(ParameterInfo parameterInfo);
    }
}
