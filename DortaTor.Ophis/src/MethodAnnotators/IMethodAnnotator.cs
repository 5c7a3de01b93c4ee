/*
 * Declares a contract returning an annotation string for a method, optionally indented.
 */
using System;
using System.Reflection;
namespace DortaTor.Ophis.MethodAnnotators;

public interface IMethodAnnotator {
    string GetMethodAnnotation(MethodInfo methodInfo, Type type, int Indentations = 0);
}
