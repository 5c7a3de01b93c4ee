/*
 * Declares a contract that writes a wrapper for one extension method into a builder.
 */
using System;
using System.Reflection;
using System.Text;
namespace DortaTor.Ophis.MethodWrappers;

public interface IExtensionMethodWrapper {
    public void WrapMethod(StringBuilder builder, MethodInfo methodInfo, Type type);
}
