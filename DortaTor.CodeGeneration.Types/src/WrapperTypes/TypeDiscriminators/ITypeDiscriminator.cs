using System;
using System.Collections.Generic;
using System.Reflection;

namespace DortaTor.CodeGeneration.Types.WrapperTypes.TypeDiscriminators
{
    /// <summary>
    /// Decides which types get a wrapper of their own; GetWrappedTypes lists them, for one assembly
    /// or (null) for all.
    /// </summary>
    public interface ITypeDiscriminator
    {
        IEnumerable<Type> GetWrappedTypes(Assembly assembly = null);
        bool IsWrapped(Type type);
    }
}
