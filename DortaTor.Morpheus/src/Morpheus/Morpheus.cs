/*
 * Sets up a MATLAB wrapper generator on top of the Plophis generator by filling its strategy slots
 * with MATLAB-specific implementations. Most strategies receive this instance when they are built,
 * so at run time they reach one another through its properties; the object works as a shared
 * registry rather than passing data along a fixed pipeline. Key=value arguments choose how
 * substrings are removed from names. Preprocess records each type in the extension mapper and the
 * type-method map, and WrapType writes the MATLAB source for one class, interface or enum into a
 * new StringBuilder.
 */
using DortaTor.CodeGeneration.Documentation.Types;
using DortaTor.CodeGeneration.Documentation.Types.StringToDocstringProviders;
using DortaTor.CodeGeneration.Types.ReflectionTypes.MethodParameterEnumerators;
using DortaTor.CodeGeneration.Types.WrapperTypes.ReturnValueEnumerators;
using DortaTor.Morpheus.ClassNamingConventions;
using DortaTor.Morpheus.ConstructorEnumerators;
using DortaTor.Morpheus.ConstructorNamingConventions;
using DortaTor.Morpheus.ConstructorStrategies;
using DortaTor.Morpheus.DocstringProviders.FallbackDocstringProviders;
using DortaTor.Morpheus.DocstringProviders.ReflectionDocstringProviders;
using DortaTor.Morpheus.EnumNamingConventions;
using DortaTor.Morpheus.EqualityOverriders;
using DortaTor.Morpheus.FieldWrappers;
using DortaTor.Morpheus.ImportProviders;
using DortaTor.Morpheus.InnerObjectNamingConventions;
using DortaTor.Morpheus.MatlabClassWrappers;
using DortaTor.Morpheus.MatlabEnumWrappers;
using DortaTor.Morpheus.MatlabFieldEnumerators;
using DortaTor.Morpheus.MatlabFunctionNamingConventions;
using DortaTor.Morpheus.MatlabMatrixInitializers;
using DortaTor.Morpheus.MatlabPropertyEnumerators;
using DortaTor.Morpheus.MethodEnumerators;
using DortaTor.Morpheus.MethodMetaWrappers;
using DortaTor.Morpheus.MethodNamingConventions;
using DortaTor.Morpheus.MethodParameterEnumerators;
using DortaTor.Morpheus.MethodWrappers;
using DortaTor.Morpheus.ModuleNamingConventions;
using DortaTor.Morpheus.NameShorteners;
using DortaTor.Morpheus.OphisPackageProviders;
using DortaTor.Morpheus.ParameterNamingConventions;
using DortaTor.Morpheus.ParentClassEnumerators;
using DortaTor.Morpheus.PropertyWrappers;
using DortaTor.Morpheus.ReflectionObjectNamingConventions;
using DortaTor.Morpheus.ReflectionTypeEqualityCheckers;
using DortaTor.Morpheus.ReturnValueEnumerators;
using DortaTor.Morpheus.StringToDocstringProviders;
using DortaTor.Morpheus.StringTypeNameQualifiers;
using DortaTor.Morpheus.SwapOutDiscrimantors;
using DortaTor.Morpheus.TypeEnumerators;
using DortaTor.Morpheus.TypeHintProviders;
using DortaTor.Morpheus.ValueUnwrappers;
using DortaTor.Morpheus.ValueWrappers;
using DortaTor.Plophis;
using DortaTor.Plophis.ConstructorStrategies;
using DortaTor.Plophis.TypeEnumerators;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Text;

#pragma warning disable 1591

namespace DortaTor.Morpheus
{
    public class Morpheus : Plophis.Plophis
    {
        public IExtendedReturnValueEnumerator ReturnValueEnumerator { get; set; }

        public IMatlabAssemblyAdder MatlabAssemblyAdder
        {
            get;
            set;
        }

        public IConstructorStrategy MatlabWrapObjectConstructor
        {
            get;
            set;
        }

        public IFunctionNamingConvention WrapObjectConstructorNamingConvention
        {
            get;
            set;
        }

        public IMatlabValueUnwrapper ValueUnwrapper
        {
            get;
            set;
        }

        public IConstructorEnumerator ConstructorEnumerator
        {
            get;
            set;
        }

        public IMethodDeclarationProvider MethodDeclarationProvider
        {
            get;
            set;
        }

        public IMatlabClassWrapper MatlabClassWrapper
        {
            get;
            set;
        }

        public IMatlabPropertiesBuilder MatlabPropertiesBuilder
        {
            get;
            set;
        }

        public IMatlabEnumClassWrapper MatlabEnumClassWrapper
        {
            get;
            set;
        }

        public IEnumValueWrapper MatlabEnumValueWrapper
        {
            get;
            set;
        }

        public IConstructorDeclarationProvider ConstructorDeclarationProvider
        {
            get;
            set;
        }

        public IQualifiedTypeNameGetter QualifiedTypeNameGetter { get; set; }

        public IValueWrapper ValueWrapper
        {
            get;
            set;
        }

