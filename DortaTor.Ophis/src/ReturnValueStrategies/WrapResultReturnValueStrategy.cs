/*
 * Writes the closing Python lines of a wrapper function into the builder. It gathers the
 * pythonnet3 return parameters and the out parameters, runs each through
 * ParameterTransformInverter, and emits each non-blank conversion Code line. It then writes one
 * "return" line from the InLine values of the out parameters only, in their enumerator order. All
 * conversion code is written before the return line, so every name the return line uses is already
 * assigned.
 */
using System.Collections.Generic;
using DortaTor.Ophis.ParameterTransformers;
using System.Linq;
using System.Text;

namespace DortaTor.Ophis.ReturnValueStrategies
{
    public class WrapResultReturnValueStrategy : IReturnValueStrategy
    {
        private readonly Ophis _ophis;

        public WrapResultReturnValueStrategy(Ophis ophis)
        {
            _ophis = ophis;
        }

        public void Return(StringBuilder builder, System.Reflection.MethodInfo method, int indents = 2)
        {
            var parameters = _ophis.MethodOutParameterEnumerator.GetParameters(method).ToList();
            // The merged list starts with the pythonnet3 return parameters and then adds each out
            // parameter not already in it, so no parameter is converted twice.
            var parametersWithNames = method.GetReturnParametersForPythonnet3().ToList();
            foreach (var parameter in parameters)
            {
                if (!parametersWithNames.Contains(parameter))
                {
                    parametersWithNames.Add(parameter);
                }
            }
            var inversionParameters = new List<(System.Reflection.ParameterInfo, ParameterTransformers.TransformedParameter)>();

            foreach (var parameter in parametersWithNames)
            {
                // The inverter is given the "<name>_cs" variable, the C#-side name that holds the
                // raw value for this parameter.
                var csName = _ophis.ParameterNamingConvention.GetName(parameter) + "_cs";
                var type = parameter.ParameterType;
                var context = new AdditionalContext()
                {
                    originalParameter = parameter
                };
                inversionParameters.Add((parameter, _ophis.ParameterTransformInverter.TransformParameter(type, csName, indents: indents, additionalContext: context)));
            }

            // Code is emitted for every merged parameter, including the pythonnet3 ones. Only out
            // parameters feed the return line below.
            foreach (var inverseParameter in inversionParameters)
            {
                var (_, parameter) = inverseParameter;
                if (!string.IsNullOrWhiteSpace(parameter.Code))
                {
                    builder.AppendLine($"{_ophis.Indenter.Indent(indents)}{parameter.Code}");
                }
            }

            var returnLine = new List<string>();
            foreach (var parameter in parameters)
            {
                // Every out parameter has to have been converted above, or this throws. A null
                // or blank InLine is left out of the return line.
                var inverted = inversionParameters.FirstOrDefault(inv => inv.Item1 == parameter).Item2 ?? throw new System.Exception("Could not find wrapped parameter for out parameter");
                if (!string.IsNullOrWhiteSpace(inverted.InLine))
                {
                    returnLine.Add(inverted.InLine);
                }
            }

            // With two out parameters whose InLines are a and b, this writes "return a, b", which
            // Python returns as a tuple. With none, it writes a bare return, which gives None.
            builder.AppendLine($"{_ophis.Indenter.Indent(indents)}return {string.Join(", ", returnLine)}");
            builder.AppendLine();
        }

    }
}
