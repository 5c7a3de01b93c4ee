/*
 * Generates a hard-coded Python helper that looks up the wrapped .NET type by its
 * assembly-qualified name. It then builds a dict from target type name to a lambda that runs the
 * matching explicit conversion operator. The class-level line after the def calls the helper once
 * and stores the result in _casting_dict.
 */
using System;
using System.Collections.Generic;
using DortaTor.CodeGeneration.Types.Common;


namespace DortaTor.Ophis.ClassWrappers.ClassFunctions.CommonHelperFunctions
{
    public class CasteMethodLambdaDictGetter : SimpleClassFunctionBase
    {
        public static string FunctionName = "_get_casting_dict";
        
        public static string OutVarName  = "_casting_dict";
        
        private readonly Ophis _ophis;
        
        public CasteMethodLambdaDictGetter(Type type, string className, Ophis ophis)
        {
            // The base prefix is needed because the static FunctionName field hides the inherited
            // instance property.
            base.FunctionName = FunctionName;

            IsHardcoded = true;
            
            _ophis = ophis;
            var typeAlias = _ophis.ImprovedImportProvider.AddImportAndGetAlias(typeof(Type), null);
            
            var typeAssemblyQualifiedName = type.AssemblyQualifiedName ?? "";
            FunctionBody1 = new List<string>()
            {
                "# C# casting methods aren't natively accesible under pythonnet",
                $"methods = {typeAlias}.GetType('{typeAssemblyQualifiedName}').GetMethods()",
            };

            // Explicit conversion operators are static methods named op_Explicit, hence the Invoke
            // with None as target. Entries are keyed by return type, so a later operator with the
            // same return type replaces an earlier one. The m=method default binds each loop value
            // when the lambda is created.
            FunctionBody2 = new List<string>()
            {
                "caste_methods = [m for m in methods if m.Name == 'op_Explicit']",
                "casting_dict = {}",
                "for method in caste_methods:",
                "    target_type = method.ReturnType.ToString()",
                $"    casting_dict[target_type] = lambda instance_of_{className}, m=method: m.Invoke(None, [instance_of_{className}])",
            };

            ReturnsByVarAndHint = new List<(string, string)>()
            {
                ("casting_dict", "")
            };

            AfterFunction = new List<string>()
            {
                OutVarName + " = " + FunctionName + "()"
            };
        }
    }
}
