/*
 * Generates a hard-coded Python helper that fetches the public instance properties of the wrapped
 * .NET type. It returns two dicts keyed by each property's MetadataToken: one of lambdas calling
 * GetValue and one of lambdas calling SetValue. The line after the def unpacks them into
 * _properties_get_dict and _properties_set_dict at class level.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DortaTor.Ophis.ClassWrappers.ClassFunctions.CommonHelperFunctions
{
    public class PropertiesByMetadataTokenDictGetter : SimpleClassFunctionBase
    {
        public static string FunctionName = "_get_properties_dict";
        
        public static string SetValueName  = "_properties_set_dict";
        
        public static string GetValueName  = "_properties_get_dict";
        
        private readonly Ophis _ophis;
        
        public PropertiesByMetadataTokenDictGetter(Type type, string className, Ophis ophis)
        {
            base.FunctionName = FunctionName;

            IsHardcoded = true;
            
            _ophis = ophis;

            var typeAssemblyQualifiedName = type.AssemblyQualifiedName ?? "";
            var flagAlias = _ophis.ImprovedImportProvider.AddImportAndGetAlias(typeof(BindingFlags), null);
            var typeAlias = _ophis.ImprovedImportProvider.AddImportAndGetAlias(typeof(Type), null);
            FunctionBody1 = new List<string>()
            {
                $"properties = {typeAlias}.GetType('{typeAssemblyQualifiedName}').GetProperties({flagAlias}.Public | {flagAlias}.Instance)",
            };
            
            // Keying by MetadataToken gives each property its own entry. The f=property default
            // binds the current loop value instead of the last property.
            FunctionBody2 = new List<string>()
            {
                "property_get_dict = {}",
                "property_set_dict = {}",
                "for property in properties:",
                "    target_type = property.MetadataToken",
                $"    property_get_dict[target_type] = lambda instance_of_{className}, f=property: f.GetValue(instance_of_{className})",
                $"    property_set_dict[target_type] = lambda instance_of_{className}, value, f=property: f.SetValue(instance_of_{className}, value)",
            };

            // This order must match the unpacking in AfterFunction: getters first, then setters.
            ReturnsByVarAndHint = new List<(string, string)>()
            {
                ("property_get_dict", ""),
                ("property_set_dict", "")
            };

            // This runs in the class body after the def, so the helper is defined before it is
            // called.
            AfterFunction = new List<string>()
            {
                $"{GetValueName}, {SetValueName} = {FunctionName}()"
            };

            _ophis = ophis;

        }
    }
}
