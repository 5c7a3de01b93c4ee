/*
 * Emits a MATLAB-style factory function for types whose public constructor takes a single
 * execution context. Any output from the wrapped base strategy is written first. Then the first
 * matching constructor becomes a function block with input and output argument sections. Its body
 * either calls the type directly or goes through the package's morpheus_CreateCSObjectFromFullName
 * helper. Names, docstrings, type hints and indentation all come from the shared
 * MorpheusEvalClient instance.
 */
using DortaTor.CodeGeneration.Strings;
using DortaTor.Morpheus.ConstructorNamingConventions;
using DortaTor.Plophis.ConstructorStrategies;
using System;
using System.Linq;
using System.Reflection;
using System.Text;

namespace DortaTor.Morpheus.EvalClient.ConstructorStrategies
{
    public class ExternalInitializationConstructorStrategy : IConstructorStrategy
    {
        private readonly IConstructorStrategy _baseConstructorStrategy;
        private readonly MorpheusEvalClient _morpheus;

        public ExternalInitializationConstructorStrategy(IConstructorStrategy baseConstructorStrategy, MorpheusEvalClient Morpheus)
        {
            _morpheus = Morpheus;
            _baseConstructorStrategy = baseConstructorStrategy;
        }

        public void WriteConstructor(StringBuilder builder, Type type)
        {
            // The base strategy is optional; with null, only the context-taking factory, if any,
            // is written.
            if (_baseConstructorStrategy != null)
            {
                _baseConstructorStrategy.WriteConstructor(builder, type);
            }

            string contextVariableName = "execution_context";

            foreach (ConstructorInfo constructorInfo in type.GetConstructors().Where(c => c.IsPublic))
            {
                ParameterInfo[] parameterInfos = constructorInfo.GetParameters();
                // A constructor qualifies only with exactly one parameter whose name, converted to
                // snake case, equals execution_context; types without one get nothing from this
                // loop.
                if (parameterInfos.Length == 1 && parameterInfos.First().Name.ToSnakeCase() == contextVariableName)
                {
                    string functionOutputName = "obj";
                    string shortName = _morpheus.ClassNamingConvention.GetName(type);
                    string longName = _morpheus.PackageNameGetter.GetPackageName(type);
                    string constructorName = _morpheus.ExternalInitializationNamingConvention.GetName(constructorInfo);
                    builder.AppendLine(_morpheus.Indenter.Indent(2) + "function " + functionOutputName + " = " + constructorName + "(" + contextVariableName + ")");
                    builder.AppendLine(_morpheus.ConstructorDocProvider.GetConstructorDocstring(type, constructorInfo, 3, constructorName) ?? "");
                    builder.AppendLine(_morpheus.Indenter.Indent(3) + "arguments (Input)");
                    builder.AppendLine(_morpheus.Indenter.Indent(4) + contextVariableName + " (1,1);");
                    builder.AppendLine(_morpheus.Indenter.Indent(3) + "end");
                    builder.AppendLine(_morpheus.Indenter.Indent(3) + "arguments (Output)");
                    builder.Append(_morpheus.Indenter.Indent(4) + functionOutputName + " ");
                    builder.AppendLine(_morpheus.TypeHintProvider.GetHint(type) + ";");
                    builder.AppendLine(_morpheus.Indenter.Indent(3) + "end");
                    // When WrapperSwapOutDiscriminator selects the type, the object is built by
                    // full name through the package helper; otherwise the type's full name is
                    // called directly. Either expression is then passed through ValueWrapper.
                    builder.AppendLine(_morpheus.Indenter.Indent(3) + functionOutputName + " = " + _morpheus.ValueWrapper.WrapValue(
                        _morpheus.WrapperSwapOutDiscriminator.shouldSwapClassInterface(type) ?
                        longName + ".morpheus_CreateCSObjectFromFullName('" + type.FullName + "', " + contextVariableName + ")" :
                        type.FullName + "(" + contextVariableName + ")",
                        type) + ";");
                    builder.AppendLine(_morpheus.Indenter.Indent(2) + "end");
                    // Stopping after the first match matters because the naming convention derives
                    // the function name only from the declaring type and tag, so a second match
                    // would repeat the same name.
                    return;
                }
            }
        }
    }
}
