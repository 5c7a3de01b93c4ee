/*
 * Defines a hard-coded Python helper, _safe_member_print(func). It calls func and returns the
 * result, or returns a fixed placeholder text if func raises an Exception. A shared static
 * instance is exposed for reuse.
 */
using System;
using System.Collections.Generic;

namespace DortaTor.Ophis.ClassWrappers.ClassFunctions.CommonHelperFunctions
{
    public class SafeMemberPrinterFunction : SimpleClassFunctionBase
    {
        public static readonly string FunctionName = "_safe_member_print";


        public static readonly List<(string, string)> ArgsByVarAndHint = new List<(string, string)>()
        {
            ("func","")
        };

        /// <summary>
        /// The body does its own returning. No return variables are set, so the return line that
        /// WriteFunction appends after the try block is bare.
        /// </summary>
        public static List<string> FunctionBody1Lines =  new List<string>()
        {
            "try:",
            "    return func()",
            "except Exception:",
            "    return \"{Failed to get member}\"",
        };
        
        public static readonly SafeMemberPrinterFunction safeMemberPrinterFunction = new SafeMemberPrinterFunction();
        public SafeMemberPrinterFunction()
        {
            base.FunctionName = FunctionName;
            base.ArgsByVarAndHint = ArgsByVarAndHint;
            FunctionBody1 = FunctionBody1Lines;
            IsHardcoded = true;
        }
    }
}
