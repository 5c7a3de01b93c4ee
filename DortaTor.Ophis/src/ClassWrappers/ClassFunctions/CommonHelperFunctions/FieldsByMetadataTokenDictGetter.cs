/*
 * Generates a hard-coded Python helper that fetches the public instance fields of the wrapped .NET
 * type. It returns two dicts keyed by each field's MetadataToken, one holding getter lambdas and
 * one holding setter lambdas. The line after the def unpacks them into _fields_get_dict and
 * _fields_set_dict at class level.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
namespace DortaTor.Ophis.ClassWrappers.ClassFunctions.CommonHelperFunctions
{
    public class FieldsByMetadataTokenDictGetter : SimpleClassFunctionBase
    {
        public static string FunctionName = "_get_fields_dict";
        
        public static string SetValueName  = "_fields_set_dict";
        
        public static string GetValueName  = "_fields_get_dict";
        
        private readonly Ophis _ophis;
        
        public FieldsByMetadataTokenDictGetter(Type type, string className, Ophis ophis)
        {
            base.FunctionName = FunctionName;
            
            IsHardcoded = true;
            
            _ophis = ophis;

            var typeAssemblyQualifiedName= type.AssemblyQualifiedName??"";
            var flagAlias = _ophis.ImprovedImportProvider.AddImportAndGetAlias(typeof(BindingFlags), null);
            var typeAlias = _ophis.ImprovedImportProvider.AddImportAndGetAlias(typeof(Type), null);
            FunctionBody1 = new List<string>()
            {
                $"fields = {typeAlias}.GetType('{typeAssemblyQualifiedName}').GetFields({flagAlias}.Public | {flagAlias}.Instance)",
            };

            // Keying by MetadataToken rather than by name gives each field its own entry. The
            // f=field default freezes the current loop value; a plain closure would see only the
            // last field.
            FunctionBody2 = new List<string>()
            {
                "field_get_dict = {}",
                "field_set_dict = {}",
                "for field in fields:",
                "    target_type = field.MetadataToken",
                $"    field_get_dict[target_type] = lambda instance_of_{className}, f=field: f.GetValue(instance_of_{className})",
                $"    field_set_dict[target_type] = lambda instance_of_{className}, value, f=field: f.SetValue(instance_of_{className}, value)",
            };

            // This order must match the unpacking in AfterFunction: getters first, then setters.
            ReturnsByVarAndHint = new List<(string, string)>()
            {
                ("field_get_dict", ""),
                ("field_set_dict", "")
            };

            // This runs in the class body right after the def, so the helper name already exists
            // when it is called.
            AfterFunction = new List<string>()
            {
                $"{GetValueName}, {SetValueName} = {FunctionName}()",
            };

            
            _ophis = ophis;

        }
    }
}
