using DortaTor.CodeGeneration.Documentation.ScraperDocStringProviders.DocStringNameAssociators;
using DortaTor.CodeGeneration.Documentation.WebRPCGen;
using Splat;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DortaTor.CodeGeneration.DocumentationProviders.WebRPCGen.ScraperDocStringProviders.DocStringNameAssociators
{
    /// <summary>
    /// Maps between C# name strings <see cref="System.Type"/>s
    /// and "correct" WebRPCGen type names, e.g. for enum or type
    /// doxygen links.
    /// </summary>
    public class WebRPCGenClassDocStringNameAssociator : IClassDocStringNameAssociator, IEnableLogger
    {
        /// <summary>
        /// Seeded with C# primitives mapped to fixed-width C names. Other types are added lazily by
        /// GetDocstringClassName.
        /// </summary>
        private Dictionary<Type, string> AllTypesCsToDoxygenNameMapping { get; set; } =
            new Dictionary<Type, string>()
            {
                { typeof(byte), "uint8_t" },
                { typeof(sbyte), "int8_t" },
                { typeof(ushort), "uint16_t" },
                { typeof(short), "int16_t" },
                { typeof(uint), "uint32_t" },
                { typeof(int), "int32_t" },
                { typeof(ulong), "uint64_t" },
                { typeof(long), "int64_t" },
                { typeof(bool), "bool" },
                { typeof(float), "float" },
                { typeof(double), "double" },
                { typeof(char), "char" },
                { typeof(void), "void" },
            };

        /// <inheritdoc />
        public string GetDocstringClassFieldName(
            Type classType,
            FieldInfo fieldInfo)
        {
            return fieldInfo.Name;
        }


        /// <inheritdoc />
        public string GetDocstringClassMemberName(
            Type classType,
            string memberName,
            Type memberType)
        {
            return memberName;
        }

        public string GetDocstringClassName(
            Type classType)
        {
            if (classType == null)
            {
                // Null is rejected here because it cannot be used as a dictionary key.
                throw new ArgumentNullException();
            }

            // Check if we've already got this one.
            if (AllTypesCsToDoxygenNameMapping.TryGetValue(classType, out var lowerName))
            {
                return lowerName;
            }

            // Check if we can get the WebRPCGen name directly.
            var peithoName = classType.GetPeithoOriginalName();
            // The interface check runs first. A type that fits neither check and has no
            // OriginalName resolves to null.
            if (peithoName == null && classType.IsProbablyFeatureSetInterface())
            {
                // Our nomenclature in WebRPCGen likes to start FeatureSet interface names
                // with "I". Since the C# code has to do this too, we can just do some quick-and-dirty checks.
                // NOT COMPREHENSIVE! If you have weird names like IFeatureSet, it will break horribly.

                // So we check on whether no OriginalName was used, whether it looks like an interface.
                peithoName = classType.Name.Remove(0, 1).prependRaldaren().ToLower();                
            }
            else if (peithoName == null && classType.IsProbablyFeatureSet())
            {
                // or as an actual FeatureSet type.
                peithoName = classType.Name.prependRaldaren().ToLower();
            }

            // Null results are cached too, so later lookups of the same type return null without
            // re-running reflection.
            AllTypesCsToDoxygenNameMapping[classType] = peithoName;

            return peithoName;
        }

        public string GetDocstringClassPropertyName(
            Type classType,
            PropertyInfo propertyInfo)
        {
            return propertyInfo.Name;
        }
    }
}
