/*
 * Declares a method wrapper that writes one method into a builder using a settable signature
 * provider. Indentation, docstring and annotator can be overridden per call.
 */
using System;
using System.Reflection;
using System.Text;
using DortaTor.Ophis.MethodAnnotators;

namespace DortaTor.Ophis.MethodWrappers;

public interface IMethodWrapper {
    public MethodSignatureProviders.IMethodSignatureProvider MethodSignatureProvider { get; set; }

    public void WrapMethod(StringBuilder builder, MethodInfo methodInfo, Type type, int indents = 1,
        bool include_docstring = true, IMethodAnnotator overrideAnnotator = null);
}
