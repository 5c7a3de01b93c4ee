/*
 * Converts a Python tuple into a .NET tuple element by element. Each generic argument is read from
 * the Python tuple by index into its own temporary, converted through the full transformer chain,
 * and its type hint and inline value are collected. The .NET tuple is then built from those two
 * lists. The four protected virtual hooks let UnwrapKeyValuePairParameterTransformer reuse the
 * same steps for KeyValuePair.
 */
using System;
using System.Text;
using DortaTor.CodeGeneration.Types;
using System.Collections.Generic;

namespace DortaTor.Ophis.ParameterTransformers.UnwrapParameterTransformers
{
    public class UnwrapTupleParameterTransformer : IParameterTransformer
    {
        private readonly Ophis _ophis;
        public UnwrapTupleParameterTransformer(Ophis ophis)
        {
            _ophis = ophis;
        }
        
        protected virtual bool IsTuple(Type type) => type.IsTuple();
        protected virtual string GetCsTupleTypeAlias()
        {
            return _ophis.ImprovedImportProvider.AddImportAndGetAlias(typeof(Tuple), false);
        }
        protected virtual string GetPythonTupleName()
        {
            return "tuple";
        }
        protected virtual string GetNewCsTuple(string csTupleType, List<string> typeHints, List<string> valueAssignments)
        {
            return $"{csTupleType}.Create[{String.Join(", ", typeHints)}]({String.Join(", ", valueAssignments)})";
        }
        
        public virtual TransformedParameter TransformParameter(Type parameterType, string parameterName, int indents, string parentName = "", AdditionalContext additionalContext = null)
        {
            // rarely, parameterInfo has isRef = true
            if (parameterType.IsByRef)
            {
                parameterType = parameterType.GetElementType();
            }
            if(IsTuple(parameterType))
            {
                var interlineCode = "";
                var tupleType = GetCsTupleTypeAlias();
                var cliRootEleType = _ophis.ImprovedImportProvider.AddImportAndGetAlias(parameterType.RootElementType(), false);
                var csTupleName = parameterName + "_cs";

                StringBuilder InitcodeBuilder = new StringBuilder();
                var genericArgType = parameterType.GetGenericArguments();
                // A type that passes IsTuple but has no generic arguments returns null, which
                // leaves it to later transformers.
                if(genericArgType.Length == 0)
                {
                    return null; // Not generic tuple
                }
                InitcodeBuilder.AppendLine();
                var tupleArgsCount = 0;
                var tupleArgumentTypeHints = new List<string>();
                var tupleArgumentAssignments = new List<string>();
                foreach (var tupleArgumentType in genericArgType)
                {
                    // With parameter p, the temporaries are named p_tupleArg0, p_tupleArg1 and so
                    // on, and are read as p[0], p[1].
                    var pythonTupleArgName = $"{parameterName}_{GetPythonTupleName()}Arg{tupleArgsCount}";
                    InitcodeBuilder.AppendLine($"{_ophis.Indenter.Indent(indents)}{pythonTupleArgName} = {parameterName}[{tupleArgsCount}]");
                    // No context is passed here, so the caller's context flags, such as
                    // IsNullable, do not reach the elements.
                    var transformedTupleGenericTypeArg = _ophis.ParameterTransformer.TransformParameter(tupleArgumentType, pythonTupleArgName, indents);
                    InitcodeBuilder.AppendLine($"{_ophis.Indenter.Indent(indents)}{transformedTupleGenericTypeArg.Code}");
                    tupleArgumentTypeHints.Add(_ophis.ImportAliasingConvention.AliasCsType(tupleArgumentType) + TypeExtensions.GetGenericTypeBracketsForCsTypeNameAliasIfNecessary(_ophis, tupleArgumentType));
                    tupleArgumentAssignments.Add(transformedTupleGenericTypeArg.InLine);
                    tupleArgsCount += 1;
                }
                // With alias T, type hints h0, h1 and element inline values v0, v1, the line reads
                // p_cs = T.Create[h0, h1](v0, v1).
                InitcodeBuilder.AppendLine($"{_ophis.Indenter.Indent(indents)}{csTupleName} = {GetNewCsTuple(tupleType, tupleArgumentTypeHints, tupleArgumentAssignments)}");
                return new TransformedParameter(InitcodeBuilder.ToString(), csTupleName, interlineCode);
            }

            return null;
        }
    }
}
