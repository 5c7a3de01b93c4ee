/*
 * Generates Python statements that turn a .NET value named with a _cs suffix back into a Python
 * value, in the same case order as the unwrap transformer. Results go to the name with _cs
 * removed, and arrays recurse on their element type. The first line of Code has no indentation of
 * its own, so the caller must prefix it.
 */
using System;
using System.Linq;
using System.Text;
using DortaTor.CodeGeneration.Types;

namespace DortaTor.Plophis.ParameterTransformers
{
    public class WrapParameterTransformer : IParameterTransformer
    {
        public static readonly Type[] PythonIntTypes = {
            typeof(byte), typeof(sbyte),
            typeof(short), typeof(ushort),
            typeof(int), typeof(uint),
            typeof(long), typeof(ulong)
        };

        public static readonly Type[] PythonFloatTypes = {
            typeof(float), typeof(double), typeof(decimal)
        };

        private readonly Plophis _ophis;

        public WrapParameterTransformer(Plophis plophis)
        {
            _ophis = plophis;
        }

        public TransformedParameter TransformParameter(Type parameterType, string parameterName, int indents)
        {
            // Removes every _cs, so result_cs becomes result. Names without it, such as a
            // recursive local_val_ii, stay the same and are reassigned in place.
            var originalParameterName = parameterName.Replace("_cs", "");

            if (parameterType.IsByRef)
            {
                parameterType = parameterType.GetElementType();
            }

            string code = "";

            // Enums become the generated Python enum class, built from the integer value.
            if (parameterType.IsEnum)
            {
                _ophis.ImportProvider.Add(new Import(parameterType, true));
                code =
                    $"{originalParameterName} = {_ophis.ClassNamingConvention.GetName(parameterType)}(int({parameterName}))";

                return new TransformedParameter(code, originalParameterName, "");
            }

            if (parameterType.IsArray)
            {
                var rank = parameterType.GetArrayRank();
                // Multidimensional arrays are returned as the raw .NET value, unconverted.
                if (rank > 1)
                {
                    return new TransformedParameter(code, parameterName, "");
                }
                _ophis.ImportProvider.Add(new Import(typeof(Array)));
                _ophis.ImportProvider.Add(new Import(parameterType.RootElementType()));
                var builder = new StringBuilder();

                // Same naming as the unwrap transformer: ii at indents 2, shifting one letter for
                // each extra indent.
                Func<int, string> indexer = rankIndex => new String((char)('i' + rankIndex + indents - 2), 2);

                builder.AppendLine($"{originalParameterName} = {new string('[', rank)}{new string(']', rank)}");

                builder.AppendLine();
                // For int[] named result_cs at indents 2, this writes result = [], ii_value = 0
                // and for ii in result_cs:. Inside the loop it writes local_val_ii = ii,
                // local_val_ii = int(local_val_ii), result.append(local_val_ii) and ii_value += 1.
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

                var localValName = $"local_val_{string.Join("_", Enumerable.Range(0, rank).Select(r => indexer(r)))}";
                builder.AppendLine(_ophis.Indenter.Indent(rank + indents) + $"{localValName} = {indexer(rank - 1)}");
                var innerType = parameterType.GetElementType();
                var ret = TransformParameter(innerType, localValName, indents + rank);
                builder.AppendLine(_ophis.Indenter.Indent(rank + indents) + ret.Code);

                builder.AppendLine(_ophis.Indenter.Indent(rank + indents) + $"{originalParameterName}.append({ret.InLine})");
                for (var i = rank - 1; i >= 0; i--)
                {
                    builder.AppendLine(_ophis.Indenter.Indent(i + 1 + indents) + indexer(i) + "_value += 1");
                }

                // The built list is handed to MyList together with the original .NET array.
                return new TransformedParameter(builder.ToString(), $"MyList({originalParameterName}, {parameterName})", "");
            }

            // Wrapped types are constructed around the .NET object using their root element type's
            // class name.
            if (_ophis.TypeDiscriminator.IsWrapped(parameterType.BestNongeneric()))
            {
                var wrappedType = _ophis.ClassNamingConvention.GetName(parameterType.RootElementType());
                _ophis.ImportProvider.Add(new Import(parameterType, true));
                return new TransformedParameter(code, $"{wrappedType}" +
                                                      $"({parameterName})", "");
            }

            if ("System".Equals(parameterType.Namespace))
            {
                if (PythonIntTypes.Contains(parameterType))
                {
                    code = originalParameterName + " = int(" + parameterName + ")";
                }
                else if (PythonFloatTypes.Contains(parameterType))
                {
                    code = originalParameterName + " = float(" + parameterName + ")";
                }
                else if (typeof(String) == parameterType)
                {
                    code = originalParameterName + " = str(" + parameterName + ")";
                }
                else
                {
                    return new TransformedParameter(code, parameterName, "");
                }
                return new TransformedParameter(code, originalParameterName, "");
            }

            return new TransformedParameter(code, parameterName, "");
        }
    }
}
