/*
 * Contract returning MATLAB text that wraps one named value of an enum type.
 */
using System;

namespace DortaTor.Morpheus.MatlabEnumWrappers
{
    public interface IEnumValueWrapper
    {
        string WrapValue(Type enumTypeToWrap, string enumValueName);
    }
}
