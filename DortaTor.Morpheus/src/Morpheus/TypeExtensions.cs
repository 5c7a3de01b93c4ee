/*
 * Provides reflection helpers for MATLAB wrapping. They classify arrays as multidimensional or
 * jagged, walk a type's wrapped ancestors, spot overrides whose base method is itself wrapped,
 * list the values a MATLAB method hands back, and test for nullable and integer types. Whether a
 * type is wrapped is always decided by the Morpheus instance's TypeDiscriminator, so those results
 * depend on how that discriminator is configured.
 */
using DortaTor.Morpheus.OphisPackageProviders;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Reflection;

#pragma warning disable 1591

namespace DortaTor.Morpheus
{
    public static class TypeExtensions
    {
        public static bool IsJaggedArray(this Type self)
        {
            // This is the exact complement of IsMultiDimensionArray among arrays: int[][] is
            // jagged, while int[] and int[,] are not.
            return self.IsArray && !IsMultiDimensionArray(self);
        }

        public static bool IsMultiDimensionArray(this Type self)
        {
            // A rank-1 array of non-array elements also counts here. For example, int[] is true,
            // int[,] is true, and int[][] is false.
            return self.IsArray && (self.GetArrayRank() > 1 || !self.GetElementType().IsArray);
        }

        public static int GetJaggedArrayRank(this Type self)
        {
            int rank = 0;
            // Each level of array nesting adds one, whatever that level's rank: int gives 0,
            // int[][] gives 2, and int[,][] also gives 2.
            for (; self != null && self.IsArray; self = self.GetElementType())
            {
                rank++;
            }
            return rank;
        }

        public static string GetFullNameWithoutGenericArity(this Type type)
        {
            // Cutting at the first backtick also drops any generic arguments that follow it, so a
            // closed List<int> gives System.Collections.Generic.List.
            string name = type.FullName;
            int index = name.IndexOf('`');
            if (index == -1)
            {
                return name;
            }
            return name.Substring(0, index);
        }

        public static bool IsOverride(this MethodInfo method)
        {
            if (!method.IsVirtual)
            {
                return false;
            }
            // GetBaseDefinition returns the method's first declaration, so a method declared
            // virtual in its own type returns false.
            return method.GetBaseDefinition().DeclaringType != method.DeclaringType;
        }

        /// <summary>
        /// We have to autobox the argument into the supertype, just don't say its an 
        /// override in matlab, just show it as an overload. It's functionally the 
        /// same, and it avoid some of the requirements around overloading.
        /// </summary>
        public static bool IsOverrideOfWrappedMethod(this MethodInfo method, Morpheus morpheus)
        {
            if (!method.IsVirtual)
            {
                return false;
            }
            // Both a non-virtual method and a virtual method whose first declaration is in its own
            // type return false before any wrapped-type lookup is made.
            Type baseType = method.GetBaseDefinition().DeclaringType;
            if (baseType == null || baseType == method.DeclaringType)
            {
                return false;
            }
            if (!morpheus.TypeDiscriminator.IsWrapped(baseType))
            {
                return false;
            }

            // A match needs the same name and exactly equal parameter types, and only methods that
            // the MethodEnumerator reports for the base type are considered.
            return morpheus.MethodEnumerator.GetMethods(baseType).ToList().Any(wrappedBaseMethod =>
            {
                return wrappedBaseMethod.Name == method.Name
                    && ParametersMatch(method.GetParameters(), wrappedBaseMethod.GetParameters());
            });
        }

        private static bool ParametersMatch(ParameterInfo[] first, ParameterInfo[] second)
        {
            // Types are compared position by position with exact equality, so ref int and int do
            // not match.
            if (first.Length != second.Length)
            {
                return false;
            }
            for (int i = 0; i < first.Length; i++)
            {
                if (first[i].ParameterType != second[i].ParameterType)
                {
                    return false;
                }
            }
            return true;
        }

