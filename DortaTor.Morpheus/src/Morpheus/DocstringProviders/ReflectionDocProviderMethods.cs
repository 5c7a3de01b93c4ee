/*
 * Static helpers shared by the MATLAB reflection providers to turn reflection data into comment
 * text. The brief, declaration, parameter, property, field and return-value helpers each build
 * plain text from the Morpheus naming conventions, TypeHintProvider and Indenter. The See also
 * helpers collect related types, map each one to a package.Name string and drop repeated entries.
 * ConvertToCommentAndIndent is meant to be applied last, prefixing every line with the indent and
 * '%'. The helpers keep no mutable state, so the callers decide the order in which pieces are
 * concatenated and the blank lines between them.
 */
using System;
using System.Linq;
using System.Text;
using System.Reflection;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using DortaTor.CodeGeneration.Types.WrapperTypes.ReturnValueEnumerators;

namespace DortaTor.Morpheus.DocstringProviders
{
    namespace ReflectionDocstringProviders
    {
        public class ReflectionDocProviderMethods
        {
            /// <summary>
            /// Matches an integer literal: either 0x or 0X with optional hex digits, or decimal
            /// digits with an optional leading minus, each with an optional U/L suffix in any case
            /// and order.
            /// </summary>
            public static readonly string cNumber = @"(0[xX]([0-9a-fA-F]+)?(U|u|L|l|UL|Ul|uL|ul|LU|Lu|lU|lu)?|-?[0-9]+(U|u|L|l|UL|Ul|uL|ul|LU|Lu|lU|lu)?)";
            /// <summary>
            /// An identifier that starts with a letter or underscore, followed by letters, digits
            /// or underscores.
            /// </summary>
            public static readonly string cName = @"([a-zA-Z_][a-zA-Z0-9_]*)";
            /// <summary>
            /// A \brief tag and everything after it, matched lazily up to the next backslash or the
            /// end of the input.
            /// </summary>
            public static readonly string cBrief = @"(\\brief)[\s\S]*?(?=\\|\z)";
            /// <summary>
            /// Any whitespace character except CR and LF.
            /// </summary>
            public static readonly string whiteSpaceNotNewline = @"[^\S\r\n]";

            public static string CreateBrief(string name, Morpheus _morpheus)
            {
                // The leading space keeps the text apart from the '%' that
                // ConvertToCommentAndIndent puts at the start of the line, so the line reads '%
                // Name'.
                return ' ' + name;
            }

            public static string WriteDeclaration(ConstructorInfo constructorInfo, Morpheus _morpheus, string constructorName = "")
            {
                return _morpheus.ConstructorDeclarationProvider.GetConstructorDeclaration(constructorInfo, constructorName);
            }

            public static string WriteDeclaration(MethodInfo methodInfo, Morpheus _morpheus, Type type, bool overrideStatic = false)
            {
                return _morpheus.MethodDeclarationProvider.GetMethodDeclaration(methodInfo, type, overrideStatic);
            }

            public static string ConvertToCommentAndIndent(string text, Morpheus _morpheus, int indentations)
            {
                // The first line and every line after a \n get the indent followed by '%'. With
                // indent string I, the text ' Foo\n\nSee also pkg.Foo' becomes I% Foo, then I%,
                // then I%See also pkg.Foo. Empty text still yields I% on its own.
                return _morpheus.Indenter.Indent(indentations) + '%' + Regex.Replace(text, @"\n", '\n' + _morpheus.Indenter.Indent(indentations) + '%');
            }

            public static string CreateParametersSummary(MethodInfo methodInfo, Morpheus _morpheus, int indentations = 0)
            {
                return CreateParametersSummary(_morpheus.MethodParameterEnumerator.GetParameters(methodInfo), _morpheus, indentations);
            }

            public static string CreateParametersSummary(ConstructorInfo constructorInfo, Morpheus _morpheus, int indentations = 0)
            {
                return CreateParametersSummary(constructorInfo.GetParameters(), _morpheus, indentations);
            }

            public static string CreateParametersSummary(IEnumerable<ParameterInfo> parameters, Morpheus _morpheus, int indentations = 0)
            {
                StringBuilder builder = new StringBuilder();
                foreach (ParameterInfo info in parameters)
                {
                    // One line per parameter in the form 'name hint'. AppendLine ends every line
                    // with Environment.NewLine, and an empty parameter list gives an empty string.
                    builder.AppendLine(_morpheus.Indenter.Indent(indentations) + _morpheus.ParameterNamingConvention.GetName(info) + ' ' + _morpheus.TypeHintProvider.GetHint(info.ParameterType));
                }
                return builder.ToString();
            }

            public static string CreatePropertyTypeSummary(PropertyInfo propertyInfo, Morpheus _morpheus, int indentations = 0)
            {
                // With the default indentation of 0 the line is ' Name hint', matching the indent
                // of the brief line.
                return _morpheus.Indenter.Indent(indentations) + ' ' + _morpheus.PropertyNamingConvention.GetName(propertyInfo) + ' ' + _morpheus.TypeHintProvider.GetHint(propertyInfo.PropertyType);
            }

            public static string CreateFieldTypeSummary(FieldInfo fieldInfo, Morpheus _morpheus, int indentations = 0)
            {
                return _morpheus.Indenter.Indent(indentations) + ' ' + _morpheus.FieldNamingConvention.GetName(fieldInfo) + ' ' + _morpheus.TypeHintProvider.GetHint(fieldInfo.FieldType);
            }

