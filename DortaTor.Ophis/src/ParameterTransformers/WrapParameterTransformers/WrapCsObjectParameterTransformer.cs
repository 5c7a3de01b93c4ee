/*
 * Emits Python that turns a raw C# object argument into its Python wrapper class whenever the type
 * discriminator marks the parameter's type as wrapped, and returns null otherwise. The generated
 * variable has a _wrapped suffix and holds none[WrapperClass] when the argument is None.
 */
using System;
using System.Text;
using DortaTor.CodeGeneration.Types;
using DortaTor.Ophis.Resources;

namespace DortaTor.Ophis.ParameterTransformers.WrapParameterTransformers
{
	public class WrapCsObjectParameterTransformer : IParameterTransformer
	{

		private readonly Ophis _ophis;

		public WrapCsObjectParameterTransformer(Ophis ophis)
		{
			_ophis = ophis;
		}

		public virtual TransformedParameter TransformParameter(Type parameterType, string parameterName, int indents, string parentName = "", AdditionalContext additionalContext = null)
		{
			// Ref and out parameters are checked through their element type.
			if (parameterType.IsByRef)
			{
				parameterType = parameterType.GetElementType();
			}

			// The wrapped check uses BestNongeneric of the type, while the wrapper class name
			// comes from RootElementType.
			if (_ophis.TypeDiscriminator.IsWrapped(parameterType.BestNongeneric()))
			{
				additionalContext = additionalContext ?? new AdditionalContext();

				var parameterPythonType = _ophis.ClassNamingConvention.GetName(parameterType.RootElementType());
				string parameterName_wrapped = $"{parameterName}_wrapped";

				// The generated snippet refers to none, Any and the System.Object alias, so all
				// three are imported.
				_ophis.ImprovedImportProvider.AddImport($"..{_ophis.PythonResourceFiles.GetFileResource<WrapperTypesPythonFile>().FileNameNoExtension}", "none");
				var parameterNameSystemObjectAlias = _ophis.ImprovedImportProvider.AddImportAndGetAlias(typeof(object));
				_ophis.ImprovedImportProvider.AddImport($"..{_ophis.PythonResourceFiles.GetFileResource<WrapperTypesPythonFile>().FileNameNoExtension}", "Any");

				StringBuilder builder = new StringBuilder();
				builder.AppendLine();
				builder.AppendLine($"{_ophis.Indenter.Indent(indents)}if {parameterName} != None:");
				// __new__ allocates the wrapper without running its constructor; the next line
				// then calls the __init__ that invoke selects for Any and the System.Object alias
				// on that instance.
				builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{parameterName_wrapped} = {parameterPythonType}.__new__({parameterPythonType})");

				builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{parameterPythonType}.__init__.invoke(Any, {parameterNameSystemObjectAlias})({parameterName_wrapped}, {parameterName})");

				builder.AppendLine($"{_ophis.Indenter.Indent(indents)}else:");
				builder.AppendLine($"{_ophis.Indenter.Indent(indents + 1)}{parameterName_wrapped} = none[{parameterPythonType}]");

				_ophis.ImprovedImportProvider.AddImportAndGetAlias(parameterType);

				// For parameter x the result passes x_wrapped on, with the whole if/else block as
				// the transformation and no pre-parameter code.
				return new TransformedParameter(builder.ToString(), parameterName_wrapped, "");
			}

			return null;
		}
	}
}
