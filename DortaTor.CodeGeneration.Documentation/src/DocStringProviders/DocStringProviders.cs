/*
 * Declares the generic contracts through which documentation is requested for each kind of code
 * element: classes and their members, methods with their parameters and returns, constructors,
 * enums and their values, and named inline references. Each method yields a value of the
 * caller-chosen type T and takes an indentation count that defaults to 0.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DortaTor.CodeGeneration.Documentation.DocStringProviders
{
    public interface IClassDocStringProvider<T>
    {
        T GetClassDocstring(Type classType, int indentations = 0);

        T GetClassMemberDocstring(Type classType, string memberName, Type memberType, int indentations = 0);

        T GetClassPropertyDocstring(Type classType, PropertyInfo properyInfo, int indentations = 0);

        T GetClassFieldDocstring(Type classType, FieldInfo fieldInfo, int indentations = 0);
    }

    public interface IMethodDocStringProvider<T>
    {
        T GetMethodDocstring(MethodInfo methodInfo, int indentations = 0);

        T GetMethodParameterDocstring(MethodInfo methodInfo, ParameterInfo parameterInfo, int indentations = 0);

        /// <summary>
        /// Unlike the other members, this yields a sequence that pairs each (string, Type,
        /// ParameterInfo) triple with its own docstring, so one method can produce several return
        /// entries.
        /// </summary>
        IEnumerable<((string, Type, ParameterInfo), T)>
            GetMethodReturnDocstrings(MethodInfo methodInfo, int indentations = 0);
    }

    public interface IConstructorDocStringProvider<T>
    {
        T GetConstructorDocstring(Type classType, ConstructorInfo constructorInfo, 
            int indentations = 0, string constructorName = "");

    }

    public interface IEnumDocStringProvider<T>
    {
        T GetEnumDocstring(Type enumType, int indentations = 0);

        T GetEnumValueDocstring(Type enumType, string enumValueName, int indentations = 0);

    }

    public interface IInlineRefDocStringProvider<T>
    {
        T GetInlineRefDocstring(string refName, int indentations = 0);

        /// <summary>
        /// Returns every inline reference keyed by name, as the bulk counterpart of
        /// GetInlineRefDocstring.
        /// </summary>
        Dictionary<string, T> GetAllInlineRefsByName(int indentations = 0);
    }
}
