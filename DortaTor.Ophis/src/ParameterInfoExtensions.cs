/*
 * Helpers that classify parameters, and that expose a generic method's type parameters as
 * parameter objects of type Type, cached per method.
 */
using System.Linq;
using System.Collections.Generic;
using System.Reflection;

namespace DortaTor.Ophis;

public static class ParameterInfoExtensions
{
	public static bool IsCSRefParameter(this ParameterInfo parameterInfo)
	{
		// A C# ref parameter is by-ref but has neither the In nor the Out flag, so `in` and `out`
		// parameters, which are also by-ref, give false.
		return parameterInfo.ParameterType.IsByRef && !parameterInfo.IsIn && !parameterInfo.IsOut;
	}

	public static bool IsOutput(this ParameterInfo self, Ophis ophis)
	{
		// Delegates to the two deciders held by the Ophis instance; a parameter counts as output
		// if either one accepts it.
		return ophis.MethodParameterRefDecider.IsRefParameter(self) || ophis.MethodParameterOutDecider.IsOutParameter(self);
	}

	/// <summary>
	/// Keyed by MethodInfo and filled on the first call for each generic method; later calls return
	/// that same list instance.
	/// </summary>
	private static readonly Dictionary<MethodInfo, IEnumerable<PassGenericTypeAsParameterInfo>> _cachedParameters = new Dictionary<MethodInfo, IEnumerable<PassGenericTypeAsParameterInfo>>();

	public static IEnumerable<PassGenericTypeAsParameterInfo> GetMethodGenericsAsReflectionTypeParameterInfos(this MethodInfo methodInfo)
	{
		// Non-generic methods and closed constructed methods have no open parameters, so they get
		// an empty sequence and the cache is not touched.
		if (!methodInfo.ContainsGenericParameters)
		{
			return Enumerable.Empty<PassGenericTypeAsParameterInfo>();
		}

		if (_cachedParameters.TryGetValue(methodInfo, out var cachedParams))
		{
			return cachedParams;
		}

		var parameters = new List<PassGenericTypeAsParameterInfo>();
		var genericParameters = methodInfo.GetGenericArguments();

		foreach (var genericParam in genericParameters)
		{
			// Every entry gets position 0 and no default, so the list order, which follows
			// GetGenericArguments, is the only ordering.
			var newPara = new PassGenericTypeAsParameterInfo(
				genericParameterType: genericParam,
				method: methodInfo,
				position: 0,
				hasDefaultValue: false,
				defaultValue: null,
				rawDefaultValue: null,
				attributes: ParameterAttributes.None
			);

			parameters.Add(newPara);
		}

		_cachedParameters.Add(methodInfo, parameters);
		return parameters;
	}
}
