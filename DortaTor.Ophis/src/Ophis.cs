/*
 * Gathers the naming, type-hint, parameter-transform, enumeration and documentation strategies
 * that a wrapper generation consults. It also holds package-level settings such as the pip package
 * name and the bundled Python resource files. Several defaults are shared or chained. Parameter
 * and return hints use the same provider object, and parameter wrapping and unwrapping each run an
 * ordered list of transformers. Class, enum and constructor docstrings fall back from
 * ExternalDocSource to reflection-based providers. Preprocess feeds each type to ExtensionMapper
 * before wrapping begins.
 */
using System;
using System.Collections.Generic;
using DortaTor.CodeGeneration.Documentation.DocStringProviders;
using DortaTor.CodeGeneration.Documentation.Types;
using DortaTor.CodeGeneration.Documentation.Types.DocReferenceProviders;
using DortaTor.CodeGeneration.Strings;
using DortaTor.CodeGeneration.Types.ReflectionTypes.FieldEnumerators;
using DortaTor.CodeGeneration.Types.ReflectionTypes.MethodEnumerators;
using DortaTor.CodeGeneration.Types.ReflectionTypes.MethodParameterEnumerators;
using DortaTor.CodeGeneration.Types.ReflectionTypes.PropertyEnumerators;
using DortaTor.CodeGeneration.Types.WrapperTypes.ParameterNamingConventions;
using DortaTor.CodeGeneration.Types.WrapperTypes.ReturnValueEnumerators;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeDiscriminators;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeHintProviders;
using DortaTor.Ophis.ClassNamingConventions;
using DortaTor.Ophis.ClassToStringProviders;
using DortaTor.Ophis.ClassWrappers.ClassFunctionWriters;
using DortaTor.Ophis.ConstructorAnnotator;
using DortaTor.Ophis.ConstructorEnumerators;
using DortaTor.Ophis.ConstructorNamingConventions;
using DortaTor.Ophis.ConstructorParameterEnumerators;
using DortaTor.Ophis.ConstructorStrategies;
using DortaTor.Ophis.DefaultValueProviders;
using DortaTor.Ophis.DocstringProviders.FallbackDocstringProviders;
using DortaTor.Ophis.DocstringProviders.PackageInitDocstringProviders;
using DortaTor.Ophis.DocstringProviders.PythonModuleDocstringProviders;
using DortaTor.Ophis.DocstringProviders.ReflectionDocStringProviders;
using DortaTor.Ophis.EnumToStringProviders;
using DortaTor.Ophis.ExtensionMapper;
using DortaTor.Ophis.FieldEnumerators;
using DortaTor.Ophis.FieldNamingConventions;
using DortaTor.Ophis.FlagConventions;
using DortaTor.Ophis.GenericHandlingConventions;
using DortaTor.Ophis.HeaderComments;
using DortaTor.Ophis.ImportAliasingConventions;
using DortaTor.Ophis.ImportProviders;
using DortaTor.Ophis.InnerObjectNamingConventions;
using DortaTor.Ophis.InnerTypeNamingConventions;
using DortaTor.Ophis.MagicMethodHandlers;
using DortaTor.Ophis.MetaclassProvider;
using DortaTor.Ophis.MethodEnumerators;
using DortaTor.Ophis.MethodNamingConventions;
using DortaTor.Ophis.MethodParameterEnumerators.MethodInParameterEnumerators;
using DortaTor.Ophis.MethodParameterEnumerators.MethodOutParameterEnumerators;
using DortaTor.Ophis.MethodParameterOutDeciders;
using DortaTor.Ophis.MethodParameterRefDeciders;
using DortaTor.Ophis.MethodWrappers;
using DortaTor.Ophis.ModuleNamingConventions;
using DortaTor.Ophis.PackageNameGetters;
using DortaTor.Ophis.ParameterNamingConventions;
using DortaTor.Ophis.ParameterTransformers;
using DortaTor.Ophis.ParameterTransformers.UnwrapParameterTransformers;
using DortaTor.Ophis.ParameterTransformers.WrapParameterTransformers;
using DortaTor.Ophis.ParentClassEnumerators;
using DortaTor.Ophis.PropertyEnumerators;
using DortaTor.Ophis.PropertyNamingConventions;
using DortaTor.Ophis.PythonNameSanitizers;
using DortaTor.Ophis.Resources;
using DortaTor.Ophis.ReturnHintProviders;
using DortaTor.Ophis.ReturnValueEnumerators;
using DortaTor.Ophis.ReturnValueStrategies;
using DortaTor.Ophis.Shared;
using DortaTor.Ophis.TypeDiscriminators;
using DortaTor.Ophis.TypeHintProviders;
using DortaTor.Ophis.UnderlyingCsTypeGetterProviders;

