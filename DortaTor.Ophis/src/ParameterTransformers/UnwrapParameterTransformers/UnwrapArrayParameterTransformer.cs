/*
 * Generates Python that copies a possibly nested Python list into a new .NET array of any rank,
 * element by element. It emits a None guard, then an Array.CreateInstance call sized from the list
 * lengths, then one nested enumerate loop per dimension. Inside the loops it assigns each element,
 * whose conversion comes from recursively running the element type through
 * Ophis.ParameterTransformer. The result's inline value is the name_cs variable that holds the
 * array.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text;
using DortaTor.CodeGeneration.Types;

namespace DortaTor.Ophis.ParameterTransformers.UnwrapParameterTransformers
{
    public class UnwrapArrayParameterTransformer : IParameterTransformer
    {
        private readonly Ophis _ophis;
        public UnwrapArrayParameterTransformer(Ophis ophis)
        {
            _ophis = ophis;
        }
        
        public virtual TransformedParameter TransformParameter(Type parameterType, string parameterName, int indents, string parentName = "", AdditionalContext additionalContext = null)
        {
            // Ref and out wrappers are stripped first, so a ref int[] is handled like an int[].
            parameterType = parameterType.UnwrapRefType();
            if (parameterType.IsArray)
            {
                var interlineCode = "";
                var rank = parameterType.GetArrayRank();
                
                _ophis.ImprovedImportProvider.AddImports(typeof(Array), null);
                _ophis.ImprovedImportProvider.AddImports(parameterType.RootElementType(), null);

                var dotnetvarname = parameterName + "_cs";
                StringBuilder InitcodeBuilder = new StringBuilder();
                
                // The lambda captures the indents variable itself, so it sees the value after the
                // increment below. With indents 2 on entry, indents becomes 3, so dimension 0 uses
                // the name jj and dimension 1 uses kk. A nested transform called with a deeper
                // indent therefore gets different loop names.
                Func<int, string> indexer = (int rankIndex) => new string((char)('i' + rankIndex + indents - 2), 2);
                
                var innerListEleType = parameterType.GetElementType();
                
                // Initialize C# array 
                InitcodeBuilder.AppendLine();
                InitcodeBuilder.AppendLine($"{_ophis.Indenter.Indent(indents)}if {parameterName} == None:");
                InitcodeBuilder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{dotnetvarname} = None");
                InitcodeBuilder.AppendLine($"{_ophis.Indenter.Indent(indents)}else:");
                indents += 1;
                
                var csArrayInitAssignmentBegin = dotnetvarname + " = " + _ophis.ImportAliasingConvention.AliasCsType(typeof(Array)) + ".CreateInstance(";
                // The padding is as wide as the assignment prefix, so continuation lines of the
                // size arguments line up under the first argument.
                var indentLengths = new string(' ', csArrayInitAssignmentBegin.Length);
                
                var arraySizeIndenter = ",\n" + _ophis.Indenter.Indent(indents) + indentLengths;
                // Each dimension's length is read from the first element along the earlier
                // dimensions. For rank 2 and parameter p this gives len(p) and len(p[0]).
                var csArraySizeString = String.Join(arraySizeIndenter, Enumerable.Range(0, rank).Select(r => "len(" + parameterName + String.Concat(Enumerable.Range(0, r).Select(x => "[0]")) + ")"));
                var csArrayInitTypeString = _ophis.ImportAliasingConvention.AliasCsType(innerListEleType) + TypeExtensions.GetGenericTypeBracketsForCsTypeNameAliasIfNecessary(_ophis, innerListEleType);
                
                InitcodeBuilder.AppendLine($"{_ophis.Indenter.Indent(indents)}{csArrayInitAssignmentBegin}{csArrayInitTypeString}{arraySizeIndenter}{csArraySizeString})");
                
                // Initialize python iterative loops for array
                for (int innerListDepth = 0; innerListDepth < rank; innerListDepth++)
                {
                    InitcodeBuilder.Append($"{_ophis.Indenter.Indent(innerListDepth + indents)}for {indexer(innerListDepth)}_index, {indexer(innerListDepth)} in ");
                    if (innerListDepth == 0)
                    {
                        InitcodeBuilder.AppendLine($"enumerate({parameterName}):");
                    }
                    else
                    {
                        InitcodeBuilder.AppendLine($"enumerate({indexer(innerListDepth - 1)}):");
                    }
                }

                // For rank 2 and indents 2 on entry, this gives jj_index, kk_index as the .NET
                // index and local_val_jj_kk as the Python value.
                var csArrayIndexerList = String.Join(", ", Enumerable.Range(0, rank).Select(r => indexer(r) + "_index"));
                var pythonValueInIteration = "local_val_" + String.Join("_", Enumerable.Range(0, rank).Select(r => indexer(r)));

                InitcodeBuilder.AppendLine($"{_ophis.Indenter.Indent(rank + indents)}{pythonValueInIteration} = {indexer(rank - 1)}");
                
                // The element transform runs at the innermost loop's indent and shares the
                // caller's context. Its Code is placed before the assignment, and its InLine value
                // is what gets stored in the array.
                var eletransformed = _ophis.ParameterTransformer.TransformParameter(innerListEleType, pythonValueInIteration, indents + rank, "", additionalContext);
                InitcodeBuilder.AppendLine($"{_ophis.Indenter.Indent(rank + indents)}{eletransformed.Code}");
                InitcodeBuilder.AppendLine($"{_ophis.Indenter.Indent(rank + indents)}{dotnetvarname}[{csArrayIndexerList}] = {eletransformed.InLine}");
                
                return new TransformedParameter(InitcodeBuilder.ToString(), dotnetvarname, interlineCode);
            }
            
            return null;
        }
    }
}