        public ITypeNameTranslator CsToMatlabTypeNameTranslator
        {
            get;
            set;
        }

        /// <summary>
        /// Set to 63 in the constructor. The value is copied into the swap-out discriminator when
        /// that discriminator is built, so assigning a new value afterwards does not change the
        /// discriminator's limit.
        /// </summary>
        public int MaxVariableNameLength
        {
            get;
            set;
        }

        public int MinVariableNameLength
        {
            get;
            set;
        }

        public INameSubstringRemover NameSubstringRemover
        {
            get;
            set;
        }

        public NameShorteners.INameShortener NameShortener
        {
            get;
            set;
        }

        public IEnumNamingConvention EnumNamingConvention
        {
            get;
            set;
        }

        public IReflectionObjectNamingConvention ReflectionObjectNamingConvention
        {
            get;
            set;
        }

        public IWrapperSwapOutDiscriminator WrapperSwapOutDiscriminator
        {
            get;
            set;
        }

        public IConstructorNamingConvention ConstructorNamingConvention
        {
            get;
            set;
        }

        /// <summary>
        /// The constructor leaves this null, so no external documentation source is in use until a
        /// caller assigns one.
        /// </summary>
        public IMultiTypeDocProvider<string> ExternalDocSource { get; set; }

        public IMatrixInitializer NullMatrixInitializer
        {
            get;
            set;
        }

        public IMatrixInitializer ParameterlessConstructorMatrixInitializer
        {
            get;
            set;
        }

        public IMatrixInitializer EnumMatrixInitializer
        {
            get;
            set;
        }

        public IParentClassEnumerator ParentClassEnumerator
        {
            get;
            set;
        }

        public IMethodInfoEqualityChecker MethodInfoEqualityChecker
        {
            get;
            set;
        }

        public IMethodParameterEnumerator MethodParameterEnumerator
        {
            get;
            set;
        }

        public IStringToDocstringProvider StringToDocstringProvider { get; set; }

