using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DortaTor.Morpheus.DocstringProviders.FallbackDocstringProviders;
using DortaTor.Morpheus.DocstringProviders.ReflectionDocstringProviders;
using DortaTor.Morpheus.EvalClient.DocstringTranslators;
using DortaTor.CodeGeneration.Documentation;
using DortaTor.CodeGeneration.Documentation.DocStringProviders;
using DortaTor.Plophis;

namespace DortaTor.Morpheus.EvalClient.DocstringProvider
{

    public class DortaTorMatlabClassDocProvider : FallbackClassDocstringProvider
    {
        /// <summary>
        /// The same client passed to the base constructor, kept as MorpheusEvalClient so its naming
        /// conventions, translator, indenter and enumerators can be reached.
        /// </summary>
        private readonly MorpheusEvalClient _morpheus;

        public DortaTorMatlabClassDocProvider(MorpheusEvalClient morpheus) : base(morpheus)
        {
            _morpheus = morpheus;
        }

        public override string PrimaryProviderGetClassDocstringPostProcess(string docstring, Type classType,
            int indentations)
        {
            var memberName = _morpheus.ClassNamingConvention.GetName(classType);
            var origDocString = docstring;
            docstring = _morpheus.DocstringTranslator.Translate(docstring);
            docstring = _morpheus.DocstringTranslator.RemoveCopyright(docstring);
            docstring = DoxygenWithReflectionDocProviderMethods.ReplaceBrief(docstring, memberName, _morpheus);
            var childrenClasses = new List<Type>();
            // Every type yielded by EnumerateParents is collected and passed to
            // CreateClassSeeAlsos as the related-class list.
            foreach (var childClassType in _morpheus.ParentClassEnumerator.EnumerateParents(classType))
            {
                childrenClasses.Add(childClassType);
            }

            docstring +=
                DoxygenWithReflectionDocProviderMethods.CreateClassSeeAlsos(origDocString, classType, childrenClasses,
                    _morpheus);
            // Indentation runs last so every line, including the appended see-alsos, gets the
            // indent and comment sign.
            docstring = _morpheus.DocstringTranslator.IndentComment(docstring, indentations, _morpheus.Indenter);
            docstring += "\n";
            return docstring;
        }


        public override string PrimaryProviderGetClassMemberDocstringPostProcess(string docstring, Type classType,
            string memberName, Type memberType, int indentations)
        {
            // A generic member has no separate converted name here, so the same name serves for
            // both the brief line and the see-also lookup, with no extra line appended.
            return ConstructClassMemberDocstring(classType, docstring, memberName, memberName, memberType,
                indentations);
        }

        public override string PrimaryProviderGetClassFieldDocstringPostProcess(string docstring, Type classType,
            FieldInfo fieldInfo, int indentations)
        {
            var fieldName = _morpheus.FieldNamingConvention.GetName(fieldInfo);
            var memberType = fieldInfo.FieldType;
            // Example: a field whose converted name is gain adds a blank line, then " gain "
            // followed by the hint text; after indentation that line reads "% gain ..." like the
            // text SanitizeString starts with a space.
            string post = "\n\n " + fieldName + " " + _morpheus.TypeHintProvider.GetHint(fieldInfo.FieldType);
            // The C# name drives the see-also lookup, while the converted name goes into the brief
            // line.
            return ConstructClassMemberDocstring(classType, docstring, fieldInfo.Name, fieldName, memberType,
                indentations, post);
        }

        public override string PrimaryProviderGetClassPropertyDocstringPostProcess(string docstring, Type classType,
            PropertyInfo propertyInfo, int indentations)
        {
            var propertyName = _morpheus.PropertyNamingConvention.GetName(propertyInfo);
            var memberType = propertyInfo.PropertyType;
            string post = "\n\n " + propertyName + " " + _morpheus.TypeHintProvider.GetHint(propertyInfo.PropertyType);
            return ConstructClassMemberDocstring(classType, docstring, propertyInfo.Name, propertyName, memberType,
                indentations, post);
        }

        /// <summary>
        /// Shared pipeline for members, fields and properties; the C# name and the converted name
        /// are kept apart because the see-alsos and the brief line need different ones.
        /// </summary>
        private string ConstructClassMemberDocstring(Type parentType, string docstring, string csMemberName,
            string matlabMemberName, Type memberType, int indentations, string additionalPostBriefContent = "")
        {
            // Starts empty, and a null memberType leaves it empty; otherwise a wrapped member type
            // is added so the see-also list can refer to it.
            var extraWrappedClassToInclude = new List<Type>().AsEnumerable();
            if (memberType != null && _morpheus.TypeDiscriminator.IsWrapped(memberType))
            {
                extraWrappedClassToInclude = extraWrappedClassToInclude.Append(memberType);
            }

            var origDocString = docstring;
            docstring = _morpheus.DocstringTranslator.Translate(docstring);
            docstring = _morpheus.DocstringTranslator.RemoveCopyright(docstring);
            docstring = DoxygenWithReflectionDocProviderMethods.ReplaceBrief(docstring, matlabMemberName, _morpheus);
            // Appended after ReplaceBrief so the brief rewrite never sees it, and before the
            // see-alsos so it sits between the body and the references.
            docstring += additionalPostBriefContent;
            docstring += DoxygenWithReflectionDocProviderMethods.CreateClassMemberSeeAlsos(origDocString,
                parentType,
                csMemberName, extraWrappedClassToInclude, _morpheus);
            docstring = _morpheus.DocstringTranslator.IndentComment(docstring, indentations, _morpheus.Indenter);
            docstring += "\n";
            return docstring;
        }
    }
}
