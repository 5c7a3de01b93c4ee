/*
 * Resolves bare names found in documentation into package-qualified names for the generated
 * wrappers. The constructor indexes the public top-level types of the given assemblies into two
 * maps. One goes from class name to package to type, the other from member name to class name to
 * member object, and enums contribute their value names instead of members. Lookups walk these
 * maps and convert each reflection object through ReflectionObjectNamingConvention. A name found
 * in several packages or classes yields several results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DortaTor.CodeGeneration.Types;
using DortaTor.Morpheus.StringTypeNameQualifiers;

namespace DortaTor.Morpheus.EvalClient.StringTypeNameQualifiers
{


    public class AssemblyDeclaredTypesQualifiedTypeNameGetter : IQualifiedTypeNameGetter
    {
        /// <summary>
        /// Member name, then declaring class name, to the MethodInfo, FieldInfo, PropertyInfo or
        /// enum value stored for it.
        /// </summary>
        private Dictionary<string, Dictionary<string, object>> _wrappedMemberNameClassesNameMemberType;
        /// <summary>
        /// Class name, then package name, to the Type.
        /// </summary>
        private Dictionary<string, Dictionary<string, object>> _wrappedClassNamePackagesNameClassType;
        private Morpheus _morpheus;

        public AssemblyDeclaredTypesQualifiedTypeNameGetter(Morpheus Morpheus, params Assembly[] assemblies)
        {
            _morpheus = Morpheus;
            _wrappedClassNamePackagesNameClassType = new Dictionary<string, Dictionary<string, object>>();
            _wrappedMemberNameClassesNameMemberType = new Dictionary<string, Dictionary<string, object>>();
            foreach (var type in assemblies.SelectMany(a => a.DefinedTypes))
            {
                // Type.IsPublic is false for nested types, so only public top-level types are
                // indexed.
                if (type.IsPublic)
                {
                    AssignDictionaryValues(type);
                }
            }
        }

        private void AssignDictionaryValues(Type classType)
        {
            var className = classType.GetNameWithoutGenericArity();
            var packageName = _morpheus.PackageNameGetter.GetPackageName(classType);

            appendInsideDictionary(
                ref _wrappedClassNamePackagesNameClassType,
                className,
                packageName,
                classType
            );

            if (classType.IsEnum)
            {
                // Aliased constants share a value and print as the same name, so grouping by
                // ToString keeps one entry per name; example: A = 1 and B = 1 give a single entry
                // under whichever name ToString returns.
                foreach (var c in Enum.GetValues(classType).Cast<object>().GroupBy(x => x.ToString()).Select(x => x.First()).ToList())
                {
                    appendInsideDictionary(
                        ref _wrappedMemberNameClassesNameMemberType,
                        c.ToString(),
                        className,
                        c
                    );
                }

                // Enums stop here, so their methods, fields and properties are not indexed.
                return;
            }

            foreach (var methodInfo in _morpheus.MethodEnumerator.GetMethods(classType))
            {
                var memberName = methodInfo.Name;
                // Keys use the reflection Name, not the converted name; overloads of one method in
                // a class share a slot, and the last one enumerated remains.
                appendInsideDictionary(
                    ref _wrappedMemberNameClassesNameMemberType,
                    memberName,
                    className,
                    methodInfo
                );
            }

            foreach (var methodInfo in _morpheus.FieldEnumerator.GetFields(classType))
            {
                var memberName = methodInfo.Name;
                appendInsideDictionary(
                    ref _wrappedMemberNameClassesNameMemberType,
                    memberName,
                    className,
                    methodInfo
                );
            }

            foreach (var methodInfo in _morpheus.PropertyEnumerator.GetProperties(classType))
            {
                var memberName = methodInfo.Name;
                appendInsideDictionary(
                    ref _wrappedMemberNameClassesNameMemberType,
                    memberName,
                    className,
                    methodInfo
                );
            }
        }

        /// <summary>
        /// Creates the inner map on first use of a key; a repeated key and value pair overwrites
        /// the earlier object, so properties, added last, replace fields or methods of the same
        /// name in one class.
        /// </summary>
        private static void appendInsideDictionary(
            ref Dictionary<string, Dictionary<string, object>> dict, string keyName, string value,
            object keyObject)
        {
            if (!dict.ContainsKey(keyName))
            {
                dict[keyName] = new Dictionary<string, object>();
            }

            dict[keyName][value] = keyObject;
        }


        public IEnumerable<string> GetQualifiedNameFromMethod(string methodName)
        {
            return GetQualifiedNameFromClassMember(methodName);
        }

        public IEnumerable<string> GetQualifiedNameFromClassMember(string classMemberName)
        {
            if (_wrappedMemberNameClassesNameMemberType.ContainsKey(classMemberName))
            {
                // ToList snapshots the inner map before yielding; example: member Start in class
                // Device of package p yields p, the converted Device and the converted Start
                // joined by dots, once per package holding Device.
                foreach (var keyValuePair in _wrappedMemberNameClassesNameMemberType[classMemberName].ToList())
                {
                    var classMemberNameTransformedToMorpheusName =
                        _morpheus.ReflectionObjectNamingConvention.GetName(keyValuePair.Value);
                    foreach (var name in GetQualifiedNameFromClass(keyValuePair.Key))
                    {
                        yield return name + "." + classMemberNameTransformedToMorpheusName;
                    }
                }
            }
        }

        public IEnumerable<string> GetQualifiedNameFromClass(string className)
        {
            if (_wrappedClassNamePackagesNameClassType.ContainsKey(className))
            {
                foreach (var keyValuePair in _wrappedClassNamePackagesNameClassType[className].ToList())
                {
                    // The converted type name is joined to its package key; an unknown class name
                    // yields nothing.
                    var cName = _morpheus.ReflectionObjectNamingConvention.GetName(keyValuePair.Value);
                    var package = keyValuePair.Key;
                    yield return package + "." + cName;
                }
            }
        }

        public IEnumerable<string> GetQualifiedNameFromUnknownType(string typeName)
        {
            // Class matches come before member matches, and a name that is both yields both sets.
            foreach (var name in GetQualifiedNameFromClass(typeName))
            {
                yield return name;
            }

            foreach (var name in GetQualifiedNameFromClassMember(typeName))
            {
                yield return name;
            }
        }
    }
}