        /// <summary>
        /// This keeps track of the methods seen by the codegen types.
        /// 
        /// This should allow us know how to create our empty stubbed matlab classes.
        /// </summary>
        public TypeTraversal TypeMethodMap { get; set; }

        
        /// <summary>
        /// Each argument is a key=value string. The keys read here are name-substring-aliases,
        /// whose values are key:value pairs, and cut-namespace-from-names. Every argument must
        /// contain '=', because CreateArgListDictionary indexes the second part of each split. An
        /// alias key that is repeated across arguments makes ParseDicitonaryItems throw.
        /// </summary>
        public Morpheus(params string[] args)
        {
            var inputArgs = OphisOptions.CreateArgListDictionary(args);

            Dictionary<string, string> substringAliases = new Dictionary<string, string>();
            // Without this option the alias map stays an empty dictionary rather than null, so
            // either remover below always receives a map.
            if (inputArgs.ContainsKey("name-substring-aliases"))
            {
                substringAliases = OphisOptions.ParseDicitonaryItems(inputArgs["name-substring-aliases"]);
            }
            // Only the first value given for the key is tested, and the test ignores case. For
            // example, cut-namespace-from-names=TRUE selects the namespace-prefix remover, while
            // =yes or a missing key selects the base remover.
            if(inputArgs.ContainsKey("cut-namespace-from-names") && inputArgs["cut-namespace-from-names"].First().ToLower() == "true") {
                NameSubstringRemover = new NamespacePrefixSubstringRemover(this, substringAliases);
            }
            else {
                NameSubstringRemover = new NameSubstringRemoverBase(this, substringAliases);
            }
            
            
            ReturnValueEnumerator = new ReturnOutputsAndPrimitiveArraysReturnValueEnumerator(this);

            ValueUnwrapper = new MatlabValueUnwrapper(this);
            ValueWrapper = new MatlabValueWrapper(this);
            PropertyWrapper = new MatlabPassDownPropertyWrapper(this);
            MethodMetaWrapper = new MatlabMethodMetaWrapper(this);
            FieldWrapper = new MatlabPassDownFieldWrapper(this);
            MethodWrapper = new MatlabPassDownMethodWrapper(this);
 
            // Maximum length of an identifier in MATLAB can be 63.
            MaxVariableNameLength = 63;
            MinVariableNameLength = 2;
            
            
            NameShortener = new AppendHashNameShortener(this);
            InnerObjectNamingConvention = new MatlabInnerObjectNamingConvention(this);
            WrapObjectConstructorNamingConvention = new WrapObjectConstructorNamingConvention(this);
            // A single instance fills both the property and the field naming convention slots, so
            // both kinds of member are named by the same object.
            var fieldPropertyNamingConvention = new JointFieldPropertyNamingConvention.UniqueFieldPropertyNamingConvention(this);
            PropertyNamingConvention = fieldPropertyNamingConvention;
            FieldNamingConvention = fieldPropertyNamingConvention;
            ParameterNamingConvention = new MatlabSnakeCaseParameterNamingConvention(this);
            ModuleNamingConvention = new ClassNameModuleNamingConvention(this);
            ClassNamingConvention = new MatlabClassNamingConvention(this);
            EnumNamingConvention = new EnumNamingConvention(this);
            // The method naming is layered: the object initializer gives the enumerated
            // multi-dispatch convention the MATLAB method convention as its underlying convention.
            MethodNamingConvention = new EnumeratedMultiDispatchMethodNamingConvention(this) { underlyingMethodNamingConvention = new MatlabMethodNamingConvention(this) };
            ConstructorNamingConvention = new EnumeratedMultiDispatchConstructorNamingConvention(this);
            ReflectionObjectNamingConvention = new ReflectionObjectNamingConvention(this);

            ExternalDocSource = null;
            // All four doc providers (class, enum, method and constructor) are fallback providers.
            // Each one's FallbackDocstringProvider is the matching MATLAB reflection-based
            // provider.
            ClassDocProvider = new FallbackClassDocstringProvider(this)
            {
                FallbackDocstringProvider =
                    new MatlabReflectionClassDocstringProvider(this)
            };
            EnumDocProvider = new FallbackEnumDocstringProvider(this)
            {
                FallbackDocstringProvider =
                    new MatlabReflectionEnumDocstringProvider(this)
            };
            MethodDocProvider = new FallbackMethodDocstringProvider(this)
            {
                FallbackDocstringProvider =
                    new MatlabReflectionMethodDocstringProvider(this)
            };
            ConstructorDocProvider = new FallbackConstructorDocstringProvider(this)
            {
                FallbackDocstringProvider =
                    new MatlabReflectionConstructorDocstringProvider(this)
            };
            ConstructorStrategy = new MatlabEnumerateMultiDispatchConstructorStrategy(this);

            EqualityOverrider = new MatlabPassDownEqualityOverrider(this);
            ImportProvider = new MatlabAddAssemblyProvider(this);
            OphisPackageProvider = new MatlabPackageProvider(this);
            MatlabAssemblyAdder = new MatlabAssemblyAdder(this);

            MatlabWrapObjectConstructor = new MatlabWrapObjectConstructorStrategy(this);
            ConstructorEnumerator = new SortByParamsConstructorEnumerator();
            MethodEnumerator = new SpoofInheritanceMethodEnumerator(this);
            MethodParameterEnumerator = new SkipOutsMethodParameterEnumerator(this);
            TypeHintProvider = new MatlabTypeHintProvider(this);
            MethodDeclarationProvider = new MatlabMethodDeclarationProvider(this);
            ConstructorDeclarationProvider = new ConstructorDeclarationProvider(this);
            MatlabClassWrapper = new MatlabClassWrapper(this);
            MatlabPropertiesBuilder = new MatlabPropertiesBuilder(this);
            MatlabEnumClassWrapper = new MatlabEnumClassWrapper(this);
            MatlabEnumValueWrapper = new MatlabEnumValueWrapper(this);

            // This line must stay after MaxVariableNameLength is assigned. It passes the
            // property's current value, so moving it above that assignment would pass 0.
            WrapperSwapOutDiscriminator = new LongNameSwapOutDiscriminator(MaxVariableNameLength);
            QualifiedTypeNameGetter = new EmptyQualifiedTypeNameGetter();
            CsToMatlabTypeNameTranslator = new CsToMatlabTypeNameTranslator();
            NullMatrixInitializer = new UniqueNullMatrixInitializer(this);
            ParameterlessConstructorMatrixInitializer = new ParameterlessConstructorMatrixInitializer(this);
            EnumMatrixInitializer = new EnumMatrixInitializer(this);
            ParentClassEnumerator = new DiamondSolvingParentClassEnumerator(this);
            PropertyEnumerator = new SpoofInheritancePropertyEnumerator(this);
            FieldEnumerator = new SpoofInheritanceFieldEnumerator(this);
            // Preprocess adds each type to this map as types are processed.
            TypeMethodMap = new TypeTraversal(this);

            MethodInfoEqualityChecker = new ParameterComparisonMethodInfoEqualityChecker(this);
            StringToDocstringProvider = new BlockCommentMatlabStringToDocstring(this);
        }

        /// <summary>
        /// The builder is chosen by the kind of type: classes and interfaces go to
        /// MatlabClassWrapper, and enums go to MatlabEnumClassWrapper. An enum is a value type, so
        /// it never takes the first branch. Any other type, such as a struct that is not an enum,
        /// returns an empty StringBuilder.
        /// </summary>
        public StringBuilder WrapType(Type type, string outputDir)
        {
            var sb = new StringBuilder();

            if (type.IsClass || type.IsInterface)
            {
                MatlabClassWrapper.BuildClass(sb, type);
            }
            else if (type.IsEnum)
            {
                MatlabEnumClassWrapper.BuildEnumClass(sb, type);
            }

            return sb;
        }

        /// <summary>
        /// Registers the type in the inherited ExtensionMapper first and then in TypeMethodMap.
        /// </summary>
        public override void Preprocess(Type type)
        {
            ExtensionMapper.InsertType(type);
            TypeMethodMap.Add(type);
        }
    }
}
