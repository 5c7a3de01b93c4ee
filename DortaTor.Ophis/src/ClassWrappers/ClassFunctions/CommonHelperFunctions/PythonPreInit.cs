/*
 * Describes an empty Python __pre_init__(self) method with a docstring. It is not hard-coded, so
 * other __pre_init__ parts with a matching signature can be merged into it at write time.
 */
using System.Collections.Generic;

namespace DortaTor.Ophis.ClassWrappers.ClassFunctions.CommonHelperFunctions
{
    public class PythonPreInit : SimpleClassFunctionBase
    {
        public static string FunctionName = "__pre_init__";
        
        public static readonly List<(string, string)> ArgsByVarAndHint = new List<(string, string)>()
        {
            ("self","")
        };
        
        public PythonPreInit()
        {
            base.FunctionName = FunctionName;

            // The static list is assigned directly, so every instance shares that list object.
            base.ArgsByVarAndHint = ArgsByVarAndHint;

            Docstring = new List<string>()
            {
                "\"\"\"`[PRIVATE]` Initialize internal variables",
                "\"\"\""
            };
        }
    }
}
