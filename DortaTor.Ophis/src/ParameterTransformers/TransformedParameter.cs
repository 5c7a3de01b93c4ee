/*
 * Immutable transformer result: Code holds generated statements, InLine the expression used
 * afterward, and ParameterType a type name string.
 */
namespace DortaTor.Ophis.ParameterTransformers
{
    public class TransformedParameter
    {
        public readonly string Code;
        public readonly string InLine;
        public readonly string ParameterType;
        public TransformedParameter(string code, string inLine, string type)
            => (Code, InLine, ParameterType) = (code, inLine, type);
    }
}
