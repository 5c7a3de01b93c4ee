/*
 * Stores a silicon version as two bytes, major and minor, with value equality over both. The
 * parameterized constructor writes only non-null arguments, so an omitted part stays 0. The hash
 * is computed by Peitho's Hashing.Hash on the first GetHashCode call and is cached from then on.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using DortaTor.Peitho;
using static DortaTor.Peitho.BitfieldAttribute;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace DortaTor.EvalClient.Adrv9001
{
	/// <summary>
	/// Structure for hardware silicon version number. Version changes between major silicon revisions.
	/// </summary>
	[OriginalName("raldaren_adrv9001_SiliconVersion_t")]
	public class adrv9001_SiliconVersion_t : IEquatable<adrv9001_SiliconVersion_t>
	{
		[Description("Major silicon version (0xA, 0xB, etc)")]
		public byte major;

		[Description("Minor silicon version")]
		public byte minor;

		// Cache the hash code for this type
		private System.Lazy<int> _hashCode;

		public adrv9001_SiliconVersion_t()
		{
			_hashCode = new System.Lazy<int>(() => DortaTor.Peitho.Hashing.Hash(this));
		}

		/// <summary>
		/// For example, new adrv9001_SiliconVersion_t(major: 0xB) gives major 0xB and minor 0.
		/// </summary>
		public adrv9001_SiliconVersion_t(byte? major = default(byte?), byte? minor = default(byte?))
		{
			_hashCode = new System.Lazy<int>(() => DortaTor.Peitho.Hashing.Hash(this));
			this.major = major ?? this.major;
			this.minor = minor ?? this.minor;
		}

		public override bool Equals(Object obj)
		{
			return Equals(obj as adrv9001_SiliconVersion_t);
		}

		public bool Equals(adrv9001_SiliconVersion_t other)
		{
			if (other is null)
				return false;

			if (object.ReferenceEquals(this, other))
				return true;

			// Runtime types must match exactly, so a derived instance never equals a base one.
			if (GetType() != other.GetType())
				return false;

			// Both parts must match, so versions with major 0xB and minors 0 and 1 are unequal.
			return major == other.major &&
				minor == other.minor;
		}

		public static bool operator ==(adrv9001_SiliconVersion_t lhs, adrv9001_SiliconVersion_t rhs)
		{
			if (lhs is null)
			{
				if (rhs is null)
				{
					return true;
				}

				// Only the left side is null.
				return false;
			}
			// Equals handles case of null on right side.
			return lhs.Equals(rhs);
		}

		public static bool operator !=(adrv9001_SiliconVersion_t lhs, adrv9001_SiliconVersion_t rhs) => !(lhs == rhs);

		public override int GetHashCode() => _hashCode.Value;
	}
}
