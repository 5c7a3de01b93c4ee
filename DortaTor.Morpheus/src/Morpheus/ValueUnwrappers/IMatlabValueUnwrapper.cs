/*
 * Contract producing MATLAB code that converts a named variable to a .NET value, with or without
 * the class package name.
 */
using System;

namespace DortaTor.Morpheus.ValueUnwrappers
{
    public interface IMatlabValueUnwrapper
    {
        string UnwrapValue(string variableNameToUnwrap, Type typeToUnwrap, string classPackageName);
        string UnwrapValue(string variableNameToUnwrap, Type typeToUnwrap);
    }
}
