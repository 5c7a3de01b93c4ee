/*
 * Holds the receive datapath part of a device profile as mutable classes with public fields. The
 * fields cover decimation stage enables, sinc and half-band mux selections with gain compensation,
 * a narrowband demodulator built from FIFO, NCO, PFIR and resampler settings, and external LNA
 * settings. adrv9001_RxDpProfile_t nests the top-level blocks and adrv9001_RxNbDemConfig_t nests
 * four more, and field initializers create every nested object. Each class defines value equality:
 * == and Equals compare field by field, descend into nested classes through their own ==
 * operators, and compare arrays element by element.
 */
using System;
using System.Linq;
using System.ComponentModel;

namespace DortaTor.EvalClient.Adrv9001ProfileTypes
{
	/// <summary>
	/// Six one-byte settings for the wideband decimation blocks, compared by value.
	/// </summary>
	public class adrv9001_RxWbDecTop_t : IEquatable<adrv9001_RxWbDecTop_t>
	{
		[Description("Setting for block #25. DEC2_1 ")]		public byte decBy2Blk25En;
		[Description("Setting for block #27. DEC2_2 ")]		public byte decBy2Blk27En;
		[Description("Setting for block #29. DEC2_3 ")]		public byte decBy2Blk29En;
		[Description("Setting for block #31. DEC2_4 ")]		public byte decBy2Blk31En;
		[Description("Setting for block #33. DEC2_5 ")]		public byte decBy2Blk33En;
		[Description("Setting for block #33.1. WBLPF ")]		public byte wbLpfBlk33p1En;

		/// <summary>
		/// Leaves every setting at zero, the default for byte fields.
		/// </summary>
		public adrv9001_RxWbDecTop_t()
		{ }

		/// <summary>
		/// Arguments follow field declaration order, so positional calls map one to one onto the
		/// fields.
		/// </summary>
		public adrv9001_RxWbDecTop_t(
			byte decBy2Blk25En,
			byte decBy2Blk27En,
			byte decBy2Blk29En,
			byte decBy2Blk31En,
			byte decBy2Blk33En,
			byte wbLpfBlk33p1En)
		{
			this.decBy2Blk25En = decBy2Blk25En;
			this.decBy2Blk27En = decBy2Blk27En;
			this.decBy2Blk29En = decBy2Blk29En;
			this.decBy2Blk31En = decBy2Blk31En;
			this.decBy2Blk33En = decBy2Blk33En;
			this.wbLpfBlk33p1En = wbLpfBlk33p1En;
		}

		/// <summary>
		/// The as cast yields null for any object that is not this type or a subclass. The typed
		/// Equals then returns false, so comparing with a string or another config class returns
		/// false without throwing.
		/// </summary>
		public override bool Equals(object obj)
		{
			return Equals(obj as adrv9001_RxWbDecTop_t);
		}

		public bool Equals(adrv9001_RxWbDecTop_t other)
		{
			// A null argument is never equal, even when this instance holds all-zero settings.
			if (Object.ReferenceEquals(other, null)) return false;

			// The same reference short-circuits to true without reading any field.
			if (Object.ReferenceEquals(this, other)) return true;

			// The exact runtime type must match, so a derived-class instance is never equal to a
			// base instance with the same six settings. This keeps a.Equals(b) and b.Equals(a) in
			// agreement.
			if (this.GetType() != other.GetType()) return false;

			// Byte comparisons joined by &&, so evaluation stops at the first field that differs.
			return 
				(decBy2Blk25En == other.decBy2Blk25En &&
				decBy2Blk27En == other.decBy2Blk27En &&
				decBy2Blk29En == other.decBy2Blk29En &&
				decBy2Blk31En == other.decBy2Blk31En &&
				decBy2Blk33En == other.decBy2Blk33En &&
				wbLpfBlk33p1En == other.wbLpfBlk33p1En);
		}

		/// <summary>
		/// Both null gives true and only lhs null gives false; otherwise the result is
		/// lhs.Equals(rhs), which returns false for a null rhs. adrv9001_RxDpProfile_t.Equals uses
		/// this operator to compare its rxWbDecTop child.
		/// </summary>
		public static bool operator ==(adrv9001_RxWbDecTop_t lhs, adrv9001_RxWbDecTop_t rhs)
		{
			// ReferenceEquals is used instead of == null, because == inside this operator would
			// call the operator again and recurse without end.
			if(Object.ReferenceEquals(lhs, null))
			{
				if (Object.ReferenceEquals(rhs, null))
					return true;

				return false;
			}
			return lhs.Equals(rhs);
		}

