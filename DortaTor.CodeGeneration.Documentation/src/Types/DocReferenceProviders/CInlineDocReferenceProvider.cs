/*
 * Builds bracketed inline documentation references such as [Name] or [Class.Member] and spells
 * each name through pluggable name associators, so a reference uses the target-side name instead
 * of the C# one. Class, field, property and generic member references go through the class
 * associator. Enum references go through the enum associator and method references through the
 * method associator. Constructor references reuse the class reference. With the default Trivial
 * associators the output equals the plain C# names.
 */
using DortaTor.CodeGeneration.Documentation.ScraperDocStringProviders.DocStringNameAssociators;
using System;
using System.Reflection;
using System.Linq;

namespace DortaTor.CodeGeneration.Documentation.Types.DocReferenceProviders
{
    /// <summary>
    /// While making the association between CS code and resulting on-target code, 
    /// implements inline document references as if converting them from CS->C.
    /// </summary>
    public class CInlineDocReferenceProvider : IInlineDocReferenceProvider, IHasCsToCNameAssociators
    {
        /// <summary>
        /// These initializers run before either constructor body, so the Trivial instances are the
        /// values that the null-coalescing fallbacks in the first constructor keep.
        /// </summary>
        public IClassDocStringNameAssociator CsToCClassNameAssociator { get; set; } = new TrivialClassDocStringNameAssociator();
        public IMethodDocStringNameAssociator CsToCMethodNameAssociator { get; set; } = new TrivialMethodDocStringNameAssociator();
        public IEnumDocStringNameAssociator CsToCEnumNameAssociator { get; set; } = new TrivialEnumDocStringNameAssociator();
        public IConstructorDocStringNameAssociator CsToCConstructorNameAssociator { get; set; } = new TrivialConstructorDocStringNameAssociator();

        /// <summary>
        /// Any associator argument left null keeps its Trivial default, so new
        /// CInlineDocReferenceProvider() reproduces plain C# names.
        /// </summary>
        public CInlineDocReferenceProvider(
            IClassDocStringNameAssociator csToCClassNameAssociator = null,
            IMethodDocStringNameAssociator csToCMethodNameAssociator = null,
            IEnumDocStringNameAssociator csToCEnumNameAssociator = null,
            IConstructorDocStringNameAssociator csToCConstructorNameAssociator = null
            )
        {
            this.CsToCClassNameAssociator = csToCClassNameAssociator ?? this.CsToCClassNameAssociator;
            this.CsToCMethodNameAssociator = csToCMethodNameAssociator ?? this.CsToCMethodNameAssociator;
            this.CsToCEnumNameAssociator = csToCEnumNameAssociator ?? this.CsToCEnumNameAssociator;
            this.CsToCConstructorNameAssociator = csToCConstructorNameAssociator ?? this.CsToCConstructorNameAssociator;
        }

        /// <summary>
        /// Copies the class, method and enum associators from another holder.
        /// IHasCsToCNameAssociators has no constructor associator, so that one keeps its Trivial
        /// default.
        /// </summary>
        public CInlineDocReferenceProvider(IHasCsToCNameAssociators nameAssociators)
        {
            this.CsToCClassNameAssociator = nameAssociators?.CsToCClassNameAssociator;
            this.CsToCMethodNameAssociator = nameAssociators?.CsToCMethodNameAssociator;
            this.CsToCEnumNameAssociator = nameAssociators?.CsToCEnumNameAssociator;
        }


        public string GetClassInlineDocReference(Type docstringContext, Type classType, string nameOverride = null)
        {
            // Example: under the Trivial associator, a class named Widget yields [Widget].
            return $"[{this.CsToCClassNameAssociator.GetDocstringClassName(classType)}]";
        }

        public string GetClassMemberInlineDocReference(Type docstringContext, Type classType, Type memberType, string memberName)
        {
            // The class name and the member name come from two separate associator calls joined by
            // a dot; for example, member Count of Widget gives [Widget.Count].
            return $"[{this.CsToCClassNameAssociator.GetDocstringClassName(classType)}.{this.CsToCClassNameAssociator.GetDocstringClassMemberName(classType, memberName, memberType)}]";
        }

        public string GetConstructorInlineDocReference(Type docstringContext, Type classType, string nameOverride = null)
        {
            // A constructor reference points at its class, so a constructor of Widget yields the
            // same [Widget].
            return GetClassInlineDocReference(docstringContext, classType, nameOverride);
        }

        public string GetEnumInlineDocReference(Type docstringContext, Type enumType, string nameOverride = null)
        {
            return $"[{this.CsToCEnumNameAssociator.GetDocstringEnumName(enumType)}]";
        }

        public string GetEnumMemberInlineDocReference(Type docstringContext, Type enumType, string memberName)
        {
            // Unlike the class member form, the enum name and the value name are concatenated with
            // no separator, so enum Color and value Red give [ColorRed] under the Trivial
            // associator.
            return $"[{this.CsToCEnumNameAssociator.GetDocstringEnumName(enumType)}{this.CsToCEnumNameAssociator.GetDocstringEnumValueName(enumType, memberName)}]";
        }

        public string GetFieldInlineDocReference(Type docstringContext, Type classType, FieldInfo fieldInfo, string nameOverride = null)
        {
            // Uses the field-specific associator method rather than GetDocstringClassMemberName,
            // so a custom associator can name fields differently from generic members.
            return $"[{this.CsToCClassNameAssociator.GetDocstringClassName(classType)}.{this.CsToCClassNameAssociator.GetDocstringClassFieldName(classType, fieldInfo)}]";
        }

        public string GetMethodInlineDocReference(Type docstringContext, Type classType, MethodInfo methodInfo, string nameOverride = null)
        {
            // Only the method's associated name appears, without its class; for example,
            // Widget.Resize gives [Resize] under the Trivial associator.
            return $"[{this.CsToCMethodNameAssociator.GetDocstringMethodName(classType, methodInfo)}]";
        }

        public string GetPropertyInlineDocReference(Type docstringContext, Type classType, PropertyInfo propertyInfo, string nameOverride = null)
        {
            // Uses the property-specific associator method, joined to the class name by a dot just
            // as fields are.
            return $"[{this.CsToCClassNameAssociator.GetDocstringClassName(classType)}.{this.CsToCClassNameAssociator.GetDocstringClassPropertyName(classType, propertyInfo)}]";
        }
    }
}
