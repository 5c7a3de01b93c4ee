using System;
using System.Collections.Generic;
using System.Reflection;

namespace DortaTor.CodeGeneration.Types.WrapperTypes.ReturnValueEnumerators
{
    /// <summary>
    /// Also gives the parameter each return value comes from (the method's ReturnParameter for
    /// its result).
    /// </summary>
    public interface IExtendedReturnValueEnumerator : IReturnValueEnumerator
    {
        IEnumerable<(string valueName, Type valueType, ParameterInfo)> GetFunctionReturnValuesWithParameters(MethodInfo methodInfo);
    }
}
