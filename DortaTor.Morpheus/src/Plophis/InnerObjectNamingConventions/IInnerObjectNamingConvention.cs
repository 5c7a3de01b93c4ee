/*
 * Contract naming the property that holds the wrapped .NET object.
 */
using System;

namespace DortaTor.Plophis.InnerObjectNamingConventions
{
    public interface IInnerObjectNamingConvention
    {
        string GetName(Type type);
    }
}
