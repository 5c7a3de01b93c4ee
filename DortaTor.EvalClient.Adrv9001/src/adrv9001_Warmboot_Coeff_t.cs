using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using DortaTor.Peitho;
using static DortaTor.Peitho.BitfieldAttribute;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace DortaTor.EvalClient.Adrv9001
{
	/// <summary>
	/// Two dimensional array of calibration data that will be passed from main to the API for saving
	/// </summary>
	[OriginalName("raldaren_adrv9001_Warmboot_Coeff_t")]
	public class adrv9001_Warmboot_Coeff_t : IEquatable<adrv9001_Warmboot_Coeff_t>
	{
		// Cache the hash code for this type
		private System.Lazy<int> _hashCode;

		/// <summary>
		/// 156 rows by 6000 columns is 936,000 bytes. This initializer runs for both constructors,
		/// including the one that then replaces the array.
		/// </summary>
		public byte[,] calValue = new byte[156, 6000];

		public adrv9001_Warmboot_Coeff_t()
		{
			_hashCode = new System.Lazy<int>(() => DortaTor.Peitho.Hashing.Hash(this));
		}

		public adrv9001_Warmboot_Coeff_t(byte[,] calValue)
		{
			_hashCode = new System.Lazy<int>(() => DortaTor.Peitho.Hashing.Hash(this));
			// Stores the caller's array reference, so later changes made through the caller's
			// reference show up here.
			this.calValue = calValue;
		}

		public override bool Equals(Object obj)
		{
			return Equals(obj as adrv9001_Warmboot_Coeff_t);
		}

		public bool Equals(adrv9001_Warmboot_Coeff_t other)
		{
			if (other is null)
				return false;

			if (object.ReferenceEquals(this, other))
				return true;

			if (GetType() != other.GetType())
				return false;

			// Bytes are compared in row-major order and the shape is ignored, so a 2x3 and a 3x2
			// array holding the same six bytes are equal. Two null arrays are equal.
			return other.calValue == null ? calValue == null : calValue?.Cast<byte>().SequenceEqual(other.calValue.Cast<byte>()) ?? false;
		}

		public static bool operator ==(adrv9001_Warmboot_Coeff_t lhs, adrv9001_Warmboot_Coeff_t rhs)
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

		public static bool operator !=(adrv9001_Warmboot_Coeff_t lhs, adrv9001_Warmboot_Coeff_t rhs) => !(lhs == rhs);

		public override int GetHashCode() => _hashCode.Value;
	}
}
