/*
 * Flag helpers for ImportContext: a Pythonic test over two flags, and a split of a combined value
 * into its set members.
 */
using System;
using System.Collections.Generic;

namespace DortaTor.Ophis
{
    public static class ImportTypeExtensions
    {
        public static bool IsPythonic(this ImportContext importType)
        {
            return (importType & (ImportContext.PythonicClass | ImportContext.PythonicMetaClass)) != 0;
        }

        /// <summary>
        /// Splits an ImportContext of various flags into a sequence of non-zero import contexts.
        /// </summary>
        public static IEnumerable<ImportContext> Split(this ImportContext importType)
        {
            // Yields every defined member whose bits are all set in importType, in Enum.GetValues
            // order; None is skipped explicitly.
            foreach (ImportContext context in Enum.GetValues(typeof(ImportContext)))
            {
                if (importType.HasFlag(context) && context != ImportContext.None)
                {
                    yield return context;
                }
            }
        }
    }
}