namespace DortaTor.Ophis;

/// <summary>
/// The configuration of one Python wrapper generation: every strategy is a settable property, and
/// the constructor sets the defaults. Most strategies take this instance, so replacing one later
/// is seen by the others. Strategies of the package writer that have no implementation here
/// (class/method wrappers, annotators, inner object naming, module/package docstrings, magic
/// method aliasing) get no default and must be set before they are used.
/// </summary>
public class Ophis {
    /// <summary>
    /// Every property has a public setter and no validation, so a null assignment is only noticed
    /// by the code that later reads it.
    /// </summary>
    public IIndenter Indenter { get; set; }
    public IImprovedImportProvider ImprovedImportProvider { get; set; }
    /// <summary>
    /// Defaults to "ophis_wrappers".
    /// </summary>
    public string PipPackageName { get; set; }
    /// <summary>
    /// Defaults to a collection of four Python resource files, each built with this instance.
    /// </summary>
    public IPythonFileResourceCollection PythonResourceFiles { get; set; }
    public CommonExternalRequirements ExternalPackages { get; set; }
    /// <summary>
    /// Not set by the constructor, so it starts as false.
    /// </summary>
    public bool UseCoreClrRuntime { get; set; }
    /// <summary>
    /// Read by TrivialModuleNamingConvention for every module name it produces, so replacing the
    /// sanitizer changes module names too.
    /// </summary>
    public IPythonNameSanitizer VariableNameSanitizer { get; set; }

    public IClassNamingConvention ClassNamingConvention { get; set; }
    public IMethodNamingConvention MethodNamingConvention { get; set; }
    /// <summary>
    /// A second IMethodNamingConvention, kept apart from MethodNamingConvention so the two can be
    /// set independently.
    /// </summary>
    public IMethodNamingConvention CasteMethodNamingConvention { get; set; }
    public IFieldNamingConvention FieldNamingConvention { get; set; }
    public IPropertyNamingConvention PropertyNamingConvention { get; set; }
    public IParameterNamingConvention ParameterNamingConvention { get; set; }
    /// <summary>
    /// The default names a module after the type's name without generic arity, run through
    /// VariableNameSanitizer.
    /// </summary>
    public IModuleNamingConvention ModuleNamingConvention { get; set; }
    public IMetaclassNamingConvention MetaclassNamingConvention { get; set; }
    /// <summary>
    /// Shares the IModuleNamingConvention interface with ModuleNamingConvention but has its own
    /// default, PrependMetaModuleNamingConvention.
    /// </summary>
    public IModuleNamingConvention MetaclassModuleNamingConvention { get; set; }
    public IInnerObjectNamingConvention InnerObjectNamingConvention { get; set; }
    /// <summary>
    /// InnerTypeNamingConvention, ConstructorNamingConvention, WrapCsConstructorNamingConvention
    /// and GenericMethodParameterTypeHintNamingConvention are also left null by the constructor.
    /// </summary>
    public IInnerTypeNamingConvention InnerTypeNamingConvention { get; set; }
    public IConstructorNamingConvention ConstructorNamingConvention { get; set; }
    public IConstructorNamingConvention WrapCsConstructorNamingConvention { get; set; }
    public IClassToStringFunctionNamingConvention ClassToStringFunctionNamingConvention { get; set; }
    public IFlagNamingConvention DeepPrintFlagNamingConvention { get; set; }
    public IGenericMethodParameterTypeHintNamingConvention GenericMethodParameterTypeHintNamingConvention { get; set; }
    public ISelfUpdatingPropertyPointerNameProvider SelfUpdatingPropertyPointerNameProvider { get; set; }
    public IPackageNameGetter PackageNameGetter { get; set; }
    public IImportAliasingConvention ImportAliasingConvention { get; set; }
    public IGenericHandlingConvention GenericHandlingConvention { get; set; }

