/*
 * Contract appending generated code for a type's methods to a builder.
 */
using System;
using System.Text;

namespace DortaTor.Plophis.MethodMetaWrappers
{
    public interface IMethodMetaWrapper
    {
        void WrapMethods(StringBuilder builder, Type type);
    }
}