		public static bool operator !=(adrv9001_RxWbDecTop_t lhs, adrv9001_RxWbDecTop_t rhs)
		{
			// Defined as the negation of ==, so the two operators cannot disagree.
			return !(lhs == rhs);
		}

		/// <summary>
		/// Under the .NET GetHashCode contract, objects that Equals reports equal must get equal
		/// hashes from this helper.
		/// </summary>
		public override int GetHashCode()
		{
			return Peitho.Hashing.Hash(this);
		}
		
	} // adrv9001_RxWbDecTop_t
	
	
	/// <summary>
	/// Five one-byte settings for the decimation stages common to the receive paths. Structure and
	/// equality mirror adrv9001_RxWbDecTop_t.
	/// </summary>
	public class adrv9001_RxDecTop_t : IEquatable<adrv9001_RxDecTop_t>
	{
		[Description("Setting for block #15. DEC2 ")]		public byte decBy3Blk15En;
		[Description("Setting for block #17.1. HB3 ")]		public byte decBy2Hb3Blk17p1En;
		[Description("Setting for block #17.2. HB4 ")]		public byte decBy2Hb4Blk17p2En;
		[Description("Setting for block #19.1. HB5 ")]		public byte decBy2Hb5Blk19p1En;
		[Description("Setting for block #19.2. HB6 ")]		public byte decBy2Hb6Blk19p2En;

		public adrv9001_RxDecTop_t()
		{ }

		/// <summary>
		/// Order matches the declaration order of the five fields.
		/// </summary>
		public adrv9001_RxDecTop_t(
			byte decBy3Blk15En,
			byte decBy2Hb3Blk17p1En,
			byte decBy2Hb4Blk17p2En,
			byte decBy2Hb5Blk19p1En,
			byte decBy2Hb6Blk19p2En)
		{
			this.decBy3Blk15En = decBy3Blk15En;
			this.decBy2Hb3Blk17p1En = decBy2Hb3Blk17p1En;
			this.decBy2Hb4Blk17p2En = decBy2Hb4Blk17p2En;
			this.decBy2Hb5Blk19p1En = decBy2Hb5Blk19p1En;
			this.decBy2Hb6Blk19p2En = decBy2Hb6Blk19p2En;
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as adrv9001_RxDecTop_t);
		}

		public bool Equals(adrv9001_RxDecTop_t other)
		{
			if (Object.ReferenceEquals(other, null)) return false;

			if (Object.ReferenceEquals(this, other)) return true;

			if (this.GetType() != other.GetType()) return false;

			return 
				(decBy3Blk15En == other.decBy3Blk15En &&
				decBy2Hb3Blk17p1En == other.decBy2Hb3Blk17p1En &&
				decBy2Hb4Blk17p2En == other.decBy2Hb4Blk17p2En &&
				decBy2Hb5Blk19p1En == other.decBy2Hb5Blk19p1En &&
				decBy2Hb6Blk19p2En == other.decBy2Hb6Blk19p2En);
		}

		/// <summary>
		/// adrv9001_RxDpProfile_t.Equals uses this operator to compare its rxDecTop child.
		/// </summary>
		public static bool operator ==(adrv9001_RxDecTop_t lhs, adrv9001_RxDecTop_t rhs)
		{
			if(Object.ReferenceEquals(lhs, null))
			{
				if (Object.ReferenceEquals(rhs, null))
					return true;

				return false;
			}
			return lhs.Equals(rhs);
		}

		public static bool operator !=(adrv9001_RxDecTop_t lhs, adrv9001_RxDecTop_t rhs)
		{
			return !(lhs == rhs);
		}

