/*
 * Builds string doc providers on top of an XElement doc provider. CreateMultiTypeDocProvider runs
 * in a fixed order: choose the XML factory (lazily falling back to a subclass default), create the
 * XElement provider, have the subclass wrap it, then assign this factory's components to the
 * result. Each component property starts with a basic implementation and may be replaced.
 * Replacements take effect only for providers created afterward, because the values are assigned
 * at creation time.
 */
using DortaTor.CodeGeneration.Documentation.DoxygenScraper.FromDoxygenXMLDocumentationProvider.DoxygenXMLStringProviders;
using DortaTor.CodeGeneration.Documentation.Types;
using DortaTor.CodeGeneration.Documentation.Types.DocReferenceProviders;
using DortaTor.CodeGeneration.Documentation.Types.StringToDocstringProviders;
using DortaTor.CodeGeneration.Strings;
using DortaTor.CodeGeneration.Types;
using DortaTor.CodeGeneration.Types.ReflectionTypes.FieldEnumerators;
using DortaTor.CodeGeneration.Types.ReflectionTypes.MethodEnumerators;
using DortaTor.CodeGeneration.Types.ReflectionTypes.MethodParameterEnumerators;
using DortaTor.CodeGeneration.Types.ReflectionTypes.PropertyEnumerators;
using DortaTor.CodeGeneration.Types.WrapperTypes.ParameterNamingConventions;
using DortaTor.CodeGeneration.Types.WrapperTypes.ReturnValueEnumerators;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeDiscriminators;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeHintProviders;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.DocProviderFactories
{
    public abstract class XMLBasedMultiTypeDocProviderFactory : IMultiTypeDocProviderFactory<string>, IUtilizesCustomReflection
    {
        public IMultiTypeDocProviderFactory<System.Xml.Linq.XElement> XMLDocProviderFactory { get; set; }
        /// <summary>
        /// This property and the ten below it are the eleven components assigned to every created
        /// provider; every provider made by this factory shares the same instances.
        /// </summary>
        public IInlineDocReferenceProvider InlineDocReferenceProvider { get; set; } = new CsInlineDocReferenceProvider();
        public IIndenter Indenter { get; set; } = new FourSpaceIndenter();
        public IMethodEnumerator MethodEnumerator { get; set; } = new BasicMethodEnumerator();
        public ITypeDiscriminator TypeDiscriminator { get; set; } = new IsInAssemblyTypeDiscriminator();
        public IExtendedReturnValueEnumerator ReturnValueEnumerator { get; set; } = new BasicReturnValueEnumerator();
        public IPropertyEnumerator PropertyEnumerator { get; set; } = new BasicPropertyEnumerator();
        public IFieldEnumerator FieldEnumerator { get; set; } = new BasicFieldEnumerator();
        public IMethodParameterEnumerator MethodParameterEnumerator { get; set; } = new BasicMethodParameterEnumerator();
        public IParameterNamingConvention ParameterNamingConvention { get; set; } = new BasicParameterNamingConvention();
        public ITypeHintProvider ParameterTypeHintProvider { get; set; } = new BasicTypeHintProvider();
        public IStringToDocstringProvider StringToDocstringProvider { get; set; } = new DoNothingStringToDocstringProvider();

        /// <summary>
        /// Passing null defers the choice: the first CreateMultiTypeDocProvider call fills it from
        /// GetDefaultXMLBasedMultiTypeDocstringProviderFactory.
        /// </summary>
        public XMLBasedMultiTypeDocProviderFactory(IMultiTypeDocProviderFactory<System.Xml.Linq.XElement> XMLDocProviderFactory = null)
        {
            this.XMLDocProviderFactory = XMLDocProviderFactory;
        }

        /// <summary>
        /// Runs after the subclass has created the provider, so any of these eleven properties that
        /// the subclass set are overwritten here. An override can assign more properties or replace
        /// the instance through ref.
        /// </summary>
        public virtual void AssignXMLBasedMultiTypeDocstringProviderTypes(ref XMLBasedMultiTypeDocstringProvider xmlDocstringProvider)
        {
            xmlDocstringProvider.InlineDocReferenceProvider = InlineDocReferenceProvider;
            xmlDocstringProvider.Indenter = Indenter;
            xmlDocstringProvider.MethodEnumerator = MethodEnumerator;
            xmlDocstringProvider.TypeDiscriminator = TypeDiscriminator;
            xmlDocstringProvider.ReturnValueEnumerator = ReturnValueEnumerator;
            xmlDocstringProvider.PropertyEnumerator = PropertyEnumerator;
            xmlDocstringProvider.FieldEnumerator = FieldEnumerator;
            xmlDocstringProvider.MethodParameterEnumerator = MethodParameterEnumerator;
            xmlDocstringProvider.ParameterNamingConvention = ParameterNamingConvention;
            xmlDocstringProvider.ParameterTypeHintProvider = ParameterTypeHintProvider;
            xmlDocstringProvider.StringToDocstringProvider = StringToDocstringProvider;
        }

        public IMultiTypeDocProvider<string> CreateMultiTypeDocProvider(string[] sourceFileDirs)
        {
            // The default is stored in the property, so later calls reuse it even if they pass
            // different directories.
            if (XMLDocProviderFactory == null)
            {
                XMLDocProviderFactory = GetDefaultXMLBasedMultiTypeDocstringProviderFactory(sourceFileDirs);
            }
            var xmlDocProvider = XMLDocProviderFactory.CreateMultiTypeDocProvider(sourceFileDirs);
            var docstringProvider = CreateMultiTypeDocProvider(sourceFileDirs, xmlDocProvider);
            // Without this step the provider would keep only what its constructor and the subclass
            // set; XMLDocProviderFactory itself is not passed on.
            AssignXMLBasedMultiTypeDocstringProviderTypes(ref docstringProvider);
            return docstringProvider;
        }

        public abstract IMultiTypeDocProviderFactory<System.Xml.Linq.XElement> GetDefaultXMLBasedMultiTypeDocstringProviderFactory(string[] sourceFileDirs);

        /// <summary>
        /// The subclass hook that turns the XElement provider into a string-level provider; its
        /// result then goes through AssignXMLBasedMultiTypeDocstringProviderTypes.
        /// </summary>
        public abstract XMLBasedMultiTypeDocstringProvider CreateMultiTypeDocProvider(string[] sourceFileDirs,
            IMultiTypeDocProvider<System.Xml.Linq.XElement> xmlDocProvider
        );

    }
}
