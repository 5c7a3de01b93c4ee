/*
 * Converts an enum value coming back from C# into the Python enum class, emitting an assignment to
 * a variable with an _out suffix; non-enum types yield null.
 */
using System;
using System.Text.RegularExpressions;
using DortaTor.CodeGeneration.Types;
using DortaTor.Ophis;
using DortaTor.Ophis.Resources;

namespace DortaTor.Ophis.ParameterTransformers.WrapParameterTransformers
{
	public class WrapEnumParameterTransformer : IParameterTransformer
	{
		private readonly Ophis _ophis;

		public WrapEnumParameterTransformer(Ophis ophis)
		{
			_ophis = ophis;
		}

		public virtual TransformedParameter TransformParameter(Type parameterType, string parameterName, int indents, string parentName = "", AdditionalContext additionalContext = null)
		{
			// Ref and out enum parameters are matched through their element type.
			if (parameterType.IsByRef)
			{
				parameterType = parameterType.GetElementType();
			}

			if (parameterType.IsEnum)
			{
				additionalContext = additionalContext ?? new AdditionalContext();

				// Only a trailing _cs is stripped before _out is added, so mode_cs and mode both
				// give mode_out, while mode_cs_x gives mode_cs_x_out.
				string parameterName_out = $"{Regex.Replace(parameterName, "_cs$", string.Empty)}_out";

				_ophis.ImprovedImportProvider.AddImportAndGetAlias(parameterType);

				// For example the emitted line is mode_out = PyMode(int(mode_cs)), which builds
				// the Python enum from the integer value.
				return new TransformedParameter($"{parameterName_out} = {_ophis.ClassNamingConvention.GetName(parameterType)}(int({parameterName}))", parameterName_out, "");
			}

			return null;
		}
	}
}
