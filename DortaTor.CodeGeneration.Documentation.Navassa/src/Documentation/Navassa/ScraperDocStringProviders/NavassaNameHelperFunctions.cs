using System;

namespace DortaTor.CodeGeneration.Documentation.Navassa.ScraperDocStringProviders
{
    public static class NavassaNameHelperFunctions
    {
        /// <summary>
        /// The check is case-sensitive, so "Raldaren_x" still gets a second prefix. A null name throws.
        /// </summary>
        public static string prependRaldaren(string memberName, bool allCaps = false)
        {
            if (allCaps)
            {
                if (!memberName.StartsWith("RALDAREN_"))
                {
                    memberName = "RALDAREN_" + memberName;
                }
            }
            else
            {
                if (!memberName.StartsWith("raldaren_"))
                {
                    memberName = "raldaren_" + memberName;
                }
            }
    
            return memberName;
        }

        /// <summary>
        /// Unlike prependRaldaren there is no check for an existing prefix, so calling this twice
        /// repeats the type name.
        /// </summary>
        public static string prependParentTypeName(string memberName, Type parentType, bool allCaps = false)
        {
            if (allCaps)
            {
                memberName = parentType.Name.ToUpper() + "_" + memberName;
            }
            else
            {
                memberName = parentType.Name + "_" + memberName;
            }

            return memberName;
        }

        public static string removeRaldaren(string memberName)
        {
            // Either case is stripped, so this undoes both forms of prependRaldaren; "RALDAREN_X" becomes
            // "X".
            if (memberName.StartsWith("raldaren_") || memberName.StartsWith("RALDAREN_"))
            {
                //remove the "raldaren_" or "RALDAREN_"
                memberName = memberName.Substring(9);
            }
            return memberName;
        }
    }
}
