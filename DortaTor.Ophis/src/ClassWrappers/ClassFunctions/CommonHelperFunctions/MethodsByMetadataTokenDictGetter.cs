/*
 * Generates a hard-coded Python helper that lists the public instance methods of the wrapped .NET
 * type. It returns a dict from each method's MetadataToken to a lambda that invokes the method on
 * a given instance. The line after the def stores the dict in _method_dict at class level.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DortaTor.Ophis.ClassWrappers.ClassFunctions.CommonHelperFunctions
{
    public class MethodsByMetadataTokenDictGetter : SimpleClassFunctionBase
    {
        public static string FunctionName = "_get_methods_dict";
        
        public static string OutVarName  = "_method_dict";
        
        private readonly Ophis _ophis;
        
        public MethodsByMetadataTokenDictGetter(Type type, string className, Ophis ophis)
        {
            base.FunctionName = FunctionName;

            IsHardcoded = true;
            
            _ophis = ophis;

            var typeAssemblyQualifiedName = type.AssemblyQualifiedName ?? "";
            var flagAlias = _ophis.ImprovedImportProvider.AddImportAndGetAlias(typeof(BindingFlags), null);
            var typeAlias = _ophis.ImprovedImportProvider.AddImportAndGetAlias(typeof(Type), null);
            FunctionBody1 = new List<string>()
            {
                $"methods = {typeAlias}.GetType('{typeAssemblyQualifiedName}').GetMethods({flagAlias}.Public | {flagAlias}.Instance)",
            };
            var objAlias = _ophis.ImprovedImportProvider.AddImportAndGetAlias(typeof(object),null);
            var arrayAlias = _ophis.ImprovedImportProvider.AddImportAndGetAlias(typeof(Array), null);
            // Overloads share a name but not a token, so each overload gets its own entry. The
            // extra positional arguments are packed into a .NET object array for
            // MethodInfo.Invoke. The m=method default binds the current method rather than the
            // last one the loop reaches.
            FunctionBody2 = new List<string>()
            {
                "method_dict = {}",
                "for method in methods:",
                "    target_type = method.MetadataToken",
                $"    method_dict[target_type] = lambda instance_of_{className}, *args, m=method: m.Invoke(instance_of_{className}, {arrayAlias}[{objAlias}](args))",
            };

            ReturnsByVarAndHint = new List<(string, string)>()
            {
                ("method_dict", "")
            };

            // This runs in the class body right after the def, so the helper name is already
            // defined when it is called.
            AfterFunction = new List<string>()
            { 
                OutVarName + " = " + FunctionName + "()"
            };

            _ophis = ophis;

        }
    }
}
