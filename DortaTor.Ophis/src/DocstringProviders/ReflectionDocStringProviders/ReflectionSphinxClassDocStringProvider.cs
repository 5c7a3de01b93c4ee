/*
 * Builds the class-level docstring for a generated wrapper class using reflection. It writes a
 * backticked package-qualified class name and, for open generic types, a note on how to supply
 * type arguments when constructing the class. Member docstrings are left empty, and field and
 * property lookups both pass through one overridable member method.
 */
using DortaTor.CodeGeneration.Documentation.DocStringProviders;
using System;
using System.Linq;
using System.Reflection;
using System.Text;

namespace DortaTor.Ophis.DocstringProviders.ReflectionDocStringProviders
{
    public class ReflectionSphinxClassDocStringProvider : IClassDocStringProvider<string>
    {
        private readonly Ophis _ophis;

        public ReflectionSphinxClassDocStringProvider(Ophis ophis)
        {
            _ophis = ophis;
        }
        public virtual string GetClassDocstring(Type classType, int indentations)
        {
            var sb = new StringBuilder();

            var className = _ophis.ClassNamingConvention.GetName(classType);

            // The name line joins the package name and the class name from the shared naming
            // services, indented to the caller's level.
            sb.AppendLine($"{_ophis.Indenter.Indent(indentations)}`{_ophis.PackageNameGetter.GetPackageName(classType)}.{_ophis.ClassNamingConvention.GetName(classType)}`");

            // True only for open generic definitions. For a class with arguments T and U, the note
            // reads "generics [T, U]" and shows the syntax ClassName[T, U](__init__ args).
            if (classType.ContainsGenericParameters)
            {
                sb.AppendLine();
                var templateName = string.Join(", ", classType.GetGenericArguments().Select(t => t.Name)) ?? "";
                sb.AppendLine($"{_ophis.Indenter.Indent(indentations)}Class `{className}` has generics [{templateName}]. " +
                    $"When calling __init__, specify generic types using the syntax `{className}[{templateName}](__init__ args)` where `{templateName}` are types.");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Returns empty for every member. Overriding only this method changes both field and
        /// property docstrings, since both delegate here.
        /// </summary>
        public virtual string GetClassMemberDocstring(Type type, string memberName, Type memberType, int indentations)
        {
            return string.Empty;
        }

        public string GetClassFieldDocstring(Type classType, FieldInfo fieldInfo, int indentations) =>
            GetClassMemberDocstring(classType, fieldInfo.Name, fieldInfo.FieldType, indentations);

        public string GetClassPropertyDocstring(Type classType, PropertyInfo properyInfo, int indentations) =>
            GetClassMemberDocstring(classType, properyInfo.Name, properyInfo.PropertyType, indentations);
    }
}
