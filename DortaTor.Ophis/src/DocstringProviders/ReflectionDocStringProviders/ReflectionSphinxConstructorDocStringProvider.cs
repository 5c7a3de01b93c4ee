/*
 * Builds a constructor's docstring from reflection in up to three sections, each added only when
 * it applies. These are a note on generic type arguments, a Parameters list with a type hint for
 * each parameter, and a Notes section flagging an ObsoleteAttribute. A blank line goes before a
 * section only when an earlier section was written, so the text never starts with an empty line.
 */
using DortaTor.CodeGeneration.Documentation.DocStringProviders;
using DortaTor.CodeGeneration.Strings;
using System;
using System.Linq;
using System.Reflection;
using System.Text;

namespace DortaTor.Ophis.DocstringProviders.ReflectionDocStringProviders
{
    public class ReflectionSphinxConstructorDocStringProvider : IConstructorDocStringProvider<string>
    {
        private readonly Ophis _ophis;

        public ReflectionSphinxConstructorDocStringProvider(Ophis ophis)
        {
            _ophis = ophis;
        }

        public virtual string GetConstructorDocstring(Type classType, ConstructorInfo constructorInfo, int indentations = 0, string constructorName = "")
        {
            // The displayed name comes from the constructor's declaring type, while the generic
            // checks below use classType.
            var qualifiedName = _ophis.ClassNamingConvention.GetName(constructorInfo.DeclaringType);
            StringBuilder sb = new StringBuilder();
            if (classType.ContainsGenericParameters)
            {
                string templateName = string.Join(", ", classType.GetGenericArguments().Select(t => t.Name)) ?? "";
                sb.AppendLine($"{_ophis.Indenter.Indent(indentations)}Constructor for type `{qualifiedName}` with {classType.GetGenericArguments().Length} generics. Invoke using `{qualifiedName}[{templateName}](init args)` where `{templateName}` are types.");
            }

            // Parameters come from the shared enumerator, so any parameter it leaves out is also
            // missing from the list.
            var parameters = _ophis.ConstructorInParameterEnumerator.GetParameters(constructorInfo);
            if (parameters.Any())
            {
                if (classType.ContainsGenericParameters)
                {
                    sb.AppendLine();
                }
                sb.AppendLine($"{_ophis.Indenter.Indent(indentations)}Parameters");
                sb.AppendLine($"{_ophis.Indenter.Indent(indentations)}----------");
                foreach (var parameter in parameters)
                {
                    // Each line pairs the converted parameter name with its qualified type hint,
                    // separated by " : " and with the hint in backticks.
                    sb.AppendLine($"{_ophis.Indenter.Indent(indentations)}{_ophis.ParameterNamingConvention.GetName(parameter)} : `{_ophis.ParameterTypeHintProvider.GetQualifiedHint(parameter.ParameterType)}`");
                }
            }
            var deprecated = constructorInfo.GetCustomAttribute<ObsoleteAttribute>();
            if (deprecated != null)
            {
                if (parameters.Any() || classType.ContainsGenericParameters)
                {
                    sb.AppendLine();
                }
                sb.AppendLine($"{_ophis.Indenter.Indent(indentations)}" + "Notes");
                sb.AppendLine($"{_ophis.Indenter.Indent(indentations)}" + "-----");
                // With Obsolete("Use Create") the line becomes "**Deprecated method**: Use
                // Create". A null or blank message leaves just "**Deprecated method**".
                string message = string.IsNullOrWhiteSpace(deprecated.Message) ? "" : ": " + deprecated.Message;
                sb.AppendLine($"{_ophis.Indenter.Indent(indentations)}**Deprecated method**{message}");
            }
            return sb.ToString();
        }
    }
}
