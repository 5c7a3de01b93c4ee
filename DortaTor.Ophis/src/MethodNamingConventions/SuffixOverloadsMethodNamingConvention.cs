/*
 * Separates overloads by appending parameter type names. The first method of the declaring type,
 * as the shared enumerator returns them, that has a given snake-case name keeps the plain name.
 * Every later one gets the name, an underscore and its parameter type names joined by underscores.
 * Operator methods take their dunder names first.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DortaTor.CodeGeneration.Strings;

namespace DortaTor.Ophis.MethodNamingConventions;

public class SuffixOverloadsMethodNamingConvention : IMethodNamingConvention
{
    private readonly Ophis _ophis;

    public SuffixOverloadsMethodNamingConvention(Ophis ophis)
    {
        _ophis = ophis;
    }

    public string GetName(MethodInfo methodInfo, IEnumerable<ParameterInfo>? useTheseParametersInstead = null)
    {
        if (SpecialNames.GetSpecialName(methodInfo, out var specialName)) return specialName;
        var methodSnakeCaseName = methodInfo.Name.ToSnakeCase();
        var typeMethods = _ophis.MethodEnumerator.GetMethods(methodInfo.DeclaringType);
        // The method must be among the enumerator's methods for its declaring type, or First
        // throws; enumeration order decides which overload keeps the plain name.
        if (typeMethods.Where(m => m.Name.ToSnakeCase().Equals(methodSnakeCaseName)).First().Equals(methodInfo))
        {
            return methodSnakeCaseName;
        }

        IEnumerable<ParameterInfo> methodParams;
        // A caller's parameter list, such as the filtered in-parameters from the signature
        // provider, replaces the in-parameter enumerator's.
        if (useTheseParametersInstead != null) 
            methodParams = useTheseParametersInstead;
        else
            methodParams = _ophis.MethodInParameterEnumerator.GetParameters(methodInfo);
        
        var paramStrings = methodParams
            .Select(p =>
            {
                var param = _ophis.ImportAliasingConvention.AliasCsType(p.ParameterType).ToLower();
                // Falls back to the type hint when the import alias is empty, turning brackets
                // into underscores, so List[int] becomes list_int_.
                if (string.IsNullOrEmpty(param))
                {
                    param = _ophis.TypeHintProvider.GetHint(p.ParameterType).Replace('[','_').Replace(']','_').ToLower();
                }
                return param;
            });

        // Example: a later overload Add(int, str) whose parameter aliases are int and str gives
        // add_int_str; a later overload with no parameters gives add_.
        return $"{methodSnakeCaseName}_" + string.Join("_", paramStrings);
    }
}
