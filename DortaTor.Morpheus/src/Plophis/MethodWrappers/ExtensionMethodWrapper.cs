/*
 * Generates Python wrapper methods that forward to .NET methods, appending text to a shared
 * StringBuilder. MultipleDispatchPassDownMethodWrapper writes extra overloads, each with a
 * @dispatch decorator, that fill trailing method-call-output parameters with value hints. It then
 * hands the full declaration to its base class. ExtensionMethodWrapper turns a static extension
 * method into an instance method whose first parameter comes back as self. Order matters:
 * decorator, signature, docstring, any local import, then the return line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using DortaTor.CodeGeneration.Types;

namespace DortaTor.Plophis.MethodWrappers
{
    public class ExtensionMethodWrapper : MultipleDispatchPassDownMethodWrapper
    {
        public ExtensionMethodWrapper(Plophis plophis) : base(plophis)
        {
        }

        public override void WrapMethod(StringBuilder builder, MethodInfo methodInfo, Type type)
        {
            var parameters = methodInfo.GetParameters();
            // Drops the extended instance parameter from the signature and dispatch types, since
            // it reappears as self in the return line; needs at least one parameter.
            parameters = parameters.Except(new[] { parameters[0] }).ToArray();
            DeclareDispatch(builder, _ophis, parameters);
            declareMethod(builder, methodInfo, parameters);
            builder.Append(_ophis.MethodDocProvider.GetMethodDocstring(methodInfo, 2) ?? "");
            DeclareMethodImport(builder, methodInfo, type);
            DeclareReturnStatement(builder, methodInfo);
        }

        /// <summary>
        /// Writes an import inside the method body, and only when the method's declaring type is
        /// not the class being wrapped. A type from the same assembly is imported from a sibling
        /// module; one from another assembly comes from its package one level up.
        /// </summary>
        internal void DeclareMethodImport(StringBuilder builder, MethodInfo method, Type currentContext)
        {
            Type declaringType = method.DeclaringType;
            if (!currentContext.Equals(declaringType))
            {
                if (declaringType.Assembly.FullName.Equals(currentContext.Assembly.FullName))
                {
                    builder.AppendLine(_ophis.Indenter.Indent(2) + "from ." + _ophis.ModuleNamingConvention.GetModuleName(declaringType) + " import " +
                                       _ophis.ClassNamingConvention.GetName(declaringType));
                }
                else
                {
                    builder.AppendLine(_ophis.Indenter.Indent(2) + "from .." + _ophis.PackageNameGetter.GetPackageName(declaringType) + " import " +
                                                       _ophis.ClassNamingConvention.GetName(declaringType));
                }
            }
        }

        /// <summary>
        /// Passes every parameter name with the first one replaced by self. For Foo(this Bar items,
        /// int count) this writes return &lt;Class&gt;.&lt;method&gt;(self, count). The extra
        /// newline leaves a blank line after the method.
        /// </summary>
        internal void DeclareReturnStatement(StringBuilder builder, MethodInfo method)
        {
            const int indent = 2;
            var paramterNames = method.GetParameters().Select(i => _ophis.ParameterNamingConvention.GetName(i)).ToArray();
            paramterNames[0] = "self";
            builder.AppendLine(_ophis.Indenter.Indent(indent) + $"return " + 
                               $"{_ophis.ClassNamingConvention.GetName(method.DeclaringType)}." +
                               $"{_ophis.MethodNamingConvention.GetName(method)}" +
                               $"({string.Join(", ", paramterNames)})" + "\n");
        }
    }

    public class MultipleDispatchPassDownMethodWrapper : PassDownMethodWrapper
    {
        public MultipleDispatchPassDownMethodWrapper(Plophis plophis) : base(plophis)
        {
        }

        public override void WrapMethod(StringBuilder builder, MethodInfo methodInfo, Type type)
        {
            // If any parameter has the wrapped type itself, no overloads or decorators are written
            // here, only the base declaration.
            var needsTypeExpansion = methodInfo.GetParameters().Any(p => p.ParameterType.Equals(type));
            // OrderBy on a bool puts non-output parameters first and keeps their relative order,
            // so each output's position marks where an overload's signature ends.
            var parameters = methodInfo.GetParameters().OrderBy(p => p.IsMethodCallOutput());
            if (!needsTypeExpansion)
            {
                foreach (var dispatchPoint in parameters.Where(p => p.IsMethodCallOutput()))
                {
                    AnnotateIfExtension(builder, methodInfo);

                    // For ordered parameters (a, b, c) with b and c as outputs, the overload for b
                    // takes (a) and passes a plus hints for b and c. The overload for c takes (a,
                    // b) and passes a, b plus a hint for c.
                    var i = parameters.ToList().IndexOf(dispatchPoint);
                    var currentParameters = parameters.Take(i);
                    DeclareDispatch(builder, _ophis, currentParameters);
                    declareMethod(builder, methodInfo, currentParameters, false);
                    var argumentNames = currentParameters.Select(p => _ophis.ParameterNamingConvention.GetName(p));
                    argumentNames = argumentNames.Concat(parameters.Except(currentParameters).Select(p => valueHint(p)));

                    var callee = "self";
                    if (methodInfo.IsStatic)
                    {
                        callee = _ophis.ClassNamingConvention.GetName(methodInfo.DeclaringType);
                    }

                    builder.Append(_ophis.MethodDocProvider.GetMethodDocstring(methodInfo, 2) ?? "");
                    builder.AppendLine(_ophis.Indenter.Indent(2) + "return " + callee + "." +
                                       _ophis.MethodNamingConvention.GetName(methodInfo) +
                                       "(" + string.Join(", ", argumentNames) + ")");

                    builder.AppendLine();
                }

                AnnotateIfExtension(builder, methodInfo);
                DeclareDispatch(builder, _ophis, parameters);
            }
            base.WrapMethod(builder, methodInfo, type);
        }

        private void AnnotateIfExtension(StringBuilder builder, MethodInfo methodInfo)
        {
            if (methodInfo.IsExtensionMethod())
            {
                builder.AppendLine(_ophis.Indenter.Indent(1) + $"# Extension method for " + methodInfo.GetParameters()[0].ParameterType.FullNameEnforceNotNull());
            }
        }

        /// <summary>
        /// If BestNongeneric gives null for any parameter type, the whole decorator is skipped.
        /// Arrays hint as list, other types go through the type hint provider, and supplemental
        /// entries come last.
        /// </summary>
        public static void DeclareDispatch(StringBuilder builder, Plophis plophis, IEnumerable<ParameterInfo> parameters, IEnumerable<string> supplemental = null)
        {
            var types = parameters.Select(p => p.ParameterType.BestNongeneric());
            if (types.Any(pType => pType is null))
            {
                return;
            }

            var strings = types.Select(pType => pType.IsArray ? "list" : plophis.TypeHintProvider.GetHint(pType));
            builder.AppendLine(plophis.Indenter.Indent(1) + $"@dispatch({string.Join(", ", strings.Concat(supplemental ?? Enumerable.Empty<string>()))})");
        }
    }
}
