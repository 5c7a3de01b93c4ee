/*
 * Result of a parameter transform: Code holds statements to emit first (possibly empty), and
 * InLine is the expression used in the parameter's place.
 */
namespace DortaTor.Plophis.ParameterTransformers
{
    public class TransformedParameter
    {
        public readonly string Code;
        public readonly string InLine;
        public readonly string ParameterType;

        public TransformedParameter(string code, string inLine, string type)
        {
            Code = code;
            InLine = inLine;
            ParameterType = type;
        }
    }
}
