using System;
using System.Collections.Generic;
using System.Reflection;

namespace DortaTor.CodeGeneration.Types.WrapperTypes.ReturnValueEnumerators
{
    /// <summary>
    /// Lists what a wrapped method hands back: its name in the target language and its type.
    /// </summary>
    public interface IReturnValueEnumerator
    {
        IEnumerable<(string valueName, Type valueType)> GetFunctionReturnValues(MethodInfo methodInfo);
    }
}
