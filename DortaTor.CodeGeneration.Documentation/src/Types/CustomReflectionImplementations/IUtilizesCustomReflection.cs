using DortaTor.CodeGeneration.Strings;
using DortaTor.CodeGeneration.Types.WrapperTypes.ParameterNamingConventions;
using DortaTor.CodeGeneration.Documentation.Types.DocReferenceProviders;
using DortaTor.CodeGeneration.Documentation.Types.StringToDocstringProviders;
using DortaTor.CodeGeneration.Types.ReflectionTypes.MethodEnumerators;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeDiscriminators;
using DortaTor.CodeGeneration.Types.WrapperTypes.ReturnValueEnumerators;
using DortaTor.CodeGeneration.Types.ReflectionTypes.PropertyEnumerators;
using DortaTor.CodeGeneration.Types.ReflectionTypes.FieldEnumerators;
using DortaTor.CodeGeneration.Types.ReflectionTypes.MethodParameterEnumerators;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeHintProviders;

namespace DortaTor.CodeGeneration.Documentation.Types.CustomReflectionImplementations
{
    /// <summary>
    /// Indicates that properties and fields utilize members of the "reimplemented reflection" 
    /// namespaces. These classes assist in providing a layer of abstraction run on top of the 
    /// .NET primitives for reflection and simplifying consumer's entire base of code.
    /// </summary>
    public interface IUtilizesCustomReflection
    {
        /// <summary>
        /// Groups the pluggable reflection and formatting strategies one documentation generator
        /// needs, so each can be swapped on its own.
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
        /// <summary>
        /// Gives the type names used for parameters, e.g. CTypeHintProvider for C output.
        /// </summary>
        ITypeHintProvider ParameterTypeHintProvider { get; set; }
        /// <summary>
        /// Applied to the raw docstring text before it is written out.
        /// </summary>
        IStringToDocstringProvider StringToDocstringProvider { get; set; }
    }
}
