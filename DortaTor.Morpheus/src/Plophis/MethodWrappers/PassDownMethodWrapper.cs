/*
 * Generates a Python method that forwards a call to .NET. Instance methods call through self and
 * the inner object, while static methods call the aliased .NET type and register its import. The
 * body runs in order: docstring, type checks, parameter conversion lines, one call that unpacks
 * the result and out values into _cs variables, and back-conversion of array parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using DortaTor.Plophis.InnerObjectNamingConventions;
using DortaTor.Plophis.MethodNamingConventions;
using DortaTor.Plophis.ParameterNamingConventions;
using DortaTor.Plophis.ParameterTransformers;


namespace DortaTor.Plophis.MethodWrappers
{
    public class PassDownMethodWrapper : IMethodWrapper
    {
        protected readonly Plophis _ophis;

        public PassDownMethodWrapper(Plophis plophis)
        {
            _ophis = plophis;
        }

        public virtual void WrapMethod(StringBuilder builder, MethodInfo methodInfo, Type type)
        {
            int indents;
            string leader; 
            // Static calls go to the aliased type, so its import is added here; ProvideImports
            // only sees it if it runs after this method.
            if (methodInfo.IsStatic)
            {
                indents = 1;
                leader = _ophis.ImportAliasingConvention.AliasCsType(type);
                _ophis.ImportProvider.Add(new Import(type, false));
            } 
            else
            {
                indents = 1;
                leader = $"self.{_ophis.InnerObjectNamingConvention.GetName(type)}";
            }

            // False sorts before true and OrderBy is stable, so ordinary parameters come first and
            // output ones last, each group in declared order. Output parameters may get defaults,
            // and Python requires defaulted parameters after the others.
            var parameters = methodInfo.GetParameters()
                                       .OrderBy(p => p.IsMethodCallOutput());

            declareMethod(builder, methodInfo, parameters);

            builder.Append(_ophis.MethodDocProvider.GetMethodDocstring(methodInfo, 2) ?? "");
            
            _ophis.TypeChecker.CheckTypes(builder, methodInfo, indents);

            // This lazy query is enumerated twice below, once for setup lines and once for call
            // arguments, so each transformer runs on both passes.
            var transformedParameters = methodInfo.GetParameters()
                                                  .Select(p => _ophis.ParameterTransformer.TransformParameter(p.ParameterType, _ophis.ParameterNamingConvention.GetName(p), 2));

            
            foreach (var transformedParameter in transformedParameters)
                if(!string.IsNullOrEmpty(transformedParameter.Code))
                {
                    builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{transformedParameter.Code}");
                }
                    

            // Output parameters become extra assignment targets, so out int count gives result_cs,
            // count_cs = Leader.Method(...).
            var inputParams = parameters.Where(p => p.IsMethodCallOutput())
                                        .Select(p => _ophis.ParameterNamingConvention.GetName(p) + "_cs");

            inputParams = inputParams.Prepend("result_cs");


            // The .NET name is used as-is because the call targets the .NET member. Arguments
            // follow GetParameters order, not the reordered Python signature, and an argument with
            // a ParameterType is wrapped as Type(inline).
            builder.Append($"{_ophis.Indenter.Indent(indents + 1)}{string.Join(", ", inputParams)} = {leader}.{methodInfo.Name}");
            builder.AppendLine($@"({string.Join(", ", transformedParameters.Select(t => @$"{(t.ParameterType != "" ? t.ParameterType + "(" + t.InLine + ")" : t.InLine ?? "")}"))})");

            // After the call, array parameters are converted back from their _cs value.
            foreach (var transformedParameter in methodInfo.GetParameters()
                                                           .Where(p => p.ParameterType.IsArray)
                                                           .Select(p => _ophis.ParameterTransformInverter.TransformParameter(p.ParameterType, _ophis.ParameterNamingConvention.GetName(p) + "_cs", indents + 1)))
                if(!string.IsNullOrWhiteSpace(transformedParameter.Code))
                    builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{transformedParameter.Code}");
        }

        /// <summary>
        /// Writes the def line. Each parameter is its name plus a type hint, and output parameters
        /// also get a default from valueHint when it is not blank. Self leads unless the method is
        /// static, and overrideStatic forces self even then.
        /// </summary>
        protected void declareMethod(StringBuilder builder, MethodInfo methodInfo, IEnumerable<ParameterInfo> parameters, bool overrideStatic = false)
        {
            var methodName = _ophis.MethodNamingConvention.GetName(methodInfo);
            builder.Append($"{_ophis.Indenter.Indent(1)}def {methodName}(");

            var declarationParameters = parameters.Select(parameter =>
            {
                var result = $"{_ophis.ParameterNamingConvention.GetName(parameter)}{_ophis.TypeHintProvider.GetHint(parameter.ParameterType).ToSignatureHint()}";

                if (!parameter.IsMethodCallOutput()) return result;

                var valueHint = this.valueHint(parameter);
                if (!string.IsNullOrWhiteSpace(valueHint)) result += $" = {this.valueHint(parameter)}";
                return result;
            });

            if (!methodInfo.IsStatic | overrideStatic)
                declarationParameters = declarationParameters.Prepend("self");

            builder.Append(string.Join(", ", declarationParameters));
            builder.AppendLine($"){_ophis.ReturnHintProvider.GetReturnHint(methodInfo)}:");
        }

        protected string valueHint(ParameterInfo parameter)
        {
            // GetElementType of a by-ref or array parameter type gives the type behind it, so ref
            // int yields int and a default of 0.
            var type = parameter.ParameterType.GetElementType();

            var result = "";

            // The checks run in sequence, so a later match overrides an earlier one. A type
            // matching none gives an empty string, and then no default is written.
            if (UnwrapParameterTransformer.PythonIntTypes.Contains(type) ||
                UnwrapParameterTransformer.PythonFloatTypes.Contains(type))
                result = "0";

            if (typeof(string) == type)
                result = "\"\"";

            if (typeof(bool) == type)
                result = "False";

            if (typeof(Enum).IsAssignableFrom(type))
                result = "0";

            return result;
        }
        
        
    }
}
