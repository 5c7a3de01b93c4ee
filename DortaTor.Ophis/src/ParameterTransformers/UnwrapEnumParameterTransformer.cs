/*
 * Converts a Python enum argument into a C# enum value before a call into C#, emitting an
 * assignment to a new variable with a _cs suffix; a non-enum type yields null.
 */
using System;
using DortaTor.CodeGeneration.Types;
using DortaTor.Ophis;
using DortaTor.Ophis.Resources;

namespace DortaTor.Ophis.ParameterTransformers
{
	internal class UnwrapEnumParameterTransformer : IParameterTransformer
    {
		private readonly Ophis _ophis;

		public UnwrapEnumParameterTransformer(Ophis ophis)
		{
			_ophis = ophis;
		}

		public virtual TransformedParameter TransformParameter(Type parameterType, string parameterName, int indents, string parentName = "", AdditionalContext additionalContext = null)
		{
			// By-reference parameters are judged by their element type, so ref and out enum
			// parameters are converted too.
			if (parameterType.IsByRef)
			{
				parameterType = parameterType.GetElementType();
			}

			if (parameterType.IsEnum)
			{
				var preParameterCode = "";
				string varname = $"{parameterName}_cs";

				_ophis.ImprovedImportProvider.AddImportAndGetAlias(parameterType, false);

				// For parameter mode this emits mode_cs = Alias(int(mode), True) and passes
				// mode_cs on, with no pre-parameter code.
				return new TransformedParameter($"{varname} = {_ophis.ImportAliasingConvention.AliasCsType(parameterType)}(int({parameterName}), True)", varname, preParameterCode);
			}

			return null;
		}
	}
}
