/*
 * Classifies parameters by their ParameterDirection attribute using exact equality, unlike the
 * HasFlag test in HasOutGetterDiscriminator: only a value of exactly In or exactly Out counts, so
 * any other value or a missing attribute gives false from both methods.
 */
using System.Reflection;

using DortaTor.Peitho;
using DortaTor.Rosetta.Core;

namespace DortaTor.Rosetta.webRPC
{
	public class WebRPCParameterDirectionProvider : IParameterDirectionProvider
	{
		public bool IsInParameter(ParameterInfo parameterInfo)
		{
			var directionAttr = (ParameterDirectionAttribute)System.Attribute.GetCustomAttribute(parameterInfo, typeof(ParameterDirectionAttribute));
			return null != directionAttr && directionAttr.ParamDirection == ParameterDirectionAttribute.Direction.In;
		}

		public bool IsOutParameter(ParameterInfo parameterInfo)
		{
			var directionAttr = (ParameterDirectionAttribute)System.Attribute.GetCustomAttribute(parameterInfo, typeof(ParameterDirectionAttribute));
			return null != directionAttr && directionAttr.ParamDirection == ParameterDirectionAttribute.Direction.Out;
		}
	}
}
