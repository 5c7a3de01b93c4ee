/*
 * Works out which frequency hopping modes can be offered, from the hopping timing constraints and
 * the device's channel setup. GetModes first checks two things: whether hops must be preprocessed,
 * which is when the minimum frame is under 25 µs, and whether the LO can be retuned in real time.
 * It then returns one of six fixed arrays of labelled mode entries. Channel1 and Channel2 get the
 * single-channel lists, while Custom and any other value get the dual-channel lists. The arrays
 * are instance fields built once, so repeated calls that land in the same case return the same
 * array object.
 */
using DortaTor.EvalClient.Adrv9001;
using DortaTor.EvalClient.Adrv9001ProfileTypes;
using Raldaren.Thisavros.Transactions;
using Navassa.Periplous.Models;
using Navassa.Periplous.Models.FrequencyHopping;
using DortaTor.EvalClient.Adrv9001.Board;

namespace Navassa.Periplous.ViewModels.FrequencyHopping
{
    /// <summary>
    /// Pairs an adrv9001_FhMode_e value with a display label; all of its members come from
    /// EnumViewModel.
    /// </summary>
    public class FfhModeViewModel : EnumViewModel<adrv9001_FhMode_e>
    {
    }

    public class FfhModeViewModelProvider
    {
        /// <summary>
        /// One entry whose Enum is cast from -1, labelled Unsupported. It is returned only when
        /// hops must be preprocessed and the channel selection is not Channel1 or Channel2.
        /// </summary>
        private FfhModeViewModel[] disabled = new[]
        {
            new FfhModeViewModel(){Enum = (adrv9001_FhMode_e)(-1), Label = "Unsupported"},
        };
        private FfhModeViewModel[] preprocessOnly = new[]
        {
            new FfhModeViewModel(){Enum = (adrv9001_FhMode_e)0, Label = "MUX Preprocess"},
        };
        private FfhModeViewModel[] muxOnly = new[]
        {
            new FfhModeViewModel(){Enum = (adrv9001_FhMode_e)0, Label = "MUX Preprocess"},
            new FfhModeViewModel(){Enum = (adrv9001_FhMode_e)1, Label = "MUX Real-Time Process"},
        };
        private FfhModeViewModel[] muxRealOnly = new[]
        {
            new FfhModeViewModel(){Enum = (adrv9001_FhMode_e)1, Label = "MUX Real-Time Process"},
        };
        /// <summary>
        /// Single-channel real-time list: mode values 0, 1, 2 and 4, in that order.
        /// </summary>
        private FfhModeViewModel[] singleChannel = new[]
        {
            new FfhModeViewModel(){Enum = (adrv9001_FhMode_e)0, Label = "MUX Preprocess"},
            new FfhModeViewModel(){Enum = (adrv9001_FhMode_e)1, Label = "MUX Real-Time Process"},
            new FfhModeViewModel(){Enum = (adrv9001_FhMode_e)2, Label = "LO Retuning (Real-Time)"},
            new FfhModeViewModel(){Enum = (adrv9001_FhMode_e)4, Label = "LO Retuning/Dynamic PFIR"},
        };
        /// <summary>
        /// Dual-channel real-time list: it drops value 0 and adds value 3 at the end.
        /// </summary>
        private FfhModeViewModel[] dualChannel = new[]
        {
            new FfhModeViewModel(){Enum = (adrv9001_FhMode_e)1, Label = "MUX Real-Time Process"},
            new FfhModeViewModel(){Enum = (adrv9001_FhMode_e)2, Label = "LO Retuning (Real-Time)"},
            new FfhModeViewModel(){Enum = (adrv9001_FhMode_e)4, Label = "LO Retuning/Dynamic PFIR"},
            new FfhModeViewModel(){Enum = (adrv9001_FhMode_e)3, Label = "Dual Hop LO Retuning"},
        };

        public FfhModeViewModel[] GetModes(NavassaDeviceModel deviceModel, IFrequencyHoppingTimingConstraintsModel fhModel)
        {
            // Strict comparison: a 24 µs minimum frame forces preprocessing, and 25 µs does not.
            var mustPreprocessHops = fhModel.MinFrameDuration_us < 25;

            // Radio pin stepping wait times have already been added to the 
            // minimumAllowed_Hz value.  The next comparison targets the 
            // feasibility of converting the channel center frequency on the fly.
            // Unlike pin stepping, this requirement applies to both TxLO and RxLO.
            var edgeTime_us = 32u
                + deviceModel.FrequencyHopping.PllLockWait_us
                + (deviceModel.McsMode == adrv9001_McsMode_e.ADRV9001_MCSMODE_ENABLED_WITH_RFPLL_PHASE ? deviceModel.FrequencyHopping.PllPhaseSyncWait_us : 0u)
                ;
            // Example: PllLockWait_us 100 and PllPhaseSyncWait_us 50, with MCS enabled with RF PLL
            // phase, give 32 + 100 + 50 = 182. A 200 µs transition then allows real-time LO, while
            // a 182 µs transition does not, because the comparison is strict.
            var canRealTimeLO = edgeTime_us < fhModel.TransitionTime_us;

            // Guard against timing constraint parameters.  If we can't stand in real-time, PREPROCESS is mandatory.
            if (!mustPreprocessHops && canRealTimeLO)
            {
                // Both checks passed, so the full lists, including the LO retuning modes, are
                // offered.
                return deviceModel.Channels switch
                {
                    Channels.Channel1 => singleChannel,
                    Channels.Channel2 => singleChannel,
                    Channels.Custom => dualChannel,
                    _ => dualChannel,
                };
            }

            // Frames are long enough, but LO retuning cannot fit in the transition time, so only
            // MUX modes remain. Dual-channel setups lose the preprocess mode here.
            if (!mustPreprocessHops)
                return deviceModel.Channels switch
                {
                    Channels.Channel1 => muxOnly,
                    Channels.Channel2 => muxOnly,
                    Channels.Custom => muxRealOnly,
                    _ => muxRealOnly,
                };

            // Preprocessing is mandatory. Single channels get preprocess only, and every other
            // channel setting gets the Unsupported entry.
            return deviceModel.Channels switch
            {
                Channels.Channel1 => preprocessOnly,
                Channels.Channel2 => preprocessOnly,
                Channels.Custom => disabled,
                _ => disabled,
            };
        }
    }
}
