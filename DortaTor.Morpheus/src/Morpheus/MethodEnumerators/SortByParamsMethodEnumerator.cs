using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DortaTor.CodeGeneration.Types.ReflectionTypes.MethodEnumerators;

namespace DortaTor.Morpheus.MethodEnumerators
{
    /// <summary>
    /// This method enumerator sorts methods based on the number of
    /// parameters they have. The goal here is to order method overloads
    /// by their number of parameters so that Morpheus can construct optional
    /// arguments intelligently
    /// </summary>
    public class SortByParamsMethodEnumerator : IMethodEnumerator
    {
        private readonly IMethodEnumerator _backupEnumerator;
        public SortByParamsMethodEnumerator(IMethodEnumerator backupEnumerator =  null)
        {
            _backupEnumerator = backupEnumerator;
        }

        /// <summary>
        /// Returns methods in ascending parameter count.
        /// </summary>
        public IEnumerable<MethodInfo> GetMethods(Type type)
        {
            IEnumerable<MethodInfo> methods;
            if (_backupEnumerator != null)
            {
                methods = _backupEnumerator.GetMethods(type);
            }
            else
            {
                 // Type.GetMethods() with no flags returns only public methods, both instance and
                 // static, including inherited ones.
                 methods = type.GetMethods().Where(c => c.IsPublic);
            }
            // OrderBy is stable, so methods with the same parameter count keep the inner
            // enumerator's order.
            return methods.OrderBy(c => c.GetParameters().Length);
        }
    }
}
