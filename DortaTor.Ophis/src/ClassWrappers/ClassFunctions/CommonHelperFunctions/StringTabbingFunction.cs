/*
 * Defines a hard-coded Python helper, _tab_string_newlines(string: str, tab_count: int = 1), whose
 * whole body is a single return expression. A shared static instance is exposed for reuse.
 */
using System.Collections.Generic;

namespace DortaTor.Ophis.ClassWrappers.ClassFunctions.CommonHelperFunctions
{
    public class StringTabbingFunction : SimpleClassFunctionBase
    {
        public static readonly string FunctionName = "_tab_string_newlines";

        public static readonly List<(string, string)> ArgsByVarAndHint = new List<(string, string)>()
        {
            ("string","str"),
            ("tab_count", "int = 1")
        };

        /// <summary>
        /// This expression is passed as the return variable, so WriteFunction writes return
        /// followed by it. Every newline is followed by four spaces per tab_count, for example
        /// "a\nb" with 2 gives "a\n        b", and the first line is not indented.
        /// </summary>
        private static readonly string Body = "('\\n' + (\"    \" * tab_count)).join(string.split('\\n'))";
        
        public static readonly List<(string, string)> ReturnsByVarAndHint = new List<(string, string)>()
        {
            (Body,"")
        };
        
        public static readonly StringTabbingFunction stringTabbingFunction = new StringTabbingFunction();
        public StringTabbingFunction()
        {
            base.FunctionName = FunctionName;
            
            base.ArgsByVarAndHint = ArgsByVarAndHint;

            base.ReturnsByVarAndHint = ReturnsByVarAndHint;

            IsHardcoded = true;
        }
    }
}
