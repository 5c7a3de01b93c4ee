/*
 * Contract choosing the MATLAB function name for a method, given a type as context.
 */
using System;
using System.Reflection;

namespace DortaTor.Morpheus.MatlabFunctionNamingConventions
{
    public interface IFunctionNamingConvention
    {
        string GetFunctionName(MethodInfo methodInfo, Type type);
    }
}
