/*
 * Assigns snake_case MATLAB names to a type's fields and properties so that no two members of one
 * declaring type share a name. The first lookup for a type names all of its fields and then all of
 * its properties, caching each name. Later lookups read that cache. When a cleaned name is already
 * taken, a numeric suffix starting at 2 is added and the name is shortened again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DortaTor.CodeGeneration.Strings;
using DortaTor.Plophis.FieldNamingConventions;
using DortaTor.Plophis.PropertyNamingConventions;

namespace DortaTor.Morpheus.JointFieldPropertyNamingConvention;

public class UniqueFieldPropertyNamingConvention : IFieldNamingConvention, IPropertyNamingConvention
{
    private readonly Morpheus _morpheus;
    /// <summary>
    /// Serves as both the cache and the record of taken names. The member type is part of the key,
    /// so a lookup must pass the same member type that the enumerator reported.
    /// </summary>
    private readonly Dictionary<(Type declaringType, Type memberType, string csMemberName), string> _memberNames = new();
    
    public UniqueFieldPropertyNamingConvention(Morpheus morpheus)
    {
        _morpheus = morpheus;
    }
    
    public string GetName(PropertyInfo property)
    {
        return GetName(property.DeclaringType, property.PropertyType, property.Name);
    }

    public string GetName(FieldInfo field)
    {
        return GetName(field.DeclaringType, field.FieldType, field.Name);
    }

    /// <summary>
    /// Names are compared after shortening. For example, if count and count_2 are both taken, the
    /// loop tries count_3. The suffix is always added to the unshortened name.
    /// </summary>
    protected virtual string MakeNameUnique(Type declaringType, string name)
    {
        var shortenedName = _morpheus.NameShortener.Shorten(name);
        int idx = 2;
        
        var existingNames = _memberNames
            .Where(kvp => kvp.Key.declaringType == declaringType)
            .Select(kvp => kvp.Value)
            .ToList();
        
        while (existingNames.Contains(shortenedName))
        {
            var newName = $"{name}_{idx}";
            shortenedName = _morpheus.NameShortener.Shorten(newName);
            idx++;
        }

        return shortenedName;
    }

    /// <summary>
    /// Fields are named before properties, so when a property's cleaned name matches a field's, the
    /// property is the one that receives the suffix.
    /// </summary>
    private void InitializeNamesForDeclaringType(Type declaringType)
    {
        foreach (var field in _morpheus.FieldEnumerator.GetFields(declaringType))
        {
            string name = GetSnakeCaseName(field);
            name = MakeNameUnique(declaringType, name);

            _memberNames[(declaringType, field.FieldType, field.Name)] = name;
        }
        foreach (var property in _morpheus.PropertyEnumerator.GetProperties(declaringType))
        {
            string name = GetSnakeCaseName(property);
            name = MakeNameUnique(declaringType, name);

            _memberNames[(declaringType, property.PropertyType, property.Name)] = name;
        }
    }
    
    private string GetName(Type declaringType, Type memberType, string csMemberName)
    {
        if (_memberNames.TryGetValue((declaringType, memberType, csMemberName), out var result))
        {
            return result;
        }
        
        InitializeNamesForDeclaringType(declaringType);
        // If the requested member is not among the enumerated fields or properties, this indexer
        // throws KeyNotFoundException.
        return _memberNames[(declaringType, memberType, csMemberName)];
    }

    protected virtual string GetSnakeCaseName(FieldInfo field)
    {
        string snakeCaseName = field.Name;
        snakeCaseName = _morpheus.NameSubstringRemover.FieldNameSubstringRemover(snakeCaseName, field);
        snakeCaseName = snakeCaseName.ToSnakeCase();
        // remove any prefixed underscores.
        while (snakeCaseName.StartsWith("_")) { snakeCaseName = snakeCaseName.Substring(1); }
        
        return snakeCaseName;
    }

    protected virtual string GetSnakeCaseName(PropertyInfo property)
    {
        string snakeCaseName = property.Name;
        snakeCaseName = _morpheus.NameSubstringRemover.PropertyNameSubstringRemover(snakeCaseName, property);
        snakeCaseName = snakeCaseName.ToSnakeCase();
        // remove any prefixed underscores.
        while (snakeCaseName.StartsWith("_")) { snakeCaseName = snakeCaseName.Substring(1); }
        return snakeCaseName;
    }
}
