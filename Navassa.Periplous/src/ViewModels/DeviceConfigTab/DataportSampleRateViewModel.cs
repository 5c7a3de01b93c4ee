/*
 * Works out which data port sample rates a port may use, and gives each choice an "SPS" unit for
 * display. GetDataportSampleRates first asks MaximumDataportSampleRate for a ceiling, which comes
 * from the channel's SSI type, lane count and data rate and is halved for Rx IQ22. It then picks a
 * fixed list by setup. Only the LTE setup uses that ceiling, trimming its rate ladder to the rates
 * at or below it. DMR, and any setup without its own case, choose by port and Tx signal type
 * instead. The lists are instance fields, so a provider returns the same array objects on every
 * call.
 */
using System;
using DortaTor.Argo.Core;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Raldaren.Thisavros.Transactions;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.PortModels;


namespace Navassa.Periplous.ViewModels.DeviceConfigTab
{
    public class DataportSampleRateViewModel : ReduceAndPrefixViewModel
    {
        public DataportSampleRateViewModel() : base("SPS")
        {
        }

    }

    public class DataportSampleRateViewModelProvider
    {

        /// <summary>
        /// These rate constants are also the case labels that RfBandwidthViewModelProvider uses to
        /// map an LTE sample rate to a bandwidth, so changing one changes that mapping too.
        /// </summary>
        public const Int32 LTE_61p44_MHz = 61440000;
        public const Int32 LTE_30p72_MHz = 30720000;
        public const Int32 LTE_15p36_MHz = 15360000;
        public const Int32 LTE_7p68_MHz = 7680000;
        public const Int32 LTE_3p84_MHz = 3840000;
        public const Int32 LTE_1p92_MHz = 1920000;        
        public const Int32 CUSTOM1_20_MHz = 20000000;
        public const Int32 CUSTOM1_40_MHz = 40000000;
        public const Int32 CUSTOM3_42p666_MHz = 42666000;
        public const Int32 CUSTOM4_25p6_MHz = 25600000;
        public const Int32 CUSTOM4_38p4_MHz = 38400000;
        public const Int32 CUSTOM4_51p2_MHz = 51200000;
        public const Int32 DMR_24_KHz = 24000;


        /// <summary>
        /// Starting ceiling, kept when the SSI type is neither CMOS nor LVDS, or when LVDS is not
        /// at single data rate.
        /// </summary>
        public const Int32 STATUTORY_MAX = 62500000;


        public DataportSampleRateViewModel[] GetDataportSampleRates(NavassaDeviceModel DeviceModel, ChannelModel channelModel, PortModel portModel)
        {
            // Computed for every setup, although only the LTE case reads it.
            UInt64 maxSampleRate = MaximumDataportSampleRate(channelModel, portModel);
            switch (DeviceModel.Setup)
            {
                // Custom gets a one-entry list holding the value 1, not a list with zero entries.
                case Setups.Custom: return Empty;

                case Setups.Tetra: return TetraDataportSampleRates;

                case Setups.Configuration2: return Config2DataportSampleRates;

                case Setups.Configuration3: return Config3DataportSampleRates;

                case Setups.Configuration4: return Config4DataportSampleRates;

                // C# matches case labels by value, not by position, so this shared DMR/default
                // block runs only for setups that have no case of their own. Configuration1 and
                // LTE below still reach their own blocks.
                case Setups.DMR: 
                default:
                {
                    switch (portModel.Port)
                    {
                        case Ports.Rx: return DmrIqDataportSampleRates;
                        case Ports.Tx: {
                            // A Tx port is assumed to be a TxPortModel; any other type throws
                            // InvalidCastException here. A disabled signal type, cast from
                            // TxChannelSignalTypeViewModel.DISABLED, is treated like IQ.
                            if (  ((TxPortModel)portModel).SignalType == adrv9001_TxSignalType_e.ADRV9001_TX_IQ
                               || ((TxPortModel)portModel).SignalType == (adrv9001_TxSignalType_e)TxChannelSignalTypeViewModel.DISABLED)
                            {
                                return DmrIqDataportSampleRates;
                            }
                            else
                            {
                                // Every other Tx signal type gets the single FM/FSK rate of 4 × 24
                                // kHz.
                                return DmrFmFskDataportSampleRates;
                            }
                        }
                        default: return DmrIqDataportSampleRates;
                    }
                        
                }

                case Setups.Configuration1:
                {
                    switch (portModel.Port)
                    {
                        case Ports.Rx: return Config1RxDataportSampleRates;
                        // Every non-Rx port gets the Tx rate.
                        default: return Config1TxDataportSampleRates;
                    }
                }

                case Setups.LTE:
                {
                    // Each test is strict, so a ceiling equal to a rate still allows it. For
                    // example, LVDS at single rate gives 30,720,000, which is not below
                    // LTE_30p72_MHz, so the next test picks the list that ends at 30.72 MHz. The
                    // same port on Rx IQ22 gives 15,360,000 and the list that ends at 15.36 MHz.
                    if (maxSampleRate < LTE_3p84_MHz)
                    {
                        return LteDataportSampleRates_1p92_Max;
                    }
                    else if (maxSampleRate < LTE_7p68_MHz)
                    {
                        return LteDataportSampleRates_3p84_Max;
                    }
                    else if (maxSampleRate < LTE_15p36_MHz)
                    {
                        return LteDataportSampleRates_7p68_Max;
                    }
                    else if (maxSampleRate < LTE_30p72_MHz)
                    {
                        return LteDataportSampleRates_15p36_Max;
                    }
                    else if (maxSampleRate < LTE_61p44_MHz)
                    {
                        return LteDataportSampleRates_30p72_Max;
                    }
                    else
                    {
                        // Reached when the ceiling is at least 61,440,000, which includes the
                        // unmodified STATUTORY_MAX of 62,500,000.
                        return LteDataportSampleRates;
                    }
                }
            }
        }

