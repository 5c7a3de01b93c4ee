/*
 * Stands for one generic type parameter passed as an ordinary argument. The parameter type is
 * always System.Type, and the name is the generic parameter's name with any backtick arity
 * removed, so T becomes a parameter named T.
 */
using System;
using System.Reflection;

namespace DortaTor.Ophis;

public class PassGenericTypeAsParameterInfo : CustomParameterInfo
{
	public readonly Type GenericParameterType;

	public PassGenericTypeAsParameterInfo(
		Type genericParameterType,
		MemberInfo method, int position = 0,
		bool hasDefaultValue = false,
		object defaultValue = null,
		object rawDefaultValue = null,
		ParameterAttributes attributes = ParameterAttributes.None)
		: base(name: genericParameterType.OphisGetNameWithoutGenericArity(),
			  parameterType: typeof(Type), method, position, hasDefaultValue, defaultValue, rawDefaultValue, attributes)
	{
		GenericParameterType = genericParameterType;
	}
}
