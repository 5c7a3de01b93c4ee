/*
 * Holds one Rx datapath profile as public fields: rates and bandwidths in Hz, corners and clock in
 * kHz, filter orders, TIA power levels, ADC and gain-table choices, plus nested blocks for the
 * digital datapath, external LNA and serial interface. Values are only stored and compared;
 * nothing here checks ranges or the dependencies the descriptions mention. Equality is by value
 * over every field, with the serial-interface block compared through its own field-by-field ==.
 * The == and != operators route through Equals, so null on either side is settled before any field
 * is read.
 */
using System;
using System.ComponentModel;
using DortaTor.Peitho;

namespace DortaTor.EvalClient.Adrv9001ProfileTypes
{
    public class adrv9001_RxProfile_t : IEquatable<adrv9001_RxProfile_t>
    {
        [Description("Rx primary signal BW in Hz ")]
        public UInt32 primarySigBandwidth_Hz;

        [Description("Rx output data rate in Hz ")]
        public UInt32 rxOutputRate_Hz;

        [Description("Rx sample rate at serial interface ")]
        public UInt32 rxInterfaceSampleRate_Hz;

        /// <summary>
        /// Signed, so offsets below the LO are negative; nothing here sets rxNcoEnable from this
        /// value, so the caller keeps the two consistent.
        /// </summary>
        [Description("Offset in kHz. 0: On LO ")]
        public Int32 rxOffsetLo_kHz;

        [Description("Enable NCO in Rx datapath. NCO must be enabled if rxOffsetLo_kHz > 0 ")]
        public bool rxNcoEnable;

        [Description("Output to BBIC signal type ")]
        public adrv9001_RxSignalType_e outputSignaling;

        /// <summary>
        /// Stored as a raw byte; nothing restricts it to 1 or 2.
        /// </summary>
        [Description("1st or 2nd order ABBF filter ")]
        public byte filterOrder;

        [Description("1st or 2nd order ABBF filter Low Power ADC ")]
        public byte filterOrderLp;

        [Description("High Power ADC corner freq ")]
        public UInt32 hpAdcCorner;

        [Description("Low Power ADC 3dB corner frequency in Hz ")]
        public UInt32 lpAdcCorner;

        /// <summary>
        /// Held in kHz, so a 2.2 GHz clock is stored as 2200000 and 1.47 GHz as 1470000.
        /// </summary>
        [Description("ADC clock 2.2G/1.47G/1.1G ")]
        public UInt32 adcClk_kHz;

        [Description("TIA bandwidth in kHz ")]
        public UInt32 rxCorner3dB_kHz;

        [Description("TIA bandwidth for Low Power ADC ")]
        public UInt32 rxCorner3dBLp_kHz;

        [Description("Rx TIA power level before the high-performance ADC ")]
        public adrv9001_ComponentPowerLevel_e tiaPower;

        [Description("Rx TIA power level before the low power ADC ")]
        public adrv9001_ComponentPowerLevel_e tiaPowerLp;

        [Description("Channel type described by this profile (Rx/ORx/Loopback) ")]
        public UInt32 channelType;

        [Description("ADC type: low/high power ADC ")]
        public adrv9001_AdcType_e adcType;

        [Description("Select periodic or continuous Low Power ADC calibration ")]
        public adrv9001_Adc_LowPower_CalMode_e lpAdcCalMode;

        [Description("type of gain table loaded during ADRV9001 initialization ")]
        public adrv9001_RxGainTableType_e gainTableType;

        /// <summary>
        /// Field initializers run before any constructor body, so the parameterless constructor
        /// leaves these three nested blocks as fresh default instances, while the full constructor
        /// replaces them with its arguments.
        /// </summary>
        [Description("RX digital data path config ")]
        public adrv9001_RxDpProfile_t rxDpProfile = new adrv9001_RxDpProfile_t();

        [Description("Rx external LNA configuration ")]
        public adrv9001_RxLnaConfig_t lnaConfig = new adrv9001_RxLnaConfig_t();

        [Description("RX Serial data interface config ")]
        public adrv9001_SsiConfig_t rxSsiConfig = new adrv9001_SsiConfig_t();

		/// <summary>
		/// Leaves numeric and bool fields at zero or false and every enum field at its zero value,
		/// whether or not that value is a named member.
		/// </summary>
		public adrv9001_RxProfile_t()
		{
		}

