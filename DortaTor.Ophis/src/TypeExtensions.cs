/*
 * Reflection helpers used while generating Python wrappers. They classify types (dictionaries,
 * lists, tuples, integers, structs, arrays, target runtime) and walk generic arguments, array
 * element types and parent types. They collect generic parameters that are still open and list
 * what a method returns for pythonnet 3. CheckForUnsetGenerics is shared by the three
 * GetUnsetGenerics methods. GetAllParentTypes feeds GetMethodsFromAllParents when no parent
 * enumerator is given. UnwrapRefType runs before several walks so that ref parameters are seen as
 * their element type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.Versioning;
using DortaTor.CodeGeneration.Types.ReflectionTypes.MethodEnumerators;
using DortaTor.Ophis.ParentClassEnumerators;

namespace DortaTor.Ophis;

public static class TypeExtensions
{
	/// <summary>
	/// Finds the chain of types from containingType down to element through generic arguments and
	/// array element types, depth first. Returns an empty list if element is never reached. For
	/// example, List&lt;Dictionary&lt;string,int&gt;&gt; with element int gives [List&lt;...&gt;,
	/// Dictionary&lt;string,int&gt;, int].
	/// </summary>
	public static List<Type> GetRelationshipToNestedElement(this Type containingType, Type element)
	{
		var result = new List<Type>();

		var isFound = FindElementPath(containingType, result);

		return isFound ? result : new List<Type>();

		bool FindElementPath(Type currentType, List<Type> currentPath)
		{
			// By-ref types are compared and recorded as their element type, so the path holds int
			// rather than int&.
			currentType = currentType.UnwrapRefType();

			if (currentType == element)
			{
				currentPath.Add(currentType);
				return true;
			}

			if (currentType.IsGenericType)
			{
				foreach (var nextArg in currentType.GetGenericArguments())
				{
					// The current type is pushed before each argument is tried and popped if that
					// branch fails, so the path keeps only the successful chain. For
					// Dictionary<string,int>, the push made for string is undone before int is
					// tried.
					currentPath.Add(currentType);
					if (FindElementPath(nextArg, currentPath))
					{
						return true;
					}

					currentPath.RemoveAt(currentPath.Count - 1);
				}
			}

			// Arrays continue into their element type, with the array itself kept in the path;
			// int[] with element int gives [int[], int].
			if (currentType.IsArray)
			{
				currentPath.Add(currentType);
				return FindElementPath(currentType.GetElementType(), currentPath);
			}

			return false;
		}
	}

	/// <summary>
	/// Returns the constraint types of a generic parameter, and an empty list for every other type.
	/// </summary>
	public static IEnumerable<Type> AllNongenerics(this Type type)
	{
		if (type.IsGenericParameter)
			return type.GetGenericParameterConstraints();
		return new List<Type>();
	}

	public static bool IsConstrainedGenericTypeParameter(this Type self)
	{
		if (self == null)
			return false;

		// A parameter counts as constrained if it has a new() constraint, a class constraint or at
		// least one type constraint; other flags alone, such as variance, give false.
		if (self.IsGenericParameter)
		{
			var flags = self.GenericParameterAttributes;
			if (flags.HasFlag(GenericParameterAttributes.DefaultConstructorConstraint))
			{
				return true;
			}

			if (flags.HasFlag(GenericParameterAttributes.ReferenceTypeConstraint))
			{
				return true;
			}

			if (self.GetGenericParameterConstraints().Any())
			{
				return true;
			}

			return false;
		}
		else
			return false;
	}

	public static bool IsGenericMethodParameter(this Type self)
	{
		return self.IsGenericParameter
			? !self.DeclaringType.ContainsGenericParameters || !self.DeclaringType.GetGenericArguments().Contains(self)
			: (self.IsGenericParameter && self.DeclaringMethod == null) && (!self.DeclaringMethod.ContainsGenericParameters 
												|| !self.DeclaringMethod.GetGenericArguments().Contains(self));
	}

	/// <summary>
	/// Strips by-ref and all array levels, then collects the leaf types of generic arguments
	/// recursively without duplicates. Dictionary&lt;string, List&lt;int&gt;&gt;[] yields string
	/// and int; a non-generic type yields itself.
	/// </summary>
	public static IEnumerable<Type> GetElementTypes(this Type self)
	{
		while (self.IsByRef) self = self.GetElementType();

		while (self.IsArray)
		{
			self = self.GetElementType();
		}

		if (self == null)
			return new List<Type> { null };

		var genericTypes = self.GetGenericArguments();
		if (genericTypes.Any())
		{
			IEnumerable<Type> list = new List<Type>();

			foreach (var ty in genericTypes)
			{
				list = list.Concat(GetElementTypes(ty));
			}

			return list.Distinct();
		}

		return new List<Type> { self };
	}

    public static string GetGenericTypeBracketsForCsTypeNameAliasIfNecessary(this Ophis _ophis, Type type)
    {
		if (_ophis.TypeDiscriminator.IsWrapped(type) && type.IsGenericType)
		{
			// Each generic argument becomes an attribute access on self named by the convention's
			// getter, joined with commas. A wrapped Dictionary<string,int> gives "[self.<getter
			// for string>,self.<getter for int>]", while unwrapped or non-generic types give an
			// empty string.
			var genericTypesAsCsTypeSyntax = type.GetGenericArguments().Select(t => "self." + $"{_ophis.GenericHandlingConvention.GenericCsTypeGetter(t)}");
			return $"[{String.Join(",", genericTypesAsCsTypeSyntax)}]";
		}

		return String.Empty;
    }

	public static bool IsDictionary(this Type self)
	{
		if (self == null)
		{
			return false;
		}

		// Matches IDictionary<,> itself or any type implementing it, such as
		// Dictionary<string,int>. A type implementing only IReadOnlyDictionary<,> gives false.
		if (self.IsGenericType && self.GetGenericTypeDefinition() == typeof(IDictionary<,>))
		{
			return true;
		}

		return self.GetInterfaces().Any(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IDictionary<,>));
	}

	public static bool IsDirectIEnumerable(this Type self)
	{
		// Only the constructed IEnumerable<T> interface itself qualifies; List<T> and other
		// implementers give false.
		return self.IsGenericType && self.GetGenericTypeDefinition() == typeof(IEnumerable<>);
	}

	public static bool IsList(this Type self)
	{
		if (self == null)
		{
			return false;
		}

		// Matches IList<> itself or any implementer; single-dimension arrays such as int[] also
		// match, since they implement IList<T>.
		if (self.IsGenericType && self.GetGenericTypeDefinition() == typeof(IList<>))
		{
			return true;
		}

		return self.GetInterfaces().Any(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>));
	}

	// Used to determine if our analysis for the purpose of generating TypeHints should stop at whatever specific level we're at.
	private static readonly HashSet<Type> TupleTypes = new HashSet<Type>(
		new List<Type>
		{
			typeof(System.Tuple<>),
			typeof(System.Tuple<,>),
			typeof(System.Tuple<,,>),
			typeof(System.Tuple<,,,>),
			typeof(System.Tuple<,,,,>),
			typeof(System.Tuple<,,,,,>),
			typeof(System.Tuple<,,,,,,>),
			typeof(System.Tuple<,,,,,,,>)
		});

	public static bool IsTuple(this Type self)
	{
		if (self == null)
		{
			return false;
		}

		if (!self.IsGenericType)
		{
			return false;
		}

		var genericType = self.GetGenericTypeDefinition();
		// Tuple<,,,,,,,> is accepted only when its eighth argument, TRest, is itself a tuple,
		// checked recursively. ValueTuple types are not in the set and give false.
		return TupleTypes.Contains(genericType) && (genericType != typeof(Tuple<,,,,,,,>) || self.GetGenericArguments()[7].IsTuple());
	}

	// Like tuple but specifically for key/value pairs.
	public static bool IsKeyValuePair(this Type self)
	{
		if (self == null)
		{
			return false;
		}

		return self.IsGenericType && self.GetGenericTypeDefinition() == typeof(KeyValuePair<,>);
	}

	public static bool IsStruct(this Type type)
	{
		// Value types that are neither primitive nor enum give true, for example decimal,
		// DateTime, Nullable<int> and user structs; int and enums give false.
		return type.IsValueType && !type.IsPrimitive && !type.IsEnum;
	}

	public static bool IsNullable(this Type type)
	{
		return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>);
	}

	public static bool IsJaggedArray(this Type self)
	{
		// An array counts as jagged only when IsMultiDimensionArray is false, that is, when its
		// rank is 1 and its element is itself an array. int[][] gives true; int[] and int[,] give
		// false.
		return self.IsArray && !self.IsMultiDimensionArray();
	}

	public static bool IsMultiDimensionArray(this Type self)
	{

		return (self.IsArray && (self.GetArrayRank() > 1 || self.GetElementType().IsArray == false));
	}

	/// <summary>
	/// Counts nested array levels: int[][][] gives 3, int[,] gives 1, and a non-array gives 0.
	/// </summary>
	public static int GetJaggedArrayRank(this Type self)
	{
		int rank = 0;

		while (self != null && self.IsArray)
		{
			rank += 1;
			self = self.GetElementType();
		}

		return rank;
	}

	/// <summary>
	/// Maps each pair of constructed generic base or interface and a type parameter of its
	/// definition to the concrete argument supplied for it, skipping arguments that are still
	/// generic parameters. For class C&lt;T&gt; : Base&lt;int, T&gt;, Base's first parameter maps
	/// to int and T is left out.
	/// </summary>
	public static Dictionary<(Type DefinitionType, Type DefinitionTypeParameter), Type> GetNewlyConcreteGenerics(this Type type)
	{
		var concreteGenerics = new Dictionary<(Type DefinitionType, Type DefinitionTypeParameter), Type>();

		Type parentType = type.BaseType;

		if (parentType != null
			&& parentType.IsGenericType)
		{
			Type[] parentArgs = parentType.GetGenericArguments();
			Type parentDef = parentType.GetGenericTypeDefinition();
			Type[] genericArgumentsOfDefinition = parentDef.GetGenericArguments();
			parentArgs
				.Select((childArg, index) => new
				{
					DefinitionArg = genericArgumentsOfDefinition[index],
					ChildArg = childArg
				})
				.Where(x => !x.ChildArg.Equals(x.DefinitionArg) && !x.ChildArg.IsGenericParameter)
				.ToList()
				.ForEach(x => concreteGenerics.Add((parentType, x.DefinitionArg), x.ChildArg));
		}

		// Interfaces are handled the same way; GetInterfaces also returns interfaces inherited
		// through base types, so their concrete arguments are included as well.
		foreach (Type interf in type.GetInterfaces().Where(i => i.IsGenericType))
		{
			Type[] interfArgs = interf.GetGenericArguments();
			Type interfDef = interf.GetGenericTypeDefinition();
			Type[] genericArgumentsOfDefinition = interfDef.GetGenericArguments();

			interfArgs
				.Select((childArg, index) => new
				{
					DefinitionArg = genericArgumentsOfDefinition[index],
					ChildArg = childArg
				})
				.Where(x => !x.ChildArg.Equals(x.DefinitionArg) && !x.ChildArg.IsGenericParameter)
				.ToList()
				.ForEach(x => concreteGenerics.Add((interf, x.DefinitionArg), x.ChildArg));
		}

		return concreteGenerics;
	}

	public static bool IsDotNetCore(this Type type)
	{
		return type.Assembly.IsDotNetCore();
	}

	/// <summary>
	/// Decides first by the TargetFramework attribute when present, then by whether System.Runtime
	/// or mscorlib is referenced, and last by whether AssemblyLoadContext can be found.
	/// </summary>
	public static bool IsDotNetCore(this Assembly assembly)
    {
		var attribute = assembly.GetCustomAttribute<TargetFrameworkAttribute>();

		// The current assembly is specifically targeting .NET Core
		if (attribute != null)
		{
			var targetFramework = attribute.FrameworkName;

			// Any framework name not starting with .NETCoreApp, including .NETStandard and
			// .NETFramework targets, returns false here without checking references.
			if (targetFramework.StartsWith(".NETCoreApp"))
			{
				return true;
			}

			return false;
		}

		// If we don't know that the assembly is trying to target .NET Core, attempt to use standard reflection to
		// determine it based on the reference locations.

		var referenceAssemblies = assembly.GetReferencedAssemblies();

		var systemRuntime = referenceAssemblies.Any(a => a.Name.Equals("System.Runtime", StringComparison.OrdinalIgnoreCase));
		var coreLib = referenceAssemblies.Any(a => a.Name.Equals("mscorlib", StringComparison.OrdinalIgnoreCase));

		// If only `System.Runtime` is referenced and not `mscorlib`, then we're in the core runtime changes.
		if (systemRuntime && !coreLib)
		{
			return true;
		}

		// If only `mscorlib` is referenced but not `System.Runtime`, we're probably .NET framework.
		if (!systemRuntime && coreLib)
		{
			return false;
		}

		// If both `System.Runtime` and `mscorlib` were included, check whether the
		// `System.Runtime.Loader.AssemblyLoadContext` type is available, which it is in .NET Core.
		if (Type.GetType("System.Runtime.Loader.AssemblyLoadContext") != null)
		{
			return true;
		}

		// Otherwise assume .NET framework.
		return false;
	}

	/// <summary>
	/// Yields the base-class chain first, nearest first and excluding the type itself. Then yields
	/// every interface gathered from the type and each base, with their own inherited interfaces,
	/// without duplicates. Because this is an iterator, the ArgumentNullException is thrown only
	/// when enumeration starts.
	/// </summary>
	public static IEnumerable<Type> GetAllParentTypes(this Type type)
	{
		if (type == null)
			throw new ArgumentNullException(nameof(type));

		var currentType = type;

		while (currentType != null)
		{
			if (currentType.BaseType != null)
				yield return currentType.BaseType;
			currentType = currentType.BaseType;
		}

		var interfaceSet = new HashSet<Type>(type.GetInterfaces());

		currentType = type;
		while (currentType != null)
		{
			foreach (var interf in currentType.GetInterfaces())
			{
				interfaceSet.Add(interf);
				foreach (var nestInterf in interf.GetInterfaces())
				{
					interfaceSet.Add(nestInterf);
				}
			}
			currentType = currentType.BaseType;
		}

		foreach (var interf in interfaceSet)
		{
			yield return interf;
		}
	}

	/// <summary>
	/// Walks the base chain starting from toCheck itself and compares generic type definitions, so
	/// typeof(List&lt;int&gt;) matches typeof(List&lt;&gt;). Interfaces are not checked, and the
	/// walk stops before object.
	/// </summary>
	public static bool IsSubclassOfRawGeneric(this Type toCheck, Type possibleParentGenericType)
	{
		while (toCheck != null && toCheck != typeof(object))
		{
			var cur = toCheck.IsGenericType ? toCheck.GetGenericTypeDefinition() : toCheck;
			if (possibleParentGenericType == cur)
			{
				return true;
			}
			toCheck = toCheck.BaseType;
		}
		return false;
	}

	/// <summary>
	/// For python.net3, the returns follow a certain pipeline. Because we cannot return in and ref parameters (which in CS appear as Type&) we need to convert them to desired return type when asked.
	/// In python.net, as long as you return a tuple with the non in parameters of the wrapper function once, it will assume the first one of the tuple is appropriately used as the return type,
	/// and then will set the ref / out variables according to the rest of the tuple.if The position of the return value is varied but the position of the input/output variables is constant.
	/// So we need to return a tuple of all the return types.
	/// </summary>
	/// <param name="methodInfo"></param>
	/// <returns></returns>
	public static IEnumerable<(string variableName, Type type)> GetReturnValuesForPythonnet3(this MethodInfo methodInfo, Ophis ophis)
	{
		// Names each value by the parameter naming convention plus a _cs suffix, in the order
		// GetReturnParametersForPythonnet3 yields them.
		foreach (var returnParameter in GetReturnParametersForPythonnet3(methodInfo))
        {
			yield return ($"{ophis.ParameterNamingConvention.GetName(returnParameter)}_cs", returnParameter.ParameterType);
        }
    }

	public static IEnumerable<ParameterInfo> GetReturnParametersForPythonnet3(this MethodInfo method)
    {
		// The method's return value comes first when it is not void, followed by out and by-ref
		// parameters in declaration order.
		if (method.ReturnParameter.ParameterType != typeof(void))
        {
			yield return method.ReturnParameter;
        }

		foreach (var parameter in method.GetParameters())
        {
			if (parameter.IsOut || parameter.ParameterType.IsByRef)
            {
				yield return parameter;
            }
        }
    }

	/// <summary>
	/// Returns the element type for a by-ref type such as int&amp;, and any other type unchanged.
	/// </summary>
	public static Type UnwrapRefType(this Type type)
	{
		if (type.IsByRef)
		{
			return type.GetElementType();
		}

		return type;
	}

	public static bool IsInteger(this Type type)
	{
		// Nullable<T> is unwrapped first, so int? counts as an integer; char, bool and enums do
		// not.
		if (Nullable.GetUnderlyingType(type) != null)
		{
			type = Nullable.GetUnderlyingType(type);
		}
		type = type.UnwrapRefType();
		return (type == typeof(SByte) || type == typeof(Byte) || type == typeof(Int16) || type == typeof(UInt16) ||
				type == typeof(Int32) || type == typeof(UInt32) || type == typeof(Int64) || type == typeof(UInt64));
	}

	public static long CastEnumValueToInt(this Type enumType, object value, Type underlyingType = null)
	{
		if (!enumType.IsEnum)
		{
			throw new ArgumentException("enumType must satisfy enumType.IsEnum == true");
		}

		if (value == null || value == DBNull.Value)
		{
			throw new ArgumentException("Got null enum value. For default enum value, use `Enum.GetValues(enumType).GetValue(0)`");
		}

		if (underlyingType == null)
		{
			underlyingType = Enum.GetUnderlyingType(enumType);
		}

		// Converts the boxed value to the enum's underlying type, then widens it to long, so a
		// byte-based enum value 3 gives 3L. A ulong value above long.MaxValue makes
		// Convert.ToInt64 throw OverflowException.
		return Convert.ToInt64(Convert.ChangeType(value, underlyingType));
	}

	/// <summary>
	/// Only parameter types are scanned, each with its top by-ref level removed first.
	/// </summary>
	public static IEnumerable<Type> GetUnsetGenericsForConstructor(this ConstructorInfo method)
	{
		HashSet<Type> outTypes = new HashSet<Type>();

		foreach (var parameter in method.GetParameters())
		{
			var parameterType = parameter.ParameterType;
			CheckForUnsetGenerics(parameterType.UnwrapRefType(), outTypes);
		}

		return outTypes;
	}

	public static IEnumerable<Type> GetUnsetGenericsForMethod(this MethodInfo method)
	{
		HashSet<Type> outTypes = new HashSet<Type>();

		foreach (var parameter in method.GetParameters())
		{
			var parameterType = parameter.ParameterType;
			CheckForUnsetGenerics(parameterType.UnwrapRefType(), outTypes);
		}

		if (method.ReturnType != null)
		{
			var returnType = method.ReturnType;
			CheckForUnsetGenerics(returnType.UnwrapRefType(), outTypes);
		}

		return outTypes;
	}

	public static IEnumerable<Type> GetUnsetGenericsForType(this Type type)
	{
		HashSet<Type> outTypes = new HashSet<Type>();
		CheckForUnsetGenerics(type, outTypes);
		return outTypes;
	}

	/// <summary>
	/// Recursively adds to outTypes every generic parameter found through generic arguments and
	/// array element types. Dictionary&lt;T, List&lt;U[]&gt;&gt; adds T and U; any other type adds
	/// nothing.
	/// </summary>
	private static void CheckForUnsetGenerics(Type type, HashSet<Type> outTypes)
	{
		if (type.IsGenericParameter)
		{
			outTypes.Add(type);
		}
		else if (type.IsGenericType)
		{
			foreach (var genericType in type.GetGenericArguments())
			{
				CheckForUnsetGenerics(genericType, outTypes);
			}
		}
		else if (type.IsArray)
		{
			CheckForUnsetGenerics(type.GetElementType(), outTypes);
		}
	}

	/// <summary>
	/// For each parent, adds the methods the enumerator reports for it, followed by the same search
	/// run on that parent.
	/// </summary>
	public static IEnumerable<MethodInfo> GetMethodsFromAllParents(
		this Type type,
		IMethodEnumerator methodEnumerator,
        IParentClassEnumerator parentClassEnumerator = null)
	{
		var parents = new List<Type>();

        // Without a parent enumerator, GetAllParentTypes supplies all base classes and interfaces.
        if (parentClassEnumerator is null)
        {        
			parents = type.GetAllParentTypes().ToList();
		}
        else
        {
			parents = parentClassEnumerator.EnumerateParents(type).ToList();
		}

		IEnumerable<MethodInfo> allMethods = new HashSet<MethodInfo>();

		foreach (var parent in parents)
		{
			allMethods = allMethods.Concat(methodEnumerator.GetMethods(parent));
			allMethods = allMethods.Concat(parent.GetMethodsFromAllParents(methodEnumerator, parentClassEnumerator));
		}

		return allMethods;
	}
}
