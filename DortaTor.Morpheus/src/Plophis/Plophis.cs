/*
 * Holds the set of replaceable strategies that turn one reflected .NET type into the text of a
 * Python wrapper module, and drives that generation. The constructor fills most slots with
 * defaults, many of which receive this instance so they can reach the shared strategies, above all
 * the single ImportProvider that every step adds imports to. Preprocess passes a type to the
 * extension mapper; WrapType then clears the imports, writes a class wrapper for classes and
 * interfaces or a Flag enum for enums, and has the import provider add the collected imports last.
 * A struct that is not an enum gets neither body, only generic declarations and imports.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using DortaTor.CodeGeneration.Documentation.DocStringProviders;
using DortaTor.CodeGeneration.Strings;
using DortaTor.CodeGeneration.Types;
using DortaTor.CodeGeneration.Types.ReflectionTypes;
using DortaTor.CodeGeneration.Types.ReflectionTypes.FieldEnumerators;
using DortaTor.CodeGeneration.Types.ReflectionTypes.MethodEnumerators;
using DortaTor.CodeGeneration.Types.ReflectionTypes.PropertyEnumerators;
using DortaTor.CodeGeneration.Types.WrapperTypes.ParameterNamingConventions;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeDiscriminators;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeHintProviders;
using DortaTor.Plophis.ClassNamingConventions;
using DortaTor.Plophis.ConstructorStrategies;
using DortaTor.Plophis.EqualityOverriders;
using DortaTor.Plophis.ExtensionMapper;
using DortaTor.Plophis.ExtensionMethodAttachers;
using DortaTor.Plophis.FieldEnumerators;
using DortaTor.Plophis.FieldNamingConventions;
using DortaTor.Plophis.FieldWrappers;
using DortaTor.Plophis.GenericHandlingConventions;
using DortaTor.Plophis.HeaderComments;
using DortaTor.Plophis.ImportAliasingConventions;
using DortaTor.Plophis.ImportProviders;
using DortaTor.Plophis.InnerObjectNamingConventions;
using DortaTor.Plophis.InnerTypeNamingConventions;
using DortaTor.Plophis.MethodEnumerators;
using DortaTor.Plophis.MethodMetaWrappers;
using DortaTor.Plophis.MethodNamingConventions;
using DortaTor.Plophis.MethodWrappers;
using DortaTor.Plophis.ModuleNamingConventions;
using DortaTor.Plophis.OphisPackageProviders;
using DortaTor.Plophis.PackageNameGetters;
using DortaTor.Plophis.ParameterNamingConventions;
using DortaTor.Plophis.ParameterTransformers;
using DortaTor.Plophis.PropertyEnumerators;
using DortaTor.Plophis.PropertyNamingConventions;
using DortaTor.Plophis.PropertyWrappers;
using DortaTor.Plophis.PythonKeyWordAvoiders;
using DortaTor.Plophis.ReturnHintProviders;
using DortaTor.Plophis.ReturnValueStrategies;
using DortaTor.Plophis.TypeCheckers;
using DortaTor.Plophis.TypeDiscriminators;
using DortaTor.Plophis.TypeHintProviders;

namespace DortaTor.Plophis
{
    ///<summary>
    /// This class represents the configuration for a standard plophis implementation. It looks like this so we can use our
    /// reflection extensions
    /// </summary>
    public class Plophis
    {
        /// <summary>
        /// Each property can be replaced after construction; a strategy built with this instance
        /// that reads these properties when called, as PassDownPropertyWriterBase does, picks up
        /// the replacement.
        /// </summary>
        public IClassNamingConvention ClassNamingConvention { get; set; }
        public IConstructorStrategy ConstructorStrategy { get; set; }
        public IImportProvider ImportProvider { get; set; }
        public IIndenter Indenter { get; set; }
        public IInnerObjectNamingConvention InnerObjectNamingConvention { get; set; }
        public IInnerTypeNamingConvention InnerTypeNamingConvention { get; set; }
        public IFieldEnumerator FieldEnumerator { get; set; }
        public IFieldNamingConvention FieldNamingConvention { get; set; }
        public IFieldWrapper FieldWrapper { get; set; }
        public IGenericHandlingConvention GenericHandlingConvention { get; set; }
        public IImportAliasingConvention ImportAliasingConvention { get; set; }
        public IMethodEnumerator MethodEnumerator { get; set; }
        public IMethodNamingConvention MethodNamingConvention { get; set; }
        public IMethodMetaWrapper MethodMetaWrapper { get; set; }
        public IMethodWrapper MethodWrapper { get; set; }
        public IModuleNamingConvention ModuleNamingConvention { get; set; }
        public IParameterNamingConvention ParameterNamingConvention { get; set; }
        public IReturnHintProvider ReturnHintProvider { get; set; }
        public IReturnValueStrategy ReturnValueStrategy { get; set; }
        /// <summary>
        /// Converts a Python-side value into what the C# member receives, as a property setter does
        /// with its argument before assigning it.
        /// </summary>
        public IParameterTransformer ParameterTransformer { get; set; }
        /// <summary>
        /// Works the other way, converting a value read from C# before Python code gets it, as
        /// property getters do.
        /// </summary>
        public IParameterTransformer ParameterTransformInverter { get; set; }
        public ITypeDiscriminator TypeDiscriminator { get; set; }
        public ITypeHintProvider TypeHintProvider { get; set; }
        public IPackageNameGetter PackageNameGetter { get; set; }
        public IOphisPackageProvider OphisPackageProvider { get; set; }
        public IPropertyEnumerator PropertyEnumerator { get; set; }
        public IPropertyNamingConvention PropertyNamingConvention { get; set; }
        public IPropertyWrapper PropertyWrapper { get; set; }
        public IHeaderComment HeaderComment { get; set; }
        public IMethodDocStringProvider<string> MethodDocstringProvider { get; set; }
        public IEqualityOverrider EqualityOverrider { get; set; }
        public IPythonKeyWordAvoider PythonKeyWordAvoider { get; set; }
        public IExtensionMethodAttacher ExtensionMethodAttacher { get; set; }
        public ITypeChecker TypeChecker { get; set; }
        public IExtensionMapper ExtensionMapper { get; set; }
        public IMethodWrapper MethodExtensionWrapper { get; set; }
        /// <summary>
        /// Stays null after construction; WrapType calls it for every class or interface, so a
        /// caller must set it first.
        /// </summary>
        public IClassDocStringProvider<string> ClassDocProvider { get; set; }
        public IMethodDocStringProvider<string> MethodDocProvider { get; set; }
        public IConstructorDocStringProvider<string> ConstructorDocProvider { get; set; }
        /// <summary>
        /// Also left null by the constructor and needed by WrapType for every enum and for each of
        /// its members.
        /// </summary>
        public IEnumDocStringProvider<string> EnumDocProvider { get; set; }

        /// <summary>
        /// Sets every slot except MethodDocstringProvider and the four docstring providers, which
        /// stay null.
        /// </summary>
        public Plophis()
        {
            ClassNamingConvention = new TypeNameClassNamingConvention();
            ConstructorStrategy = new MultipleDispatchConstructorStrategy(this);
            ImportProvider = new ConventionalImportProvider(this);
            Indenter = new FourSpaceIndenter();
            // Attribute name under which generated Python objects hold the wrapped C# instance,
            // read by property getters as self.__cs_object__.
            InnerObjectNamingConvention = new ConstantInnerObjectNamingConvention("__cs_object__");
            // Name of the parameterless method WrapType writes into each class to return the
            // aliased C# type.
            InnerTypeNamingConvention = new ConstantInnerTypeNamingConvention("__wrapped_cs_type__");
            FieldEnumerator = new PublicAndInheritedFieldsFieldEnumerator();
            FieldNamingConvention = new SnakeCaseFieldNamingConvention();
            FieldWrapper = new PassDownFieldWrapper(this);
            GenericHandlingConvention = new TypeVarGenericHandlingConvention(this);
            HeaderComment = new EmptyFileHeaderProvider();
            ImportAliasingConvention = new CsPrefixImportAliasingConvention();
            MethodEnumerator = new DeclaredPublicInstanceMethodsMethodEnumerator();
            MethodNamingConvention = new SnakeCaseMethodNamingConvention();
            MethodWrapper = new MultipleDispatchPassDownMethodWrapper(this);
            MethodMetaWrapper = new TypicalMethodMetaWrapper(this);
            ModuleNamingConvention = new SnakeCaseModuleNamingConvention(this);
            ParameterNamingConvention = new SnakeCaseParameterNamingConvention();
            ParameterTransformer = new UnwrapParameterTransformer(this);
            ParameterTransformInverter = new WrapParameterTransformer(this);
            ReturnHintProvider = new Python3p8ReturnHintProvider(this);
            ReturnValueStrategy = new WrapResultReturnValueStrategy(this);
            // With this default every IsWrapped call is false, so WrapType lists no base classes
            // and hints fall back to aliased C# names.
            TypeDiscriminator = new TrivialTypeDiscriminator();
            TypeHintProvider = new StandardTypeHintProvider(this);
            PackageNameGetter = new ReturnPackageName();
            OphisPackageProvider = new OphisPackageProvider();
            PropertyEnumerator = new PublicAndDeclaredPropertiesPropertyEnumerator();
            PropertyNamingConvention = new SnakeCasePropertyNamingConvention();
            PropertyWrapper = new PassDownPropertyWrapper(this);
            EqualityOverrider = new PassDownEqualityOverrider(this);
            PythonKeyWordAvoider = new AppendNotKeyWordKeyWordAvoider();
            ExtensionMethodAttacher = new PythonExtensionMethodAttacher(this);
            TypeChecker = new IsInstanceTypeChecker(this);
            ExtensionMapper = new ExtensionMap(this);
            MethodExtensionWrapper = new ExtensionMethodWrapper(this);
        }

        /// <summary>
        /// This method is used during the preprocessing step of Ophis execution.
        /// If there are any actions that need to happen between construction of the
        /// Plophis object and wrapping, do it in preprocess.
        /// </summary>
        /// <param name="type"></param>
        public virtual void Preprocess(Type type)
        {
            ExtensionMapper.InsertType(type);
        }


        /// <summary>
        /// This method is used to generate wrappers. It will create the object to call the function on and then it will pass the arguments
        /// along.
        /// </summary>
        /// <param name="type"></param>
        /// <param name="outputDir"></param>
        /// <returns></returns>
        public StringBuilder WrapType(System.Type type, string outputDir)
        {
            // ImportProvider is one object shared across calls, so it is emptied first; otherwise
            // imports from the previously wrapped type would be written into this module as well.
            ImportProvider.Clear();
            var typeName = ClassNamingConvention.GetName(type);
            var builder = new StringBuilder();
            // Generic type declarations go ahead of the class or enum text in the same builder.
            GenericHandlingConvention.DeclareGenericTypes(builder, type);
            if (type.IsClass || type.IsInterface)
            {
                var interfaces = new List<System.Type>();
                // A base class becomes a Python base only when the discriminator says it is
                // wrapped, so an unwrapped base such as object is dropped.
                if (type.BaseType != null && TypeDiscriminator.IsWrapped(type.BaseType))
                {
                    interfaces.Add(type.BaseType);
                }

                // GetInterfaces also returns interfaces inherited through base classes and other
                // interfaces, each filtered by the same test.
                interfaces.AddRange(type.GetInterfaces().Where(iType => TypeDiscriminator.IsWrapped(iType)));
                // The snapshot lets the filter below compare each candidate with the full original
                // list while the list variable is reassigned.
                var rememberInterfaces = interfaces.ToArray();
                // Drops any candidate that another candidate derives from, keeping the most
                // derived ones; e.g. if both IList and ICollection pass and IList extends
                // ICollection, only IList stays, which avoids Python rejecting the class for an
                // inconsistent method resolution order.
                interfaces = rememberInterfaces.Where(iType =>
                    !rememberInterfaces.Any(otherType => otherType != iType && iType.IsAssignableFrom(otherType)))
                    .ToList();
                // Bases are imported as generated wrappers (isPythonic true), whereas the type
                // itself is imported as a raw C# type below.
                ImportProvider.AddRange(interfaces.Select(iType => new Import(iType, true)));
                var interfaceNames = interfaces.Select(iType => ClassNamingConvention.GetName(iType));
                var genericNames = GenericHandlingConvention.GenericTypesAsClassDefinition(type);
                // Base names come first, then the generic names; with neither, this writes a
                // header like class Foo():.
                builder.AppendLine($"class {typeName}({string.Join(", ", interfaceNames.Concat(genericNames))}):");
                // A null docstring writes nothing, leaving the inner type method as the first body
                // line.
                builder.Append(ClassDocProvider.GetClassDocstring(type, 1) ?? String.Empty);
                builder.AppendLine($"{Indenter.Indent(1)}def {InnerTypeNamingConvention.GetName(type)}():");
                builder.AppendLine($"{Indenter.Indent(2)}return {ImportAliasingConvention.AliasCsType(type)}");
                ImportProvider.Add(new Import(type, false));
                builder.AppendLine();
                // Static types get no constructor and, below, no equality override, since no
                // instance of them exists.
                if (!type.IsStatic())
                {
                    ConstructorStrategy.WriteConstructor(builder, type);
                }

                foreach (var field in FieldEnumerator.GetFields(type))
                {
                    FieldWrapper.WrapField(builder, field, null);
                }

                foreach (var property in PropertyEnumerator.GetProperties(type))
                {
                    PropertyWrapper.WrapProperty(builder, property, null);
                }

                // Output order within the class is docstring, inner type method, constructor,
                // fields, properties, methods, then equality.
                MethodMetaWrapper.WrapMethods(builder, type);
                if (!type.IsStatic())
                {
                    EqualityOverrider.OverrideEquality(builder, type);
                }
            }

            else if (type.IsEnum)
            {
                // Enums become a subclass of Python's enum.Flag, and its import is written
                // straight into the text rather than through the import provider.
                builder.AppendLine("from enum import Flag");
                builder.AppendLine();
                builder.AppendLine();
                builder.AppendLine($"class {typeName}(Flag):");
                builder.Append(EnumDocProvider.GetEnumDocstring(type, 1) ?? String.Empty);
                // The operators rebuild a member from the combined raw value; e.g. with A = 1 and
                // B = 2, A | B evaluates Foo(1 | 2), i.e. Foo(3).
                builder.AppendLine($"{Indenter.Indent(1)}def __and__(self, other):");
                builder.AppendLine($"{Indenter.Indent(2)}return {typeName}(self.value & other.value)");
                builder.AppendLine();
                builder.AppendLine($"{Indenter.Indent(1)}def __or__(self, other):");
                builder.AppendLine($"{Indenter.Indent(2)}return {typeName}(self.value | other.value)");
                builder.AppendLine();
                builder.AppendLine($"{Indenter.Indent(1)}def __xor__(self, other):");
                builder.AppendLine($"{Indenter.Indent(2)}return {typeName}(self.value ^ other.value)");
                builder.AppendLine();
                builder.AppendLine($"{Indenter.Indent(1)}def __invert__(self):");
                builder.AppendLine($"{Indenter.Indent(2)}return {typeName}(~self.value)");
                builder.AppendLine();

                // GetNames yields every declared name, so C# aliases sharing a value each become a
                // Python member with that value.
                foreach (var enumName in Enum.GetNames(type))
                {
                    // A name that is a Python keyword is renamed before use, and the renamed form
                    // is also what the value docstring lookup receives.
                    var nameOrKeyword = PythonKeyWordAvoider.RenameIfKeyword(enumName);
                    builder.Append(EnumDocProvider.GetEnumValueDocstring(type, nameOrKeyword, 1) ?? String.Empty);
                    // The value is converted to the enum's underlying type before being written.
                    builder.AppendLine($"{Indenter.Indent(1)}{nameOrKeyword} = {Convert.ChangeType(Enum.Parse(type, enumName), Enum.GetUnderlyingType(type))}");
                }
            }

            // Called last so it sees every import added while writing the body, including those
            // from hint providers and member wrappers.
            ImportProvider.ProvideImports(builder, type);
            return builder;
        }
    }
}