		public adrv9001_RxProfile_t(UInt32 primarySigBandwidth_Hz, UInt32 rxOutputRate_Hz, UInt32 rxInterfaceSampleRate_Hz, Int32 rxOffsetLo_kHz, bool rxNcoEnable, adrv9001_RxSignalType_e outputSignaling, byte filterOrder, byte filterOrderLp, UInt32 hpAdcCorner, UInt32 lpAdcCorner, UInt32 adcClk_kHz, UInt32 rxCorner3dB_kHz, UInt32 rxCorner3dBLp_kHz, adrv9001_ComponentPowerLevel_e tiaPower, adrv9001_ComponentPowerLevel_e tiaPowerLp, UInt32 channelType, adrv9001_AdcType_e adcType, adrv9001_Adc_LowPower_CalMode_e lpAdcCalMode, adrv9001_RxGainTableType_e gainTableType, adrv9001_RxDpProfile_t rxDpProfile, adrv9001_RxLnaConfig_t lnaConfig, adrv9001_SsiConfig_t rxSsiConfig)
		{
			this.primarySigBandwidth_Hz = primarySigBandwidth_Hz;
			this.rxOutputRate_Hz = rxOutputRate_Hz;
			this.rxInterfaceSampleRate_Hz = rxInterfaceSampleRate_Hz;
			this.rxOffsetLo_kHz = rxOffsetLo_kHz;
			this.rxNcoEnable = rxNcoEnable;
			this.outputSignaling = outputSignaling;
			this.filterOrder = filterOrder;
			this.filterOrderLp = filterOrderLp;
			this.hpAdcCorner = hpAdcCorner;
			this.lpAdcCorner = lpAdcCorner;
			this.adcClk_kHz = adcClk_kHz;
			this.rxCorner3dB_kHz = rxCorner3dB_kHz;
			this.rxCorner3dBLp_kHz = rxCorner3dBLp_kHz;
			this.tiaPower = tiaPower;
			this.tiaPowerLp = tiaPowerLp;
			this.channelType = channelType;
			this.adcType = adcType;
			this.lpAdcCalMode = lpAdcCalMode;
			this.gainTableType = gainTableType;
			this.rxDpProfile = rxDpProfile;
			this.lnaConfig = lnaConfig;
			// rxSsiConfig is a class, so the argument's instance is shared, not copied; a null
			// argument is kept, and the == in Equals then treats it as equal only to another null.
			this.rxSsiConfig = rxSsiConfig;
		}

        public override bool Equals(Object obj) => Equals(obj as adrv9001_RxProfile_t);

        public bool Equals(adrv9001_RxProfile_t other)
        {
            if (other is null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            // Exact runtime types must match, so an instance of a derived type never equals a base
            // instance.
            if (GetType() != other.GetType())
                return false;

            // Short-circuits at the first differing field; the nested blocks are compared with ==,
            // which for rxSsiConfig is that class's value comparison, so two profiles holding
            // separate but identical SsiConfig objects still compare equal.
            return this.primarySigBandwidth_Hz == other.primarySigBandwidth_Hz && this.rxOutputRate_Hz == other.rxOutputRate_Hz && this.rxInterfaceSampleRate_Hz == other.rxInterfaceSampleRate_Hz && this.rxOffsetLo_kHz == other.rxOffsetLo_kHz && this.rxNcoEnable == other.rxNcoEnable && this.outputSignaling == other.outputSignaling && this.filterOrder == other.filterOrder && this.filterOrderLp == other.filterOrderLp && this.hpAdcCorner == other.hpAdcCorner && this.lpAdcCorner == other.lpAdcCorner && this.adcClk_kHz == other.adcClk_kHz && this.rxCorner3dB_kHz == other.rxCorner3dB_kHz && this.rxCorner3dBLp_kHz == other.rxCorner3dBLp_kHz && this.tiaPower == other.tiaPower && this.tiaPowerLp == other.tiaPowerLp && this.channelType == other.channelType && this.adcType == other.adcType && this.lpAdcCalMode == other.lpAdcCalMode && this.gainTableType == other.gainTableType && this.rxDpProfile == other.rxDpProfile && this.lnaConfig == other.lnaConfig && this.rxSsiConfig == other.rxSsiConfig;
        }

        public static bool operator ==(adrv9001_RxProfile_t lhs, adrv9001_RxProfile_t rhs)
        {
            if (lhs is null)
            {
                if (rhs is null)
                    return true;

                return false;
            }

            // lhs is non-null here; Equals itself returns false when rhs is null.
            return lhs.Equals(rhs);
        }

        public static bool operator !=(adrv9001_RxProfile_t lhs, adrv9001_RxProfile_t rhs) => !(lhs == rhs);

        /// <summary>
        /// Delegates to Hashing.Hash, so agreement with Equals rests on that helper.
        /// </summary>
        public override int GetHashCode() => Hashing.Hash(this);
    }
}
