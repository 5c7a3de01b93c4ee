/*
 * Names Python methods by converting the .NET method name with ToSnakeCase, so overloads share one
 * name.
 */
using System.Reflection;
using DortaTor.CodeGeneration.Strings;


namespace DortaTor.Plophis.MethodNamingConventions
{
    public class SnakeCaseMethodNamingConvention : IMethodNamingConvention
    {
        public string GetName(MethodInfo methodInfo) => methodInfo.Name.ToSnakeCase();
    }
}
