/*
 * Treats a parameter as a getter output when its ParameterDirection attribute value has the Out
 * flag set, tested with HasFlag; a parameter without the attribute is never a getter.
 */
using System.Reflection;

using DortaTor.Peitho;
using DortaTor.Rosetta.Core;

namespace DortaTor.Rosetta.webRPC
{
    public sealed class HasOutGetterDiscriminator : IGetterDiscriminator
    {
        public bool IsGetter(MethodInfo method, ParameterInfo parameter)
        {
            var directionAttr = (ParameterDirectionAttribute)System.Attribute.GetCustomAttribute(parameter, typeof(ParameterDirectionAttribute));
            return null != directionAttr && directionAttr.ParamDirection.HasFlag(ParameterDirectionAttribute.Direction.Out);
        }
    }
}
