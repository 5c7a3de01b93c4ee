using System;

namespace DortaTor.CodeGeneration.Documentation.WebRPCGen.ScraperDocStringProviders
{
    /// <summary>
    /// Adds some helpful, small, and standardized functions for manipulating
    /// or modifying name strings to/from their WebRPCGen standard.
    /// </summary>
    public static class WebRPCGenNameHelperFunctions
    {
        /// <summary>
        /// Adds "RALDAREN_" or "raldaren_" if the member name doesn't already begin with either of those.
        /// </summary>
        /// <param name="memberName">The member name.</param>
        /// <param name="allCaps">Should we add RALDAREN_ (true) or raldaren_ (false)?</param>
        /// <returns></returns>
        public static string prependRaldaren(string memberName, bool allCaps = false)
        {
            // Only the prefix in the requested case is checked, so a name with the other case's
            // prefix gets a second prefix.
            if (allCaps)
            {
                if (!memberName.StartsWith("RALDAREN_"))
                {
                    memberName = $"RALDAREN_{memberName}";
                }
            }
            else
            {
                if (!memberName.StartsWith("raldaren_"))
                {
                    memberName = $"raldaren_{memberName}";
                }
            }

            return memberName;
        }

        /// <summary>
        /// Adds "xxxxxxx_" (where "xxxxxx" is the name of the parent type) before
        /// the supplied member name. Useful for when a FeatureSet contains an enum,
        /// which gets named "fs_xxxxx_enum" vs "enum". This function exists although
        /// it's a pretty short operation to ensure consistency between enums, events,
        /// etc.
        /// </summary>
        /// <param name="memberName"></param>
        /// <param name="parentType">The parent type.</param>
        /// <param name="allCaps">Whether the parent name should get added in all caps.</param>
        /// <returns></returns>
        public static string prependParentTypeName(string memberName, Type parentType, bool allCaps = false)
        {
            // Unlike the allCaps branch, the parent name is kept in its original case here, e.g.
            // "Color" under "Fs" gives "Fs_Color".
            if (allCaps)
            {
                memberName = $"{parentType.Name.ToUpper()}_{memberName}";                
            }
            else
            {
                memberName = $"{parentType.Name}_{memberName}";
            }

            return memberName;
        }

        /// <summary>
        /// Removes "RALDAREN_" or "raldaren_" from the member name if it exists.
        /// </summary>
        /// <param name="memberName"></param>
        /// <returns></returns>
        public static string removeRaldaren(string memberName)
        {
            // Either case of the prefix triggers the Substring call.
            if (memberName.StartsWith("raldaren_") || memberName.StartsWith("RALDAREN_"))
            {
                memberName = memberName.Substring(9);
            }

            return memberName;
        }
    }
}
