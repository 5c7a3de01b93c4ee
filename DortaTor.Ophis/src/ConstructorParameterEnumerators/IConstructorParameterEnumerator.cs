/*
 * Supplies the parameters of a reflected constructor that callers should consider.
 */
using System.Collections.Generic;
using System.Reflection;

namespace DortaTor.Ophis.ConstructorParameterEnumerators
{
    public interface IConstructorParameterEnumerator
    {
        IEnumerable<ParameterInfo> GetParameters(ConstructorInfo ConstructorInfo);
    }
}
