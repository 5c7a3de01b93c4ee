/*
 * Declares a contract that writes wrappers for a type's methods into a builder.
 */
using System;
using System.Text;
namespace DortaTor.Ophis.MethodMetaWrappers;

public interface IMethodMetaWrapper {
    void WrapMethods(StringBuilder builder, Type type);
}
