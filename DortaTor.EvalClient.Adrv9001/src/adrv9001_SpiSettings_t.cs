/*
 * Holds SPI transaction and pad drive settings as four byte flags and a drive strength enum. The
 * nullable-parameter constructor changes only the settings it is given. The typed Equals compares
 * all five fields after its null, reference and runtime-type checks, and both operators delegate
 * to it. The hash is computed once, on first use, and kept.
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
	/// Struct for SPI and pad settings (struct raldaren_adrv9001_SpiSettings_t)
	/// </summary>
	[OriginalName("raldaren_adrv9001_SpiSettings_t")]
	public class adrv9001_SpiSettings_t : IEquatable<adrv9001_SpiSettings_t>
	{
		[Description("1 = MSB First, 0 = LSB First Bit order for SPI transaction")]
		public byte msbFirst;

		/// <summary>
		/// The flags are stored and compared as whole bytes, so the values 1 and 2 count as
		/// different settings.
		/// </summary>
		[Description("1 = ADRV9001 SPI streaming mode; 0 = Standard mode")]
		public byte enSpiStreaming;

		[Description("For SPI Streaming, set address increment direction. 1= next addr = addr+1, 0:addr = addr-1")]
		public byte autoIncAddrUp;

		[Description("1: Use 4-wire SPI, 0: 3-wire SPI (SDIO pin is bidirectional). NOTE: Contoso's FPGA platform always uses 4-wire mode")]
		public byte fourWireMode;

		[Description("Drive strength of CMOS pads when used as outputs (SDIO, SDO, GP_INTERRUPT, GPIO 1, GPIO 0)")]
		public adrv9001_CmosPadDrvStr_e cmosPadDrvStrength;

		// Cache the hash code for this type
		private System.Lazy<int> _hashCode;

		public adrv9001_SpiSettings_t()
		{
			_hashCode = new System.Lazy<int>(() => DortaTor.Peitho.Hashing.Hash(this));
		}

		/// <summary>
		/// Omitted settings keep their defaults: 0 for each byte flag, and the enum member with
		/// underlying value 0 for cmosPadDrvStrength.
		/// </summary>
		public adrv9001_SpiSettings_t(byte? msbFirst = default(byte?), byte? enSpiStreaming = default(byte?), byte? autoIncAddrUp = default(byte?), byte? fourWireMode = default(byte?), adrv9001_CmosPadDrvStr_e? cmosPadDrvStrength = default(adrv9001_CmosPadDrvStr_e?))
		{
			_hashCode = new System.Lazy<int>(() => DortaTor.Peitho.Hashing.Hash(this));
			this.msbFirst = msbFirst ?? this.msbFirst;
			this.enSpiStreaming = enSpiStreaming ?? this.enSpiStreaming;
			this.autoIncAddrUp = autoIncAddrUp ?? this.autoIncAddrUp;
			this.fourWireMode = fourWireMode ?? this.fourWireMode;
			this.cmosPadDrvStrength = cmosPadDrvStrength ?? this.cmosPadDrvStrength;
		}

		public override bool Equals(Object obj)
		{
			return Equals(obj as adrv9001_SpiSettings_t);
		}

		public bool Equals(adrv9001_SpiSettings_t other)
		{
			if (other is null)
				return false;

			if (object.ReferenceEquals(this, other))
				return true;

			if (GetType() != other.GetType())
				return false;

			return msbFirst == other.msbFirst &&
				enSpiStreaming == other.enSpiStreaming &&
				autoIncAddrUp == other.autoIncAddrUp &&
				fourWireMode == other.fourWireMode &&
				cmosPadDrvStrength == other.cmosPadDrvStrength;
		}

		/// <summary>
		/// Handles the null cases itself, so comparing two null references never dereferences
		/// either one, and then defers to Equals.
		/// </summary>
		public static bool operator ==(adrv9001_SpiSettings_t lhs, adrv9001_SpiSettings_t rhs)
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

		public static bool operator !=(adrv9001_SpiSettings_t lhs, adrv9001_SpiSettings_t rhs) => !(lhs == rhs);

		/// <summary>
		/// The hash comes from Peitho's Hashing.Hash over this instance and is evaluated once.
		/// Later changes to the settings don't alter it, so an instance already used as a
		/// dictionary key shouldn't be modified.
		/// </summary>
		public override int GetHashCode() => _hashCode.Value;
	}
}