    public ITypeDiscriminator TypeDiscriminator { get; set; }
    public IMultiStrategyTypeHintProvider TypeHintProvider { get; set; }
    public ITypeHintProvider ParameterTypeHintProvider { get; set; }
    public ITypeHintProvider ReturnTypeHintProvider { get; set; }
    public IMethodReturnHintProvider MethodReturnHintProvider { get; set; }

    /// <summary>
    /// Unwrap transformers (ParameterTransformer) and wrap transformers
    /// (ParameterTransformInverter) are separate lists; adding a type rule to one does not add its
    /// inverse to the other.
    /// </summary>
    public IMultiStrategyParameterTransformer ParameterTransformer { get; set; }
    public IMultiStrategyParameterTransformer ParameterTransformInverter { get; set; }
    public IMethodParameterOutDecider MethodParameterOutDecider { get; set; }
    public IMethodParameterRefDecider MethodParameterRefDecider { get; set; }
    public IMethodParameterEnumerator MethodInParameterEnumerator { get; set; }
    public IMethodParameterEnumerator MethodOutParameterEnumerator { get; set; }
    /// <summary>
    /// ConstructorInParameterEnumerator and ConstructorEnumerator get no default, unlike their
    /// method counterparts.
    /// </summary>
    public IConstructorParameterEnumerator ConstructorInParameterEnumerator { get; set; }
    public IConstructorEnumerator ConstructorEnumerator { get; set; }
    public IMethodEnumerator MethodEnumerator { get; set; }
    public IFieldEnumerator FieldEnumerator { get; set; }
    public IPropertyEnumerator PropertyEnumerator { get; set; }
    public IParentClassEnumerator ParentClassEnumerator { get; set; }
    public IExtendedReturnValueEnumerator ReturnValueEnumerator { get; set; }
    public IReturnValueStrategy ReturnValueStrategy { get; set; }
    public IDefaultValueProvider DefaultValueProvider { get; set; }

    /// <summary>
    /// ConstructorStrategy, ConstructorAnnotator, BasePropertyWriter and ClassHelperFunctionWriter
    /// also start null.
    /// </summary>
    public IMultiStrategyConstructorProvider ConstructorStrategy { get; set; }
    public IConstructorAnnotator ConstructorAnnotator { get; set; }
    public IPropertyWriter BasePropertyWriter { get; set; }
    public IClassFunctionWriter ClassHelperFunctionWriter { get; set; }
    public IMethodWrapper MethodWrapper { get; set; }
    public IMagicMethodAliaser MagicMethodAliaser { get; set; }
    public IEnumToStringProvider EnumToStringProvider { get; set; }
    public IUnderlyingCsTypeGetterProvider UnderlyingCsTypeGetterProvider { get; set; }
    public IExtensionMapper ExtensionMapper { get; set; }
    public IHeaderComment HeaderComment { get; set; }

    /// <summary>
    /// Read on every lookup by the fallback docstring providers; while it is null they go straight
    /// to their own fallback.
    /// </summary>
    public IMultiTypeDocProvider<string> ExternalDocSource { get; set; }
    /// <summary>
    /// No default; stays null until assigned.
    /// </summary>
    public IInlineDocReferenceProvider InlineDocReferenceProvider { get; set; }
    public IClassDocStringProvider<string> ClassDocProvider { get; set; }
    /// <summary>
    /// Typed as the interface, so reaching the default instance's FallbackDocstringProvider takes a
    /// cast back to FallbackMethodDocstringProvider.
    /// </summary>
    public IMethodDocStringProvider<string> MethodDocProvider { get; set; }
    public IEnumDocStringProvider<string> EnumDocProvider { get; set; }
    public IConstructorDocStringProvider<string> ConstructorDocProvider { get; set; }
    public IPythonModuleDocstringProvider ModuleDocProvider { get; set; }
    public IPythonPackageDocstringProvider PackageDocstringProvider { get; set; }

