using DortaTor.Peitho;
using OriginalName = DortaTor.Peitho.OriginalNameAttribute;
using Splat;
using System;
using System.Linq;
using System.Reflection;

namespace DortaTor.CodeGeneration.Documentation.WebRPCGen
{
    /// <summary>
    /// Contains helpful extensions methods for mapping types from the <see cref="DortaTor.Peitho"/>
    /// library to their WebRPCGen names. 
    /// </summary>
    public static class TypeExtensions
    {
        /// <summary>
        /// Gets the original WebRPCGen name of a technical standard method from the
        /// <see cref="DortaTor.Peitho"/> library. If there's not
        /// <see cref="OriginalName"/> on the method, this returns null.
        /// </summary>
        /// <param name="methodInfo"></param>
        /// <returns></returns>
        public static string GetPeithoOriginalName(this MethodInfo methodInfo)
        {
            // A null method yields null rather than throwing, so callers can chain this with a
            // fallback such as "?? methodInfo.Name".
            if (methodInfo == null)
            {
                return null;
            }
            var peithoOriginalName =
                methodInfo.GetCustomAttribute<OriginalName>();

            // Null when the method carries no OriginalName attribute.
            return peithoOriginalName?.Name;                
        }

        /// <summary>
        /// Gets the original WebRPCGen name of a technical standard type from the
        /// <see cref="DortaTor.Peitho"/> library. If there's not
        /// <see cref="OriginalName"/> on the type, this returns null.
        /// </summary>
        public static string GetPeithoOriginalName(this Type type)
        {
            if (type == null)
            {
                return null;
            }

            return type.GetCustomAttribute<OriginalName>()?.Name;
        }


        /// <summary>
        /// Gets the original WebRPCGen name of an enum value from the
        /// <see cref="DortaTor.Peitho"/> library. If there's not
        /// <see cref="OriginalName"/> on the enum value, this returns null.
        /// </summary>
        public static string GetPeithoOriginalName(this Type enumType, string enumValueName)
        {
            // GetField with default binding finds public static and instance fields, which covers
            // enum members; an unknown value name gives null.
            var enumValueFieldInfo = enumType.GetField(enumValueName);

            if (enumValueFieldInfo == null)
            {
                return null;
            }

            return enumValueFieldInfo.GetCustomAttribute<OriginalName>()?.Name;
        }

        /// <summary>
        /// Does a few basic checks to see if we feel confident that the type is a FeatureSet type.
        /// Does not perform rigorous validation.
        /// </summary>
        public static bool IsProbablyFeatureSet(this Type type)
        {
            // Interfaces, abstract, sealed, non-public and generic types are all rejected before
            // any reflection over methods.
            if (type == null ||
                type.IsInterface ||
                type.IsAbstract ||
                type.IsSealed ||
                type.IsNotPublic ||
                type.IsGenericParameter ||
                type.IsGenericType)
            {
                return false;
            }

            // Accepts either a direct base named "FeatureSet" (one level only, matched by simple
            // name) or any public method tagged with OriginalName.
            if (type.BaseType?.Name == "FeatureSet" ||
                type.GetMethods().Any(m => m?.GetCustomAttribute<OriginalName>() != null))
            {
                return true;
            }

            return false;            
        }

        /// <summary>
        /// Does a few basic checks to see if we feel confident that the type is a FeatureSet interface type.
        /// Does not perform rigorous validation.
        /// </summary>
        public static bool IsProbablyFeatureSetInterface(this Type type)
        {
            // Unlike the class check, abstractness is not tested here, since every interface is
            // abstract.
            if (type == null ||
                !type.IsInterface ||
                type.IsSealed ||
                type.IsNotPublic ||
                type.IsGenericParameter ||
                type.IsGenericType)
            {
                return false;
            }

            // Only names starting with "I" qualify. The name associator later strips that first
            // character.
            if (type.Name.StartsWith("I"))
            {
                if (type.GetMethods().Any(m => m?.GetCustomAttribute<OriginalName>() != null))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
