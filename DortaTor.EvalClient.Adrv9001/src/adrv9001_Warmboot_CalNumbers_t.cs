/*
 * Records which calibrations are enabled for a device configuration, together with their count and
 * the warmboot memory size, and is compared by value. The array field starts as 156 zero bytes,
 * and the constructor replaces it only when a non-null array is passed. Equality compares the
 * array element by element rather than by reference, and the hash is computed on first use and
 * cached.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using DortaTor.Peitho;
using static DortaTor.Peitho.BitfieldAttribute;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace DortaTor.EvalClient.Adrv9001
{
	/// <summary>
	/// Indicates the CalNumbers of initCals that are unique and enabled for this device configuration
	/// </summary>
	[OriginalName("raldaren_adrv9001_Warmboot_CalNumbers_t")]
	public class adrv9001_Warmboot_CalNumbers_t : IEquatable<adrv9001_Warmboot_CalNumbers_t>
	{
		[Description("Array indicating the calNumber of each enabled unique initCal")]
		public byte[] calNumbersEnabled = new byte[156];

		[Description("The Number of unique initCals enabled for this device configuration")]
		public byte numberUniqueEnabledCals;

		[Description("Memory allocation required to store/retrieve the Warmboot coefficients")]
		public uint warmbootMemoryNumBytes;

		// Cache the hash code for this type
		private System.Lazy<int> _hashCode;

		public adrv9001_Warmboot_CalNumbers_t()
		{
			_hashCode = new System.Lazy<int>(() => DortaTor.Peitho.Hashing.Hash(this));
		}

		/// <summary>
		/// A non-null array is stored by reference with no copy or length check, so a caller's
		/// later edits to it show through this object.
		/// </summary>
		public adrv9001_Warmboot_CalNumbers_t(byte? numberUniqueEnabledCals = default(byte?), byte[] calNumbersEnabled = default(byte[]), uint? warmbootMemoryNumBytes = default(uint?))
		{
			_hashCode = new System.Lazy<int>(() => DortaTor.Peitho.Hashing.Hash(this));
			this.numberUniqueEnabledCals = numberUniqueEnabledCals ?? this.numberUniqueEnabledCals;
			this.calNumbersEnabled = calNumbersEnabled ?? this.calNumbersEnabled;
			this.warmbootMemoryNumBytes = warmbootMemoryNumBytes ?? this.warmbootMemoryNumBytes;
		}

		public override bool Equals(Object obj)
		{
			return Equals(obj as adrv9001_Warmboot_CalNumbers_t);
		}

		public bool Equals(adrv9001_Warmboot_CalNumbers_t other)
		{
			if (other is null)
				return false;

			if (object.ReferenceEquals(this, other))
				return true;

			if (GetType() != other.GetType())
				return false;

			return numberUniqueEnabledCals == other.numberUniqueEnabledCals &&
				(other.calNumbersEnabled == null ? calNumbersEnabled == null : calNumbersEnabled?.SequenceEqual(other.calNumbersEnabled) ?? false) &&
				warmbootMemoryNumBytes == other.warmbootMemoryNumBytes;
		}

		public static bool operator ==(adrv9001_Warmboot_CalNumbers_t lhs, adrv9001_Warmboot_CalNumbers_t rhs)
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

		public static bool operator !=(adrv9001_Warmboot_CalNumbers_t lhs, adrv9001_Warmboot_CalNumbers_t rhs) => !(lhs == rhs);

		public override int GetHashCode() => _hashCode.Value;
	}
}