        /// <summary>
        /// The ceiling depends only on SSI type, lane count, data rate and, for Rx ports, the
        /// signal type. It does not depend on the setup.
        /// </summary>
        public UInt64 MaximumDataportSampleRate(ChannelModel channelModel, PortModel portModel)
        {
            UInt64 maxSampleRate = STATUTORY_MAX;
            switch (channelModel.SsiType)
            {
                case adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS:
                {
                    // Both factors are 2 raised to the enum's numeric value. For numeric values 2
                    // (lanes) and 1 (rate) the result is 4 × 2 × 80e6 / 32 = 20,000,000.
                    Int32 laneFactor = (Int32)Math.Pow(2, (Int32)channelModel.SsiNumLanes);
                    Int32 dataRateFactor = (Int32)Math.Pow(2, (Int32)channelModel.SsiDataRate);
                    // The product is formed in double because 80e6 is a double, and the cast
                    // truncates it. A CMOS result replaces STATUTORY_MAX rather than being capped
                    // by it.
                    maxSampleRate = (UInt64)(laneFactor * dataRateFactor * 80e6 / 32);
                    break;
                }
                case adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS:
                {
                    // LVDS at single data rate is capped at 30.72 MHz; other LVDS data rates keep
                    // STATUTORY_MAX.
                    if (channelModel.SsiDataRate == DortaTor.Adrv9001.SsiDataRate.Single)
                    {
                        maxSampleRate = LTE_30p72_MHz;
                    }
                    break;
                }
            }

            // `as` yields null for non-Rx ports, so only an Rx port whose signal type is IQ22
            // halves the ceiling.
            RxPortModel rxPortModel = portModel as RxPortModel;
            if (rxPortModel != null && rxPortModel.SignalType == RxChannelSignalTypes.IQ22)
            {
                // Integer division; for example, 62,500,000 becomes 31,250,000.
                maxSampleRate /= 2;
            }
            return maxSampleRate;
        }


        /// <summary>
        /// Configuration1 offers 20 MHz on Rx and 40 MHz on Tx, each as its only option.
        /// </summary>
        protected DataportSampleRateViewModel[] Config1RxDataportSampleRates = new DataportSampleRateViewModel[]
        {
            new DataportSampleRateViewModel(){ Value = CUSTOM1_20_MHz }
        };



        protected DataportSampleRateViewModel[] Config1TxDataportSampleRates = new DataportSampleRateViewModel[]
        {
            new DataportSampleRateViewModel(){ Value = CUSTOM1_40_MHz }
        };


        protected DataportSampleRateViewModel[] Config2DataportSampleRates = new DataportSampleRateViewModel[]
        {
            new DataportSampleRateViewModel(){ Value = 936000 }
        };


        protected DataportSampleRateViewModel[] Config3DataportSampleRates = new DataportSampleRateViewModel[]
        {
            new DataportSampleRateViewModel(){ Value = CUSTOM3_42p666_MHz }
        };


