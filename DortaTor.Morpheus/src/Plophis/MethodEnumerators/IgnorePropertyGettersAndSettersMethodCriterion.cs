/*
 * Skips getters and setters of public properties of the method's declaring type. A missing
 * declaring type gives null, and != true then keeps the method.
 */
using System.Linq;
using System.Reflection;


namespace DortaTor.Plophis.MethodEnumerators
{
    public class IgnorePropertyGettersAndSettersMethodCriterion : IMethodCriterion
    {
        public bool EnumerateMethod(MethodInfo method, System.Type type) =>
            method.DeclaringType?.GetProperties()
                                .Any(p => p.SetMethod == method || p.GetMethod == method) != true;
    }
}