    /// <summary>
    /// Each strategy receives this while properties assigned further down are still null. A
    /// strategy that reads another strategy in its own constructor therefore sees only those set
    /// above it.
    /// </summary>
    public Ophis() {
        Indenter = new FourSpaceIndenter();
        PipPackageName = "ophis_wrappers";
        VariableNameSanitizer = new CapitalizePythonNameSanitizer(this);
        ImprovedImportProvider = new CircularDependencyAvoidingImportProvider(this);
        ExternalPackages = new CommonExternalRequirements(this);
        PythonResourceFiles = new PythonFileResourceCollection {
            new WrapperTypesPythonFile(this),
            new PythonGenericsHelpers(this),
            new SelfUpdatingProperty(this),
            new LocateDlls(this),
        };

        ClassNamingConvention = new TrivialClassNamingConvention(this);
        MethodNamingConvention = new SnakeCaseMethodNamingConvention(this);
        CasteMethodNamingConvention = new CasteMethodNamingConvention(this);
        FieldNamingConvention = new SnakeCaseFieldNamingConvention(this);
        PropertyNamingConvention = new SnakeCasePropertyNamingConvention(this);
        ParameterNamingConvention = new SnakeCaseParameterNamingConvention(this);
        ModuleNamingConvention = new TrivialModuleNamingConvention(this);
        MetaclassNamingConvention = new HiddenNameMetaclassNamingConvention(this);
        MetaclassModuleNamingConvention = new PrependMetaModuleNamingConvention(this);
        ClassToStringFunctionNamingConvention = new PythonicClassToStringFunctionNamingConvention();
        DeepPrintFlagNamingConvention = new DeepPrintFlagNamingConvention(this);
        SelfUpdatingPropertyPointerNameProvider = new DefaultSelfUpdatingPropertyPointerNameProvider(this);
        PackageNameGetter = new SnakeCasePackageNameGetter(this);
        ImportAliasingConvention = new CsPrefixImportAliasingConvention(this);
        GenericHandlingConvention = new TypeVarGenericHandlingConvention(this);

        // Starts with an empty list of types.
        TypeDiscriminator = new ExplicitTypeDiscriminator(new List<Type>());
        // The hint providers are held as an ordered list inside one multi-strategy provider.
        // Editing TypeHintProvidersToEnumerate after construction changes hints everywhere this
        // object is shared.
        TypeHintProvider = new MultiStrategyTypeHintProvider(this) {
            TypeHintProvidersToEnumerate = new List<ITypeHintProvider> {
                new VanillaPythonPrimitiveTypeHintProvider(this),
                new WrappedClassTypeHintProvider(this),
                new PythonListTypeHintProvider(this),
                new PythonDictTypeHintProvider(this),
                new EnumerableTypeHintProvider(this),
            }
        };
        // Parameter and return hints share the object above rather than a copy, so a change to its
        // list applies to both. Assigning a new provider to one of these two properties separates
        // it from the others.
        ParameterTypeHintProvider = TypeHintProvider;
        ReturnTypeHintProvider = TypeHintProvider;
        // Return hints for whole methods come from a separate provider,
        // Python3p8ReturnHintProvider, rather than from ReturnTypeHintProvider itself.
        MethodReturnHintProvider = new Python3p8ReturnHintProvider(this);

        MethodParameterOutDecider = new BasicCsMethodParameterOutDecider(this);
        MethodParameterRefDecider = new BasicCsMethodParameterRefDecider(this);
        // In-parameters and out-parameters are enumerated by two separate strategies, alongside
        // the out and ref deciders set just above.
        MethodInParameterEnumerator = new DefaultsLastSkipOutsMethodInParameterEnumerator(this);
        MethodOutParameterEnumerator = new RefsAndOutsMethodOutParameterEnumerator(this);
        // These three enumerators are built without this instance.
        MethodEnumerator = new DeclaredPublicInstanceMethodsMethodEnumerator();
        FieldEnumerator = new PublicAndDeclaredFieldsFieldEnumerator();
        PropertyEnumerator = new PublicAndDeclaredPropertiesPropertyEnumerator();
        ParentClassEnumerator = new DiamondSolvingParentClassEnumerator(this);

        // Fourteen unwrap transformers, created in this order.
        ParameterTransformer = new MultiStrategyUnwrapParameterTransformer(this) {
            ParameterTypeTransformers = new List<IParameterTransformer> {
                new UnwrapOutParameterParameterTransformer(this),
                new UnwrapNullableParameterTransformer(this),
                new UnwrapSystemValueTypeParameterTransformer(this),
                new UnwrapReflectionTypeParameterTransformer(this),
                new UnwrapWrappedEnumParameterTransformer(this),
                new UnwrapEnumParameterTransformer(this),
                new UnwrapWrappedObjectParameterTransformer(this),
                new UnwrapArrayParameterTransformer(this),
                new UnwrapDictParameterTransformer(this),
                new UnwrapListParameterTransformer(this),
                new UnwrapEnumerableParameterTransformer(this),
                new UnwrapKeyValuePairParameterTransformer(this),
                new UnwrapTupleParameterTransformer(this),
                new UnwrapGenericTypeParameterTransformer(this),
            }
        };
        // Fourteen wrap transformers; unlike the unwrap list, the first two are built without this
        // instance.
        ParameterTransformInverter = new MultiStrategyWrapParameterTransformer(this) {
            ParameterTypeTransformers = new List<IParameterTransformer> {
                // Transforms nothing itself: the place where a preset's own rule goes first.
                new WrapOtherParameterTransformer(),
                new WrapInParameterParameterTransformer(),
                new WrapSystemValueTypeParameterTransformer(this),
                new WrapEnumParameterTransformer(this),
                new WrapUnwrappedEnumParameterTransformer(this),
                new WrapArrayParameterTransformer(this),
                new WrapDictParameterTransformer(this),
                new WrapListParameterTransformer(this),
                new WrapEnumerableParameterTransformer(this),
                new WrapKeyValuePairParameterTransformer(this),
                new WrapTupleParameterTransformer(this),
                new WrapGenericTypeParameterTransformer(this),
                new WrapCsObjectParameterTransformer(this),
                new WrapUnwrappedCsObjectParameterTransformer(this),
            }
        };
        ReturnValueEnumerator = new DeferToOutParameterAndTransformersReturnValueEnumerator(this);
        ReturnValueStrategy = new WrapResultReturnValueStrategy(this);
        DefaultValueProvider = new ValueTypeDefaultValueProvider(this);

        EnumToStringProvider = new PrintNamesEnumToStringProvider(this);
        UnderlyingCsTypeGetterProvider = new UnderlyingCsTypeGetterFunctionProvider(this);
        // Preprocess is the only code here that adds types to this mapper.
        ExtensionMapper = new ExtensionMap(this);
        HeaderComment = new BasicOphisVersionHeaderProvider();

        // Set explicitly to null. With no external source, class, enum and constructor docstrings
        // come from the reflection fallbacks below, and method docstrings come out empty.
        ExternalDocSource = null;
        // Class docs fall back to ReflectionSphinxClassDocStringProvider whenever
        // ExternalDocSource is null or returns null or empty text for a class, field, member or
        // property.
        ClassDocProvider = new FallbackClassDocstringProvider(this) {
            FallbackDocstringProvider = new ReflectionSphinxClassDocStringProvider(this)
        };
        EnumDocProvider = new FallbackEnumDocstringProvider(this) {
            FallbackDocstringProvider = new ReflectionSphinxEnumDocStringProvider(this)
        };
        // Built without FallbackDocstringProvider, unlike the class, enum and constructor
        // providers.
        MethodDocProvider = new FallbackMethodDocstringProvider(this);
        ConstructorDocProvider = new FallbackConstructorDocstringProvider(this) {
            FallbackDocstringProvider = new ReflectionSphinxConstructorDocStringProvider(this)
        };
    }

    /// <summary>
    /// Runs between construction and wrapping, once per type: records the type's extension
    /// methods so they can be attached to the types they extend.
    /// </summary>
    public virtual void Preprocess(Type type) {
        // ExtensionMapper is read at call time. A mapper assigned after construction receives the
        // types passed from then on, and types passed earlier stay with the previous mapper.
        ExtensionMapper.InsertType(type);
    }
}
