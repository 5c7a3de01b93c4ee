/*
 * Turns a type hint into annotation text, ': int' for parameters or ' -> int' for returns, and
 * into an empty string when the hint is null or blank.
 */
namespace DortaTor.Plophis
{
    public static class StringExtensions
    {
        public static string ToSignatureHint(this string typeHint)
        {
            if (!string.IsNullOrWhiteSpace(typeHint))
            {
                return ": " + typeHint;
            }

            return string.Empty;
        }

        public static string ToReturnHint(this string typeHint)
        {
            if (!string.IsNullOrWhiteSpace(typeHint))
            {
                return " -> " + typeHint;
            }

            return string.Empty;
        }
    }
}
