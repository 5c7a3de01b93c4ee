/*
 * Builds a ParameterInfo by hand instead of getting it from reflection. The constructor fills the
 * protected fields that the base class reads for name, type, owning member, position and
 * attributes. The three default-value properties are overridden to return values kept in private
 * fields.
 */
using System;
using System.Reflection;

namespace DortaTor.Ophis;
public class CustomParameterInfo : ParameterInfo
{
    private bool _hasDefaultValue;
	private object _defaultValue;
	private object _rawDefaultValue;

	public override bool HasDefaultValue => _hasDefaultValue;
	public override object DefaultValue => _defaultValue;
	public override object RawDefaultValue => _rawDefaultValue;

    public CustomParameterInfo(
        string name,
        Type parameterType,
        MemberInfo method,
        int position = 0,
        bool hasDefaultValue = false,
        object defaultValue = null,
        object rawDefaultValue = null,
        ParameterAttributes attributes = ParameterAttributes.None)
	{
		NameImpl = name;
		ClassImpl = parameterType;
		MemberImpl = method;
		PositionImpl = position;
		_hasDefaultValue = hasDefaultValue;
		_defaultValue = defaultValue;
		_rawDefaultValue = rawDefaultValue;
		AttrsImpl = attributes;
	}
}
