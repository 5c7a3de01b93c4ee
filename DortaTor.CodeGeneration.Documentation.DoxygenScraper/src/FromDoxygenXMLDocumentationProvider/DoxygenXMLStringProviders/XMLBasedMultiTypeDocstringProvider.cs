/*
 * Defines an abstract base for providers that return docstrings as plain strings for classes,
 * enums, fields, properties, constructors, methods and inline references, while the structured
 * source is kept as an XElement-based provider. Every docstring method is abstract, so a subclass
 * decides how XML elements become text. The constructor fills only the external XML source; every
 * other collaborator property stays null until a caller or subclass assigns it. A subclass that
 * uses an enumerator, indenter or name associator therefore needs it set before the first
 * docstring request.
 */
using DortaTor.CodeGeneration.Documentation.DocStringProviders;
using DortaTor.CodeGeneration.Documentation.ScraperDocStringProviders.DocStringNameAssociators;
using DortaTor.CodeGeneration.Documentation.Types;
using DortaTor.CodeGeneration.Documentation.Types.DocReferenceProviders;
using DortaTor.CodeGeneration.Documentation.Types.StringToDocstringProviders;
using DortaTor.CodeGeneration.Strings;
using DortaTor.CodeGeneration.Types.ReflectionTypes.MethodEnumerators;
using DortaTor.CodeGeneration.Types.ReflectionTypes.MethodParameterEnumerators;
using DortaTor.CodeGeneration.Types.ReflectionTypes.PropertyEnumerators;
using DortaTor.CodeGeneration.Types.ReflectionTypes.FieldEnumerators;
using DortaTor.CodeGeneration.Types.WrapperTypes.ParameterNamingConventions;
using DortaTor.CodeGeneration.Types.WrapperTypes.ReturnValueEnumerators;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeDiscriminators;
using DortaTor.CodeGeneration.Types.WrapperTypes.TypeHintProviders;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Linq;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.FromDoxygenXMLDocumentationProvider.DoxygenXMLStringProviders
{
	public abstract class XMLBasedMultiTypeDocstringProvider :
	IMultiTypeDocProvider<string>,
	IMethodDocStringProvider<string>,
	IClassDocStringProvider<string>,
	IEnumDocStringProvider<string>,
	IConstructorDocStringProvider<string>,
	IInlineRefDocStringProvider<string>,
	IUtilizesCustomReflection,
	IHasCsToCNameAssociators
	{
		/// <summary>
		/// Abstract storage of scraped content keyed by a type-name string; the base class never
		/// reads it, so its keys and lifetime are up to the subclass.
		/// </summary>
		public abstract IDictionary<string, string> ScraperContentByTypeName { get; set; }
		/// <summary>
		/// Returns every known inline reference at once, keyed by its name; the indentations count
		/// is handed through to the produced text.
		/// </summary>
		public abstract Dictionary<string, string> GetAllInlineRefsByName(int indentations = 0);
		public abstract string GetClassDocstring(Type classType, int indentations = 0);
		public abstract string GetClassFieldDocstring(Type classType, FieldInfo fieldInfo, int indentations = 0);
		/// <summary>
		/// Identifies a member by its name and type rather than by a reflection info object.
		/// </summary>
		public abstract string GetClassMemberDocstring(Type classType, string memberName, Type memberType, int indentations = 0);
		public abstract string GetClassPropertyDocstring(Type classType, PropertyInfo properyInfo, int indentations = 0);
		public abstract string GetConstructorDocstring(Type classType, ConstructorInfo constructorInfo, int indentations = 0, string constructorName = "");
		public abstract string GetEnumDocstring(Type enumType, int indentations = 0);
		public abstract string GetEnumValueDocstring(Type enumType, string enumValueName, int indentations = 0);
		public abstract string GetInlineRefDocstring(string refName, int indentations = 0);
		public abstract string GetMethodDocstring(MethodInfo methodInfo, int indentations = 0);
		public abstract string GetMethodParameterDocstring(MethodInfo methodInfo, ParameterInfo parameterInfo, int indentations = 0);
		/// <summary>
		/// Each result pairs a tuple of a string, a Type and a ParameterInfo with that entry's
		/// docstring, so one method can yield several documented return values.
		/// </summary>
		public abstract IEnumerable<((string, Type, ParameterInfo), string)> GetMethodReturnDocstrings(MethodInfo methodInfo, int indentations = 0);

		/// <summary>
		/// The parenthesised assignment is a one-element tuple form and simply stores the argument;
		/// nothing checks it for null.
		/// </summary>
		public XMLBasedMultiTypeDocstringProvider(IMultiTypeDocProvider<XElement> externalXMLDocSource) =>
			(ExternalXMLDocSource) = (externalXMLDocSource);

		#region Properties shared across providers which may be overriden.

		/// <summary>
		/// Settable after construction, so the XML source can be swapped without building a new
		/// provider.
		/// </summary>
		public IMultiTypeDocProvider<XElement> ExternalXMLDocSource { get; set; }
		public IInlineDocReferenceProvider InlineDocReferenceProvider { get; set; }
		public IIndenter Indenter { get; set; }
		public IMethodEnumerator MethodEnumerator { get; set; }
		public ITypeDiscriminator TypeDiscriminator { get; set; }
		public IExtendedReturnValueEnumerator ReturnValueEnumerator { get; set; }
		public IPropertyEnumerator PropertyEnumerator { get; set; }
		public IFieldEnumerator FieldEnumerator { get; set; }
		public IMethodParameterEnumerator MethodParameterEnumerator { get; set; }
		public IParameterNamingConvention ParameterNamingConvention { get; set; }
		public ITypeHintProvider ParameterTypeHintProvider { get; set; }
		public IStringToDocstringProvider StringToDocstringProvider { get; set; }
		/// <summary>
		/// The three CsTo* associators are kept separately for classes, methods and enums, and each
		/// is null until assigned.
		/// </summary>
		public IClassDocStringNameAssociator CsToCClassNameAssociator { get; set; }
		public IMethodDocStringNameAssociator CsToCMethodNameAssociator { get; set; }
		public IEnumDocStringNameAssociator CsToCEnumNameAssociator { get; set; }

#endregion Properties shared across providers which may be overriden.
	}
}
