/*
 * Builds MATLAB comment blocks for an enum and for each of its values. The brief is the converted
 * name, followed by See also links to package-qualified names, and the result is returned as '%'
 * comment lines ending in a newline.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using DortaTor.CodeGeneration.Documentation.DocStringProviders;
using DortaTor.CodeGeneration.Types;
using DortaTor.CodeGeneration.Types.Discriminators;

namespace DortaTor.Morpheus.DocstringProviders
{
    namespace ReflectionDocstringProviders
    {
        public class MatlabReflectionEnumDocstringProvider : IEnumDocStringProvider<string>
        {
            private readonly Morpheus _morpheus;

            public MatlabReflectionEnumDocstringProvider(Morpheus Morpheus)
            {
                _morpheus = Morpheus;
            }

            public virtual string GetEnumDocstring(Type enumType, int indentations)
            {
                string result = ReflectionDocProviderMethods.CreateBrief(_morpheus.ClassNamingConvention.GetName(enumType), _morpheus);
                // No extra types are passed and skipPackage is false, so the See also list holds
                // the enum's bare package name followed by the enum itself as package.Name.
                result += ReflectionDocProviderMethods.CreateSeeAlsos(result, enumType, new List<Type>(), _morpheus, false);

                return ReflectionDocProviderMethods.ConvertToCommentAndIndent(result, _morpheus, indentations) + "\n";
            }

            public virtual string GetEnumValueDocstring(Type enumType, string enumValueName, int indentations)
            {
                IEnumerable<Type> otherReferenced = new List<Type>();
                // The enum type itself is linked a second time only if it is wrapped; Distinct
                // later removes the duplicate entry.
                if (enumType != null && _morpheus.TypeDiscriminator.IsWrapped(enumType)) { otherReferenced = otherReferenced.Append(enumType); }

                // The value's name is converted by the enum naming convention, which also receives
                // the enum type.
                string result = ReflectionDocProviderMethods.CreateBrief(_morpheus.EnumNamingConvention.GetEnumValueName(enumType, enumValueName), _morpheus);
                result += ReflectionDocProviderMethods.CreateSeeAlsos(result, enumType, otherReferenced, _morpheus, true);

                return ReflectionDocProviderMethods.ConvertToCommentAndIndent(result, _morpheus, indentations) + "\n";
            }
        }
    }
}
