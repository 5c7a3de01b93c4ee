using System;

namespace DortaTor.Rosetta.Morpheus
{
    /// <summary>
    /// Helpers that keep generated MATLAB identifiers within the length MATLAB accepts.
    /// </summary>
    public static class MatlabStringExtensions
    {

        /// <summary>
        /// Names at or under the limit come back unchanged; longer ones keep the head and tail
        /// joined by '_'. Example: 70 chars, limit 63 gives excess 8, keeps chars 0..30, '_', then
        /// chars from 39 on, so 31 + 1 + 31 = 63.
        /// </summary>
        public static string TruncateLongName(this string name, int MAXIMUM_VARIABLE_NAME_LENGTH = 63)
        {
            if (name.Length <= MAXIMUM_VARIABLE_NAME_LENGTH)
            {
                return name;
            }

            // Before anything else, we need to know how much larger the name is than the limit.  This is the amount of data we need to 
            // remove from the string to make it shorter than the limit.
            var NAME_LENGTH_EXCESS = name.Length - MAXIMUM_VARIABLE_NAME_LENGTH + 1; // this '+1' accounts for the extra char introduced by adding '_' below.

            // we want to remove from the middle of the string rather than truncating
            int START_OFFSET = (MAXIMUM_VARIABLE_NAME_LENGTH - 1) / 2;
            // The Math.Min clamp keeps Substring from running past the end when the limit is very
            // small.
            int END_OFFSET = Math.Min(START_OFFSET + NAME_LENGTH_EXCESS, name.Length);

            string START_AND_END_COMBINED = name.Substring(0, START_OFFSET) + "_" + name.Substring(END_OFFSET);
            return START_AND_END_COMBINED;
        }

    }
}
