namespace DortaTor.Ophis.EvalClient {
    public static class StringExtensions {
        /// <summary>
        /// Strips only an all-lowercase or all-uppercase nine-character prefix; mixed case is left
        /// as it is.
        /// </summary>
        public static string RemoveRaldarenPrefix(this string name) {
            if (name.StartsWith("raldaren_") || name.StartsWith("RALDAREN_")) {
                return name.Substring(9);
            }
            else {
                return name;
            }
        }
    }
}
