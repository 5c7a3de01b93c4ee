/*
 * Generates a hard-coded Python function that maps None to none[TypeName] for the wrapped class.
 * The line after it registers that function with plum's add_conversion_method as the conversion
 * from None to the class. The constructor also requests both imports the generated code uses.
 */
using System;
using System.Collections.Generic;

namespace DortaTor.Ophis.ClassWrappers.ClassFunctions.CommonHelperFunctions
{
    public class PlumNoneConverterFunction : SimpleClassFunctionBase
    {
        public static readonly List<(string, string)> ArgsByVarAndHint = new List<(string, string)>()
        {
            ("val","None")
        };
        
        private readonly Ophis _ophis;
        
        public PlumNoneConverterFunction(Type type, Ophis ophis)
        {  
            _ophis = ophis;

            var typeName = _ophis.ClassNamingConvention.GetName(type);

            _ophis.ImprovedImportProvider.AddImport("plum", "add_conversion_method");

            _ophis.ImprovedImportProvider.AddImport(
                _ophis.PipPackageName + "." +
                                            _ophis.PythonResourceFiles.GetFileResource<Resources.WrapperTypesPythonFile>()
                                                  .FileNameNoExtension,
                "none");

            // The name from the naming convention is built into the function name, so each wrapped
            // type gets its own converter. Example: a class named Foo yields
            // _caste_None_to_Foo(val: None), which returns none[Foo].
            FunctionName = "_caste_None_to_" + typeName;

            base.ArgsByVarAndHint = ArgsByVarAndHint;

            var returnVar = "none[" + typeName + "]";
            ReturnsByVarAndHint = new List<(string, string)>()
            {
                (returnVar, typeName)
            };
            
            IsHardcoded = true;

            AfterFunction = new List<string>()
            {
                $"add_conversion_method(None,{typeName}, {FunctionName})"
            };

        }
    }
}
