/*
 * Names Python methods in snake case and keeps overloads apart by appending their parameter types.
 * Only the first method with a given snake-case name, in the configured enumerator's order, keeps
 * the plain name. First throws if no enumerated method has that name.
 */
using System.Linq;
using System.Reflection;
using DortaTor.CodeGeneration.Strings;


namespace DortaTor.Plophis.MethodNamingConventions
{
    public class SuffixOverloadsMethodNamingConvention : IMethodNamingConvention
    {
        private readonly Plophis _ophis;

        public SuffixOverloadsMethodNamingConvention(Plophis plophis) => _ophis = plophis;

        public string GetName(MethodInfo methodInfo)
        {
            var nameSnakeCase = methodInfo.Name.ToSnakeCase();

            if (_ophis.MethodEnumerator.GetMethods(methodInfo.DeclaringType)
                      .Where(m => m.Name.ToSnakeCase().Equals(nameSnakeCase))
                      .First()
                      .Equals(methodInfo))
                return nameSnakeCase;
            
            var fromParameters = methodInfo.GetParameters()
                                           .Select(p => {var a = _ophis.ImportAliasingConvention.AliasCsType(p.ParameterType).ToLower();
                                                         if(string.IsNullOrEmpty(a))a = _ophis.TypeHintProvider.GetHint(p.ParameterType).Replace('[', '_').Replace(']', '_').ToLower();
                                                         return a;});

            return $"{nameSnakeCase}_{string.Join("_", fromParameters)}";
        }
    }
}
