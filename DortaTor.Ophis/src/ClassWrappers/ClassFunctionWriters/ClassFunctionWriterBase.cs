/*
 * Collects class functions under their Python function name and writes them out as Python def
 * blocks into a StringBuilder. Register and remove calls build up the name-keyed map.
 * WriteAllFunctionsForClass then merges, for each name, every group of functions whose signatures
 * cannot be told apart, and passes each merged result to WriteFunction. WriteFunction reads every
 * part of a function through the IClassFunction getters and takes all indentation from the shared
 * Ophis instance's Indenter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DortaTor.Ophis.ClassWrappers.ClassFunctions;

namespace DortaTor.Ophis.ClassWrappers.ClassFunctionWriters
{
    public class ClassFunctionWriterBase : IClassFunctionWriter
    {
        /// <summary>
        /// Each name maps to its functions in registration order. The sequence is extended lazily
        /// with LINQ Append, so a stored value may stay an unmaterialized chain until it is
        /// enumerated.
        /// </summary>
        private Dictionary<string, IEnumerable<IClassFunction>> _classFunctionsByName = new Dictionary<string, IEnumerable<IClassFunction>>();

        private readonly Ophis _ophis;
    
        public ClassFunctionWriterBase(Ophis ophis)
        {
            _ophis = ophis;
        }

        public bool ClearClassFunctions()
        {
            _classFunctionsByName.Clear();
            return true;
        }
        

        public IEnumerable<IClassFunction> GetClassFunctionsByName(string functionName)
        {
            // An unknown name yields a new empty list rather than null.
            return (_classFunctionsByName.TryGetValue(functionName, out var byName) ? byName : new List<IClassFunction>()) ;
        }

        public void RegisterClassFunction(IClassFunction classFunction)
        {
            var functionName = classFunction.GetFunctionName();
            
            // Append returns a new sequence over the old one, so the result must be stored back.
            // Two registrations under one name stay as two entries and are only merged at write
            // time.
            var currentByName = (_classFunctionsByName.TryGetValue(functionName, out var byName) ? byName : new List<IClassFunction>()) ;
            currentByName = currentByName.Append(classFunction);
            _classFunctionsByName[functionName] = currentByName;
        }

        public bool RemoveClassFunction(IClassFunction classFunction)
        {
            var functionName = classFunction.GetFunctionName();
            
            // Copies the stored sequence into a list so one item can be removed; an unknown name
            // returns false and leaves the map as it is. List.Remove drops only the first item
            // equal to the argument, and the copy is stored back even when nothing matched.
            var currentByName = (_classFunctionsByName.TryGetValue(functionName, out var byName) ? byName : null)?.ToList();

            if (currentByName == null)
            {
                return false;
            }

            var removed = currentByName.Remove(classFunction);
            _classFunctionsByName[functionName] = currentByName;
            return removed;

        }

        public IEnumerable<IClassFunction> RemoveClassFunctionsByName(string functionName)
        {
            // The key is dropped, and the caller receives what was stored under it, or an empty
            // list.
            var currentByName = (_classFunctionsByName.TryGetValue(functionName, out var byName) ? byName : new List<IClassFunction>()) ;
            _classFunctionsByName.Remove(functionName);
            return currentByName;
        }
        
        public void WriteAllFunctionsForClass(StringBuilder builder, int indentations = 1)
        {
            foreach (var funcKeyValue in _classFunctionsByName)
            {
                var funcName = funcKeyValue.Key;
                var funcCandidates = funcKeyValue.Value.ToList();
                var functions = new List<IClassFunction>();  
                // Each pass takes the first remaining candidate and gathers every candidate it
                // cannot be told apart from. With the shown signature check, a function compared
                // with itself is indistinguishable, so the group holds the candidate itself, every
                // pass shrinks the list, and the loop ends. Example: f(self, x: int) and f(self,
                // y: int) form one group, while f(self, x: str) forms another.
                while(funcCandidates.Any())
                {
                    var currentFunction = funcCandidates.First();
                    var indistinguishableFunctions = funcCandidates.Where(f => !currentFunction.IsDistinguishableBySignature(f)).ToList();
                    // The first member of the group is the current function itself, so it is
                    // skipped.
                    foreach (var indistinguishableFunction in indistinguishableFunctions.Skip(1))
                    {
                        var combinedFunction = currentFunction.CombineFunctions(indistinguishableFunction, out var AbleToCombine);
                        // A hard-coded SimpleClassFunctionBase refuses to combine and returns
                        // itself, so the hard-coded version is kept and the other group members
                        // are dropped; any other refusal throws.
                        if (!AbleToCombine && !currentFunction.IsHardCoded())
                        {
                            throw new InvalidOperationException("Failed to combine indistinguishable functions.");
                        }
                        currentFunction = combinedFunction;
                    }
                    functions.Add(currentFunction);
                    // Except removes the whole group, compared by Equals, including the members
                    // already folded into the merged function.
                    funcCandidates = funcCandidates.Except(indistinguishableFunctions).ToList();
                }

                foreach (var function in functions)
                {
                    WriteFunction(function, builder, indentations);
                    builder.AppendLine();
                }
            }
        }
    
        public void WriteFunction(IClassFunction classFunction, StringBuilder builder, int indentations = 1)
        {
            var args = classFunction.GetFunctionArgVarsAndHints();
            
            var indent = _ophis.Indenter.Indent(indentations);
            var functionName = classFunction.GetFunctionName();
            // Untyped args print as the bare name; otherwise the hint is appended after a colon
            // exactly as given, so ("tab_count", "int = 1") becomes "tab_count: int = 1".
            var indentedFunctionArgs = 
                string.Join(
                    ", ", 
                    args.Select(x => string.IsNullOrWhiteSpace(x.Item2)?x.Item1:(x.Item1 + ": " + x.Item2))
                );
            // Before and after lines sit at the def's own indent, while docstring and body lines
            // get one more level so they nest under the def.
            foreach (var beforeFunctionLine in classFunction.GetBeforeFunctionLines())
            {
                builder.AppendLine($"{indent}{beforeFunctionLine}");
            }
            builder.AppendLine($"{indent}def {functionName}({indentedFunctionArgs}):");
            
            foreach (var docstringLine in classFunction.GetDocstring())
            {
                builder.AppendLine($"{indent}{_ophis.Indenter.Indent()}{docstringLine}");
            }
            
            foreach (var functionBodyLine1 in classFunction.GetFunctionBodyLines1())
            {
                builder.AppendLine($"{indent}{_ophis.Indenter.Indent()}{functionBodyLine1}");
            }
            foreach (var functionBodyLine2 in classFunction.GetFunctionBodyLines2())
            {
                builder.AppendLine($"{indent}{_ophis.Indenter.Indent()}{functionBodyLine2}");
            }
            foreach (var functionBodyLine3 in classFunction.GetFunctionBodyLines3())
            {
                builder.AppendLine($"{indent}{_ophis.Indenter.Indent()}{functionBodyLine3}");
            }

            // Only the return variable names are written and their hints are ignored, so a return
            // entry may be any expression. With no returns the line is a bare return.
            var returnString = string.Join(", ",  classFunction.GetFunctionReturnVarsAndHints().Select(x => x.Item1));
            builder.AppendLine($"{indent}{_ophis.Indenter.Indent()}return {returnString}");
            
            foreach (var afterFunctionLine in classFunction.GetAfterFunctionLines())
            {
                builder.AppendLine($"{indent}{afterFunctionLine}");
            }
        }
    }
}
