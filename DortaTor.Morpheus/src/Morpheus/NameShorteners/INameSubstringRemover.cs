/*
 * Contract for deleting substrings from generated names: one general form takes regular expression
 * patterns, and one variant per member kind receives the reflected member, so removals can depend
 * on it. Class naming calls the class variant before capitalizing.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DortaTor.Morpheus.NameShorteners
{
    public interface INameSubstringRemover
    {
        string RemoveSubstrings(string name, IEnumerable<string> regexSubstringsToRemove = null);

        string ClassNameSubstringRemover(string name, Type classType);

        string MethodNameSubstringRemover(string name, MethodInfo methodInfo);

        string EnumValueNameSubstringRemover(string name, Type parentEnumType);

        string ParameterNameSubstringRemover(string name, ParameterInfo parameterInfo);

        string PropertyNameSubstringRemover(string name, PropertyInfo propertyInfo);

        string FieldNameSubstringRemover(string name, FieldInfo fieldInfo);
    }
}
