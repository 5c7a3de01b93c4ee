using System.Reflection;


namespace DortaTor.Plophis.MethodEnumerators
{
    public class IgnoreSpecialNameMethodCriterion : IMethodCriterion
    {
        /// <summary> Determines if a method should be used to generator a wrapped method </summary>
        /// <param name="method"> MethodInfo from reflection </param>
        /// <param name="type"> The type that provides the method. </param>
        /// <returns> True if a wrapper method should be created </returns>
        public bool EnumerateMethod(MethodInfo method, System.Type type) =>
            !method.Attributes.HasFlag(MethodAttributes.SpecialName);
    }
}