        public static IEnumerable<Type> GetAllParentsUntilNotWrapped(this Type type, Morpheus _morpheus)
        {
            var parentType = type;
            // Follows only the BaseType chain, not interfaces, lazily, and excludes the starting
            // type. It stops at the first base that is not wrapped: for C : B : A with B wrapped
            // and A not, it yields B only.
            while(parentType.BaseType != null
                &&_morpheus.TypeDiscriminator.IsWrapped(parentType.BaseType))
            {
                parentType = parentType.BaseType;
                yield return parentType;
            }
        }

        /// <summary>
        /// Breadth-first search over wrapped base classes and interfaces. The results set prevents
        /// any parent from being queued twice. The starting type's direct parents are queued and
        /// added to results.
        /// </summary>
        public static IEnumerable<Type> DeprecatedGetAllParentsUntilNotWrapped(this Type type, Morpheus _morpheus)
        {
            HashSet<Type> visited = new HashSet<Type>();
            HashSet<Type> results = new HashSet<Type>();

            Queue<Type> frontier = new Queue<Type>();
            visited.Add(type);
            foreach (Type parentOfType in GetWrappedParents(type, _morpheus))
            {
                results.Add(parentOfType);
                frontier.Enqueue(parentOfType);
            }

            while (frontier.Count > 0)
            {
                var current = frontier.Dequeue();
                visited.Add(current);
                foreach (var parentOfCurrent in GetWrappedParents(current, _morpheus))
                {
                    // Add returns false for a parent that is already in the results, so a shared
                    // ancestor is queued once. For example, an interface reached through two
                    // different bases appears once.
                    if (results.Add(parentOfCurrent))
                    {
                        frontier.Enqueue(parentOfCurrent);
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// GetInterfaces also returns interfaces implemented through base types, so an inherited
        /// wrapped interface is included here as well as the direct base.
        /// </summary>
        public static HashSet<Type> GetWrappedParents(this Type type, Morpheus _morpheus)
        {
            var results = new HashSet<Type>();
            if (type.BaseType != null && _morpheus.TypeDiscriminator.IsWrapped(type.BaseType))
            {
                results.Add(type.BaseType);
            }
            foreach (var interfaceType in type.GetInterfaces())
            {
                if (_morpheus.TypeDiscriminator.IsWrapped(interfaceType))
                {
                    results.Add(interfaceType);
                }
            }
            return results;
        }

        /// <summary>
        /// Enumerates all parameters that will be returned by the matlab method. 
        /// 
        /// This is handled here and not with generic parameters, thanks to the generator 
        /// having no information about inheritance and multiple dispatching.
        /// </summary>
        public static IEnumerable<ParameterInfo> GetParametersReturnedByMatlabNetCsMethod(this MethodInfo method)
        {
            // For a void method the return parameter's type is void, so it is skipped. The return
            // value comes first, followed by ref and out parameters in declaration order: bool
            // TryGet(int key, out string v) yields the return value, then v.
            if(method.ReturnParameter != null && method.ReturnParameter.ParameterType != typeof(void))
            {
                yield return method.ReturnParameter;
            }
            foreach (var parameter in method.GetParameters().Where(p => p.ParameterType.IsByRef || p.IsOut))
            {
                yield return parameter;
            }
        }


        public static bool IsNullable(this Type type)
            => type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>);

        public static bool IsInteger(this Type type)
        {
            // Nullable is removed before by-ref is checked. For example, int? gives int, which is
            // true; char, decimal and floating-point types are false.
            if(Nullable.GetUnderlyingType(type) != null)
            {
                type = Nullable.GetUnderlyingType(type);
            }
            if(type.IsByRef)
            {
                type = type.GetElementType();
            }

            return type == typeof(sbyte)
                || type == typeof(byte)
                || type == typeof(short)
                || type == typeof(ushort)
                || type == typeof(int)
                || type == typeof(uint)
                || type == typeof(long)
                || type == typeof(ulong);
        }
    }
}
