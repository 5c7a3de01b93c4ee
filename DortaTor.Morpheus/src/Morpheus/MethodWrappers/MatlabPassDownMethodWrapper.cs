/*
 * Generates the MATLAB wrapper method that forwards a call to the underlying .NET method.
 * WrapMethod writes, in order: the header from the declaration provider, an optional docstring,
 * arguments blocks with type hints, a line that unwraps the inputs into .NET values, the .NET
 * call, a line that wraps returned values back, and the closing end. The unwrap line reassigns the
 * parameter variables themselves, so the call that follows sees the unwrapped values. The header
 * sits at indent level 2 and body lines at level 3.
 */
using DortaTor.CodeGeneration.Strings;
using DortaTor.Plophis;
using DortaTor.Plophis.MethodWrappers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;

namespace DortaTor.Morpheus.MethodWrappers
{
    public class MatlabPassDownMethodWrapper : IMethodWrapper
    {
        protected readonly Morpheus _morpheus;

        public MatlabPassDownMethodWrapper(Morpheus Morpheus)
        {
            _morpheus = Morpheus;
        }

        public virtual void WrapMethod(StringBuilder builder, MethodInfo methodInfo, Type type)
        {
            int indents;
            string context;
            string methodSelf;

            // Both branches use indent level 2. For static methods the call target is the
            // declaring type's full name without generic arity. Instance methods are called on
            // obj, so context only matters on the static path of CallUnderlyingMethod.
            if (methodInfo.IsStatic)
            {
                indents = 2;
                context = methodInfo.DeclaringType.GetFullNameWithoutGenericArity();

                methodSelf = string.Empty;
            }
            else
            {
                indents = 2;

                context = _morpheus.InnerObjectNamingConvention.GetName(type);

                methodSelf = "obj";
            }
            var returnValueNameType = _morpheus.ReturnValueEnumerator.GetFunctionReturnValuesWithParameters(methodInfo);
            // These name-and-type pairs feed the Output arguments block, while the full triples,
            // which still carry their source parameter, are kept for WrapReturnValues.
            var returnValueNameTypes = returnValueNameType.Select(tup => Tuple.Create<string, Type>(tup.Item1, tup.Item2));

            var methodParameters = _morpheus.MethodParameterEnumerator.GetParameters(methodInfo);

            // By-ref parameter types are replaced by their element type, so the value unwrapper
            // sees, for example, int rather than int&.
            var inputParameterNameTypes = methodParameters.Select(p => Tuple.Create(_morpheus.ParameterNamingConvention.GetName(p), p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType));

            builder.Append(_morpheus.Indenter.Indent(indents) + _morpheus.MethodDeclarationProvider.GetMethodDeclaration(methodInfo, type, false));

            var methodDocstring = _morpheus.MethodDocProvider.GetMethodDocstring(methodInfo, indents + 1);
            // The docstring is indented one level deeper than the header, and an empty docstring
            // writes nothing, not even a blank line.
            if (methodDocstring != string.Empty)
            {
                builder.AppendLine(methodDocstring + "\n");
            }

            DeclareMethodTypeHints(builder, methodInfo, methodParameters, methodSelf, type, returnValueNameTypes);

            UnwrapInputParameters(builder, methodInfo, inputParameterNameTypes, type, indents, methodSelf);

            CallUnderlyingMethod(builder, methodInfo, inputParameterNameTypes, returnValueNameTypes, context, indents, methodSelf);

            WrapReturnValues(builder, methodInfo, returnValueNameType, indents);

            builder.AppendLine(_morpheus.Indenter.Indent(indents) + "end\n");
        }

        /// <summary>
        /// Each return value is passed through the value wrapper and assigned to the name of its
        /// associated parameter; with the snake-case parameter convention, an unnamed parameter
        /// maps to return_value. More than one value is combined with deal, so that one comma list
        /// of expressions fills several outputs. Example: values a and b tied to parameters p and q
        /// give "[p, q] = deal(W(a), W(b));", where W(...) is the wrapper's output. With no return
        /// values, no line is written.
        /// </summary>
        protected void WrapReturnValues(StringBuilder builder, MethodInfo methodInfo, IEnumerable<(string Name, Type ReturnType, ParameterInfo Parameter)> ReturnValues, int indents = 2)
        {
            if (ReturnValues.Any())
            {
                var wrappedReturnValues = string.Join(", ", ReturnValues.Select(x => _morpheus.ValueWrapper.WrapValue(x.Name, x.ReturnType)));

                var csMethodReturnValues = methodInfo.GetParametersReturnedByMatlabNetCsMethod();
                if (ReturnValues.Count() > 1)
                {
                    wrappedReturnValues = $"deal({wrappedReturnValues})";
                }

                var returnTargets = string.Join(", ", ReturnValues.Select(x => _morpheus.ParameterNamingConvention.GetName(x.Parameter)));
                builder.AppendLine(_morpheus.Indenter.Indent(indents + 1) + $"[{returnTargets}] = {wrappedReturnValues};");
            }
        }

