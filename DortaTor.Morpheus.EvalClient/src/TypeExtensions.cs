using System;
using System.Linq;
using System.Reflection;
using DortaTor.Morpheus;
using DortaTor.Morpheus.ConstructorNamingConventions;
using DortaTor.Morpheus.EvalClient.ConstructorStrategies;
using DortaTor.Peitho;

namespace DortaTor.Morpheus.EvalClient
{
    public static class TypeExtensions
    {
        public static bool IsFromErpcGen(this Type type)
        {
            // Don't look at the type if it doesn't reside in the DortaTor.EvalClient namespace
            if (!type.Namespace.StartsWith("DortaTor.EvalClient."))
                return false;
            
            return CheckAssemblyVersion(type.Assembly, "DortaTor.EvalClient",
                new Version(5, 0, 0, 0),
                (referencedVersion, targetVersion) => referencedVersion < targetVersion);
        }

        public static bool IsFromErpcGen(this MemberInfo member)
        {
            // Throws if the member has no declaring type.
            return member.DeclaringType.IsFromErpcGen();
        }
        
        public static bool IsFromWebrpcGen(this Type type)
        {
            // Don't look at the type if it doesn't reside in the DortaTor.EvalClient namespace
            if (!type.Namespace.StartsWith("DortaTor.EvalClient."))
                return false;
            
            return CheckAssemblyVersion(type.Assembly, "DortaTor.EvalClient",
                new Version(6, 0, 0, 0),
                (referencedVersion, targetVersion) => referencedVersion >= targetVersion);
        }

        public static bool IsFromWebrpcGen(this MemberInfo member)
        {
            return member.DeclaringType.IsFromWebrpcGen();
        }
        
        /// <summary>
        /// Check the version of <paramref name="assembly"/> via
        /// <paramref name="versionComparison"/> against <paramref name="targetVersion"/> to determine
        /// if <paramref name="assemblyName"/> is within (or not within) the targeted version.
        /// </summary>
        /// <param name="assembly"></param>
        /// <param name="assemblyName"></param>
        /// <param name="targetVersion"></param>
        /// <param name="versionComparison"></param>
        /// <returns></returns>
        private static bool CheckAssemblyVersion(Assembly assembly, string assemblyName, Version targetVersion,
                                                 Func<Version, Version, bool> versionComparison)
        {
            var assemblyReferencedAssemblyName =
                assembly.GetReferencedAssemblies().FirstOrDefault(a => a.Name == assemblyName);
            
            // An assembly that does not reference DortaTor.EvalClient counts as neither generator.
            if (assemblyReferencedAssemblyName == null)
                return false;

            return versionComparison(assemblyReferencedAssemblyName.Version, targetVersion);
        }
                                              
        public static ParameterDirectionAttribute.Direction? GetPeithoParameterDirection(
            this ParameterInfo parameterInfo)
        {
            var direction = parameterInfo.GetCustomAttribute<ParameterDirectionAttribute>();
            return direction?.ParamDirection;
        }

        public static bool IsApiStruct(this Type type)
        {
            // Ref and nullable wrappers are unwrapped first, so "ref T" and "T?" are classified
            // like T itself.
            if (type.IsByRef)
                type = type.GetElementType();
            if (type.IsNullable())
                type = Nullable.GetUnderlyingType(type);
            return (type.IsFromErpcGen() || type.IsFromWebrpcGen()) && type.IsClass;
        }
    }
}
