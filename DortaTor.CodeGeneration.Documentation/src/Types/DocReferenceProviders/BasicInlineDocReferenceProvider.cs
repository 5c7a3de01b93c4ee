using System;
using System.Reflection;

namespace DortaTor.CodeGeneration.Documentation.Types.DocReferenceProviders
{
    /// <summary>
    /// Every reference is the plain type name in square brackets; docstringContext and nameOverride
    /// are ignored, and a null classType or enumType throws.
    /// </summary>
    public class BasicInlineDocReferenceProvider:IInlineDocReferenceProvider
    {
        /// <summary>
        /// Gets a inline docstring reference for a class name. Default implementation
        /// just returns [className] though other formats can be supported by inherited classes.
        /// </summary>
        public string GetClassInlineDocReference(Type docstringContext, Type classType, string nameOverride = null)
        {
            return "[" + classType.Name + "]";
        }


        /// <summary>
        /// Gets a inline docstring reference for a class member. Default
        /// implementation just returns [className.classMemberName] though other
        /// formats can be supported by inherited classes.
        /// </summary>
        public string GetClassMemberInlineDocReference(Type docstringContext, Type classType, Type memberType, string memberName)
        {
            // Only the declaring type's short Name is used, so members of same-named types in
            // different namespaces get the same reference, e.g. "[Vector.X]".
            return "[" + classType.Name + "." + memberName + "]";
        }

        public string GetConstructorInlineDocReference(Type docstringContext, Type classType, string nameOverride = null)
        {
            return "[" + classType.Name + "]";
        }

        public string GetEnumInlineDocReference(Type docstringContext, Type enumType, string nameOverride = null)
        {
            return "[" + enumType.Name + "]";
        }

        public string GetEnumMemberInlineDocReference(Type docstringContext, Type enumType, string memberName)
        {
            return "[" + enumType.Name + "." + memberName + "]";
        }


        /// <summary>
        /// Will grab a doc refrence to a class's field. Default implementation just returns [className.fieldName] though 
        /// other formats can be supported by inherited classes.
        /// </summary>
        public string GetFieldInlineDocReference(Type docstringContext, Type classType, FieldInfo fieldInfo, string nameOverride = null)
        {
            // Fields and properties share the member format, giving "[className.fieldName]" from
            // fieldInfo.Name.
            return GetClassMemberInlineDocReference(docstringContext, classType, fieldInfo.FieldType, fieldInfo.Name);
        }


        /// <summary>
        /// Will grab a docstring reference to a class's method. Default implementation just returns [className] though 
        /// other formats can be supported by inherited classes.
        /// </summary>
        public string GetMethodInlineDocReference(Type docstringContext, Type classType, MethodInfo methodInfo, string nameOverride = null)
        {
            // The method name is not included; every method of a class gets the same reference as
            // the class itself.
            return "[" + classType.Name + "]";
        }


        /// <summary>
        /// Will grab a docstring reference to a class's property. Default implementation just returns [className.propertyName] though 
        /// other formats can be supported by inherited classes.
        /// </summary>
        public string GetPropertyInlineDocReference(Type docstringContext, Type classType, PropertyInfo propertyInfo, string nameOverride = null)
        {
            return GetClassMemberInlineDocReference(docstringContext, classType, propertyInfo.PropertyType, propertyInfo.Name);
        }
    }
}
