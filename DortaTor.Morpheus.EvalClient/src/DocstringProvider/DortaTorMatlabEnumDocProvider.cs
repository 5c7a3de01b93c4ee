using System;
using System.Collections.Generic;
using DortaTor.Morpheus.DocstringProviders.FallbackDocstringProviders;
using DortaTor.Morpheus.DocstringProviders.ReflectionDocstringProviders;
using DortaTor.Morpheus.EvalClient.DocstringTranslators;
using DortaTor.CodeGeneration.Documentation;
using DortaTor.CodeGeneration.Documentation.DocStringProviders;
using DortaTor.Morpheus;
using DortaTor.Plophis;

namespace DortaTor.Morpheus.EvalClient.DocstringProvider
{
    public class DortaTorMatlabEnumDocProvider : FallbackEnumDocstringProvider
    {
        private readonly MorpheusEvalClient _morpheus;

        public DortaTorMatlabEnumDocProvider(MorpheusEvalClient morpheus) : base(morpheus)
        {
            _morpheus = morpheus;
        }

        public override string PrimaryProviderGetEnumDocstringPostProcess(string docstring, Type enumType, int indentations)
        {
            // The enum type's converted name heads the brief line, whereas enum values below use
            // their names exactly as given.
            var memberName = _morpheus.EnumNamingConvention.GetName(enumType);
            var origDocstring = docstring;
            docstring = _morpheus.DocstringTranslator.Translate(docstring);
            docstring = _morpheus.DocstringTranslator.RemoveCopyright(docstring);
            docstring = DoxygenWithReflectionDocProviderMethods.ReplaceBrief(docstring, memberName, _morpheus);
            // An empty list means the see-alsos for an enum type refer to no related classes.
            docstring +=
                DoxygenWithReflectionDocProviderMethods.CreateClassSeeAlsos(origDocstring, enumType, new List<Type>(),
                    _morpheus);
            docstring = _morpheus.DocstringTranslator.IndentComment(docstring, indentations, _morpheus.Indenter);
            docstring += "\n";
            return docstring;
        }
        
        public override string PrimaryProviderGetEnumValueDocstringPostProcess(string docstring, Type enumType, string enumValueName, int indentations)
        {
            var origDocString = docstring;
            docstring = _morpheus.DocstringTranslator.Translate(docstring);
            docstring = _morpheus.DocstringTranslator.RemoveCopyright(docstring);
            docstring = DoxygenWithReflectionDocProviderMethods.ReplaceBrief(docstring, enumValueName, _morpheus);
            // Passing enumType as the extra class lets a value's see-also list point back to the
            // enum that defines it.
            docstring += DoxygenWithReflectionDocProviderMethods.CreateClassMemberSeeAlsos(origDocString,
                enumType,
                enumValueName, new List<Type>{enumType}, _morpheus);
            docstring = _morpheus.DocstringTranslator.IndentComment(docstring, indentations, _morpheus.Indenter);
            docstring += "\n";
            return docstring;
        }
    }
}
