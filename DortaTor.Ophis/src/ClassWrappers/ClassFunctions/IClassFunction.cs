/*
 * Describes a class function in parts: its name, argument and return names with hints, lines
 * placed before and after it, three groups of body lines, and a docstring. CombineFunctions merges
 * it with another function and reports success through an out flag.
 */
using System.Collections.Generic;

namespace DortaTor.Ophis.ClassWrappers.ClassFunctions
{
    public interface IClassFunction
    {
        string GetFunctionName();
        List<(string, string)> GetFunctionArgVarsAndHints();

        List<string> GetBeforeFunctionLines();
        List<string> GetAfterFunctionLines();

        List<string> GetFunctionBodyLines1();
        List<string> GetFunctionBodyLines2();
        List<string> GetFunctionBodyLines3();

        List<string> GetDocstring();

        List<(string, string)> GetFunctionReturnVarsAndHints();

        bool IsHardCoded();

        IClassFunction CombineFunctions(IClassFunction otherFunction, out bool AbleToCombine, CombineFunctionsOptions Options);

        IClassFunction CombineFunctions(IClassFunction otherFunction, out bool AbleToCombine);
    }
}