        /// <summary>
        /// Configuration4 is the only fixed setup list with more than one rate.
        /// </summary>
        protected DataportSampleRateViewModel[] Config4DataportSampleRates = new DataportSampleRateViewModel[]
        {
            new DataportSampleRateViewModel(){ Value = CUSTOM4_25p6_MHz },
            new DataportSampleRateViewModel(){ Value = CUSTOM4_38p4_MHz },
            new DataportSampleRateViewModel(){ Value = CUSTOM4_51p2_MHz }
        };

        /// <summary>
        /// The full LTE ladder, in ascending order from 1.92 to 61.44 MHz. It is public, unlike the
        /// other lists.
        /// </summary>
        public DataportSampleRateViewModel[] LteDataportSampleRates = new DataportSampleRateViewModel[]
        {
            new DataportSampleRateViewModel(){ Value = LTE_1p92_MHz },
            new DataportSampleRateViewModel(){ Value = LTE_3p84_MHz },
            new DataportSampleRateViewModel(){ Value = LTE_7p68_MHz },
            new DataportSampleRateViewModel(){ Value = LTE_15p36_MHz },
            new DataportSampleRateViewModel(){ Value = LTE_30p72_MHz },
            new DataportSampleRateViewModel(){ Value = LTE_61p44_MHz }
        };

        /// <summary>
        /// Each `_Max` list below is a prefix of the full ladder, ending at the rate in its name.
        /// </summary>
        protected DataportSampleRateViewModel[] LteDataportSampleRates_1p92_Max = new DataportSampleRateViewModel[]
        {
            new DataportSampleRateViewModel(){ Value = LTE_1p92_MHz }
        };

        protected DataportSampleRateViewModel[] LteDataportSampleRates_3p84_Max = new DataportSampleRateViewModel[]
        {
            new DataportSampleRateViewModel(){ Value = LTE_1p92_MHz },
            new DataportSampleRateViewModel(){ Value = LTE_3p84_MHz }
        };

        protected DataportSampleRateViewModel[] LteDataportSampleRates_7p68_Max = new DataportSampleRateViewModel[]
        {
            new DataportSampleRateViewModel { Value = LTE_1p92_MHz },
            new DataportSampleRateViewModel { Value = LTE_3p84_MHz },
            new DataportSampleRateViewModel { Value = LTE_7p68_MHz },
        };

        protected DataportSampleRateViewModel[] LteDataportSampleRates_15p36_Max = new DataportSampleRateViewModel[]
        {
            new DataportSampleRateViewModel { Value = LTE_1p92_MHz },
            new DataportSampleRateViewModel { Value = LTE_3p84_MHz },
            new DataportSampleRateViewModel { Value = LTE_7p68_MHz },
            new DataportSampleRateViewModel { Value = LTE_15p36_MHz },
        };

        protected DataportSampleRateViewModel[] LteDataportSampleRates_30p72_Max = new DataportSampleRateViewModel[]
        {
            new DataportSampleRateViewModel { Value = LTE_1p92_MHz },
            new DataportSampleRateViewModel { Value = LTE_3p84_MHz },
            new DataportSampleRateViewModel { Value = LTE_7p68_MHz },
            new DataportSampleRateViewModel { Value = LTE_15p36_MHz },
            new DataportSampleRateViewModel { Value = LTE_30p72_MHz },
        };

        /// <summary>
        /// DMR IQ offers 24 kHz and twice that, 48 kHz.
        /// </summary>
        protected DataportSampleRateViewModel[] DmrIqDataportSampleRates = new DataportSampleRateViewModel[]
        {
            new DataportSampleRateViewModel { Value = DMR_24_KHz },
            new DataportSampleRateViewModel { Value = DMR_24_KHz * 2 }
        };
        protected DataportSampleRateViewModel[] DmrFmFskDataportSampleRates = new DataportSampleRateViewModel[]
        {
            new DataportSampleRateViewModel { Value = 4 * DMR_24_KHz }
        };

        protected DataportSampleRateViewModel[] TetraDataportSampleRates = new DataportSampleRateViewModel[]
        {
            new DataportSampleRateViewModel { Value = 144000 },
        };

        /// <summary>
        /// Holds one placeholder entry of value 1, so the Custom setup never gets a list with zero
        /// entries. RfBandwidthViewModelProvider's Empty, by contrast, has no entries.
        /// </summary>
        protected DataportSampleRateViewModel[] Empty = new DataportSampleRateViewModel[]{
            new DataportSampleRateViewModel { Value = 1 },
        };
    }
}
