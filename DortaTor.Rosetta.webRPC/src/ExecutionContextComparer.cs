/*
 * Equality comparer for context objects: two objects are equal when their runtime types match and,
 * where both implement ISupportsMultipleInstances, their DeviceIndex values match too.
 */
using System.Collections.Generic;

using DortaTor.Peitho;

namespace DortaTor.Rosetta.webRPC
{
    public class ExecutionContextComparer : EqualityComparer<object>
    {
        public static readonly ExecutionContextComparer Instance = new ExecutionContextComparer();

        public override bool Equals(object x, object y)
        {
            var sameType = x.GetType().Equals(y.GetType());
            if (sameType)
            {
                var multiXExtension = x as ISupportsMultipleInstances;
                if (null != multiXExtension)
                {
                    var multiYExtension = y as ISupportsMultipleInstances;
                    if (null != multiYExtension)
                    {
                        // Two contexts of one type with DeviceIndex 0 and 1 compare unequal; with
                        // both at 0 they are equal.
                        return multiXExtension.DeviceIndex == multiYExtension.DeviceIndex;
                    }
                }
            }
            return sameType;
        }

        public override int GetHashCode(object obj)
        {
            var extensionDevice = obj as ExecutionContextBase;
            if (null != extensionDevice)
            {
                // Hashing by type alone keeps equal ExecutionContextBase objects together
                // regardless of DeviceIndex.
                return extensionDevice.GetType().GetHashCode();
            }
            return obj.GetHashCode();
        }
    }
}
