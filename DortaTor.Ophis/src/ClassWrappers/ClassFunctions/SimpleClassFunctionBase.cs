/*
 * Provides the plain data-holding implementation of IClassFunction, a signature comparison used to
 * group overloads, and the merge of two functions into one. Each part of a generated Python
 * function has its own public list: args, returns, docstring, lines before and after, and three
 * body sections. Each getter returns its list as is, so callers receive the instance's own lists.
 * CombineFunctions concatenates the parts of two functions, optionally dropping duplicate lines in
 * each section as CombineFunctionsOptions sets. It refuses when this instance is marked
 * hard-coded.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Ophis.ClassWrappers.ClassFunctions
{
    /// <summary>
    /// Each flag turns on duplicate removal for one line section during a merge. All flags default
    /// to false, so by default every line is kept.
    /// </summary>
    public class CombineFunctionsOptions
    {
        
        public bool SquashDuplicatesFunctionBody1 { get; set; }
        public bool SquashDuplicatesFunctionBody2 { get; set; }
        public bool SquashDuplicatesFunctionBody3 { get; set; }
        public bool SquashDuplicatesBeforeFunction { get; set; }
        public bool SquashDuplicatesAfterFunction { get; set; }
    }
    
    public static class IClassFunctionExtensions
    {
        /// <summary>
        /// Two functions differ when their names differ, their arg counts differ, or any hint
        /// differs at the same position. Arg names are ignored, so (self, x: int) and (self, y:
        /// int) count as the same signature.
        /// </summary>
        public static bool IsDistinguishableBySignature(this IClassFunction self, IClassFunction other)
        {
            if (self.GetFunctionName() != other.GetFunctionName())
            {
                return true;
            }

            var selfArgs = self.GetFunctionArgVarsAndHints();
            var otherArgs = other.GetFunctionArgVarsAndHints();

            if (selfArgs.Count != otherArgs.Count)
            {
                return true;
            }

            for(int i = 0; i < selfArgs.Count; i++)
            {
                if (selfArgs[i].Item2 != otherArgs[i].Item2)
                {
                    return true;
                }
            }

            return false;
        }
    }

    public class SimpleClassFunctionBase : IClassFunction
    {
        
        public bool IsHardcoded { get; set; }
        public List<string> Docstring { get; set; } = new List<string>();
        public List<string> BeforeFunction { get; set; } = new List<string>();
        public List<string> AfterFunction { get; set; } = new List<string>();
        public List<string> FunctionBody1 { get; set; } = new List<string>();
        public List<string> FunctionBody2 { get; set; } = new List<string>();
        public List<string> FunctionBody3 { get; set; } = new List<string>();
        public List<(string,string)> ArgsByVarAndHint { get; set; } = new List<(string, string)>();
        public List<(string, string)> ReturnsByVarAndHint { get; set; } = new List<(string, string)>();
        public string FunctionName { get; set; } = "";

        /// <summary>
        /// Shared static options used by the two-argument overload. Changing its flags affects
        /// every later merge that does not pass its own options.
        /// </summary>
        public static CombineFunctionsOptions DefaultCombineOptions = new CombineFunctionsOptions();
        
        
        public virtual IClassFunction CombineFunctions(IClassFunction otherFunction, out bool AbleToCombine)
        {
            return CombineFunctions(otherFunction, out AbleToCombine, DefaultCombineOptions);
        }

        /// <summary>
        /// Distinct keeps the first occurrence of each line in order, so squashing ["a","b"] with
        /// ["b","c"] gives ["a","b","c"].
        /// </summary>
        private List<string> CombineLines(List<string> list1, List<string> list2, bool SquashDuplicates)
        {
            var concatedLines = list1.Concat(list2);
            if (!SquashDuplicates)
            {
                return concatedLines.ToList();
            }
            return concatedLines.Distinct().ToList();
        }
        
        public IClassFunction CombineFunctions(IClassFunction otherFunction, out bool AbleToCombine, CombineFunctionsOptions Options)
        {
            // A hard-coded function returns itself unchanged with AbleToCombine false. Only this
            // instance's flag is checked, not the other function's.
            if (IsHardcoded)
            {
                AbleToCombine = false;
                return this;
            }
            AbleToCombine = true;
            
            // The getter returns this instance's own list, so args added below also appear on this
            // function. Args are matched by name, and a name already present keeps its first hint.
            // Example: (self, x) merged with (self, y) gives (self, x, y).
            var combinedArgsByVarHint = GetFunctionArgVarsAndHints();
            foreach (var (varName,hint) in otherFunction.GetFunctionArgVarsAndHints())
            {
                if(!combinedArgsByVarHint.Any(arg => arg.Item1 == varName))
                {
                    combinedArgsByVarHint.Add((varName, hint));
                }
            }

            // Returns follow the same name-based rule and share this instance's list in the same
            // way.
            var combinedReturnsByVarHint = GetFunctionReturnVarsAndHints();
            foreach (var (varName, hint) in otherFunction.GetFunctionReturnVarsAndHints())
            {
                if (!combinedReturnsByVarHint.Any(arg => arg.Item1 == varName))
                {
                    combinedReturnsByVarHint.Add((varName, hint));
                }
            }

            var beforeFunctionLines =
                CombineLines(GetBeforeFunctionLines(), otherFunction.GetBeforeFunctionLines(),
                            Options.SquashDuplicatesBeforeFunction);
            var afterFunctionLines =
                CombineLines(GetAfterFunctionLines(), otherFunction.GetAfterFunctionLines(),
                            Options.SquashDuplicatesAfterFunction);
            var functionBodyLines1 =
                CombineLines(GetFunctionBodyLines1(), otherFunction.GetFunctionBodyLines1(),
                            Options.SquashDuplicatesFunctionBody1);
            var functionBodyLines2 =
                CombineLines(GetFunctionBodyLines2(), otherFunction.GetFunctionBodyLines2(),
                            Options.SquashDuplicatesFunctionBody2);
            var functionBodyLines3 =
                CombineLines(GetFunctionBodyLines3(), otherFunction.GetFunctionBodyLines3(),
                            Options.SquashDuplicatesFunctionBody3);
            
            // The result takes its name and docstring from this function only. It is never
            // hard-coded, so it can be merged again.
            var res = new SimpleClassFunctionBase()
            {
                Docstring = this.Docstring,
                BeforeFunction = beforeFunctionLines,
                AfterFunction = afterFunctionLines,
                FunctionBody1 = functionBodyLines1,
                FunctionBody2 = functionBodyLines2,
                FunctionBody3 = functionBodyLines3,
                ArgsByVarAndHint = combinedArgsByVarHint,
                ReturnsByVarAndHint = combinedReturnsByVarHint,
                FunctionName = GetFunctionName()
            };
            return res;
        }

        public virtual List<(string, string)> GetFunctionArgVarsAndHints()
        {
            return ArgsByVarAndHint;
        }

        public virtual List<string> GetFunctionBodyLines1()
        {
            return FunctionBody1;
        }

        public virtual List<string> GetFunctionBodyLines2()
        {
            return FunctionBody2;
        }

        public virtual List<string> GetFunctionBodyLines3()
        {
            return FunctionBody3;
        }

        public virtual string GetFunctionName()
        {
            return FunctionName;
        }

        public virtual List<(string, string)> GetFunctionReturnVarsAndHints()
        {
            return ReturnsByVarAndHint;
        }

        public bool IsHardCoded()
        {
            return IsHardcoded;
        }

        public List<string> GetBeforeFunctionLines()
        {
            return BeforeFunction;
        }

        public List<string> GetAfterFunctionLines()
        {
            return AfterFunction;
        }

        public List<string> GetDocstring()
        {
            return Docstring;
        }
    }
}
