/*
 * Picks the list of Rx signal-type options for one channel from eight fixed arrays plus a
 * Disabled-only one. A switched-off channel, or the channel index that a diagonal channel layout
 * excludes from Rx, gets only Disabled. Otherwise three flags decide which list is returned. The
 * first is whether the SSI type is LVDS. The second is a lane-based flag that adds the 22-bit
 * entry. The third is whether the setup is DMR or Analog FM, which adds Frequency Deviation. Every
 * list returned is a shared field instance, and every list ends with Disabled.
 */
using Navassa.Periplous.Models;
using DortaTor.Adrv9001;
using DortaTor.EvalClient;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Setups = Navassa.Periplous.Models.Setups;

namespace Navassa.Periplous.ViewModels.DeviceConfigTab
{
    public class RxChannelSignalTypeViewModelProvider
    {
        /// <summary>
        /// Names containing 12 add I/Q 12-bit and are returned only for LVDS channels. Names ending
        /// in 22 add I/Q 22-bit and are returned when bIsDdr12 is set. FreqDev lists are returned
        /// only for DMR and Analog FM setups.
        /// </summary>
        protected RxChannelSignalTypeViewModel[] IqFreqDevOrDisabled12 = new RxChannelSignalTypeViewModel[]
        {
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.IQ12, Label = "I/Q 12-bit"},
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.IQ15, Label = "I/Q 15-bit"},
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.IQ16, Label = "I/Q 16-bit"},
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.FrequencyDeviation, Label = "Frequency Deviation"},
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.Disabled, Label = "Disabled"},
        };

        protected RxChannelSignalTypeViewModel[] IqFreqDevOrDisabled = new RxChannelSignalTypeViewModel[]
        {
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.IQ15, Label = "I/Q 15-bit" },
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.IQ16, Label = "I/Q 16-bit" },
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.FrequencyDeviation, Label = "Frequency Deviation" },
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.Disabled, Label = "Disabled" }
        };

        protected RxChannelSignalTypeViewModel[] IqFreqDevOrDisabled1222 = new RxChannelSignalTypeViewModel[]
        {
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.IQ12, Label = "I/Q 12-bit"},
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.IQ15, Label = "I/Q 15-bit" },
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.IQ16, Label = "I/Q 16-bit" },
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.IQ22, Label = "I/Q 22-bit" },
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.FrequencyDeviation, Label = "Frequency Deviation" },
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.Disabled, Label = "Disabled" },
        };

        protected RxChannelSignalTypeViewModel[] IqFreqDevOrDisabled22 = new RxChannelSignalTypeViewModel[]
        {
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.IQ15, Label = "I/Q 15-bit" },
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.IQ16, Label = "I/Q 16-bit" },
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.IQ22, Label = "I/Q 22-bit" },
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.FrequencyDeviation, Label = "Frequency Deviation" },
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.Disabled, Label = "Disabled" },
        };

        /// <summary>
        /// These four I/Q-only arrays are public fields, unlike the FreqDev lists, so other code
        /// can reach them without going through the method below.
        /// </summary>
        public RxChannelSignalTypeViewModel[] IqOrDisabled12 = new RxChannelSignalTypeViewModel[]
        {
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.IQ12, Label = "I/Q 12-bit" },
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.IQ15, Label = "I/Q 15-bit" },
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.IQ16, Label = "I/Q 16-bit" },
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.Disabled, Label = "Disabled" },
        };

        public RxChannelSignalTypeViewModel[] IqOrDisabled = new RxChannelSignalTypeViewModel[]
        {
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.IQ15, Label = "I/Q 15-bit" },
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.IQ16, Label = "I/Q 16-bit" },
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.Disabled, Label = "Disabled" },
        };

        public RxChannelSignalTypeViewModel[] IqOrDisabled1222 = new RxChannelSignalTypeViewModel[]
        {
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.IQ12, Label = "I/Q 12-bit" },
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.IQ15, Label = "I/Q 15-bit" },
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.IQ16, Label = "I/Q 16-bit" },
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.IQ22, Label = "I/Q 22-bit" },
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.Disabled, Label = "Disabled" },
        };

        public RxChannelSignalTypeViewModel[] IqOrDisabled22 = new RxChannelSignalTypeViewModel[]
        {
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.IQ15, Label = "I/Q 15-bit" },
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.IQ16, Label = "I/Q 16-bit" },
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.IQ22, Label = "I/Q 22-bit" },
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.Disabled, Label = "Disabled" },
        };

        /// <summary>
        /// Returned for channels that carry no Rx data. Its one entry matches the Disabled option
        /// that closes every other list.
        /// </summary>
        protected RxChannelSignalTypeViewModel[] DisabledViewModels = new RxChannelSignalTypeViewModel[]
        {
            new RxChannelSignalTypeViewModel(){ Enum = RxChannelSignalTypes.Disabled, Label = "Disabled" }
        };
        
        /// <summary>
        /// Reads the setup, channel layout, SSI type and lane count, and returns one of the field
        /// arrays itself, not a copy.
        /// </summary>
        public RxChannelSignalTypeViewModel[] GetRxChannelSignalTypeViewModels(NavassaDeviceModel DeviceModel, ChannelModel channelModel)
        {
            // && binds tighter than ||, so this reads as three cases: channel off, Diagonal1 with
            // index 1, or Diagonal2 with index 2. The Tx provider pairs the indexes the other way
            // round, so in each diagonal layout the channel that loses Rx here keeps Tx there.
            if (!channelModel.ChannelEnabled ||
                Channels.Diagonal1 == DeviceModel.Channels && 1u == channelModel.ChannelIndex ||
                Channels.Diagonal2 == DeviceModel.Channels && 2u == channelModel.ChannelIndex)
            {
                return DisabledViewModels;
            }

            // This is messy, but enables us to expose more options without breaking the UI for previously selected options.
            bool bIsDdr12 = false;
            // For CMOS, the flag is set only for a one-lane channel under DMR, Analog FM or
            // Custom. Any other CMOS setup leaves it false whatever the lane count.
            if (adrv9001_SsiType_e.ADRV9001_SSI_TYPE_CMOS == channelModel.SsiType)
            {
                Setups SetupsEnum = DeviceModel.Setup;
                if (Setups.DMR == SetupsEnum || Setups.AnalogFM == SetupsEnum || Setups.Custom == SetupsEnum)
                {
                    bIsDdr12 = adrv9001_SsiNumLane_e.ADRV9001_SSI_1_LANE == channelModel.SsiNumLanes;
                }
            }
            else
            {
                // Any non-CMOS type, LVDS or not, sets the flag from a two-lane check instead.
                bIsDdr12 = adrv9001_SsiNumLane_e.ADRV9001_SSI_2_LANE == channelModel.SsiNumLanes;
            }

            // An SSI type that is neither CMOS nor LVDS takes the two-lane rule above but falls to
            // the non-LVDS lists below.
            bool bIsLvds = adrv9001_SsiType_e.ADRV9001_SSI_TYPE_LVDS == channelModel.SsiType;

            bool bCanDisplayFreqDev = false;
            Setups Setup = DeviceModel.Setup;
            // Custom is absent here, so under Custom a CMOS channel can gain I/Q 22-bit but never
            // Frequency Deviation.
            if (Setups.DMR == Setup || Setups.AnalogFM == Setup)
            {
                bCanDisplayFreqDev = true;
            }

            // Example: LVDS, two lanes and DMR give both flags true, so the list is I/Q 12, 15, 16
            // and 22 plus Frequency Deviation. LVDS with one lane under any other setup gives I/Q
            // 12, 15 and 16 only.
            if (bIsLvds)
            {
                if (bIsDdr12)
                {
                    if (!bCanDisplayFreqDev)
                    {
                        return IqOrDisabled1222;
                    }
                    return IqFreqDevOrDisabled1222;

                }
                if (!bCanDisplayFreqDev)
                {
                    return IqOrDisabled12;
                }
                return IqFreqDevOrDisabled12;
            }
            // Example: CMOS with one lane under Analog FM sets bIsDdr12, giving I/Q 15, 16 and 22
            // plus Frequency Deviation. CMOS under a setup other than DMR, Analog FM or Custom
            // gives only I/Q 15, 16 and Disabled.
            if (bIsDdr12)
            {
                if (!bCanDisplayFreqDev)
                {
                    return IqOrDisabled22;
                }
                return IqFreqDevOrDisabled22;
            }
            if (!bCanDisplayFreqDev)
            {
                return IqOrDisabled;
            }
            return IqFreqDevOrDisabled;
        }
    }
}
