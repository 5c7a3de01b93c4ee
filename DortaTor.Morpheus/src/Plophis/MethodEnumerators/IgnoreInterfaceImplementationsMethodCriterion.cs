using System.Linq;
using System.Reflection;


namespace DortaTor.Plophis.MethodEnumerators
{
    public class IgnoreInterfaceImplementationsMethodCriterion : IMethodCriterion
    {
        /// <summary>
        /// Matches by name together with parameter type sequence equality. Parameters are compared
        /// by their types, so parameters taken from different methods can match.
        /// </summary>
        public bool EnumerateMethod(MethodInfo method, System.Type type) =>
            !type.GetInterfaces()
                 .Any(iType => iType.GetMethods().Any(m => method.Name.Equals(m.Name) && method.GetParameters().Select(p => p.ParameterType).SequenceEqual(m.GetParameters().Select(p => p.ParameterType))));
    }
}
