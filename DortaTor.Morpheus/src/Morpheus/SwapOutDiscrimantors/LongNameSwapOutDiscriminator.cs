/*
 * Decides whether a generated interface must be swapped out because a name is over a length limit.
 * A type qualifies when any dot-separated part of its full name is longer than the limit, and an
 * enum value when its text is.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Runtime.CompilerServices;
using DortaTor.CodeGeneration.Strings;
using DortaTor.CodeGeneration.Strings.StringExpansionStrategies;
using DortaTor.CodeGeneration.Types;
using DortaTor.CodeGeneration.Types.WrapperTypes;
using DortaTor.Morpheus.Resources;
using DortaTor.Plophis;

namespace DortaTor.Morpheus.SwapOutDiscrimantors
{
    public class LongNameSwapOutDiscriminator : IWrapperSwapOutDiscriminator
    {
        private readonly int _maxNameLength;

        public LongNameSwapOutDiscriminator(int maxNameLength)
        {
            _maxNameLength = maxNameLength;
        }

        private bool shouldSwapName(string name)
        {
            // The test is strictly greater, so a name exactly at the limit is kept. With a limit
            // of 5, Abcde stays and Abcdef is swapped.
            return name.Length > _maxNameLength;
        }

        /// <summary>
        /// A null or empty list never triggers a swap, and the loop stops at the first part over
        /// the limit.
        /// </summary>
        private bool shouldSwapName(IEnumerable<string> names)
        {
            if (names == null)
            {
                return false;
            }

            foreach (var name in names)
            {
                if (shouldSwapName(name))
                {
                    return true;
                }
            }

            return false;
        }

        public bool shouldSwapClassInterface(Type type)
        {
            // Each namespace segment and the type name are tested separately, not the whole full
            // name. For example, A.VeryLongName with a limit of 5 is swapped because of
            // VeryLongName alone.
            return shouldSwapName(type.FullName.Split('.'));
        }

        public bool shouldSwapEnumClassInterface(Type type)
        {
            return shouldSwapName(type.FullName.Split('.'));
        }

        public bool shouldSwapEnumValueInterface(Type enumTypeToWrap, object enumValue)
        {
            // A null enum value is never swapped.
            if (enumValue == null)
            {
                return false;
            }
            
            return shouldSwapName(enumValue.ToString());
        }
    }
}
