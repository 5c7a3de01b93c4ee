/*
 * Contract appending generated code for one method to a builder, given a type as context.
 */
using System;
using System.Reflection;
using System.Text;

namespace DortaTor.Plophis.MethodWrappers
{
    public interface IMethodWrapper
    {
        void WrapMethod(StringBuilder builder, MethodInfo methodInfo, Type type);
    }
}
