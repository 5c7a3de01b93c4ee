/*
 * Renders the Python default for an enum parameter as one or more EnumName.Member names joined
 * with |, or as none[int] when the default is null. Non-enum types get null.
 */
using DortaTor.CodeGeneration.Strings;
using System;
using System.Collections.Generic;
using DortaTor.Ophis.Resources;

namespace DortaTor.Ophis.DefaultValueProviders
{
    using System;
    using System.Linq;
    using System.Reflection;

    public class EnumTypeDefaultValueProvider : IDefaultValueProvider
    {
        private readonly Ophis _ophis;

        public EnumTypeDefaultValueProvider(Ophis ophis)
        {
            _ophis = ophis;
        }

        public string GetDefaultValue(Type type, bool hasDefault, object defaultValue = null)
        {
            if (typeof(Enum).IsAssignableFrom(type))
            {
                var underlyingEnumType = Enum.GetUnderlyingType(type);
                
                var enumName = _ophis.ClassNamingConvention.GetName(type);
                // DBNull.Value is how reflection reports a missing default, so it is treated like
                // null.
                if (defaultValue == null || defaultValue == DBNull.Value)
                {
                    AddNoneImport();
                    return "none[int]"; 
                }
                else
                {
                    var enumValueInt = TypeExtensions.CastEnumValueToInt(type, defaultValue, underlyingEnumType);
                    // Maps each numeric value to every member name that carries it, so aliases
                    // sharing a value are all listed.
                    var discoveredEnumValuesToEnumNames = Enum.GetNames(type).Select((name) => new { Name = name, Value = TypeExtensions.CastEnumValueToInt(type, Enum.Parse(type,name),underlyingEnumType)})
                        .GroupBy(e => e.Value)
                        .ToDictionary(g => g.Key, g => g.Select(e => enumName + "." + _ophis.VariableNameSanitizer.Sanitize(e.Name)).ToList());

                    var enumValues = new List<string>();
                    if (discoveredEnumValuesToEnumNames.ContainsKey(enumValueInt))
                    {
                        enumValues.AddRange(discoveredEnumValuesToEnumNames[enumValueInt]);
                    }
                    else
                    {
                        // With no exact match, the value is decomposed as flags: each nonzero
                        // named value whose bits all lie in the default is added. For Read = 1,
                        // Write = 2 and a default of 3, the result is Perm.Read|Perm.Write.
                        foreach (var namedEnumValueInt in discoveredEnumValuesToEnumNames)
                        {
                            if ((enumValueInt & namedEnumValueInt.Key) == namedEnumValueInt.Key && namedEnumValueInt.Key != 0)
                            {
                                enumValues.AddRange(namedEnumValueInt.Value);
                            }
                        }
                    }
                    
                    if (enumValues.Count == 0 && discoveredEnumValuesToEnumNames.ContainsKey(enumValueInt))
                    {
                        enumValues.AddRange(discoveredEnumValuesToEnumNames[enumValueInt]);
                    }
                    // When no member matches, the result is an empty string.
                    return string.Join("|",enumValues);
                }
               
            }
            return null;
        }
        /// <summary>
        /// Registers the none helper from the wrapper types resource module; it is needed before
        /// none[int] is emitted.
        /// </summary>
        private void AddNoneImport()
        {
            _ophis.ImprovedImportProvider.AddImport(_ophis.PipPackageName + "." + _ophis.PythonResourceFiles.GetFileResource<WrapperTypesPythonFile>().FileNameNoExtension, "none");
        }
    }
}
