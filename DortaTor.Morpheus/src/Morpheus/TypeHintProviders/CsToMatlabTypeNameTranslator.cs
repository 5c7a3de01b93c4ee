/*
 * Maps .NET primitive types and string to MATLAB class names, returning an empty string for any
 * other type.
 */
using System;
using System.Collections.Generic;

namespace DortaTor.Morpheus.TypeHintProviders
{
    public class CsToMatlabTypeNameTranslator : ITypeNameTranslator
    {
        private static readonly Dictionary<Type, string> MatlabTypeMapping = new Dictionary<Type, string>
        {
            { typeof(bool), "logical" },
            { typeof(double), "double" },
            { typeof(float), "single" },
            { typeof(sbyte), "int8" },
            { typeof(byte), "uint8" },
            { typeof(short), "int16" },
            { typeof(ushort), "uint16" },
            { typeof(int), "int32" },
            { typeof(uint), "uint32" },
            { typeof(long), "int64" },
            { typeof(ulong), "uint64" },
            { typeof(char), "char" },
            { typeof(string), "string" },
        };

        public CsToMatlabTypeNameTranslator()
        {
        }

        public string CSTypeToMatlab(Type type)
        {
            // Lookup uses exact Type equality, so int?, int& and arrays are not found and give an
            // empty string, as do decimal and enums.
            if (MatlabTypeMapping.TryGetValue(type, out var matlabTypeName))
            {
                return matlabTypeName;
            }
            return string.Empty;
        }
        
    }
}
