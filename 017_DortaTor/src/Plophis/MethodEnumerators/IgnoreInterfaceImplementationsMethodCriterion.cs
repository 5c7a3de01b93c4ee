using System.Linq;
using System.Reflection;


namespace DortaTor.Plophis.MethodEnumerators
{
    public class IgnoreInterfaceImplementationsMethodCriterion : IMethodCriterion
    {
        /// <summary>
        /// Matches by name together with ParameterInfo sequence equality. ParameterInfo compares by
        /// reference, so parameters taken from different methods may not match.
        /// </summary>
        public bool EnumerateMethod(MethodInfo method, System.Type type) =>
            !type.GetInterfaces()
                 .Any(iType => iType.GetMethods().Any(m => method.Name.Equals(m.Name) && method.GetParameters().SequenceEqual(m.GetParameters())));
    }
}
