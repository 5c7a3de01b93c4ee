/*
 * Generates a hard-coded Python helper that resolves the wrapped .NET type by its
 * assembly-qualified name and returns a construct(*args) function. That function creates instances
 * through Activator.CreateInstance. The class-level line after the def stores the function in
 * _constructor.
 */
using System;
using System.Collections.Generic;

namespace DortaTor.Ophis.ClassWrappers.ClassFunctions.CommonHelperFunctions
{
    public class GetConstructorLambdas : SimpleClassFunctionBase
    {
        public static string FunctionName = "_get_constructor";
        
        public static string OutVarName  = "_constructor";
        
        private readonly Ophis _ophis;
        
        public GetConstructorLambdas(Type type, string className, Ophis ophis)
        {
            base.FunctionName = FunctionName;

            IsHardcoded = true;

            _ophis = ophis;
            
            var typeAssemblyQualifiedName = type.AssemblyQualifiedName ?? "";
            var typeAlias = _ophis.ImprovedImportProvider.AddImportAndGetAlias(typeof(Type), null);
            FunctionBody1 = new List<string>()
            {
                $"cs_{className}_type = {typeAlias}.GetType('{typeAssemblyQualifiedName}')",
            };

            var objAlias = _ophis.ImprovedImportProvider.AddImportAndGetAlias(typeof(object),null);
            var activatorAlias = _ophis.ImprovedImportProvider.AddImportAndGetAlias(typeof(Activator),null);
            var arrayAlias = _ophis.ImprovedImportProvider.AddImportAndGetAlias(typeof(Array), null);
            
            // The nested def and its return line carry their own four extra spaces relative to the
            // body indent. The Python args tuple is turned into a .NET object array, and
            // Activator.CreateInstance picks the constructor that matches those arguments at call
            // time.
            FunctionBody2 = new List<string>()
            {
                "def construct(*args):",
                $"    return {activatorAlias}.CreateInstance(cs_{className}_type, {arrayAlias}[{objAlias}](args))",
            };

            ReturnsByVarAndHint = new List<(string, string)>()
            {
                ("construct", "")
            };

            AfterFunction = new List<string>()
            {
                OutVarName + " = " + FunctionName + "()"
            };

            _ophis = ophis;
        }
    }
}
