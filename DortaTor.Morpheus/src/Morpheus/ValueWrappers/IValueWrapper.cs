/*
 * Contract producing MATLAB code that wraps a .NET value expression of the given type.
 */
using System;

namespace DortaTor.Morpheus.ValueWrappers
{
    public interface IValueWrapper
    {
        string WrapValue(string variableNameToWrap, Type typeToWrap);
    }
}
