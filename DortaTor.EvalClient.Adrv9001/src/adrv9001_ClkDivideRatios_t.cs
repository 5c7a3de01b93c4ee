/*
 * Holds seven byte-sized clock divide ratios as a mutable object that is compared by value. Both
 * constructors set up a lazily computed hash. The parameterized constructor overwrites only the
 * ratios passed as non-null and leaves the others at zero. Equals(object) and the == and !=
 * operators all end in the typed Equals, which rejects null and other runtime types before
 * comparing every field. GetHashCode returns the hash cached on its first call, so field writes
 * after that call leave it unchanged.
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
	[OriginalName("raldaren_adrv9001_ClkDivideRatios_t")]
	public class adrv9001_ClkDivideRatios_t : IEquatable<adrv9001_ClkDivideRatios_t>
	{
		[Description("Dev clock divide ratio")]
		public byte devClkDivideRatio;

		[Description("Ref clock divide ratio")]
		public byte refClkDivideRatio;

		[Description("ARM clock divide ratio w.r.t hsDigClk")]
		public byte armClkDivideRatio;

		[Description("AGC module clock divide ratio w.r.t hsDigClk")]
		public byte agcClkDivideRatio;

		[Description("Register bus clock divide ratio w.r.t hsDigClk")]
		public byte regClkDivideRatio;

		[Description("Tx Atten module clock divide ratio w.r.t hsDigClk")]
		public byte txAttenDeviceClockDivideRatio;

		[Description("Analog clock divide ratio")]
		public byte anaRefClockRatio;

		// Cache the hash code for this type
		private System.Lazy<int> _hashCode;

		public adrv9001_ClkDivideRatios_t()
		{
			// The lambda runs only when GetHashCode is first called, so the hash reflects the
			// field values at that moment, not at construction.
			_hashCode = new System.Lazy<int>(() => DortaTor.Peitho.Hashing.Hash(this));
		}

		/// <summary>
		/// Each null argument keeps the field's current value, which is 0 because no initializer
		/// sets these fields. For example, passing only armClkDivideRatio: 4 yields an object with
		/// that field at 4 and the other six at 0.
		/// </summary>
		public adrv9001_ClkDivideRatios_t(byte? devClkDivideRatio = default(byte?), byte? refClkDivideRatio = default(byte?), byte? armClkDivideRatio = default(byte?), byte? agcClkDivideRatio = default(byte?), byte? regClkDivideRatio = default(byte?), byte? txAttenDeviceClockDivideRatio = default(byte?), byte? anaRefClockRatio = default(byte?))
		{
			_hashCode = new System.Lazy<int>(() => DortaTor.Peitho.Hashing.Hash(this));
			this.devClkDivideRatio = devClkDivideRatio ?? this.devClkDivideRatio;
			this.refClkDivideRatio = refClkDivideRatio ?? this.refClkDivideRatio;
			this.armClkDivideRatio = armClkDivideRatio ?? this.armClkDivideRatio;
			this.agcClkDivideRatio = agcClkDivideRatio ?? this.agcClkDivideRatio;
			this.regClkDivideRatio = regClkDivideRatio ?? this.regClkDivideRatio;
			this.txAttenDeviceClockDivideRatio = txAttenDeviceClockDivideRatio ?? this.txAttenDeviceClockDivideRatio;
			this.anaRefClockRatio = anaRefClockRatio ?? this.anaRefClockRatio;
		}

		public override bool Equals(Object obj)
		{
			return Equals(obj as adrv9001_ClkDivideRatios_t);
		}

		public bool Equals(adrv9001_ClkDivideRatios_t other)
		{
			if (other is null)
				return false;

			if (object.ReferenceEquals(this, other))
				return true;

			// Runtime types must match exactly, so a subclass instance never equals a base
			// instance even when all seven ratios match.
			if (GetType() != other.GetType())
				return false;

			return devClkDivideRatio == other.devClkDivideRatio &&
				refClkDivideRatio == other.refClkDivideRatio &&
				armClkDivideRatio == other.armClkDivideRatio &&
				agcClkDivideRatio == other.agcClkDivideRatio &&
				regClkDivideRatio == other.regClkDivideRatio &&
				txAttenDeviceClockDivideRatio == other.txAttenDeviceClockDivideRatio &&
				anaRefClockRatio == other.anaRefClockRatio;
		}

		/// <summary>
		/// Two null references compare equal, and a null left side against a non-null right side is
		/// unequal.
		/// </summary>
		public static bool operator ==(adrv9001_ClkDivideRatios_t lhs, adrv9001_ClkDivideRatios_t rhs)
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

		public static bool operator !=(adrv9001_ClkDivideRatios_t lhs, adrv9001_ClkDivideRatios_t rhs) => !(lhs == rhs);

		public override int GetHashCode() => _hashCode.Value;
	}
}
