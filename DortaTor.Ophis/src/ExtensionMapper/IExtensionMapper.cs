/*
 * Records types through InsertType and returns the extension methods that apply to a given type.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DortaTor.Ophis.ExtensionMapper
{
    public interface IExtensionMapper
    {
        void InsertType(Type keyClass);

        List<MethodInfo> GetExtensionMethodsForType(Type type);
    }
}
