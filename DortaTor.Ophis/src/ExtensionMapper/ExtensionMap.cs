using DortaTor.CodeGeneration.Strings;
using DortaTor.CodeGeneration.Types.ReflectionTypes.MethodEnumerators;
using DortaTor.Ophis.MethodEnumerators;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DortaTor.Ophis.ExtensionMapper;

public class ExtensionMap : IExtensionMapper
{
    //A reference to the Ophis main object for getting singletons.
    private readonly Ophis _ophis;

    //All found extension methods.
    private readonly Dictionary<string, List<MethodInfo>> _foundExtensionMethods;

    private readonly IMethodEnumerator publicMethodsEnumerator;
    
    /// <summary>
    /// Normal constructor sets up a dictionary and ensures no null-references go through compilation
    /// </summary>
    /// <param name="ophis"></param>
    public ExtensionMap(Ophis ophis)
    {
        this._ophis = ophis;
        _foundExtensionMethods = new Dictionary<string, List<MethodInfo>>();
        publicMethodsEnumerator = new DeclaredPublicInstanceMethodsWithGenericExceptionMethodEnumerator();
    }

    /// <summary>
    /// This method inserts all extension methods in a type into the extension map.
    /// </summary>
    /// <param name="type">Type to extract type extension methods from</param>
    public void InsertType(Type type)
    {
        // Only public static methods are seen, and IsExtensionMethod filters those further.
        foreach (var method in type.GetMethods(BindingFlags.Public | BindingFlags.Static))
        {
            if (!method.IsExtensionMethod()) continue;

            //Only public extension methods are collected, as non-public ones can't be accessed through reflection.
            var fullTypeName = method.GetParameters()[0].ParameterType.OphisFullNameEnforceNotNull();

            if (!_foundExtensionMethods.ContainsKey(fullTypeName))
            {
                _foundExtensionMethods.Add(fullTypeName, new List<MethodInfo>());
            }


            // The same method inserted twice through two InsertType calls on one type is listed
            // twice.
            _foundExtensionMethods[fullTypeName].Add(method);
        }
    }

    /// <summary>
    /// This method gets all extension methods of a particular type that have been previously inserted by InsertType
    /// calls.  If none existed, an empty list is returned.
    /// </summary>
    /// <param name="type">The type to check for</param>
    /// <returns></returns>
    public List<MethodInfo> GetExtensionMethodsForType(Type type)
    {
        // The stored list itself is returned, so a caller that changes it changes the map.
        var fullType = type.OphisFullNameEnforceNotNull();
        if (_foundExtensionMethods.ContainsKey(fullType))
        {
            return _foundExtensionMethods[fullType];
        }

        // An unknown type gets a new empty list that is not stored in the map.
        return new List<MethodInfo>();
    }
}
