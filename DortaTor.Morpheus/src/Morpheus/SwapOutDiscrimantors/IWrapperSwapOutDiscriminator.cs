/*
 * Contract deciding whether a class, an enum class or an enum value gets the swapped wrapper
 * interface.
 */
using System;

namespace DortaTor.Morpheus.SwapOutDiscrimantors
{
    public interface IWrapperSwapOutDiscriminator
    {
        bool shouldSwapEnumValueInterface(Type enumTypeToWrap, object enumValue);
        bool shouldSwapEnumClassInterface(Type type);
        bool shouldSwapClassInterface(Type type);
    }
}
