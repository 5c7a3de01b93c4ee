using System.Collections.Generic;
using System.Reflection;

namespace DortaTor.CodeGeneration.Types.ReflectionTypes.MethodParameterEnumerators
{
    /// <summary>
    /// Chooses (and orders) the parameters of a method that appear in the wrapper or its docs.
    /// </summary>
    public interface IMethodParameterEnumerator
    {
        IEnumerable<ParameterInfo> GetParameters(MethodInfo methodInfo);
    }
}
