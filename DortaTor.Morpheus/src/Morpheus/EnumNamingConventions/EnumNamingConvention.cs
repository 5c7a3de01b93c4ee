/*
 * Names an enum wrapper and its values. The type name reuses the class naming convention. A value
 * name has its substring removed before it is shortened, so the remover sees the full name.
 */
using System;
using DortaTor.CodeGeneration.Strings;

namespace DortaTor.Morpheus.EnumNamingConventions;

public class EnumNamingConvention : IEnumNamingConvention
{
    private readonly Morpheus _morpheus;

    public EnumNamingConvention(Morpheus morpheus) 
    {
        _morpheus = morpheus;
    }
    
    public string GetName(Type type)
    {
        return _morpheus.ClassNamingConvention.GetName(type);
    }
    
    /// <summary>
    /// Calling ToString on a null value throws before the string overload runs.
    /// </summary>
    public string GetEnumValueName(Type type, object value)
    {
        return GetEnumValueName(type, value.ToString());
    }
    public string GetEnumValueName(Type type, string value)
    {
        var substringRemovedValue = _morpheus.NameSubstringRemover.EnumValueNameSubstringRemover(value, type);
        var shortenedValue = _morpheus.NameShortener.Shorten(substringRemovedValue);
        return shortenedValue;
    }
}
