/*
 * Generates Python statements that turn a Python argument into the .NET value a wrapped method
 * expects, and registers the imports they need. Enums, arrays, wrapped types and System primitives
 * each get their own conversion; anything else passes through unchanged. Arrays recurse on their
 * element type at a deeper indent, so nested elements follow the same rules. The result pairs the
 * setup code with the expression the call should use.
 */
using System;
using System.Linq;
using System.Text;
using DortaTor.CodeGeneration.Types;

namespace DortaTor.Plophis.ParameterTransformers
{
    public class UnwrapParameterTransformer : IParameterTransformer
    {
        /// <summary>
        /// Types whose values are coerced with int() into a &lt;name&gt;_cs variable.
        /// </summary>
        public static readonly Type[] PythonIntTypes = {
            typeof(byte), typeof(sbyte),
            typeof(short), typeof(ushort),
            typeof(int), typeof(uint),
            typeof(long), typeof(ulong)
        };

        public static readonly Type[] PythonFloatTypes = {
            typeof(float),   typeof(double), typeof(decimal)
        };

        private readonly Plophis _ophis;

        public UnwrapParameterTransformer(Plophis plophis)
        {
            _ophis = plophis;
        }

        public TransformedParameter TransformParameter(Type parameterType, string parameterName, int indents)
        {
            if (parameterType.IsByRef)
            {
                parameterType = parameterType.GetElementType();
            }

            var type = "";
            var variableName = parameterName + "_cs";
            var code = "";

            // Enums are rebuilt by calling the aliased .NET enum type with the Python member's
            // value, stored in <name>_cs.
            if (parameterType.IsEnum)
            {
                _ophis.ImportProvider.Add(new Import(parameterType));
                code = $"{variableName} = {_ophis.ImportAliasingConvention.AliasCsType(parameterType)}" +
                       $"({parameterName}.value, True)";
                return new TransformedParameter(code, variableName, type);
            }

            if (parameterType.IsArray)
            {
                var rank = parameterType.GetArrayRank();
                _ophis.ImportProvider.Add(new Import(typeof(Array)));
                _ophis.ImportProvider.Add(new Import(parameterType.RootElementType()));
                var newVariable = parameterName + "_cs";
                var builder = new StringBuilder();

                // Loop variable names are one letter doubled, shifted by depth. At indents 2, rank
                // index 0 gives ii and 1 gives jj. The recursive call passes indents + rank, so
                // element loops continue from the next letter instead of reusing ii.
                Func<int, string> indexer = rankIndex => new String((char) ('i' + rankIndex + indents - 2), 2);

                var underLyingType = parameterType.GetElementType();

                builder.AppendLine();
                var init = $"{newVariable} = {_ophis.ImportAliasingConvention.AliasCsType(typeof(Array))}.CreateInstance(";

                var spaces = new string(' ', init.Length);
                var sep = ",\n" + _ophis.Indenter.Indent(indents) + spaces;
                // Rank 3 gives len(p), len(p[0]), len(p[0][0]), each on its own line aligned under
                // the CreateInstance argument list. Each length is read from the first element at
                // that depth.
                var lengths =
                    string.Join(sep, Enumerable.Range(0, rank).Select(r => "len(" + parameterName + string.Concat(Enumerable.Range(0, r).Select(x => "[0]")) + ")"));
                
                builder.AppendLine(_ophis.Indenter.Indent(indents) +
                                   init + _ophis.ImportAliasingConvention.AliasCsType(underLyingType) + sep + lengths +
                                   ")");
                // For rank 2, name p and indents 2, this writes ii_value = 0 and for ii in p:,
                // then one level in jj_value = 0 and for jj in ii:, so each loop walks the
                // previous loop's item.
                for (var i = 0; i < rank; i++)
                {
                    builder.AppendLine(_ophis.Indenter.Indent(i + indents) + indexer(i) + "_value = 0");
                    builder.Append(_ophis.Indenter.Indent(i + indents) + "for " + indexer(i) + " in ");
                    if (i == 0)
                    {
                        builder.AppendLine(parameterName + ":");
                    }
                    else
                    {
                        builder.AppendLine(indexer(i - 1) + ":");
                    }
                }

                var indices = string.Join(", ",Enumerable.Range(0, rank).Select(r => $"{indexer(r)}_value"));

                

                var localValName = $"local_val_{string.Join("_", Enumerable.Range(0, rank).Select(r => indexer(r)))}";
                builder.AppendLine(_ophis.Indenter.Indent(rank + indents) + $"{localValName} = {indexer(rank - 1)}");
                var innerType = parameterType.GetElementType();
                // Each element is converted by the same rules, one indent per rank deeper, and its
                // result is stored at the counted indices, e.g. p_cs[ii_value, jj_value].
                var ret = TransformParameter(innerType, localValName, indents + rank);
                builder.AppendLine(_ophis.Indenter.Indent(rank + indents) + ret.Code);

                builder.AppendLine(_ophis.Indenter.Indent(rank + indents) + $"{variableName}[{indices}] = {ret.InLine}");
                // Counters are bumped innermost first, each at its own loop's body indent, after
                // the element is stored.
                for (var i = rank - 1; i >= 0; i--)
                {
                    builder.AppendLine(_ophis.Indenter.Indent(i + 1 + indents) + indexer(i) + "_value += 1");
                }

                return new TransformedParameter(builder.ToString(), variableName, type);
            }

            // Wrapped objects need no code: the call uses the inner .NET object through the
            // accessor name.
            if (_ophis.TypeDiscriminator.IsWrapped(parameterType.BestNongeneric()))
            {
                var innerAccessor = _ophis.InnerObjectNamingConvention.GetName(parameterType);
                _ophis.ImportProvider.Add(new Import(parameterType, true));
                return new TransformedParameter(code, parameterName + "." + innerAccessor, type);
            }

            if ("System".Equals(parameterType.Namespace))
            {
                _ophis.ImportProvider.Add(new Import(parameterType));
                type = _ophis.ImportAliasingConvention.AliasCsType(parameterType);
                if (PythonIntTypes.Contains(parameterType))
                {
                    code = variableName + " = int(" + parameterName + ")";
                }
                else if (PythonFloatTypes.Contains(parameterType))
                {
                    code = variableName + " = float(" + parameterName + ")";
                }
                else if (typeof(String) == parameterType)
                {
                    code = variableName + " = str(" + parameterName + ")";
                }
                else
                {
                    // Other System types pass through with an empty type string.
                    return new TransformedParameter(code, parameterName, "");
                }
                return new TransformedParameter(code, variableName, type);
            }

            return new TransformedParameter(code, parameterName, type);
        }
    }
}
