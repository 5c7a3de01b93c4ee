using System;
namespace DortaTor.Ophis.ParameterTransformers;

/// <summary>
/// Converts a .NET value to or from its Python form while wrapping code is written.
/// </summary>
public interface IParameterTransformer {
    /// <param name="parameterType">type to transform</param>
    /// <param name="parameterName">name to reference this variable by</param>
    /// <param name="indents">intended indent level - used by certain types to get the indent structure right for recursion.</param>
    /// <param name="parentName">This describes the struct/class parent, e.g. struct.inner.someVar (someVar's a variable of type inner in struct)</param>
    TransformedParameter TransformParameter(Type parameterType, string parameterName, int indents, string parentName = "",
        AdditionalContext additionalContext = null);
}
