/*
 * Contract registering key types, so that the extension methods for a type can later be listed.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DortaTor.Plophis.ExtensionMapper
{
    public interface IExtensionMapper
    {
        void InsertType(Type keyClass);
        List<MethodInfo> GetExtensionMethodsForType(Type type);
    }
}
