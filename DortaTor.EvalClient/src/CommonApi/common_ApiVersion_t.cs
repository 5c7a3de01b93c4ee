/*
 * A three-part API version compared by value: two separate instances holding 1.2.3 are equal,
 * while null or any other type is never equal.
 */
using System;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.CommonApi
{
    /// <summary>
    /// Version of a device API: major.minor.patch.
    /// </summary>
    [OriginalName("raldaren_common_ApiVersion_t")]
    public class common_ApiVersion_t : IEquatable<common_ApiVersion_t>
    {
        public uint major;
        public uint minor;
        public uint patch;

        public override bool Equals(object obj) => Equals(obj as common_ApiVersion_t);

        public bool Equals(common_ApiVersion_t other)
        {
            return !ReferenceEquals(other, null) && major == other.major && minor == other.minor && patch == other.patch;
        }

        public override int GetHashCode() => this.Hash();
    }
}