            public static string CreateReturnValuesSummary(MethodInfo methodInfo, Morpheus _morpheus, int indentations = 0)
            {
                // The cast throws InvalidCastException if the configured enumerator does not
                // implement IReturnValueEnumerator. Each (name, type) pair becomes one line, for
                // example RETURNS count followed by the hint for that type.
                var returnValues = ((IReturnValueEnumerator)_morpheus.ReturnValueEnumerator).GetFunctionReturnValues(methodInfo);
                StringBuilder builder = new StringBuilder();
                foreach ((string, Type) returnValue in returnValues)
                {
                    builder.AppendLine(_morpheus.Indenter.Indent(indentations) + "RETURNS " + returnValue.Item1 + ' ' + _morpheus.TypeHintProvider.GetHint(returnValue.Item2));
                }
                return builder.ToString();
            }

            public static string CreateReturnValuesSummary(ConstructorInfo constructorInfo, Morpheus _morpheus)
            {
                // For a constructor, the declaring type is reported as the single return value.
                return CreateReturnValuesSummary(constructorInfo.DeclaringType, _morpheus);
            }

            public static string CreateReturnValuesSummary(Type returnType, Morpheus _morpheus)
            {
                // Uses the fixed name return_value and adds no indentation; the caller supplies
                // any indent it needs.
                return "RETURNS return_value " + _morpheus.TypeHintProvider.GetHint(returnType) + '\n';
            }

            public static string CreateSeeAlsos(IEnumerable<string> namesReferenced)
            {
                namesReferenced = namesReferenced.Distinct(); // Want to remove duplicates.
                // Distinct drops repeated names, such as a type that is both a parameter and a
                // return value. For names a and b the result is two newlines, See also a, a comma
                // and newline, then b. With no names the result is empty, so no See also heading
                // appears.
                if (namesReferenced.Any()) { return "\n\n" + "See also" + ' ' + string.Join(",\n", namesReferenced); } else { return String.Empty; }
            }

            public static string CreateSeeAlsos(string text, Type parentType, IEnumerable<Type> otherIncludeTypes, Morpheus _morpheus, bool skipPackage = true)
            {
                IEnumerable<string> referenceList = new List<string>();
                // Each extra type is added as package.Name, in the order it was given.
                foreach (Type type in otherIncludeTypes)
                {
                    referenceList = referenceList.Append(_morpheus.PackageNameGetter.GetPackageName(type) + '.' + _morpheus.ClassNamingConvention.GetName(type));
                }
                // With skipPackage false, the bare package name of parentType is added after the
                // extra types; a null parentType skips this step.
                if (!skipPackage && (parentType != null)) { referenceList = referenceList.Append(_morpheus.PackageNameGetter.GetPackageName(parentType)); } // This one is different.
                // parentType itself goes last as package.Name, so it follows both the extra types
                // and the bare package entry.
                if (parentType != null) { referenceList = referenceList.Append(_morpheus.PackageNameGetter.GetPackageName(parentType) + '.' + _morpheus.ClassNamingConvention.GetName(parentType)); }

                return CreateSeeAlsos(referenceList);
            }

            public static string CreateSeeAlsos(string text, MethodInfo methodInfo, Morpheus _morpheus, bool skipParent = false)
            {
                return CreateSeeAlsos(GetSeeAlsos(text, methodInfo, _morpheus, skipParent));
            }

            public static string CreateSeeAlsos(string text, ConstructorInfo constructorInfo, Morpheus _morpheus, bool skipParent = false)
            {
                return CreateSeeAlsos(GetSeeAlsos(text, constructorInfo, _morpheus, skipParent));
            }

            public static IEnumerable<string> GetSeeAlsos(string text, MethodInfo methodInfo, Morpheus _morpheus, bool skipParent = false)
            {
                // Parameter types passed by reference are unwrapped to their element type so they
                // name the actual class. The return-value types are then appended, and only types
                // the discriminator reports as wrapped are kept.
                IEnumerable<Type> typesReferenced = methodInfo.GetParameters().Select(pi => pi.ParameterType).Select(type => type.IsByRef ? type.GetElementType() : type).Concat(((IReturnValueEnumerator)_morpheus.ReturnValueEnumerator).GetFunctionReturnValues(methodInfo).Select(pair => pair.Item2)).Where(type => _morpheus.TypeDiscriminator.IsWrapped(type));
                // The declaring type is prepended without the IsWrapped filter, so it heads the
                // list unless skipParent is true.
                if (!skipParent) { typesReferenced = typesReferenced.Prepend(methodInfo.DeclaringType); }

                return GetSeeAlsos(text, typesReferenced, _morpheus);
            }

            private static IEnumerable<string> GetSeeAlsos(string text, ConstructorInfo constructorInfo, Morpheus _morpheus, bool skipParent = false)
            {
                // Unlike the method version, this overload neither unwraps by-reference parameter
                // types nor adds return values.
                IEnumerable<Type> typesReferenced = constructorInfo.GetParameters().Select(pi => pi.ParameterType).Where(type => _morpheus.TypeDiscriminator.IsWrapped(type));
                if (!skipParent) { typesReferenced = typesReferenced.Prepend(constructorInfo.DeclaringType); }

                return GetSeeAlsos(text, typesReferenced, _morpheus);
            }

            private static IEnumerable<string> GetSeeAlsos(string text, IEnumerable<Type> typesReferenced, Morpheus _morpheus)
            {
                // The mapping is lazy, so the naming helpers run only when CreateSeeAlsos
                // enumerates the result.
                return typesReferenced.Select(type => _morpheus.PackageNameGetter.GetPackageName(type) + '.' + _morpheus.ClassNamingConvention.GetName(type));
            }
        }
    }
}
