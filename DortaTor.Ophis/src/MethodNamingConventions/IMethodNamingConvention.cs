using System.Collections.Generic;
using System.Reflection;
namespace DortaTor.Ophis.MethodNamingConventions;

/// <summary>
/// Turns a .NET method into its Python name.
/// </summary>
public interface IMethodNamingConvention {
    /// <summary>
    ///     Gets the method name. The parameter "useTheseParametersInstead" can be used, instead of using the actual
    ///     parameters, can be use instead to create an overload based off of what the actual c# function takes in.
    /// </summary>
    string GetName(MethodInfo methodInfo, IEnumerable<ParameterInfo> useTheseParametersInstead = null);
}