		public override int GetHashCode()
		{
			return Peitho.Hashing.Hash(this);
		}
		
	} // adrv9001_RxDecTop_t
	
	
	/// <summary>
	/// Mux selections for the sinc and half-band stages plus per-channel gain compensation tables.
	/// Its equality compares arrays as well as scalars.
	/// </summary>
	public class adrv9001_RxSincHbTop_t : IEquatable<adrv9001_RxSincHbTop_t>
	{
		
		[Description("Sinc gain setting ")]
		public adrv9001_RxSincGainMuxOutput_e sincGainMux;
		
		[Description("Sinc MUX selection ")]
		public adrv9001_RxSincMux5Output_e sincMux;
		
		[Description("HB MUX selection ")]
		public adrv9001_RxHBMuxOutput_e hbMux;

		[Description("Gain compensation ")]
		public byte isGainCompEnabled;
		public short[] gainComp9GainI = new short[6];

		/// <summary>
		/// Q-channel counterpart of gainComp9GainI, also six zeros by default and compared the same
		/// way.
		/// </summary>
		public short[] gainComp9GainQ = new short[6];

		/// <summary>
		/// Keeps the six-element arrays from the field initializers, and each enum field holds the
		/// value 0 of its type.
		/// </summary>
		public adrv9001_RxSincHbTop_t()
		{ }

		public adrv9001_RxSincHbTop_t(
			adrv9001_RxSincGainMuxOutput_e sincGainMux,
			adrv9001_RxSincMux5Output_e sincMux,
			adrv9001_RxHBMuxOutput_e hbMux,
			byte isGainCompEnabled,
			short[] gainComp9GainI,
			short[] gainComp9GainQ)
		{
			this.sincGainMux = sincGainMux;
			this.sincMux = sincMux;
			this.hbMux = hbMux;
			this.isGainCompEnabled = isGainCompEnabled;
			// The caller's array is stored, not copied, so later changes the caller makes to it
			// show through this object. A null or shorter array replaces the six-element default.
			this.gainComp9GainI = gainComp9GainI;
			this.gainComp9GainQ = gainComp9GainQ;
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as adrv9001_RxSincHbTop_t);
		}

		public bool Equals(adrv9001_RxSincHbTop_t other)
		{
			if (Object.ReferenceEquals(other, null)) return false;

			if (Object.ReferenceEquals(this, other)) return true;

			if (this.GetType() != other.GetType()) return false;

			// Enums and the byte compare with ==, and the arrays compare element by element with
			// SequenceEqual. A null array on either side makes SequenceEqual throw
			// ArgumentNullException instead of returning false, once evaluation reaches it.
			return 
				(sincGainMux == other.sincGainMux &&
				sincMux == other.sincMux &&
				hbMux == other.hbMux &&
				isGainCompEnabled == other.isGainCompEnabled &&
                gainComp9GainI.SequenceEqual(other.gainComp9GainI) &&
				gainComp9GainQ.SequenceEqual(other.gainComp9GainQ));
		}

		/// <summary>
		/// adrv9001_RxDpProfile_t.Equals uses this operator to compare its rxSincHBTop child.
		/// </summary>
		public static bool operator ==(adrv9001_RxSincHbTop_t lhs, adrv9001_RxSincHbTop_t rhs)
		{
			if(Object.ReferenceEquals(lhs, null))
			{
				if (Object.ReferenceEquals(rhs, null))
					return true;

				return false;
			}
			return lhs.Equals(rhs);
		}

		public static bool operator !=(adrv9001_RxSincHbTop_t lhs, adrv9001_RxSincHbTop_t rhs)
		{
			return !(lhs == rhs);
		}

		public override int GetHashCode()
		{
			return Peitho.Hashing.Hash(this);
		}
		
	} // adrv9001_RxSincHbTop_t
	
	
	/// <summary>
	/// Enable flag, mode and test-data input selection for the datapath input FIFO, compared by
	/// value.
	/// </summary>
	public class adrv9001_RxDpInFifoConfig_t : IEquatable<adrv9001_RxDpInFifoConfig_t>
	{
		[Description("dpinfifo enable ")]		public byte dpInFifoEn;
		
		public adrv9001_RxDpInFifoMode_e dpInFifoMode;
		
		public adrv9001_RxDpInFifoInputSel_e dpInFifoTestDataSel;

		public adrv9001_RxDpInFifoConfig_t()
		{ }

		public adrv9001_RxDpInFifoConfig_t(
			byte dpInFifoEn,
			adrv9001_RxDpInFifoMode_e dpInFifoMode,
			adrv9001_RxDpInFifoInputSel_e dpInFifoTestDataSel)
		{
			this.dpInFifoEn = dpInFifoEn;
			this.dpInFifoMode = dpInFifoMode;
			this.dpInFifoTestDataSel = dpInFifoTestDataSel;
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as adrv9001_RxDpInFifoConfig_t);
		}

		public bool Equals(adrv9001_RxDpInFifoConfig_t other)
		{
			if (Object.ReferenceEquals(other, null)) return false;

			if (Object.ReferenceEquals(this, other)) return true;

			if (this.GetType() != other.GetType()) return false;

			return 
				(dpInFifoEn == other.dpInFifoEn &&
				dpInFifoMode == other.dpInFifoMode &&
				dpInFifoTestDataSel == other.dpInFifoTestDataSel);
		}

		/// <summary>
		/// adrv9001_RxNbDemConfig_t.Equals uses this operator to compare its dpInFifo child.
		/// </summary>
		public static bool operator ==(adrv9001_RxDpInFifoConfig_t lhs, adrv9001_RxDpInFifoConfig_t rhs)
		{
			if(Object.ReferenceEquals(lhs, null))
			{
				if (Object.ReferenceEquals(rhs, null))
					return true;

				return false;
			}
			return lhs.Equals(rhs);
		}

		public static bool operator !=(adrv9001_RxDpInFifoConfig_t lhs, adrv9001_RxDpInFifoConfig_t rhs)
		{
			return !(lhs == rhs);
		}

		public override int GetHashCode()
		{
			return Peitho.Hashing.Hash(this);
		}
		
	} // adrv9001_RxDpInFifoConfig_t
	
	
	/// <summary>
	/// One set of NCO settings: output frequency, sample frequency, phase offset and real-output
	/// flag.
	/// </summary>
	public class adrv9001_NcoDpConfig_t : IEquatable<adrv9001_NcoDpConfig_t>
	{
		/// <summary>
		/// Int32 allows negative values, while sampleFreq is unsigned. Nothing here relates the two
		/// values to each other.
		/// </summary>
		[Description("NCO output frequency ")]		public Int32 freq;
		[Description("Sampling frequency at NCO connects to ")]		public uint sampleFreq;
		/// <summary>
		/// ushort holds 0 to 65535. The raw value is stored and compared without scaling.
		/// </summary>
		[Description("Phase offset ")]		public ushort phase;
		[Description("Real out enable ")]		public byte realOut;

		public adrv9001_NcoDpConfig_t()
		{ }

		public adrv9001_NcoDpConfig_t(
			Int32 freq,
			uint sampleFreq,
			ushort phase,
			byte realOut)
		{
			this.freq = freq;
			this.sampleFreq = sampleFreq;
			this.phase = phase;
			this.realOut = realOut;
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as adrv9001_NcoDpConfig_t);
		}

		public bool Equals(adrv9001_NcoDpConfig_t other)
		{
			if (Object.ReferenceEquals(other, null)) return false;

			if (Object.ReferenceEquals(this, other)) return true;

			if (this.GetType() != other.GetType()) return false;

			// Four scalar comparisons, so two configs that differ only in phase are unequal.
			return 
				(freq == other.freq &&
				sampleFreq == other.sampleFreq &&
				phase == other.phase &&
				realOut == other.realOut);
		}

		/// <summary>
		/// adrv9001_RxNbNcoConfig_t.Equals uses this operator, so a null NCO child compares without
		/// throwing.
		/// </summary>
		public static bool operator ==(adrv9001_NcoDpConfig_t lhs, adrv9001_NcoDpConfig_t rhs)
		{
			if(Object.ReferenceEquals(lhs, null))
			{
				if (Object.ReferenceEquals(rhs, null))
					return true;

				return false;
			}
			return lhs.Equals(rhs);
		}

		public static bool operator !=(adrv9001_NcoDpConfig_t lhs, adrv9001_NcoDpConfig_t rhs)
		{
			return !(lhs == rhs);
		}

		public override int GetHashCode()
		{
			return Peitho.Hashing.Hash(this);
		}
		
	} // adrv9001_NcoDpConfig_t
	
	
	/// <summary>
	/// Pairs an enable byte with one adrv9001_NcoDpConfig_t held by reference.
	/// </summary>
	public class adrv9001_RxNbNcoConfig_t : IEquatable<adrv9001_RxNbNcoConfig_t>
	{
		[Description("rxnb nco enable ")]		public byte rxNbNcoEn;
		/// <summary>
		/// Initialized to a fresh default NCO config, so a default-constructed instance has a
		/// non-null child. The two-argument constructor may replace it with null.
		/// </summary>
		public adrv9001_NcoDpConfig_t rxNbNcoConfig = new adrv9001_NcoDpConfig_t();

		public adrv9001_RxNbNcoConfig_t()
		{ }

		public adrv9001_RxNbNcoConfig_t(
			byte rxNbNcoEn,
			adrv9001_NcoDpConfig_t rxNbNcoConfig)
		{
			this.rxNbNcoEn = rxNbNcoEn;
			// Stores the given reference, so two wrappers built from one NCO config share it, and
			// an edit through one shows in the other.
			this.rxNbNcoConfig = rxNbNcoConfig;
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as adrv9001_RxNbNcoConfig_t);
		}

		public bool Equals(adrv9001_RxNbNcoConfig_t other)
		{
			if (Object.ReferenceEquals(other, null)) return false;

			if (Object.ReferenceEquals(this, other)) return true;

			if (this.GetType() != other.GetType()) return false;

			// rxNbNcoConfig compares through the NCO class's == operator. Two null children count
			// as equal and a single null as unequal; otherwise the four NCO fields are compared.
			return 
				(rxNbNcoEn == other.rxNbNcoEn &&
				rxNbNcoConfig == other.rxNbNcoConfig);
		}

		/// <summary>
		/// adrv9001_RxNbDemConfig_t.Equals uses this operator to compare its rxNbNco child.
		/// </summary>
		public static bool operator ==(adrv9001_RxNbNcoConfig_t lhs, adrv9001_RxNbNcoConfig_t rhs)
		{
			if(Object.ReferenceEquals(lhs, null))
			{
				if (Object.ReferenceEquals(rhs, null))
					return true;

				return false;
			}
			return lhs.Equals(rhs);
		}

		public static bool operator !=(adrv9001_RxNbNcoConfig_t lhs, adrv9001_RxNbNcoConfig_t rhs)
		{
			return !(lhs == rhs);
		}

		public override int GetHashCode()
		{
			return Peitho.Hashing.Hash(this);
		}
		
	} // adrv9001_RxNbNcoConfig_t
	
	
	/// <summary>
	/// Bank selection, input mux selection and enable for the wideband/narrowband compensation
	/// PFIR.
	/// </summary>
	public class adrv9001_RxWbNbCompPFir_t : IEquatable<adrv9001_RxWbNbCompPFir_t>
	{
		/// <summary>
		/// The description lists banks A to D as 0 to 3. The enum field can still hold any value of
		/// its underlying type, and Equals compares it as stored.
		/// </summary>
		[Description("bank: PFIR_BANK_A = 0u (bank A), PFIR_BANK_B = 1u (bank B), PFIR_BANK_C = 2u (bank C), PFIR_BANK_D = 3u (bank D) ")]		public adrv9001_PfirBank_e bankSel;
		
		public adrv9001_RxPfirInMuxSel_e rxWbNbCompPFirInMuxSel;
		[Description("rx WbNb compensation PFir enable ")]		public byte rxWbNbCompPFirEn;

		public adrv9001_RxWbNbCompPFir_t()
		{ }

		public adrv9001_RxWbNbCompPFir_t(
			adrv9001_PfirBank_e bankSel,
			adrv9001_RxPfirInMuxSel_e rxWbNbCompPFirInMuxSel,
			byte rxWbNbCompPFirEn)
		{
			this.bankSel = bankSel;
			this.rxWbNbCompPFirInMuxSel = rxWbNbCompPFirInMuxSel;
			this.rxWbNbCompPFirEn = rxWbNbCompPFirEn;
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as adrv9001_RxWbNbCompPFir_t);
		}

		public bool Equals(adrv9001_RxWbNbCompPFir_t other)
		{
			if (Object.ReferenceEquals(other, null)) return false;

			if (Object.ReferenceEquals(this, other)) return true;

			if (this.GetType() != other.GetType()) return false;

			return 
				(bankSel == other.bankSel &&
				rxWbNbCompPFirInMuxSel == other.rxWbNbCompPFirInMuxSel &&
				rxWbNbCompPFirEn == other.rxWbNbCompPFirEn);
		}

		/// <summary>
		/// adrv9001_RxNbDemConfig_t.Equals uses this operator to compare its rxWbNbCompPFir child.
		/// </summary>
		public static bool operator ==(adrv9001_RxWbNbCompPFir_t lhs, adrv9001_RxWbNbCompPFir_t rhs)
		{
			if(Object.ReferenceEquals(lhs, null))
			{
				if (Object.ReferenceEquals(rhs, null))
					return true;

				return false;
			}
			return lhs.Equals(rhs);
		}

		public static bool operator !=(adrv9001_RxWbNbCompPFir_t lhs, adrv9001_RxWbNbCompPFir_t rhs)
		{
			return !(lhs == rhs);
		}

		public override int GetHashCode()
		{
			return Peitho.Hashing.Hash(this);
		}
		
	} // adrv9001_RxWbNbCompPFir_t
	
	
	public class adrv9001_RxResampConfig_t : IEquatable<adrv9001_RxResampConfig_t>
	{
		[Description("resampler enable ")]		public byte rxResampEn;
		[Description("I channel resampler phase ")]		public uint resampPhaseI;
		[Description("Q channel resampler phase ")]		public uint resampPhaseQ;

		public adrv9001_RxResampConfig_t()
		{ }

		public adrv9001_RxResampConfig_t(
			byte rxResampEn,
			uint resampPhaseI,
			uint resampPhaseQ)
		{
			this.rxResampEn = rxResampEn;
			this.resampPhaseI = resampPhaseI;
			this.resampPhaseQ = resampPhaseQ;
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as adrv9001_RxResampConfig_t);
		}

		public bool Equals(adrv9001_RxResampConfig_t other)
		{
			if (Object.ReferenceEquals(other, null)) return false;

			if (Object.ReferenceEquals(this, other)) return true;

			if (this.GetType() != other.GetType()) return false;

			return 
				(rxResampEn == other.rxResampEn &&
				resampPhaseI == other.resampPhaseI &&
				resampPhaseQ == other.resampPhaseQ);
		}

		/// <summary>
		/// adrv9001_RxNbDemConfig_t.Equals uses this operator to compare its resamp child.
		/// </summary>
		public static bool operator ==(adrv9001_RxResampConfig_t lhs, adrv9001_RxResampConfig_t rhs)
		{
			if(Object.ReferenceEquals(lhs, null))
			{
				if (Object.ReferenceEquals(rhs, null))
					return true;

				return false;
			}
			return lhs.Equals(rhs);
		}

		public static bool operator !=(adrv9001_RxResampConfig_t lhs, adrv9001_RxResampConfig_t rhs)
		{
			return !(lhs == rhs);
		}

		public override int GetHashCode()
		{
			return Peitho.Hashing.Hash(this);
		}
		
	} // adrv9001_RxResampConfig_t
	
	
	/// <summary>
	/// Narrowband demodulator block: four enum selections and four nested configs for the input
	/// FIFO, NCO, compensation PFIR and resampler.
	/// </summary>
	public class adrv9001_RxNbDemConfig_t : IEquatable<adrv9001_RxNbDemConfig_t>
	{
		[Description("fic algorithm enable ")]		public adrv9001_RxGsOutMuxSel_e gsOutMuxSel;
		
		public adrv9001_RxOutSel_e rxOutSel;
		
		public adrv9001_RxRoundMode_e rxRoundMode;
		
		public adrv9001_RxDpArmSel_e dpArmSel;
		/// <summary>
		/// The four nested configs start as fresh default instances, owned by this object unless
		/// the constructor replaces them.
		/// </summary>
		public adrv9001_RxDpInFifoConfig_t dpInFifo = new adrv9001_RxDpInFifoConfig_t();
		public adrv9001_RxNbNcoConfig_t rxNbNco = new adrv9001_RxNbNcoConfig_t();
		public adrv9001_RxWbNbCompPFir_t rxWbNbCompPFir = new adrv9001_RxWbNbCompPFir_t();
		public adrv9001_RxResampConfig_t resamp = new adrv9001_RxResampConfig_t();

		public adrv9001_RxNbDemConfig_t()
		{ }

		/// <summary>
		/// Parameter order differs from field declaration order: the four nested configs come first
		/// and the four enums after. Positional callers must follow this list, not the field
		/// layout.
		/// </summary>
		public adrv9001_RxNbDemConfig_t(
			adrv9001_RxDpInFifoConfig_t dpInFifo,
			adrv9001_RxNbNcoConfig_t rxNbNco,
			adrv9001_RxWbNbCompPFir_t rxWbNbCompPFir,
			adrv9001_RxResampConfig_t resamp,
			adrv9001_RxGsOutMuxSel_e gsOutMuxSel,
			adrv9001_RxOutSel_e rxOutSel,
			adrv9001_RxRoundMode_e rxRoundMode,
			adrv9001_RxDpArmSel_e dpArmSel)
		{
			this.dpInFifo = dpInFifo;
			this.rxNbNco = rxNbNco;
			this.rxWbNbCompPFir = rxWbNbCompPFir;
			this.resamp = resamp;
			this.gsOutMuxSel = gsOutMuxSel;
			this.rxOutSel = rxOutSel;
			this.rxRoundMode = rxRoundMode;
			this.dpArmSel = dpArmSel;
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as adrv9001_RxNbDemConfig_t);
		}

		public bool Equals(adrv9001_RxNbDemConfig_t other)
		{
			if (Object.ReferenceEquals(other, null)) return false;

			if (Object.ReferenceEquals(this, other)) return true;

			if (this.GetType() != other.GetType()) return false;

			// Nested members compare through their own == operators, so equality descends the
			// tree. For example, rxNbNco == other.rxNbNco checks the enable byte and then the
			// NCO's four fields. A difference at any depth makes the whole result false.
			return 
				(dpInFifo == other.dpInFifo &&
				rxNbNco == other.rxNbNco &&
				rxWbNbCompPFir == other.rxWbNbCompPFir &&
				resamp == other.resamp &&
				gsOutMuxSel == other.gsOutMuxSel &&
				rxOutSel == other.rxOutSel &&
				rxRoundMode == other.rxRoundMode &&
				dpArmSel == other.dpArmSel);
		}

		/// <summary>
		/// adrv9001_RxDpProfile_t.Equals uses this operator to compare its rxNbDem child.
		/// </summary>
		public static bool operator ==(adrv9001_RxNbDemConfig_t lhs, adrv9001_RxNbDemConfig_t rhs)
		{
			if(Object.ReferenceEquals(lhs, null))
			{
				if (Object.ReferenceEquals(rhs, null))
					return true;

				return false;
			}
			return lhs.Equals(rhs);
		}

		public static bool operator !=(adrv9001_RxNbDemConfig_t lhs, adrv9001_RxNbDemConfig_t rhs)
		{
			return !(lhs == rhs);
		}

		public override int GetHashCode()
		{
			return Peitho.Hashing.Hash(this);
		}
		
	} // adrv9001_RxNbDemConfig_t
	
	
	/// <summary>
	/// Root of the receive datapath settings, holding one instance of each top-level block.
	/// </summary>
	public class adrv9001_RxDpProfile_t : IEquatable<adrv9001_RxDpProfile_t>
	{
		[Description("RX narrowband decimation top ")]		public adrv9001_RxNbDecTop_t rxNbDecTop = new adrv9001_RxNbDecTop_t();
		[Description("RX wideband decimation top ")]		public adrv9001_RxWbDecTop_t rxWbDecTop = new adrv9001_RxWbDecTop_t();
		[Description("RX Common decimation top ")]		public adrv9001_RxDecTop_t rxDecTop = new adrv9001_RxDecTop_t();
		[Description("RX Sinc HB top ")]		public adrv9001_RxSincHbTop_t rxSincHBTop = new adrv9001_RxSincHbTop_t();
		/// <summary>
		/// Each child comes from its field initializer, so new adrv9001_RxDpProfile_t() yields a
		/// full tree down to the NCO settings inside rxNbDem.
		/// </summary>
		[Description("RX NB Dem block ")]		public adrv9001_RxNbDemConfig_t rxNbDem = new adrv9001_RxNbDemConfig_t();

		public adrv9001_RxDpProfile_t()
		{ }

		/// <summary>
		/// Stores the five references as given, without copying them or checking for null.
		/// </summary>
		public adrv9001_RxDpProfile_t(
			adrv9001_RxNbDecTop_t rxNbDecTop,
			adrv9001_RxWbDecTop_t rxWbDecTop,
			adrv9001_RxDecTop_t rxDecTop,
			adrv9001_RxSincHbTop_t rxSincHBTop,
			adrv9001_RxNbDemConfig_t rxNbDem)
		{
			this.rxNbDecTop = rxNbDecTop;
			this.rxWbDecTop = rxWbDecTop;
			this.rxDecTop = rxDecTop;
			this.rxSincHBTop = rxSincHBTop;
			this.rxNbDem = rxNbDem;
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as adrv9001_RxDpProfile_t);
		}

		public bool Equals(adrv9001_RxDpProfile_t other)
		{
			if (Object.ReferenceEquals(other, null)) return false;

			if (Object.ReferenceEquals(this, other)) return true;

			if (this.GetType() != other.GetType()) return false;

			// Two profiles are equal only when all five children match. For the four children
			// whose classes define == above, this is a recursive value comparison that includes
			// arrays.
			return 
				(rxNbDecTop == other.rxNbDecTop &&
				rxWbDecTop == other.rxWbDecTop &&
				rxDecTop == other.rxDecTop &&
				rxSincHBTop == other.rxSincHBTop &&
				rxNbDem == other.rxNbDem);
		}

		public static bool operator ==(adrv9001_RxDpProfile_t lhs, adrv9001_RxDpProfile_t rhs)
		{
			if(Object.ReferenceEquals(lhs, null))
			{
				if (Object.ReferenceEquals(rhs, null))
					return true;

				return false;
			}
			return lhs.Equals(rhs);
		}

		public static bool operator !=(adrv9001_RxDpProfile_t lhs, adrv9001_RxDpProfile_t rhs)
		{
			return !(lhs == rhs);
		}

		public override int GetHashCode()
		{
			return Peitho.Hashing.Hash(this);
		}
		
	} // adrv9001_RxDpProfile_t
	
	
	/// <summary>
	/// External LNA settings for one receive channel: presence, GPIO pin routing, settling and gain
	/// delays, gain-step table and minimum gain index.
	/// </summary>
	public class adrv9001_RxLnaConfig_t : IEquatable<adrv9001_RxLnaConfig_t>
	{
		[Description("true: External LNA is added; false: No external LNA ")]		public bool externalLnaPresent;
		[Description("GPIO Source Select Pin Configuration to output Rx1/2 external LNA controlto Analog GPIO pins ")]		public adrv9001_GpioAnalogPinNibbleSel_e gpioSourceSel;
		[Description("External LNA pin selection for RX channel. If RALDAREN_ADRV9001_EXTERNAL_LNA_PIN_RX1_LOWER_RX2_UPPER, then lower 2 pins in analog GPIO pin nibble are selected for Rx1 channel ")]		public adrv9001_ExternalLnaPinSel_e externalLnaPinSel;
		/// <summary>
		/// Per its description the unit is four AGC clocks, so a value of 5 means 20 AGC clocks.
		/// The byte type caps it at 255, or 1020 clocks.
		/// </summary>
		[Description("External LNA Settling Delay (Units: AGC clocks * 4) ")]		public byte settlingDelay;
		/// <summary>
		/// Read together with lnaType, per the description. The value is stored as given and is not
		/// checked against the four-slot lnaGainSteps_mdB array.
		/// </summary>
		[Description("Number of Gain Step(s) required for lnaType (TYPE_SINGLE) or Number of LNAs for lnaType (TYPE_MULTIPLE) ")]		public byte numberLnaGainSteps;

		public ushort lnaDigitalGainDelay;
		[Description("The desired minimum gain index to be configured ")]		public byte minGainIndex;
		[Description("External LNA type selection for RX channel. ")]		public adrv9001_ExternalLnaType_e lnaType;
		/// <summary>
		/// Four entries by default, in milli-dB: 3000 means 3 dB and the ushort maximum 65535 means
		/// 65.535 dB. Equals compares entries by index, so the same values in a different order do
		/// not match.
		/// </summary>
		[Description("Array of Gain Step Size(s) in mdB corresponding to the value of the GPIO pin(s) ")]		public ushort[] lnaGainSteps_mdB = new ushort[4];

		public adrv9001_RxLnaConfig_t()
		{ }

		/// <summary>
		/// lnaGainSteps_mdB is the sixth parameter although it is declared last among the fields,
		/// so argument order does not follow the field layout.
		/// </summary>
		public adrv9001_RxLnaConfig_t(
			bool externalLnaPresent,
			adrv9001_GpioAnalogPinNibbleSel_e gpioSourceSel,
			adrv9001_ExternalLnaPinSel_e externalLnaPinSel,
			byte settlingDelay,
			byte numberLnaGainSteps,
			ushort[] lnaGainSteps_mdB,
			ushort lnaDigitalGainDelay,
			byte minGainIndex,
			adrv9001_ExternalLnaType_e lnaType)
		{
			this.externalLnaPresent = externalLnaPresent;
			this.gpioSourceSel = gpioSourceSel;
			this.externalLnaPinSel = externalLnaPinSel;
			this.settlingDelay = settlingDelay;
			this.numberLnaGainSteps = numberLnaGainSteps;
			// Stores the caller's array reference without copying it. A null here makes a later
			// Equals call throw from SequenceEqual once evaluation reaches that comparison.
			this.lnaGainSteps_mdB = lnaGainSteps_mdB;
			this.lnaDigitalGainDelay = lnaDigitalGainDelay;
			this.minGainIndex = minGainIndex;
			this.lnaType = lnaType;
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as adrv9001_RxLnaConfig_t);
		}

		public bool Equals(adrv9001_RxLnaConfig_t other)
		{
			if (Object.ReferenceEquals(other, null)) return false;

			if (Object.ReferenceEquals(this, other)) return true;

			if (this.GetType() != other.GetType()) return false;

			// The bool, enum and numeric fields compare with ==, and only the gain-step table goes
			// through SequenceEqual. That call sits in the middle of the && chain, so it is
			// skipped when any of the first five fields already differs.
			return 
				(externalLnaPresent == other.externalLnaPresent &&
				gpioSourceSel == other.gpioSourceSel &&
				externalLnaPinSel == other.externalLnaPinSel &&
				settlingDelay == other.settlingDelay &&
				numberLnaGainSteps == other.numberLnaGainSteps &&
                lnaGainSteps_mdB.SequenceEqual(other.lnaGainSteps_mdB) &&
				lnaDigitalGainDelay == other.lnaDigitalGainDelay &&
				minGainIndex == other.minGainIndex &&
				lnaType == other.lnaType);
		}

		public static bool operator ==(adrv9001_RxLnaConfig_t lhs, adrv9001_RxLnaConfig_t rhs)
		{
			if(Object.ReferenceEquals(lhs, null))
			{
				if (Object.ReferenceEquals(rhs, null))
					return true;

				return false;
			}
			return lhs.Equals(rhs);
		}

		public static bool operator !=(adrv9001_RxLnaConfig_t lhs, adrv9001_RxLnaConfig_t rhs)
		{
			return !(lhs == rhs);
		}

		public override int GetHashCode()
		{
			// Equal LNA configs, gain-step tables included, must hash alike under the GetHashCode
			// contract.
			return Peitho.Hashing.Hash(this);
		}
		
	} // adrv9001_RxLnaConfig_t
	
} // DortaTor.EvalClient.Adrv9001ProfileTypes
