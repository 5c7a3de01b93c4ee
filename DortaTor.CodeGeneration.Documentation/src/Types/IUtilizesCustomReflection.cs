using DortaTor.CodeGeneration.Documentation.Types.DocReferenceProviders;
using DortaTor.CodeGeneration.Documentation.Types.StringToDocstringProviders;
using DortaTor.CodeGeneration.Strings;
using DortaTor.CodeGeneration.Types.ReflectionTypes.FieldEnumerators;
using DortaTor.CodeGeneration.Types.ReflectionTypes.MethodEnumerators;
using DortaTor.CodeGeneration.Types.ReflectionTypes.MethodParameterEnumerators;
using DortaTor.CodeGeneration.Types.ReflectionTypes.PropertyEnumerators;
using DortaTor.CodeGeneration.Types.WrapperTypes.ParameterNamingConventions;
using DortaTor.CodeGeneration.Types.WrapperTypes.ReturnValueEnumerators;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeDiscriminators;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeHintProviders;
using System.Linq;

namespace DortaTor.CodeGeneration.Documentation.Types
{
    /// <summary>
    /// Some doc providers need to know lots of things about how DortaTor.CodeGeneration.Types is set up
    /// Specifically they need to be able to do all the same reflection operations to make sure they were extracting
    /// docstrings and knowledge from independent source(s) for the same logical types
    /// </summary>
    public interface IUtilizesCustomReflection
    {
        /// <summary>
        /// Together these let a doc provider run the same reflection and naming steps as the code
        /// generator, so its docstrings line up with the generated members.
        /// </summary>
        IInlineDocReferenceProvider InlineDocReferenceProvider { get; set; }
        IIndenter Indenter { get; set; }
        IMethodEnumerator MethodEnumerator { get; set; }
        ITypeDiscriminator TypeDiscriminator { get; set; }
        IExtendedReturnValueEnumerator ReturnValueEnumerator { get; set; }
        IPropertyEnumerator PropertyEnumerator { get; set; }
        IFieldEnumerator FieldEnumerator { get; set; }
        IMethodParameterEnumerator MethodParameterEnumerator { get; set; }
        IParameterNamingConvention ParameterNamingConvention { get; set; }
        ITypeHintProvider ParameterTypeHintProvider { get; set; }
        IStringToDocstringProvider StringToDocstringProvider { get; set; }
    }
}