        /// <summary>
        /// Instance methods prepend obj, which is unwrapped with the wrapped type and no package
        /// name, while the other inputs also receive the package name of type. Example: inputs x
        /// and y of an instance method give "[obj, x, y] = deal(U(obj), U(x), U(y));". A single
        /// input gives "[x] = U(x);" without deal, and with nothing to unwrap no line is written.
        /// </summary>
        protected void UnwrapInputParameters(StringBuilder builder, MethodInfo methodInfo, IEnumerable<Tuple<string, Type>> inputParameterNameTypes, Type type, int indents = 2, string methodSelf = "obj")
        {
            var unwrappedValues = inputParameterNameTypes.Select(x => _morpheus.ValueUnwrapper.UnwrapValue(x.Item1, x.Item2, _morpheus.PackageNameGetter.GetPackageName(type)));
            var names = inputParameterNameTypes.Select(x => x.Item1);

            if (!methodInfo.IsStatic)
            {
                names = names.Prepend(methodSelf);
                unwrappedValues = unwrappedValues.Prepend(_morpheus.ValueUnwrapper.UnwrapValue(methodSelf, type));
            }

            if (unwrappedValues.Any())
            {
                var returnExpression = string.Join(", ", unwrappedValues);
                if (unwrappedValues.Count() > 1)
                {
                    returnExpression = "deal(" + returnExpression + ")";
                }

                builder.AppendLine(_morpheus.Indenter.Indent(indents + 1) + $"[{string.Join(", ", names)}] = {returnExpression};");
            }
        }

        protected void CallUnderlyingMethod(StringBuilder builder, MethodInfo methodInfo, IEnumerable<Tuple<string, Type>> inputParameterNameTypes, IEnumerable<Tuple<string, Type>> returnValueNameTypes, string context, int indents = 2, string methodSelf = "obj")
        {

            var unwrappedInputParameterNames = inputParameterNameTypes.Select(x => x.Item1);
            var callerObjName = methodInfo.IsStatic ? context : methodSelf;
            string callString;
            // Names shorter than MaxVariableNameLength are called with dot syntax. Names of that
            // length or longer go through GetType().GetMethod(name).Invoke on the caller instead,
            // with the arguments gathered in a cell array. That cell array is handed to the
            // package's morpheus_GetCSArrayFromJaggedCells helper with element type
            // 'System.Object'. Example: with a limit of 63, a 63-character name already takes the
            // reflection path.
            if (methodInfo.Name.Length < _morpheus.MaxVariableNameLength)
            {
                callString = callerObjName + "." + methodInfo.Name + "(" + string.Join(", ", unwrappedInputParameterNames) + ")";
            }
            else
            {
                var array_cells = "{" + string.Join(", ", unwrappedInputParameterNames) + "}";
                callString = callerObjName + ".GetType().GetMethod(\"" + methodInfo.Name + "\").Invoke(" + callerObjName + ", " + _morpheus.PackageNameGetter.GetPackageName(methodInfo.DeclaringType) + ".morpheus_GetCSArrayFromJaggedCells(" + array_cells + ",'System.Object', @(value)value))";
            }


            // Values returned by the call land in the variables named by
            // CsMethodCallArrayAssignment.
            var returnParameterAssignment = CsMethodCallArrayAssignment(methodInfo);

            builder.AppendLine(_morpheus.Indenter.Indent(indents + 1) + returnParameterAssignment + $"{callString};");
        }

        /// <summary>
        /// Returns "[a, b] = " for the parameters that the .NET call returns, named by the
        /// parameter naming convention. When there are none it returns an empty string, so the call
        /// line becomes a bare statement.
        /// </summary>
        public string CsMethodCallArrayAssignment(MethodInfo method)
        {
            var returnParameters = method.GetParametersReturnedByMatlabNetCsMethod();

            if (!returnParameters.Any())
            {
                return string.Empty;
            }

            return "[" + string.Join(", ", returnParameters.Select(x => _morpheus.ParameterNamingConvention.GetName(x))) + "] = ";
        }

        /// <summary>
        /// Hint indents are fixed at 3 and 4, whatever indent the caller uses elsewhere. The Input
        /// block appears when there are parameters or a self argument, and obj is hinted with the
        /// wrapped type, not the declaring type. For a static extension method, the first parameter
        /// is hinted with the wrapped type and then skipped, so it is not hinted a second time with
        /// its own type.
        /// </summary>
        protected void DeclareMethodTypeHints(StringBuilder builder, MethodInfo methodInfo, IEnumerable<ParameterInfo> methodParameters, string methodSelf, Type type, IEnumerable<Tuple<string, Type>> returnValueNameTypes)
        {
            if (methodParameters.Any() || !methodInfo.IsStatic)
            {
                builder.AppendLine(_morpheus.Indenter.Indent(3) + "arguments (Input)");

                if (!methodInfo.IsStatic)
                {
                    builder.AppendLine(_morpheus.Indenter.Indent(4) + methodSelf + " " + _morpheus.TypeHintProvider.GetHint(type) + ";");
                }
                else
                {
                    if (methodInfo.IsExtensionMethod())
                    {
                        builder.AppendLine(_morpheus.Indenter.Indent(4) + _morpheus.ParameterNamingConvention.GetName(methodParameters.First()) + " " + _morpheus.TypeHintProvider.GetHint(type) + ";");
                        methodParameters = methodParameters.Skip(1);
                    }
                }

                foreach (var methodParameter in methodParameters)
                {
                    builder.Append(_morpheus.Indenter.Indent(4) + _morpheus.ParameterNamingConvention.GetName(methodParameter) + " ");
                    builder.AppendLine(_morpheus.TypeHintProvider.GetHint(methodParameter.ParameterType) + ";");
                }

                builder.AppendLine(_morpheus.Indenter.Indent(3) + "end");
            }

            // The Output block lists each return value name with the hint for its type, and it is
            // omitted when there are no return values.
            if (returnValueNameTypes.Any())
            {
                builder.AppendLine(_morpheus.Indenter.Indent(3) + "arguments (Output)");
                foreach (var returnValue in returnValueNameTypes)
                {
                    builder.Append(_morpheus.Indenter.Indent(4) + returnValue.Item1 + " ");
                    builder.AppendLine(_morpheus.TypeHintProvider.GetHint(returnValue.Item2) + ";");
                }

                builder.AppendLine(_morpheus.Indenter.Indent(3) + "end");
            }
        }
    }
}
