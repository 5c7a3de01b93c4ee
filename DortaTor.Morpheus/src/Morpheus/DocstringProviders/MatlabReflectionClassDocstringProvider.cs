/*
 * Builds MATLAB-style comment blocks for classes, class members, properties and fields from
 * reflection data and the naming, discriminator and package helpers on the Morpheus instance. Each
 * method starts its text with a brief made from the converted name. Properties and fields also get
 * a type summary line. Every method then appends a See also list of related package-qualified
 * names. ConvertToCommentAndIndent turns the text into lines that begin with the indent and '%',
 * and a trailing newline separates the block from the code that follows. All four methods are
 * virtual, so a subclass can replace any one of them.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;

using DortaTor.CodeGeneration.Documentation.DocStringProviders;
using DortaTor.CodeGeneration.Types;
using DortaTor.CodeGeneration.Types.Discriminators;
using DortaTor.CodeGeneration.Types.NamingConventions;
using DortaTor.CodeGeneration.Types.WrapperTypes.ReturnValueEnumerators;

namespace DortaTor.Morpheus.DocstringProviders
{
    namespace ReflectionDocstringProviders
    {
        public class MatlabReflectionClassDocstringProvider : IClassDocStringProvider<string>
        {
            /// <summary>
            /// Supplies every naming convention, enumerator and helper used below; none of its
            /// state is changed here.
            /// </summary>
            private readonly Morpheus _morpheus;

            public MatlabReflectionClassDocstringProvider(Morpheus Morpheus)
            {
                _morpheus = Morpheus;
            }

            public virtual string GetClassDocstring(Type classType, int indentations)
            {
                string result = ReflectionDocProviderMethods.CreateBrief(_morpheus.ClassNamingConvention.GetName(classType), _morpheus);
                List<Type> parentTypes = new List<Type>();
                // The parents are collected into a list so that each of them becomes a
                // package-qualified See also entry.
                foreach (Type parentType in _morpheus.ParentClassEnumerator.EnumerateParents(classType))
                {
                    parentTypes.Add(parentType);
                }
                // skipPackage is false, so the bare package name of classType is also listed. For
                // a class Foo with a parent Bar, both in package pkg, the entries are pkg.Bar, pkg
                // and pkg.Foo.
                result += ReflectionDocProviderMethods.CreateSeeAlsos(result, classType, parentTypes, _morpheus, false);

                return ReflectionDocProviderMethods.ConvertToCommentAndIndent(result, _morpheus, indentations) + "\n";
            }

            public virtual string GetClassMemberDocstring(Type classType, string memberName, Type memberType, int indentations)
            {
                IEnumerable<Type> otherReferenced = new List<Type>();
                // Only a non-null member type that the discriminator reports as wrapped is linked;
                // any other type adds no extra entry.
                if (memberType != null && _morpheus.TypeDiscriminator.IsWrapped(memberType)) { otherReferenced = otherReferenced.Append(memberType); }

                // The member name has substrings removed first and is then shortened, so the brief
                // shows the transformed name rather than the raw one.
                string result = ReflectionDocProviderMethods.CreateBrief(_morpheus.NameShortener.Shorten(_morpheus.NameSubstringRemover.RemoveSubstrings(memberName)), _morpheus);
                result += ReflectionDocProviderMethods.CreateSeeAlsos(result, classType, otherReferenced, _morpheus, true);

                return ReflectionDocProviderMethods.ConvertToCommentAndIndent(result, _morpheus, indentations) + "\n";
            }

            public virtual string GetClassPropertyDocstring(Type classType, PropertyInfo properyInfo, int indentations)
            {
                Type propertyType = properyInfo.PropertyType;

                IEnumerable<Type> otherReferenced = new List<Type>();
                if (propertyType != null && _morpheus.TypeDiscriminator.IsWrapped(propertyType)) { otherReferenced = otherReferenced.Append(propertyType); }

                // The blank line after the brief separates it from the type summary line, which
                // has the form ' Name hint'.
                string result = ReflectionDocProviderMethods.CreateBrief(_morpheus.PropertyNamingConvention.GetName(properyInfo), _morpheus) + "\n\n";
                result += ReflectionDocProviderMethods.CreatePropertyTypeSummary(properyInfo, _morpheus);

                // skipPackage is true, so no bare package entry is added; the owning class always
                // appears, and the property type appears only when it is wrapped.
                result += ReflectionDocProviderMethods.CreateSeeAlsos(result, classType, otherReferenced, _morpheus, true);

                return ReflectionDocProviderMethods.ConvertToCommentAndIndent(result, _morpheus, indentations) + "\n";
            }

            public virtual string GetClassFieldDocstring(Type classType, FieldInfo fieldInfo, int indentations)
            {
                // A wrapped field type is added to See also exactly as in the property case.
                Type fieldType = fieldInfo.FieldType;

                IEnumerable<Type> otherReferenced = new List<Type>();
                if (fieldType != null && _morpheus.TypeDiscriminator.IsWrapped(fieldType)) { otherReferenced = otherReferenced.Append(fieldType); }

                // The brief, a blank line and then the field type summary from
                // CreateFieldTypeSummary, giving the same layout as for properties.
                string result = ReflectionDocProviderMethods.CreateBrief(_morpheus.FieldNamingConvention.GetName(fieldInfo), _morpheus) + "\n\n";
                result += ReflectionDocProviderMethods.CreateFieldTypeSummary(fieldInfo, _morpheus);

                result += ReflectionDocProviderMethods.CreateSeeAlsos(result, classType, otherReferenced, _morpheus, true);

                return ReflectionDocProviderMethods.ConvertToCommentAndIndent(result, _morpheus, indentations) + "\n";
            }
        }
    }
}
