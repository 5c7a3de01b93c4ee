/*
 * Describes an internal transmit tone as an on/off switch, an amplitude enum and a signed
 * frequency in hertz, compared by value across all three. The optional-argument constructor sets
 * only what is passed, and the hash is cached on the first GetHashCode call.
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
	/// TX internal Nco settings
	/// </summary>
	[OriginalName("raldaren_adrv9001_TxInternalToneGeneration_t")]
	public class adrv9001_TxInternalToneGeneration_t : IEquatable<adrv9001_TxInternalToneGeneration_t>
	{
		[Description("Whether to enable NCO tone generation")]
		public bool enable;

		[Description("Amplitude of the tone")]
		public adrv9001_TxInternalToneAmplitude_e amplitude;

		/// <summary>
		/// The field is signed so that negative frequencies within the +/- range can be stored;
		/// nothing here checks that range.
		/// </summary>
		[Description("Frequency of the tone, in Hertz (valid: +/- tx_interface_rate)")]
		public int frequency_Hz;

		// Cache the hash code for this type
		private System.Lazy<int> _hashCode;

		public adrv9001_TxInternalToneGeneration_t()
		{
			_hashCode = new System.Lazy<int>(() => DortaTor.Peitho.Hashing.Hash(this));
		}

		/// <summary>
		/// With no arguments, the tone is disabled, the amplitude is the enum member with value 0
		/// and the frequency is 0 Hz. For example, passing only frequency_Hz: -1000 still leaves
		/// the tone disabled.
		/// </summary>
		public adrv9001_TxInternalToneGeneration_t(bool? enable = default(bool?), adrv9001_TxInternalToneAmplitude_e? amplitude = default(adrv9001_TxInternalToneAmplitude_e?), int? frequency_Hz = default(int?))
		{
			_hashCode = new System.Lazy<int>(() => DortaTor.Peitho.Hashing.Hash(this));
			this.enable = enable ?? this.enable;
			this.amplitude = amplitude ?? this.amplitude;
			this.frequency_Hz = frequency_Hz ?? this.frequency_Hz;
		}

		public override bool Equals(Object obj)
		{
			return Equals(obj as adrv9001_TxInternalToneGeneration_t);
		}

		public bool Equals(adrv9001_TxInternalToneGeneration_t other)
		{
			if (other is null)
				return false;

			if (object.ReferenceEquals(this, other))
				return true;

			if (GetType() != other.GetType())
				return false;

			// Every field is compared regardless of enable, so two disabled tones with different
			// frequencies still compare unequal.
			return enable == other.enable &&
				amplitude == other.amplitude &&
				frequency_Hz == other.frequency_Hz;
		}

		public static bool operator ==(adrv9001_TxInternalToneGeneration_t lhs, adrv9001_TxInternalToneGeneration_t rhs)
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

		public static bool operator !=(adrv9001_TxInternalToneGeneration_t lhs, adrv9001_TxInternalToneGeneration_t rhs) => !(lhs == rhs);

		public override int GetHashCode() => _hashCode.Value;
	}
}
